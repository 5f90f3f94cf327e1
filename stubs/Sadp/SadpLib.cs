// Stand-in for the native LAN device-discovery library (SADP; not served by any package registry).
// Instead of broadcasting on the LAN it asks the device stand-in at each address of a setting with an HTTPS GET
// https://<addr>:20443/sadp (any certificate accepted, as HttpUtility does) and hands each answer on through the
// callback as a tagSADP_DEVICE_INFO record, like the library reports a device that answered its inquiry.
// Addresses: environment variable DALLEVEX_SADP_ADDRS, else Config.INI [Sadp] Address (next to the exe), else
// 127.0.0.1; several are separated by ',' or ';', each "ip" or "ip:port". Two stand-ins on two addresses are two devices.
// The record has no UUID field: the stand-in carries the device UUID in szOEMinfo.
// Start returns once the first round is answered (at most about RequestTimeout): under Mono the first HTTPS
// contact of a process takes over a second, and LoginForm looks at the list one second after starting the search.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using DalleVex;

namespace Sadp
{
	/// <summary>
	/// 发现设备回调
	/// </summary>
	public delegate void DeviceFindCallBack(ref tagSADP_DEVICE_INFO device, IntPtr userData);

	public static class SadpLib
	{
		public const string AddressEnv = "DALLEVEX_SADP_ADDRS";
		public const int DefaultPort = 20443;
		/// <summary> 两轮询问之间的间隔(ms) </summary>
		private const int InquiryInterval = 3000;
		private const int RequestTimeout = 2000;

		private static readonly object s_lock = new object();
		private static Thread s_thread = null;
		private static AutoResetEvent s_wake = new AutoResetEvent(false);
		private static ManualResetEvent s_firstRound = new ManualResetEvent(false);
		private static volatile bool s_running = false;
		private static DeviceFindCallBack s_callback = null;
		private static IntPtr s_userData = IntPtr.Zero;

		/// <summary>
		/// 开始搜索：立即询问一次（等到第一轮应答），之后定时询问
		/// </summary>
		public static bool Start(DeviceFindCallBack callback, IntPtr userData)
		{
			if (callback == null)
			{
				return false;
			}
			lock (s_lock)
			{
				s_callback = callback;
				s_userData = userData;
				if (s_running)
				{
					return true;
				}
				s_running = true;
				s_thread = new Thread(SearchLoop);
				s_thread.IsBackground = true;
				s_thread.Name = "SadpSearch";
				s_thread.Start();
			}
			s_firstRound.WaitOne(RequestTimeout + 500);
			return true;
		}

		/// <summary>
		/// 立即发起一次询问
		/// </summary>
		public static bool SendInquiry()
		{
			if (!s_running)
			{
				return false;
			}
			s_wake.Set();
			return true;
		}

		private static void SearchLoop()
		{
			while (s_running)
			{
				List<string> addresses = GetAddresses();
				List<Thread> askers = new List<Thread>();
				foreach (string address in addresses)
				{
					string addr = address;
					Thread t = new Thread(() => Inquire(addr));
					t.IsBackground = true;
					t.Start();
					askers.Add(t);
				}
				foreach (Thread t in askers)
				{
					t.Join();
				}
				s_firstRound.Set();
				s_wake.WaitOne(InquiryInterval);
			}
		}

		private static void Inquire(string address)
		{
			string host = address;
			int port = DefaultPort;
			int colon = address.LastIndexOf(':');
			if (colon > 0 && int.TryParse(address.Substring(colon + 1), out port))
			{
				host = address.Substring(0, colon);
			}
			else
			{
				port = DefaultPort;
			}

			string body = null;
			try
			{
				HttpWebRequest request = WebRequest.Create("https://" + host + ":" + port + "/sadp") as HttpWebRequest;
				request.Method = "GET";
				request.KeepAlive = false;
				request.Proxy = null;
				request.Timeout = RequestTimeout;
				request.ReadWriteTimeout = RequestTimeout;
				request.ServerCertificateValidationCallback = (sender, cert, chain, errors) => true;
				using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
				using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
				{
					body = reader.ReadToEnd();
				}
			}
			catch (Exception)
			{
				return;
			}

			tagSADP_DEVICE_INFO device;
			if (!ParseAnswer(body, host, out device))
			{
				return;
			}
			DeviceFindCallBack callback = s_callback;
			if (callback != null && s_running)
			{
				try
				{
					callback(ref device, s_userData);
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// 把设备的一行JSON应答转为设备信息包
		/// </summary>
		internal static bool ParseAnswer(string body, string host, out tagSADP_DEVICE_INFO device)
		{
			device = new tagSADP_DEVICE_INFO();
			if (string.IsNullOrEmpty(body))
			{
				return false;
			}
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (Match m in Regex.Matches(body, "\"(\\w+)\"\\s*:\\s*(?:\"((?:\\\\.|[^\"\\\\])*)\"|(-?\\d+))"))
			{
				values[m.Groups[1].Value] = m.Groups[2].Success ? Regex.Unescape(m.Groups[2].Value) : m.Groups[3].Value;
			}
			if (Get(values, "code") != "0" || string.IsNullOrEmpty(Get(values, "serial")))
			{
				return false;
			}

			device.szSeries = Get(values, "model");
			device.szDevDesc = Get(values, "model");
			device.szSerialNO = Get(values, "serial");
			device.szMAC = Get(values, "mac");
			device.szIPv4Address = string.IsNullOrEmpty(Get(values, "ipv4")) ? host : Get(values, "ipv4");
			device.szIPv4SubnetMask = Get(values, "mask");
			device.szIPv4Gateway = Get(values, "gateway");
			device.szDeviceSoftwareVersion = Get(values, "version");
			device.szOEMinfo = Get(values, "uuid");
			device.dwPort = (uint)GetInt(values, "port", DefaultPort);
			device.wHttpPort = (ushort)GetInt(values, "http_port", 80);
			device.dwNumberOfHardDisk = (uint)GetInt(values, "disks", 0);
			device.byActivated = (byte)GetInt(values, "activated", 1);
			device.iResult = 1;
			return true;
		}

		private static string Get(Dictionary<string, string> values, string key)
		{
			string value;
			return values.TryGetValue(key, out value) ? value : "";
		}

		private static int GetInt(Dictionary<string, string> values, string key, int defValue)
		{
			int n;
			return int.TryParse(Get(values, key), out n) ? n : defValue;
		}

		/// <summary>
		/// 读取要询问的地址
		/// </summary>
		internal static List<string> GetAddresses()
		{
			string setting = Environment.GetEnvironmentVariable(AddressEnv);
			if (string.IsNullOrEmpty(setting))
			{
				setting = ReadIni(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.INI"), "Sadp", "Address");
			}
			List<string> addresses = new List<string>();
			if (!string.IsNullOrEmpty(setting))
			{
				foreach (string part in setting.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
				{
					addresses.Add(part.Trim());
				}
			}
			if (addresses.Count == 0)
			{
				addresses.Add("127.0.0.1");
			}
			return addresses;
		}

		private static string ReadIni(string file, string section, string key)
		{
			try
			{
				if (!File.Exists(file))
				{
					return "";
				}
				bool inSection = false;
				foreach (string raw in File.ReadAllLines(file))
				{
					string line = raw.Trim();
					if (line.StartsWith("[") && line.EndsWith("]"))
					{
						inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
					}
					else if (inSection)
					{
						int eq = line.IndexOf('=');
						if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
						{
							return line.Substring(eq + 1).Trim();
						}
					}
				}
			}
			catch (Exception)
			{
			}
			return "";
		}
	}
}
