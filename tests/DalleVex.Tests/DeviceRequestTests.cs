using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using DeviceStub;
using Xunit;

namespace DalleVex.Tests
{
	/// <summary>
	/// The device stand-in on a loopback address of its own per test run and port 20443, started in-process, with the client and discovery pointed at it and every
	/// command DeviceControl reports collected. Test classes that need the device join the "Device" collection.
	/// </summary>
	public class DeviceFixture : IDisposable
	{
		public const string Password = "abc12345";
		public static readonly string Address = "127.0.1." + (Process.GetCurrentProcess().Id % 250 + 2);
		public DeviceServer Server { get; private set; }
		readonly List<WorkCmd> m_listDone = new List<WorkCmd>();

		/// <summary>Starts a fresh device (settings changed by <paramref name="set"/>) and points the client at it, logged out.</summary>
		public DeviceServer Start(Action<DeviceSettings> set = null)
		{
			if (Server != null)
				Server.Stop();
			DeviceControl.Instance().SetUpdateFlag(false);
			DeviceControl.Instance().EventHandles = (o, e) => { lock (m_listDone) m_listDone.Add((WorkCmd)o); };
			Drain();
			Environment.SetEnvironmentVariable(Sadp.SadpLib.AddressEnv, Address);
			DeviceSettings s = new DeviceSettings { Password = Password, Address = Address };
			if (set != null)
				set(s);
			Server = DeviceServer.Start(s);
			DataInfo.SetAccountStatus(ACCOUNT_STATUS.LOGINOUT);
			DataInfo.ClearDeviceInfo();
			DataInfo.SetLoginDevice(new DeviceInfo { m_strIPv4Address = s.Address, m_strDeviceSoftVersion = s.Version });
			RequestManager.RequestInit(false);
			lock (m_listDone)
				m_listDone.Clear();
			return Server;
		}

		/// <summary>
		/// Waits until the requests another test left behind (a page's refresh, a login) have ended and been reported (those
		/// made logged out come back as failed logins), so none is taken for this test's or overwrites the data it sets.
		/// </summary>
		public static void Drain()
		{
			List<WorkCmd> listCmd = (List<WorkCmd>)typeof(DeviceControl).GetField("m_listCmd", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(DeviceControl.Instance());
			Stopwatch sw = Stopwatch.StartNew();
			while (sw.Elapsed.TotalSeconds < 10 && (listCmd.Count > 0 || Enum.GetValues(typeof(ACTION_TYPE)).Cast<ACTION_TYPE>().Any(ThreadManager.HasRequest)))
				Thread.Sleep(20);
			Thread.Sleep(100);
		}

		/// <summary>Starts an activated device and logs in as admin.</summary>
		public DeviceServer StartLoggedIn(Action<DeviceSettings> set = null)
		{
			DeviceServer server = Start(s => { s.Activated = true; if (set != null) set(s); });
			Assert.Equal(ERR_CODE.OPERATION_SUCCESS, Run(d => d.Login("admin", Password), ACTION_TYPE.LOGIN));
			return server;
		}

		/// <summary>Waits until DeviceControl reports a command of this type and returns it.</summary>
		public WorkCmd Wait(ACTION_TYPE type, int nSeconds = 30)
		{
			Stopwatch sw = Stopwatch.StartNew();
			while (sw.Elapsed.TotalSeconds < nSeconds)
			{
				lock (m_listDone)
				{
					WorkCmd cmd = m_listDone.FirstOrDefault(c => c.actionType == type);
					if (cmd != null)
					{
						m_listDone.Remove(cmd);
						return cmd;
					}
				}
				Thread.Sleep(20);
			}
			throw new TimeoutException("no " + type + " reported");
		}

		/// <summary>Runs the window messages (the forms' timers) until <paramref name="done"/> holds.</summary>
		public static void Until(Func<bool> done, int nSeconds = 30)
		{
			Stopwatch sw = Stopwatch.StartNew();
			while (!done() && sw.Elapsed.TotalSeconds < nSeconds)
			{
				System.Windows.Forms.Application.DoEvents();
				Thread.Sleep(20);
			}
			Assert.True(done());
		}

		/// <summary>Calls DeviceControl as a screen does and returns the code it reports.</summary>
		internal ERR_CODE Run(Action<DeviceControl> call, ACTION_TYPE type)
		{
			call(DeviceControl.Instance());
			return Wait(type).errType;
		}

		public void Dispose()
		{
			if (Server != null)
				Server.Stop();
			RequestManager.RequestClose();
		}
	}

