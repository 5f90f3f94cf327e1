// Stands in for the storage device (H304 / H202) that DalleVex manages over HTTPS: the REST calls on
// port 20443 (rest/1.1/{login,storage,config}, rest/1.0/file) and the LAN-discovery answer (/sadp).
// A plain stand-in: it keeps the device's state in memory and answers from it.
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace DeviceStub
{
	/// <summary>Settings from the command line (--name value) or the environment (DEVICESTUB_NAME).</summary>
	public class DeviceSettings
	{
		public string Address = "127.0.0.1";
		public int Port = 20443;
		public int Bays = 4;
		public string Serial, Mac, Uuid;
		public bool Activated = false;
		public string AdminUser = "admin";
		public string Password = "admin12345";
		/// <summary>One entry per bay: FREE, UNINIT or BAD, optionally ":size in MiB".</summary>
		public string Disks = "";
		public long DiskSize = 3815447;
		public string Version = "V1.2.0";
		public int SessionSeconds = 1800;
		public int LockMinutes = 30;
		public int UpdatePolls = 3;
		public int LogPolls = 1;
		public int RestartSeconds = 3;
		public int Usb = 1;

		public string Model { get { return Bays <= 2 ? "H202" : "H304"; } }
		/// <summary>The full model name the device gives in its discovery answer and device info.</summary>
		public string ModelName { get { return "HS-AFS-" + Model; } }

		static readonly string[] Names = { "addr", "port", "bays", "serial", "mac", "uuid", "activated", "user", "password",
			"disks", "disk-size", "version", "session", "lock-minutes", "update-polls", "log-polls", "restart-seconds", "usb" };

		public static DeviceSettings Parse(string[] args)
		{
			var map = new Dictionary<string, string>();
			foreach (string n in Names)
			{
				string env = Environment.GetEnvironmentVariable("DEVICESTUB_" + n.Replace('-', '_').ToUpperInvariant());
				if (!string.IsNullOrEmpty(env)) map[n] = env;
			}
			for (int i = 0; i < args.Length; i++)
			{
				string a = args[i].TrimStart('-');
				if (Array.IndexOf(Names, a) < 0 || i + 1 >= args.Length)
					throw new ArgumentException("unknown option or missing value: " + args[i]);
				map[a] = args[++i];
			}
			var s = new DeviceSettings();
			foreach (var kv in map) s.Set(kv.Key, kv.Value);
			return s;
		}

		public void Set(string name, string v)
		{
			switch (name)
			{
				case "addr": Address = v; break;
				case "port": Port = int.Parse(v); break;
				case "bays": Bays = int.Parse(v); break;
				case "serial": Serial = v; break;
				case "mac": Mac = v; break;
				case "uuid": Uuid = v; break;
				case "activated": Activated = v == "1" || v.ToLowerInvariant() == "true" || v == "yes"; break;
				case "user": AdminUser = v; break;
				case "password": Password = v; break;
				case "disks": Disks = v; break;
				case "disk-size": DiskSize = long.Parse(v); break;
				case "version": Version = v; break;
				case "session": SessionSeconds = int.Parse(v); break;
				case "lock-minutes": LockMinutes = int.Parse(v); break;
				case "update-polls": UpdatePolls = int.Parse(v); break;
				case "log-polls": LogPolls = int.Parse(v); break;
				case "restart-seconds": RestartSeconds = int.Parse(v); break;
				case "usb": Usb = int.Parse(v); break;
			}
		}

		/// <summary>Fills serial, MAC and UUID left unset from the bind address, so two addresses are two devices.</summary>
		public void Complete()
		{
			byte[] ip = IPAddress.Parse(Address).GetAddressBytes();
			string hex = BitConverter.ToString(ip).Replace("-", "");
			if (string.IsNullOrEmpty(Serial)) Serial = Model + "S" + hex;
			if (string.IsNullOrEmpty(Mac)) Mac = "02:00:" + BitConverter.ToString(ip).Replace('-', ':');
			if (string.IsNullOrEmpty(Uuid))
			{
				byte[] h = MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(Serial + Mac));
				Uuid = BitConverter.ToString(h).Replace("-", "").Substring(0, 20);
			}
		}
	}

	public static class Program
	{
		public static int Main(string[] args)
		{
			DeviceSettings s;
			try { s = DeviceSettings.Parse(args); }
			catch (Exception e)
			{
				Console.Error.WriteLine(e.Message);
				Console.Error.WriteLine("usage: mono DeviceStub.exe [--addr 127.0.0.1] [--port 20443] [--bays 4] [--activated 0|1] ... (see README)");
				return 2;
			}
			var done = new ManualResetEvent(false);
			DeviceServer server = DeviceServer.Start(s);
			server.ShutDown += () => done.Set();
			Console.CancelKeyPress += (o, e) => { e.Cancel = true; done.Set(); };
			Console.WriteLine("device stand-in {0} serial {1} on https://{2}:{3}/ (activated: {4})", s.Model, s.Serial, s.Address, s.Port, s.Activated ? 1 : 0);
			done.WaitOne();
			server.Stop();
			return 0;
		}
	}
}
