// Stand-in for the remote relay program orbweb\orbweb.exe (outside code, not served by any package registry) that
// DataInfo starts through src/orbweb.cs:
//   orbweb.exe client <localPort> <UID> <remotePort> <relayHost> <mapName>
// It creates the shared block <mapName> in the layout orbweb.cs reads (int at 0: stop flag, 1 = stop; int at 4:
// state, 1 = connecting, 2 = alive; int at 8: local port), checks that the device stand-in answers with that UID,
// and relays 127.0.0.1:<localPort> to the device stand-in. The relay host in the arguments is never contacted:
// the device address comes from the environment variable DALLEVEX_RELAY_TARGET, else Config.INI [Orbweb] Target
// (beside the client exe), else 127.0.0.1; "ip" or "ip:port" (without a port, <remotePort> is used).
// It ends when the stop flag is 1, or when the process that started it is gone.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace OrbwebStandIn
{
	static class Program
	{
		const int OffStop = 0;
		const int OffState = 4;
		const int OffPort = 8;
		const int MapSize = 140;
		const int StateConnecting = 1;
		const int StateAlive = 2;
		const int SadpPort = 20443;

		static MemoryMappedViewAccessor s_view;

		static int Main(string[] args)
		{
			if (args.Length < 6 || args[0] != "client")
			{
				Console.Error.WriteLine("usage: orbweb client <localPort> <UID> <remotePort> <relayHost> <mapName>");
				return 2;
			}
			int localPort = int.Parse(args[1]);
			string uid = args[2];
			int remotePort = int.Parse(args[3]);
			string mapName = args[5];

			string targetHost;
			int targetPort;
			GetTarget(remotePort, out targetHost, out targetPort);

			MemoryMappedFile map = MemoryMappedFile.CreateOrOpen(mapName, MapSize);
			s_view = map.CreateViewAccessor(0, MapSize);
			s_view.Write(OffStop, 0);
			s_view.Write(OffState, StateConnecting);

			if (!DeviceHasUid(targetHost, uid))
			{
				Console.Error.WriteLine("orbweb: no device with UID " + uid + " at " + targetHost);
				s_view.Write(OffStop, 1);
				Thread.Sleep(3000);
				return 1;
			}

			TcpListener listener = new TcpListener(IPAddress.Loopback, localPort);
			listener.Start();
			int boundPort = ((IPEndPoint)listener.LocalEndpoint).Port;
			s_view.Write(OffPort, boundPort);
			s_view.Write(OffState, StateAlive);
			Console.WriteLine("orbweb: 127.0.0.1:" + boundPort + " -> " + targetHost + ":" + targetPort + " (UID " + uid + ")");

			Thread watch = new Thread(() => WatchStop(listener));
			watch.IsBackground = true;
			watch.Start();

			while (true)
			{
				TcpClient inbound;
				try
				{
					inbound = listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					break;
				}
				Thread t = new Thread(() => Relay(inbound, targetHost, targetPort));
				t.IsBackground = true;
				t.Start();
			}
			return 0;
		}

		/// <summary>
		/// 读取设备地址设置，从不使用参数中的中转服务器
		/// </summary>
		static void GetTarget(int remotePort, out string host, out int port)
		{
			string setting = Environment.GetEnvironmentVariable("DALLEVEX_RELAY_TARGET");
			if (string.IsNullOrEmpty(setting))
			{
				string self = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
				setting = ReadIni(Path.Combine(Path.GetDirectoryName(self), "Config.INI"), "Orbweb", "Target");
			}
			host = "127.0.0.1";
			port = remotePort;
			if (!string.IsNullOrEmpty(setting))
			{
				int colon = setting.LastIndexOf(':');
				int p;
				if (colon > 0 && int.TryParse(setting.Substring(colon + 1), out p))
				{
					host = setting.Substring(0, colon);
					port = p;
				}
				else
				{
					host = setting.Trim();
				}
			}
		}

		/// <summary>
		/// 向设备询问UUID，确认要连接的设备在线
		/// </summary>
		static bool DeviceHasUid(string host, string uid)
		{
			try
			{
				HttpWebRequest request = WebRequest.Create("https://" + host + ":" + SadpPort + "/sadp") as HttpWebRequest;
				request.Timeout = 3000;
				request.KeepAlive = false;
				request.ServerCertificateValidationCallback = (s, c, ch, e) => true;
				string body;
				using (WebResponse response = request.GetResponse())
				using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
				{
					body = reader.ReadToEnd();
				}
				Match m = Regex.Match(body, "\"uuid\"\\s*:\\s*\"([^\"]*)\"");
				return m.Success && string.Equals(m.Groups[1].Value, uid, StringComparison.OrdinalIgnoreCase);
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine("orbweb: " + ex.Message);
				return false;
			}
		}

		static void WatchStop(TcpListener listener)
		{
			int parent = ParentPid();
			while (true)
			{
				Thread.Sleep(200);
				bool parentGone = parent > 1 && !Directory.Exists("/proc/" + parent);
				if (s_view.ReadInt32(OffStop) == 1 || parentGone)
				{
					s_view.Write(OffStop, 1);
					listener.Stop();
					Environment.Exit(0);
				}
			}
		}

		/// <summary>
		/// 启动本进程的进程号（只在有/proc时可知）
		/// </summary>
		static int ParentPid()
		{
			try
			{
				string stat = File.ReadAllText("/proc/self/stat");
				string[] fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
				return int.Parse(fields[1]);
			}
			catch (Exception)
			{
				return 0;
			}
		}

		static void Relay(TcpClient inbound, string host, int port)
		{
			using (inbound)
			using (TcpClient outbound = new TcpClient())
			{
				try
				{
					outbound.Connect(host, port);
				}
				catch (Exception)
				{
					return;
				}
				NetworkStream inboundStream = inbound.GetStream();
				NetworkStream outboundStream = outbound.GetStream();
				Thread up = new Thread(() => Pump(inboundStream, outboundStream, outbound));
				up.IsBackground = true;
				up.Start();
				Pump(outboundStream, inboundStream, inbound);
				up.Join();
			}
		}

		static void Pump(NetworkStream from, NetworkStream to, TcpClient toClient)
		{
			byte[] buffer = new byte[16384];
			try
			{
				int n;
				while ((n = from.Read(buffer, 0, buffer.Length)) > 0)
				{
					to.Write(buffer, 0, n);
				}
			}
			catch (Exception)
			{
			}
			try
			{
				toClient.Client.Shutdown(SocketShutdown.Send);
			}
			catch (Exception)
			{
			}
		}

		static string ReadIni(string file, string section, string key)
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
