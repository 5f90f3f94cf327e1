using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DalleVex.Tests
{
	/// <summary>MainForm against the device stand-in: reply routing, re-login, firmware upgrade.</summary>
	[Collection("Device")]
	public class MainFormTests
	{
		readonly DeviceFixture m_dev;

		public MainFormTests(DeviceFixture dev)
		{
			m_dev = dev;
		}

		static T Field<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		static int Queued(Form page)
		{
			return Field<MessageManager>(page, "m_msgManager").GetMsgCount();
		}

		static void WaitFor(Func<bool> done, int nSeconds = 30)
		{
			Stopwatch sw = Stopwatch.StartNew();
			while (!done() && sw.Elapsed.TotalSeconds < nSeconds)
				Thread.Sleep(20);
			Assert.True(done());
		}

		static void Pump(int nMs)
		{
			Stopwatch sw = Stopwatch.StartNew();
			while (sw.ElapsedMilliseconds < nMs)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		static void Reply(ACTION_TYPE type, ERR_CODE code, ACTION_FROM from)
		{
			WorkCmd cmd = new WorkCmd { actionType = type, errType = code, actionFrom = from };
			DeviceControl.Instance().EventHandles(cmd, EventArgs.Empty);
		}

		[Fact]
		public void DeviceRepliesReachThePageThatAsksAndRefreshRepliesMakeNoPopUp()
		{
			m_dev.StartLoggedIn();
			List<DorderixMessageBox> boxesBefore = Application.OpenForms.OfType<DorderixMessageBox>().ToList();
			using (MainForm mf = new MainForm())
			{
				mf.Show();
				Form space = Field<Form>(mf, "m_storageSpaceForm");
				Form net = Field<Form>(mf, "m_networkManageForm");

				// Requests sent as the pages send them; the device's replies come back through MainForm.
				DeviceControl.Instance().CreateSpace("space1", 1024, 4096, "md0", TYPE.ISCSI);
				WaitFor(() => Queued(space) == 1);
				DeviceControl.Instance().SetEthInfo("eth0", "127.0.0.93", "255.0.0.0", "127.0.0.1", 1500, "", "");
				WaitFor(() => Queued(net) == 1);
				Field<MessageManager>(space, "m_msgManager").DeQueueMsg();
				Field<MessageManager>(net, "m_msgManager").DeQueueMsg();

				// Failed refresh replies: none reaches the space page, the others are handled silently.
				Reply(ACTION_TYPE.CREATE_SPACE, ERR_CODE.OPERATION_FAILED, ACTION_FROM.FROM_UPDATE);
				Reply(ACTION_TYPE.GET_ETH_INFO, ERR_CODE.OPERATION_FAILED, ACTION_FROM.FROM_UPDATE);
				Reply(ACTION_TYPE.GET_NIC_BOND, ERR_CODE.OPERATION_FAILED, ACTION_FROM.FROM_UPDATE);
				Assert.Equal(0, Queued(space));
				Assert.Equal(2, Queued(net));
				Pump(1500);
				Assert.Equal(0, Queued(net));
				Assert.Empty(Application.OpenForms.OfType<DorderixMessageBox>().Except(boxesBefore));
				mf.Close();
			}
		}

		[Fact]
		public void ReloginLogsOutClearsAutoLoginAndClosesWithOk()
		{
			m_dev.StartLoggedIn();
			DataInfo.IniWriteValue("LoginDetial", "exitautologin", true.ToString());
			using (MainForm mf = new MainForm())
			{
				mf.Show();
				Field<ToolStripMenuItem>(mf, "menuItemRelogin").PerformClick();
				Assert.Equal("False", DataInfo.IniReadValue("LoginDetial", "exitautologin"));
				Assert.Equal(DialogResult.OK, mf.GetExitResult());
				Assert.False(mf.Visible);
				// The token is gone: the device refuses the next request (refresh replies are skipped).
				DeviceControl.Instance().RefreshDiskInfo("ALL");
				WorkCmd cmd;
				do
					cmd = m_dev.Wait(ACTION_TYPE.REPORT_DISK_INFO);
				while (cmd.actionFrom == ACTION_FROM.FROM_UPDATE);
				Assert.Equal((ERR_CODE)(-1004), cmd.errType);
			}
			using (MainForm mf = new MainForm())
			{
				mf.Show();
				Field<ToolStripMenuItem>(mf, "menuItemExit").PerformClick();
				Assert.NotEqual(DialogResult.OK, mf.GetExitResult());
			}
		}

		[Fact]
		public void FirmwareUpgradeProgressReachesItsEndState()
		{
			m_dev.StartLoggedIn(s => s.UpdatePolls = 1);
			string strFile = Path.Combine(Path.GetTempPath(), "dallevex-fw.pkg");
			byte[] head = Encoding.ASCII.GetBytes("FWPKG H304 V1.3.0\n");
			File.WriteAllBytes(strFile, head.Concat(new byte[1536 * 1024]).ToArray());
			int nProgress = -1;
			using (MainForm mf = new MainForm())
			using (System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 200 })
			{
				mf.Show();
				Stopwatch sw = Stopwatch.StartNew();
				watch.Tick += (o, e) =>
				{
					ProgressForm progress = Field<ProgressForm>(mf, "m_progressForm");
					if (progress == null)
						return;
					if (DeviceControl.Instance().GetUpdateStatus() == FW_UPDATE_STA.UPDATE_SUCCESS && progress.GetProgressValue() == 100)
						nProgress = 100;
					if (nProgress == 100 || sw.Elapsed.TotalSeconds > 60)
						progress.Close();
				};
				watch.Start();
				// What the menu item runs once a file is picked and confirmed; returns when the window closes.
				typeof(MainForm).GetMethod("UpdateDevicePackage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mf, new object[] { strFile });
				watch.Stop();
				mf.Close();
			}
			File.Delete(strFile);
			Assert.Equal(100, nProgress);
			Assert.False(DeviceControl.Instance().IsUpdating());
		}
	}
}
