using System;
using System.Diagnostics;
using System.Windows.Forms;
using DalleVex.Controls;
using Xunit;

namespace DalleVex.Tests
{
	[Collection("Device")]
	public class LogTests
	{
		readonly DeviceFixture m_dev;

		public LogTests(DeviceFixture dev)
		{
			m_dev = dev;
		}

		[Fact]
		public void AChosenLogTypeRequestsThatTypeAndListsWhatTheReplyHeld()
		{
			m_dev.StartLoggedIn();
			// The stand-in logs the login as an operation; a route adds a second entry.
			Assert.Equal(ERR_CODE.OPERATION_SUCCESS, m_dev.Run(d => d.AddRoute("eth0", "10.1.0.0", "255.255.0.0", "10.1.0.1"), ACTION_TYPE.ADD_ROUTE));
			using (LogManageForm page = new LogManageForm())
			{
				page.Show();
				page.ShowLog(LogManageForm.LOG_OPERATION);
				WorkCmd cmd = m_dev.Wait(ACTION_TYPE.REPORT_LOG);
				Assert.Contains("type=operation", cmd.strParam);
				page.AddMsg(new MSG { actionType = cmd.actionType, errCode = cmd.errType, from = cmd.actionFrom });

				DorderixInfoList list = (DorderixInfoList)page.Controls.Find("LogList", true)[0];
				var logs = DataInfo.GetReportLog().GetLogList();
				Assert.True(logs.Count >= 2);
				Stopwatch sw = Stopwatch.StartNew();
				while (list.GetCellValue(logs.Count - 1, 1) == "" && sw.Elapsed.TotalSeconds < 10)
					Application.DoEvents();
				for (int i = 0; i < logs.Count; i++)
				{
					Assert.Equal(logs[i].GetDate(), list.GetCellValue(i, 0));
					Assert.Equal(logs[i].GetContent(), list.GetCellValue(i, 1));
				}
				Assert.Contains(logs, l => l.GetContent().Contains("10.1.0.0"));
				Assert.Equal("", list.GetCellValue(logs.Count, 1));
			}
		}
	}
}
