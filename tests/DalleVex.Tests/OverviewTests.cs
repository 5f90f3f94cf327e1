using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DalleVex.Controls;
using Xunit;

namespace DalleVex.Tests
{
	/// <summary>The overview page (系统概览) as MainForm holds it, against the device stand-in.</summary>
	[Collection("Device")]
	public class OverviewTests
	{
		static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
		readonly DeviceFixture m_dev;

		public OverviewTests(DeviceFixture dev)
		{
			m_dev = dev;
		}

		static object Field(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }

		/// <summary>Each ring of an overview tab: its list texts, then its centre texts.</summary>
		static string[][] Rings(SystemOverviewForm page, string tab)
		{
			return ((List<DorderixRoundProgressBar>)Field(Field(page, tab), "m_listProgressBar")).Select(r => ((List<ExpendString>)Field(r, "m_listStrings"))
				.Concat((List<ExpendString>)Field(r, "m_listCenterTexts")).Select(s => s.GetText()).ToArray()).ToArray();
		}

		/// <summary>Runs the window's events until the condition holds (30 s at most).</summary>
		static void WaitFor(Func<bool> done)
		{
			Stopwatch sw = Stopwatch.StartNew();
			while (!done() && sw.Elapsed.TotalSeconds < 30)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			Assert.True(done());
		}

		/// <summary>Shows the tab as a click on its title does, then runs the page's timers until the tab shows what is expected.</summary>
		static void ShowTab(SystemOverviewForm page, int nTab, Func<bool> shown)
		{
			object tabs = Field(page, "pageCtrlSysInfo");
			tabs.GetType().GetMethod("SelectPage", Any).Invoke(tabs, new object[] { nTab });
			WaitFor(shown);
		}

		[Fact]
		public void OverviewShowsDiskGroupsSpaceRingsAndDeviceStateOfTheDevice()
		{
			m_dev.StartLoggedIn(s => s.Disks = "FREE,FREE,FREE,BAD");
			Assert.Equal(ERR_CODE.OPERATION_SUCCESS, m_dev.Run(d => d.CreateArray("R1", 1, 4096, 3, 2, "sda,sdb"), ACTION_TYPE.CREATE_ARRAY));
			Assert.Equal(ERR_CODE.OPERATION_SUCCESS, m_dev.Run(d => d.CreateSpace("vol1", 1000000, 4096, "R1", TYPE.NAS), ACTION_TYPE.CREATE_SPACE));
			// What MainForm's periodic refresh asks for; the page's own timers ask for spaces and device state.
			Assert.Equal(ERR_CODE.OPERATION_SUCCESS, m_dev.Run(d => d.RefreshDiskInfo("ALL"), ACTION_TYPE.REPORT_DISK_INFO));
			// Device info is awaited in DataInfo: a GET_DEV_INFO reply may still come from requests an earlier test left.
			DeviceControl.Instance().GetDevInfo();
			WaitFor(DataInfo.HasDeviceInfo);
			using (Form host = new Form { ClientSize = new Size(900, 700) })
			{
				SystemOverviewForm page = new SystemOverviewForm { TopLevel = false, Parent = host, Dock = DockStyle.Fill };
				host.Show();
				page.Show();
				Assert.True(((Control)Field(page, "userCtrlDiskInfo")).Visible);
				Assert.Equal(new[] { "使用中", "使用中", "空闲", "无效盘" }, DataInfo.GetDiskList().Select(d => UserCtrlDiskInfo.FormatDiskRow(d)[3]));

				ShowTab(page, 1, () => Rings(page, "userCtrlSpaceUseInfo").Length == 1);
				string[] space = Rings(page, "userCtrlSpaceUseInfo").Single();
				Assert.Equal("vol1", space[0]);
				Assert.Equal("/" + WinApi.CapacityToString(1000000L * 1024 * 1024, false), space[2]);

				// Two disks in arrays make the stand-in's device 35 ℃, fan level 1.
				ShowTab(page, 2, () => Rings(page, "userCtrlDeviceUseStatus").Length == 5 && Rings(page, "userCtrlDeviceUseStatus")[3][3] == "35");
				string[][] state = Rings(page, "userCtrlDeviceUseStatus");
				Assert.Equal(new[] { "系统温度", "正常阈值:", "75", "35", "℃" }, state[3]);
				Assert.Equal(new[] { "风扇转速", "低档" }, state[4]);
				host.Close();
			}
		}
	}
}
