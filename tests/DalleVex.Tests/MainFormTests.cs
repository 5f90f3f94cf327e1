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
	/// <summary>MainForm against the device stand-in: reply routing, re-login, firmware upgrade, log export and log pages.</summary>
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
		public void FirmwareUpgradeReachesSuccessAcrossTheDeviceRestartAndShowsTheNewVersion()
		{
			m_dev.StartLoggedIn(s => s.UpdatePolls = 1);
			// What LoginForm keeps after a login: the upgrade logs in again with it after the device's restart.
			DataInfo.SetLoginUserName("admin");
			DataInfo.SetAccountPasswd(DeviceFixture.Password);
			string strFile = Path.GetTempFileName();
			byte[] head = Encoding.ASCII.GetBytes("FWPKG H304 V1.3.0\n");
			File.WriteAllBytes(strFile, head.Concat(new byte[1536 * 1024]).ToArray());
			HashSet<FW_UPDATE_STA> seen = new HashSet<FW_UPDATE_STA>();
			string strBanner = "";
			// Another program holds the package open and lets others only read it.
			using (new FileStream(strFile, FileMode.Open, FileAccess.Read, FileShare.Read))
			using (MainForm mf = new MainForm())
			using (System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 200 })
			{
				mf.Show();
				// As a user picks the package: once the window has read the device. While the info is missing, MainEntry asks for
				// it on every pass, and during the device's restart those requests pile up faster than they are answered.
				DeviceFixture.Until(DataInfo.HasDeviceInfo);
				Label banner = Field<Label>(Field<Form>(mf, "m_systemOverviewForm"), "label2");
				Stopwatch sw = Stopwatch.StartNew();
				watch.Tick += (o, e) =>
				{
					ProgressForm progress = Field<ProgressForm>(mf, "m_progressForm");
					if (progress == null)
						return;
					seen.Add(DeviceControl.Instance().GetUpdateStatus());
					strBanner = banner.Text;
					if ((progress.GetProgressValue() == 100 && strBanner.EndsWith("V1.3.0")) || sw.Elapsed.TotalSeconds > 60)
						progress.Close();
				};
				watch.Start();
				// What the menu item runs once a file is picked and confirmed; returns when the window closes.
				typeof(MainForm).GetMethod("UpdateDevicePackage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mf, new object[] { strFile });
				watch.Stop();
				mf.Close();
			}
			File.Delete(strFile);
			Assert.Contains(FW_UPDATE_STA.RESTART, seen);
			Assert.Equal(FW_UPDATE_STA.UPDATE_SUCCESS, DeviceControl.Instance().GetUpdateStatus());
			Assert.Equal("系统版本V1.3.0", strBanner);
			Assert.Equal("V1.3.0", DataInfo.GetDevInfo().GetVersion());
		}

		/// <summary>Runs a handler as its button's click does.</summary>
		static void Click(object form, string strHandler)
		{
			form.GetType().GetMethod(strHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
		}

		static IEnumerable<Control> All(Control c)
		{
			return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
		}

		[Fact]
		public void TheSystemLogIsExportedAgainWhenTheTecSupportPageIsOpenedAfterAnExport()
		{
			m_dev.StartLoggedIn();
			string[] files = { Path.GetTempFileName(), Path.GetTempFileName() };
			string strSaveAs = null;
			using (MainForm mf = new MainForm())
			using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 })
			{
				mf.Show();
				TecSupportForm page = Field<TecSupportForm>(mf, "m_tecSupportForm");
				// The page's save dialog (Mono's own form) is answered with the file name the test picks.
				answer.Tick += (o, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.AcceptButton != null && f != mf && All(f).OfType<ComboBox>().Any());
					if (dialog != null && strSaveAs != null)
					{
						All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = strSaveAs;
						// The second archive is longer than the size the device announced: the download still ends and closes the file.
						if (strSaveAs == files[1])
							DeviceControl.Instance().Settotalsize(DeviceControl.Instance().GetTotalsize() - 512);
						strSaveAs = null;
						((Button)dialog.AcceptButton).PerformClick();
					}
				};
				answer.Start();
				foreach (string strFile in files)
				{
					File.Delete(strFile);
					Click(mf, "OnBtnTecSupportClick");
					Assert.True(Field<Control>(page, "export1").Visible);
					strSaveAs = strFile;
					Click(page, "export1_Click");
					Stopwatch sw = Stopwatch.StartNew();
					while (!Field<Label>(page, "labelexportfinish").Visible && sw.Elapsed.TotalSeconds < 60)
						Pump(50);
					Assert.False(Field<Control>(page, "export1").Visible);
				}
				answer.Stop();
				mf.Close();
			}
			foreach (string strFile in files)
			{
				// Opens only once the download has closed the file.
				new FileStream(strFile, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
				Assert.Contains("log/operation.log", Encoding.ASCII.GetString(File.ReadAllBytes(strFile)));
				File.Delete(strFile);
			}
		}

		[Fact]
		public void TheNextLogPageListsTheEntriesBeyondTheFirstPage()
		{
			m_dev.StartLoggedIn();
			// With the login's, 23 operation entries: 20 on the first page, the routes 10.19-10.21 on the second.
			for (int i = 0; i < 22; i++)
				Assert.Equal(ERR_CODE.OPERATION_SUCCESS, m_dev.Run(d => d.AddRoute("eth0", "10." + i + ".0.0", "255.255.0.0", "10.0.0.1"), ACTION_TYPE.ADD_ROUTE));
			using (MainForm mf = new MainForm())
			{
				mf.Show();
				LogManageForm page = Field<LogManageForm>(mf, "m_logManageForm");
				DalleVex.Controls.DorderixInfoList list = Field<DalleVex.Controls.DorderixInfoList>(page, "LogList");
				Label label = Field<Label>(page, "labelPage");
				Click(mf, "OnOperationLogClick");
				Stopwatch sw = Stopwatch.StartNew();
				while (list.GetCellValue(19, 1) == "" && sw.Elapsed.TotalSeconds < 30)
					Pump(50);
				Assert.Equal("第 1/2 页", label.Text);
				Click(page, "OnBtnNextPageClick");
				while (!list.GetCellValue(0, 1).Contains("10.19.0.0") && sw.Elapsed.TotalSeconds < 60)
					Pump(50);
				Assert.Equal("第 2/2 页", label.Text);
				for (int i = 0; i < 3; i++)
					Assert.Contains("route 10." + (19 + i) + ".0.0/", list.GetCellValue(i, 1));
				Assert.Equal("", list.GetCellValue(3, 1));
				mf.Close();
			}
		}
	}
}
