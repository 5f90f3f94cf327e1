using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DalleVex;
using Xunit;

namespace DalleVex.Tests
{
    public class ThreadManagerTests
    {
        [Fact]
        public void QueuedCommandWithNoReplyEndsAsExceptionAndLeavesTheQueue()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int nClosedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            DataInfo.SetAccountStatus(ACCOUNT_STATUS.LOGINOUT);
            ThreadManager.InitThreadManager("127.0.0.1", nClosedPort);
            HttpUtility.InitServer("127.0.0.1", nClosedPort, 0);
            ThreadManager.Start();

            WorkCmd cmd = RequestManager.Login("admin", "abc12345");
            Assert.NotNull(cmd);

            Stopwatch sw = Stopwatch.StartNew();
            while (cmd.errType == ERR_CODE.OPERATION_INVAILD && sw.Elapsed.TotalSeconds < 30)
                Thread.Sleep(50);

            Assert.Equal(ERR_CODE.OPERATION_EXCEPTION, cmd.errType);
            Assert.False(ThreadManager.HasRequest(ACTION_TYPE.LOGIN));
            ThreadManager.ThreadForceStop();
        }
    }
}