	[CollectionDefinition("Device")]
	public class DeviceCollection : ICollectionFixture<DeviceFixture>
	{
	}

	[Collection("Device")]
	public class DeviceRequestTests
	{
		readonly DeviceFixture m_dev;

		public DeviceRequestTests(DeviceFixture dev)
		{
			m_dev = dev;
		}

		static void Ok(ERR_CODE code)
		{
			Assert.Equal(ERR_CODE.OPERATION_SUCCESS, code);
		}

		[Fact]
		public void ActivateThenLogInSendsTheTokenOnTheNextRequest()
		{
			m_dev.Start();
			Assert.Equal(ERR_CODE.OPERATION_NOT_ACTIVE, m_dev.Run(d => d.Login("admin", DeviceFixture.Password), ACTION_TYPE.LOGIN));
			Ok(m_dev.Run(d => d.CreateAdmin("admin", DeviceFixture.Password), ACTION_TYPE.SET_ACCOUNT));
			Assert.Equal(ERR_CODE.OPERATION_ACCOUNTEXISTS, m_dev.Run(d => d.CreateAdmin("admin", DeviceFixture.Password), ACTION_TYPE.SET_ACCOUNT));

			Ok(m_dev.Run(d => d.Login("admin", DeviceFixture.Password), ACTION_TYPE.LOGIN));
			Assert.Equal(ACCOUNT_STATUS.LOGIN, DataInfo.GetAccountStatus());
			Assert.Matches("^[0-9a-f]{32}%3A[0-9]+%3A1$", DataInfo.GetMD5Code());

			// The device answers -1004 to a request without a valid token.
			Ok(m_dev.Run(d => d.RefreshDiskInfo("ALL"), ACTION_TYPE.REPORT_DISK_INFO));
			Assert.Equal(4, DataInfo.GetDiskList().Count);
		}

		[Fact]
		public void WrongPasswordReportsTheAttemptsLeftThenLocks()
		{
			m_dev.Start(s => s.Activated = true);
			Assert.Equal(ERR_CODE.OPERATION_PASSWDERR, m_dev.Run(d => d.Login("admin", "wrong1234"), ACTION_TYPE.LOGIN));
			Assert.Equal(5, DataInfo.GetAccountRemainingTime());
			Assert.Equal(ACCOUNT_STATUS.LOGINOUT, DataInfo.GetAccountStatus());
			Assert.Equal(ERR_CODE.USER_NOTEXISTS, m_dev.Run(d => d.Login("root", DeviceFixture.Password), ACTION_TYPE.LOGIN));
			for (int i = 0; i < 5; i++)
				m_dev.Run(d => d.Login("admin", "wrong1234"), ACTION_TYPE.LOGIN);
			Assert.Equal(ERR_CODE.OPERATION_UPPERLIMIT, m_dev.Run(d => d.Login("admin", DeviceFixture.Password), ACTION_TYPE.LOGIN));
			// The body is JSON: a quote or backslash in the password is read back as typed.
			DeviceControl.Instance().Login("admin", "pa\"ss\\12");
			WorkCmd cmd = m_dev.Wait(ACTION_TYPE.LOGIN);
			XElement body = XElement.Load(JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(cmd.strBody), XmlDictionaryReaderQuotas.Max));
			Assert.Equal("pa\"ss\\12", (string)body.Element("password"));
		}

		[Fact]
		public void ArrayRulesAreAnsweredWithTheirCodes()
		{
			m_dev.StartLoggedIn();
			Ok(m_dev.Run(d => d.CreateArray("R1", 1, 4096, 3, 2, "sda,sdb"), ACTION_TYPE.CREATE_ARRAY));
			Assert.Equal(ERR_CODE.OPERATION_REPEATNAME, m_dev.Run(d => d.CreateArray("R1", 0, 4096, 3, 2, "sdc,sdd"), ACTION_TYPE.CREATE_ARRAY));
			// RAID1 takes exactly two disks, and a disk in an array is not free.
			Assert.Equal(ERR_CODE.OPERATION_FAILED, m_dev.Run(d => d.CreateArray("R2", 1, 4096, 3, 3, "sdb,sdc,sdd"), ACTION_TYPE.CREATE_ARRAY));
			Assert.Equal(ERR_CODE.DISK_UESD, m_dev.Run(d => d.AddSpareDrives("md0", "sda"), ACTION_TYPE.ADD_SPARE));
		}

