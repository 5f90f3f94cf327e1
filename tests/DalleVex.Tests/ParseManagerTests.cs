using System.Linq;
using DalleVex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalleVex.Tests
{
    // Replies shaped as in device-api.md §3, fed through ParseManager.ParseHttpBody as ThreadManager does.
    public class ParseManagerTests
    {
        private static WorkCmd Reply(CmdType type, ACTION_TYPE action, string body)
        {
            WorkCmd cmd = new WorkCmd();
            cmd.cmdType = type;
            cmd.actionType = action;
            cmd.errType = ERR_CODE.OPERATION_INVAILD;
            cmd.strRet = body;
            ParseManager.ParseHttpBody(cmd);
            return cmd;
        }

        [Fact]
        public void LoginReplyGivesTokenAndLoginStatus()
        {
            DataInfo.SetAccountStatus(ACCOUNT_STATUS.LOGINOUT);
            WorkCmd cmd = Reply(CmdType.LOGIN, ACTION_TYPE.LOGIN,
                "{\"code\": 0, \"access_tokencode\": \"a1b2c3d4\", \"time\": \"1700000000\", \"user_id\": 1, \"role\": \"admin\", \"remaining_time\": 5}");

            Assert.Equal(ERR_CODE.OPERATION_SUCCESS, cmd.errType);
            Assert.Equal(ACCOUNT_STATUS.LOGIN, DataInfo.GetAccountStatus());
            Assert.Equal("55cb5ad7297d594cee5ee4e50a46c12b%3A1700000000%3A1", DataInfo.GetMD5Code());
            Assert.Equal("1700000000", DataInfo.GetLoginTime());
            // Logged in with so old a time, the keep-alive would log in again in the middle of later tests.
            DataInfo.SetAccountStatus(ACCOUNT_STATUS.LOGINOUT);
        }

        [Fact]
        public void WrongPasswordKeepsAccountOutAndStoresAttemptsLeft()
        {
            DataInfo.SetAccountStatus(ACCOUNT_STATUS.LOGINOUT);
            WorkCmd cmd = Reply(CmdType.LOGIN, ACTION_TYPE.LOGIN, "{\"code\": -1002, \"remaining_time\": 3}");

            Assert.Equal(ERR_CODE.OPERATION_PASSWDERR, cmd.errType);
            Assert.Equal(3, DataInfo.GetAccountRemainingTime());
            Assert.Equal(ACCOUNT_STATUS.LOGINOUT, DataInfo.GetAccountStatus());
        }

        [Fact]
        public void DiskListGoesIntoDataInfo()
        {
            WorkCmd cmd = Reply(CmdType.STORAGE, ACTION_TYPE.REPORT_DISK_INFO,
                "{\"code\": 0, \"disklist\": [{\"dev\": \"sda\", \"location\": \"0/0-1\", \"vendor\": \"VENDOR\", \"modelsn\": \"SN0001\", \"size\": 3815447, \"status\": 1, \"group\": 1, \"sp_group\": \"\", \"rotation_rate\": 7200, \"temperature\": 35}, " +
                "{\"dev\": \"sdb\", \"location\": \"0/0-2\", \"vendor\": \"VENDOR\", \"modelsn\": \"SN0002\", \"size\": 3815447, \"status\": 1, \"group\": 10, \"sp_group\": \"\", \"rotation_rate\": 7200, \"temperature\": -1}]}");

            Assert.Equal(ERR_CODE.OPERATION_SUCCESS, cmd.errType);
            Assert.Equal(2, DataInfo.GetDiskList().Count);
            Assert.Equal("sdb", DataInfo.GetDiskByLocation(2).GetDiskName());
            Assert.Null(DataInfo.GetDiskByLocation(3));
            Assert.Equal(DISK_GROUP.UNINIT, DataInfo.GetDiskByDevname("sdb").DiskGroup());
            Assert.Equal(new[] { "sda" }, DataInfo.GetFreeDiskList().Select(d => d.GetDiskName()));
        }

        [Fact]
        public void RaidListGoesIntoDataInfoAndFeedsTheNameLists()
        {
            WorkCmd cmd = Reply(CmdType.STORAGE, ACTION_TYPE.REPORT_RAID_INFO,
                "{\"code\": 0, \"arraylist\": [{\"dev\": \"md0\", \"name\": \"SMART_RAID\", \"level\": 1, \"totalsize\": 3815000, \"availablesize\": 3815000, \"freesize\": 2815000, \"io\": 3, \"status\": 1, \"group\": 5, \"sp_group\": \"\", \"disklist\": [{\"dev\": \"sda\"}, {\"dev\": \"sdb\"}], \"sparelist\": [], \"spacelist\": [{\"spacename\": \"vol1\", \"size\": 1000000}]}, " +
                "{\"dev\": \"md1\", \"name\": \"FULL0\", \"level\": 0, \"totalsize\": 100, \"availablesize\": 100, \"freesize\": 0, \"io\": 3, \"status\": 5, \"group\": 5, \"sp_group\": \"\", \"disklist\": [{\"dev\": \"sdc\"}], \"sparelist\": [], \"spacelist\": []}]}");

            Assert.Equal(ERR_CODE.OPERATION_SUCCESS, cmd.errType);
            Assert.Equal(2, DataInfo.GetRAIDCount());
            Assert.Equal("md0", DataInfo.GetRAIDByName("SMART_RAID").GetDevName());
            Assert.True(DataInfo.RAIDExists("FULL0"));
            Assert.Equal(new[] { "SMART_RAID" }, DataInfo.GetAvaiRAIDNames());
            Assert.Equal(new[] { "SMART_RAID" }, DataInfo.GetNormalRAIDNames());
            Assert.Equal(new[] { "SMART_RAID" }, DataInfo.GetRAIDNamesForSpare());
        }

        [Fact]
        public void StatusOnlyReplyKeepsTheStoredListAndReturnsTheDeviceCode()
        {
            Reply(CmdType.STORAGE, ACTION_TYPE.REPORT_RAID_INFO, "{\"code\": 0, \"arraylist\": [{\"dev\": \"md0\", \"name\": \"R1\", \"level\": 1}]}");
            WorkCmd cmd = Reply(CmdType.STORAGE, ACTION_TYPE.REPORT_RAID_INFO, "{\"code\": -1004, \"msg\": \"expired\"}");

            Assert.Equal((ERR_CODE)(-1004), cmd.errType);
            Assert.Equal(1, DataInfo.GetRAIDCount());
        }
    }
}