		[Fact]
		public void PeriodicRefreshFillsDisksStateSpacesArraysAndDeviceInfo()
		{
			m_dev.StartLoggedIn(s => s.Version = "V1.4.2");
			DeviceControl.Instance().SetUpdateFlag(true);
			try
			{
				DeviceControl.Instance().UpdateDeviceData();
				foreach (ACTION_TYPE type in new[] { ACTION_TYPE.REPORT_DISK_INFO, ACTION_TYPE.GET_DEV_STATE, ACTION_TYPE.REPORT_SPACE_INFO, ACTION_TYPE.REPORT_RAID_INFO })
					Ok(m_dev.Wait(type).errType);
				Ok(m_dev.Wait(ACTION_TYPE.GET_DEV_INFO).errType);
			}
			finally
			{
				DeviceControl.Instance().SetUpdateFlag(false);
			}
			Assert.Equal(4, DataInfo.GetDiskList().Count);
			Assert.True(DataInfo.GetDevState().GetNetRx() > 0);
			Assert.True(DataInfo.HasDeviceInfo());
			Assert.Equal("V1.4.2", DataInfo.GetDevInfo().GetVersion());
			Assert.Equal(m_dev.Server.Settings.Serial, DataInfo.GetDevInfo().GetSerialNum());
		}

		/// <summary>DataInfo keeps these replies without a getter (no screen reads them), so the test reads its field.</summary>
		static T Stored<T>(string strField)
		{
			return (T)typeof(DataInfo).GetField(strField, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		}

		[Fact]
		public void CallsNoScreenMakesAreAnsweredAndParsed()
		{
			m_dev.StartLoggedIn(s => s.RestartSeconds = 0);
			Ok(m_dev.Run(d => d.SetSysTime("2024-01-02", "03:04:05"), ACTION_TYPE.SET_SYSTIME));
			Ok(m_dev.Run(d => d.GetSysTime(), ACTION_TYPE.GET_SYSTIME));
			Assert.StartsWith("2024-01-02 03:0", Stored<SyS_Time>("m_sysTime").GetSysTime());
			Ok(m_dev.Run(d => d.RsyncNtpser("127.0.0.1"), ACTION_TYPE.RSYNC_NTPSER));
			Ok(m_dev.Run(d => d.SetNtpState(1), ACTION_TYPE.SET_NTP_STATE));
			Ok(m_dev.Run(d => d.GetNtpState(), ACTION_TYPE.GET_NTP_STATE));
			Assert.Equal(1, Stored<int>("m_nNtpState"));
			// The locate light and the service admin reset show only in the device's log.
			Ok(m_dev.Run(d => d.LocateDisk("sda"), ACTION_TYPE.LOCATE_DISK));
			Ok(m_dev.Run(d => d.ResetKodAdmin(), ACTION_TYPE.RESET_KOD_ADMIN));
			Ok(m_dev.Run(d => d.ReportLog("operation", 1, 0, ""), ACTION_TYPE.REPORT_LOG));
			List<string> logs = Stored<Report_Log>("m_reportLog").GetLogList().Select(l => l.GetContent()).ToList();
			Assert.Contains("time synchronised with 127.0.0.1", logs);
			Assert.Contains("disk sda locate light on", logs);
			Assert.Contains("web admin account reset (1)", logs);
			Ok(m_dev.Run(d => d.CleanLog("operation"), ACTION_TYPE.CLEAN_LOG));
			Ok(m_dev.Run(d => d.ReportLog("operation", 1, 0, ""), ACTION_TYPE.REPORT_LOG));
			Assert.Equal(0, Stored<Report_Log>("m_reportLog").GetTotal());

			Ok(m_dev.Run(d => d.FormatUsbDevice("sdu1", "ext4"), ACTION_TYPE.FORMAT_USB_DISK));
			Ok(m_dev.Run(d => d.GetUsbdeviceInfo("ALL"), ACTION_TYPE.REPORT_USB_DISK));
			Assert.Equal("ext4", Stored<List<dev_disk_ex>>("m_listDiskEx").Single().m_strfstype);
			Ok(m_dev.Run(d => d.PopupUsbDevice("sdu1"), ACTION_TYPE.DELETE_USB_DISK));
			Ok(m_dev.Run(d => d.GetUsbdeviceInfo("ALL"), ACTION_TYPE.REPORT_USB_DISK));
			Assert.Empty(Stored<List<dev_disk_ex>>("m_listDiskEx"));
			Ok(m_dev.Run(d => d.DiskScan(60, 1, "sdd"), ACTION_TYPE.SET_LIGHT));
			Ok(m_dev.Run(d => d.GetDiskTestProgressAndRunTime("sdd"), ACTION_TYPE.REPORT_DISK_TEST_RUNNING));
			Ok(m_dev.Run(d => d.StopDiskTest("sdd"), ACTION_TYPE.DISK_TEST_STOP));
			Assert.Equal(ERR_CODE.OPERATION_FAILED, m_dev.Run(d => d.GetDiskTestProgressAndRunTime("sdd"), ACTION_TYPE.REPORT_DISK_TEST_RUNNING));

			Ok(m_dev.Run(d => d.SetAccessMethod("203.0.113.5", 8081, 20444, 1, 1, 8080), ACTION_TYPE.SET_ACCESS_METHOD));
			Ok(m_dev.Run(d => d.GetAccessMethod(), ACTION_TYPE.GET_ACCESS_METHOD));
			Assert.Equal(8081, Stored<AccessMethod>("m_accessMethod").GetHttp());
			Ok(m_dev.Run(d => d.GetRAIDConfig(), ACTION_TYPE.RAID_SMART_CONFIG));
			Assert.Equal(5, Stored<List<RAID_Smart_Config>>("m_listRAIDConfig").Single().GetRAIDLevel());
			Ok(m_dev.Run(d => d.CreateArray("R1", 1, 4096, 3, 2, "sda,sdb"), ACTION_TYPE.CREATE_ARRAY));
			Ok(m_dev.Run(d => d.GetSpaceConfig("R1"), ACTION_TYPE.SPACE_SMART_CONFIG));
			Assert.Equal("SPACE1", Stored<List<Space_Smart_Config>>("m_listSpaceConfig").Single().GetSpacename());
			Ok(m_dev.Run(d => d.CreateSpace("vol1", 1000, 4096, "R1", TYPE.NAS), ACTION_TYPE.CREATE_SPACE));
			Ok(m_dev.Run(d => d.GetSpaceList("ALL"), ACTION_TYPE.REPORT_SPACE_INFO));
			Ok(m_dev.Run(d => d.ModifySpaceDescription("vol1", "backup"), ACTION_TYPE.SET_LUN_TAG));
			Ok(m_dev.Run(d => d.GetSpaceDescrip("vol1"), ACTION_TYPE.GET_LUN_TAG));
			Assert.Equal("backup", DataInfo.GetSpaceBySpaceName("vol1").GetSpaceDesc());
			Ok(m_dev.Run(d => d.AddSpareDrives("md0", "sdc"), ACTION_TYPE.ADD_SPARE));
			Ok(m_dev.Run(d => d.DelSpareDrives("sdc"), ACTION_TYPE.DELETE_SPARE));
			Ok(m_dev.Run(d => d.GetRAIDInfo("ALL"), ACTION_TYPE.REPORT_RAID_INFO));
			Assert.Empty(DataInfo.GetRAIDByName("R1").GetShareList());
			Ok(m_dev.Run(d => d.DeleteArry("md0", "R1"), ACTION_TYPE.DELETE_ARRAY));
			Ok(m_dev.Run(d => d.GetRAIDInfo("ALL"), ACTION_TYPE.REPORT_RAID_INFO));
			Assert.Equal(0, DataInfo.GetRAIDCount());

			Ok(m_dev.Run(d => d.LoginChange("admin", DeviceFixture.Password, "admin", "xyz12345"), ACTION_TYPE.CHANGE_ACCOUNT));
			Assert.Equal(ERR_CODE.OPERATION_PASSWDERR, m_dev.Run(d => d.Login("admin", DeviceFixture.Password), ACTION_TYPE.LOGIN));
			Ok(m_dev.Run(d => d.Login("admin", "xyz12345"), ACTION_TYPE.LOGIN));
			// Restarted, the device has dropped the session; shut down, it answers nothing.
			Ok(m_dev.Run(d => d.DevicePowerOff(true), ACTION_TYPE.SET_DEV_POWER));
			Assert.True(DeviceControl.Instance().IsDevicePowerRestart());
			Assert.Equal((ERR_CODE)(-1004), m_dev.Run(d => d.GetSysTime(), ACTION_TYPE.GET_SYSTIME));
			Ok(m_dev.Run(d => d.Login("admin", "xyz12345"), ACTION_TYPE.LOGIN));
			Ok(m_dev.Run(d => d.SetDevPower(0), ACTION_TYPE.SET_DEV_POWER));
			Assert.Equal(ERR_CODE.OPERATION_EXCEPTION, m_dev.Run(d => d.GetSysTime(), ACTION_TYPE.GET_SYSTIME));
		}
	}
}
