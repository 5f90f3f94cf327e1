// Part of the device stand-in: the device's state (account, disks, arrays, spaces, network, clock, logs,
// firmware, log export) and the dispatcher that answers each `action` from it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace DeviceStub
{
	public class DeviceState
	{
		// Device codes, numbered as the client's ERR_CODE enum.
		public const int OK = 0, FAILED = -1, NOT_ACTIVE = -1001, PASSWDERR = -1002, USER_NOTEXISTS = -1003, SESSION = -1004,
			UPPERLIMIT = -1005, ACCOUNTEXISTS = -1006, PASSWDRISKY = -1007, PASSWDWEAK = -1008, REPEATNAME = -2001,
			DISK_UNDERCAPACITY = -2002, DISK_DAMAGE = -2003, DISK_USED = -2004, CVR_DEV_ERROR = -3001, CVR_EXIST_ERROR = -3002,
			SPACE_CANTEXP = -3003, FW_VERSION_ERR = -4001, FW_FAILED = -4002, LOG_VERSION_ERR = -4020;
		public const int MaxPasswordErrors = 6;
		// DISK_GROUP / DISK_STATUS / space TYPE values of the client.
		const int G_FREE = 1, G_SPARE = 4, G_RAID = 5, G_FAULTY = 8, G_UNINIT = 10, ST_NORMAL = 1, ST_BAD = 3, TYPE_CVR = 1;

		class Disk { public string Dev, Location, Sn, SpGroup = ""; public long Size; public int Bay, Status = ST_NORMAL, Group = G_FREE; public bool Locate; }
		class Array { public string Dev, Name; public int Level, Block, Io; public List<Disk> Disks = new List<Disk>(), Spares = new List<Disk>(); }
		class Space { public int Id, Block, Type; public string Name, Desc = ""; public Array Array; public long Size, Used; }
		class Nic { public string Name, Ip, Mask, Gw, Mac = "", Type = "static", PeerDns = "no", Dns1 = "", Dns2 = "", Bond; public int Mtu = 1500, Connect = 1, Speed = 1000; public List<Nic> Members; }
		class Session { public string Md5; public DateTime LastUse; }
		class LogEntry { public string Type, Date, Content; public int Level; }
		class Usb { public string Dev, Label, Mnt, Fs, Status = "1"; public long Size; public int Bay; }
		class DiskTest { public DateTime Start; public int Seconds, Type; }
		class Raw { public string T; public Raw(string t) { T = t; } }

		readonly object m_lock = new object();
		readonly DeviceSettings S;
		public event Action PoweredOff;
		bool m_bActivated, m_bOff;
		string m_user, m_pass, m_timeZone = "UTC+8", m_city = "BeiJing", m_ntpServer = "", m_dns1 = "", m_dns2 = "", m_version;
		int m_nFail, m_ntpState, m_nextSpaceId = 1, m_kodResets;
		DateTime m_lockUntil, m_bootAt = DateTime.MinValue;
		TimeSpan m_clockSkew = TimeSpan.Zero;
		readonly List<Disk> m_disks = new List<Disk>();
		readonly List<Array> m_arrays = new List<Array>();
		readonly List<Space> m_spaces = new List<Space>();
		readonly List<Nic> m_ports = new List<Nic>(), m_bonds = new List<Nic>();
		readonly List<string[]> m_routes = new List<string[]>();
		readonly List<Session> m_sessions = new List<Session>();
		readonly List<LogEntry> m_logs = new List<LogEntry>();
		readonly List<Usb> m_usb = new List<Usb>();
		readonly Dictionary<string, DiskTest> m_tests = new Dictionary<string, DiskTest>();
		readonly Queue<DateTime> m_recent = new Queue<DateTime>();
		string m_accAddr = "", m_accHttp = "80", m_accHttps = "20443", m_accType = "0", m_accSwitch = "0", m_accOffice = "8080";
		readonly Dictionary<string, MemoryStream> m_uploads = new Dictionary<string, MemoryStream>();
		int m_fwStage, m_fwPolls, m_fwResult, m_logStage, m_logPolls;
		string m_fwVersion;
		byte[] m_logPkg;
		long m_rx, m_tx, m_lastRx, m_lastTx;
		DateTime m_lastRate = DateTime.Now;
		readonly Random m_rand = new Random();

		public DeviceState(DeviceSettings s)
		{
			S = s;
			m_version = s.Version;
			m_bActivated = s.Activated;
			m_user = s.AdminUser;
			m_pass = s.Password;
			string[] states = (s.Disks ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < s.Bays; i++)
			{
				string[] st = (i < states.Length ? states[i].Trim() : "FREE").Split(':');
				var d = new Disk { Bay = i + 1, Dev = "sd" + (char)('a' + i), Location = "0/0-" + (i + 1), Sn = s.Serial + "D" + (i + 1), Size = st.Length > 1 ? long.Parse(st[1]) : s.DiskSize };
				string k = st[0].ToUpperInvariant();
				if (k == "UNINIT") d.Group = G_UNINIT;
				else if (k == "BAD") { d.Status = ST_BAD; d.Group = G_FAULTY; }
				else if (k != "FREE") throw new ArgumentException("disk state must be FREE, UNINIT or BAD: " + k);
				m_disks.Add(d);
			}
			byte[] ip = IPAddress.Parse(s.Address).GetAddressBytes();
			string net = ip[0] + "." + ip[1] + "." + ip[2] + ".";
			for (int i = 0; i < (s.Model == "H202" ? 2 : 4); i++)
				m_ports.Add(new Nic { Name = "eth" + i, Ip = i == 0 ? s.Address : "", Mask = i == 0 ? "255.255.255.0" : "", Gw = i == 0 ? net + "254" : "",
					Type = i == 0 ? "static" : "dhcp", Mac = s.Mac.Substring(0, 15) + (ip[3] + i * 16 & 0xff).ToString("X2"), Connect = i == 3 ? 0 : 1, Speed = i == 3 ? 0 : 1000 });
			for (int i = 0; i < s.Usb; i++)
				m_usb.Add(new Usb { Dev = "sdu" + (i + 1), Label = "USB" + (i + 1), Mnt = "/mnt/usb" + (i + 1), Fs = "vfat", Size = 15000, Bay = i + 1 });
			AddLog("system", 1, "device " + s.Model + " started, firmware " + m_version + ", " + s.Bays + " bays");
		}

		public string Gateway { get { return m_ports[0].Gw; } }

		public void CountTraffic(long rx, long tx) { Interlocked.Add(ref m_rx, rx); Interlocked.Add(ref m_tx, tx); }

		DateTime Clock
		{
			get
			{
				int h = 8;
				int p = m_timeZone.IndexOfAny(new[] { '+', '-' });
				if (p >= 0) int.TryParse(m_timeZone.Substring(p), out h); else h = 0;
				return DateTime.UtcNow.AddHours(h) + m_clockSkew;
			}
		}
		static long Epoch() { return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds; }

		DateTime m_lastPerfLog = DateTime.MinValue;

		void AddLog(string type, int level, string content)
		{
			m_logs.Add(new LogEntry { Type = type, Level = level, Date = Clock.ToString("yyyy-MM-dd HH:mm:ss"), Content = content });
		}

		public HttpReply Handle(HttpRequestData req)
		{
			lock (m_lock)
			{
				if (m_bOff || DateTime.Now < m_bootAt) return new HttpReply { Drop = true };
				m_recent.Enqueue(DateTime.Now);
				while (m_recent.Count > 0 && (DateTime.Now - m_recent.Peek()).TotalSeconds > 10) m_recent.Dequeue();
				if (req.Path.TrimEnd('/') == "/sadp") return HttpReply.Json(Sadp());
				var q = ParseQuery(req.Query);
				var b = ParseBody(req.Body);
				Func<string, string> P = n => q.ContainsKey(n) ? q[n] : b.ContainsKey(n) ? b[n] : "";
				string file = req.Path.Substring(req.Path.LastIndexOf('/') + 1), action = P("action");
				bool rate = action == "update_rate" || action == "lograte";
				if (!req.Path.StartsWith("/rest/1.")) return HttpReply.Json(J("code", FAILED, "msg", "no such path"));
				if (!(file == "login" && action != "logout") && !CheckToken(P("access_token")))
					return HttpReply.Json(rate ? J("code", SESSION.ToString()) : J("code", SESSION, "msg", "session expired"));
				if (file == "file") return FileAction(action, P, req.Body);
				string r;
				try { r = Dispatch(action, P); }
				catch (FormatException) { r = Code(FAILED, "bad parameter"); }
				catch (OverflowException) { r = Code(FAILED, "bad parameter"); }
				return HttpReply.Json(r);
			}
		}

		string Sadp()
		{
			return J("code", 0, "serial", S.Serial, "model", S.ModelName, "ipv4", S.Address, "mask", m_ports[0].Mask, "gateway", Gateway, "mac", S.Mac,
				"port", S.Port, "http_port", 80, "version", m_version, "activated", m_bActivated ? 1 : 0, "uuid", S.Uuid, "disks", S.Bays);
		}

		static Dictionary<string, string> ParseQuery(string query)
		{
			var d = new Dictionary<string, string>();
			foreach (string kv in query.Split('&'))
			{
				int eq = kv.IndexOf('=');
				if (eq <= 0) continue;
				string k = kv.Substring(0, eq);
				if (!d.ContainsKey(k)) d[k] = Uri.UnescapeDataString(kv.Substring(eq + 1));
			}
			return d;
		}

		/// <summary>The client's body is {"k":"v",...} with unescaped values, so it is read pair by pair, not as strict JSON.</summary>
		static Dictionary<string, string> ParseBody(byte[] body)
		{
			var d = new Dictionary<string, string>();
			string s = Encoding.UTF8.GetString(body).Trim();
			if (!s.StartsWith("{")) return d;
			var m = System.Text.RegularExpressions.Regex.Matches(s, "\"([^\"]+)\"\\s*:\\s*\"(.*?)\"\\s*(?=,\\s*\"[^\"]+\"\\s*:|}\\s*$)");
			foreach (System.Text.RegularExpressions.Match x in m) d[x.Groups[1].Value] = x.Groups[2].Value;
			return d;
		}

		static string Hex(byte[] b) { return BitConverter.ToString(b).Replace("-", "").ToLowerInvariant(); }

		bool CheckToken(string token)
		{
			string md5 = (token ?? "").Split(':')[0];
			m_sessions.RemoveAll(x => (DateTime.Now - x.LastUse).TotalSeconds > S.SessionSeconds);
			Session s = m_sessions.FirstOrDefault(x => x.Md5 == md5);
			if (s == null) return false;
			s.LastUse = DateTime.Now;
			return true;
		}

		// ---- reply helpers: one line, `code` first as a number, ", " and ": " separators ----
		static string Esc(string s) { return (s ?? "").Replace('"', '\'').Replace('\\', '/').Replace('\r', ' ').Replace('\n', ' '); }
		static string J(params object[] kv)
		{
			var sb = new StringBuilder("{");
			for (int i = 0; i < kv.Length; i += 2)
			{
				if (i > 0) sb.Append(", ");
				sb.Append('"').Append(kv[i]).Append("\": ");
				object v = kv[i + 1];
				if (v is string) sb.Append('"').Append(Esc((string)v)).Append('"');
				else if (v is Raw) sb.Append(((Raw)v).T);
				else sb.Append(Convert.ToString(v, CultureInfo.InvariantCulture));
			}
			return sb.Append('}').ToString();
		}
		static Raw L<T>(IEnumerable<T> items, Func<T, string> f) { return new Raw("[" + string.Join(", ", items.Select(f)) + "]"); }
		static string Code(int c, string msg) { return J("code", c, "msg", msg); }
		string Done(string log) { AddLog("operation", 1, log); return Code(OK, "ok"); }

		static bool IsIp(string s) { IPAddress a; return !string.IsNullOrEmpty(s) && s.Count(c => c == '.') == 3 && IPAddress.TryParse(s, out a); }
		Disk DiskByDev(string dev) { return m_disks.FirstOrDefault(d => d.Dev == dev); }
		Array ArrayBy(string key) { return m_arrays.FirstOrDefault(a => a.Dev == key || a.Name == key); }
		Nic NicBy(string name) { return m_ports.Concat(m_bonds).FirstOrDefault(n => n.Name == name); }

		static long Capacity(int level, int n, long min)
		{
			switch (level)
			{
				case 0: return n * min;
				case 5: return (n - 1) * min;
				case 6: return (n - 2) * min;
				case 10: return n / 2 * min;
				default: return min;
			}
		}
		static long Capacity(Array a) { return Capacity(a.Level, a.Disks.Count, a.Disks.Min(d => d.Size)); }
		long Free(Array a) { return Capacity(a) - m_spaces.Where(s => s.Array == a).Sum(s => s.Size); }

		/// <summary>The client's RAID rules: RAID0 >= 2 disks, RAID1 = 2, RAID5 >= 3, RAID6 >= 4, RAID10 even >= 4, basic = 1.</summary>
		bool LevelFits(int level, int n)
		{
			switch (level)
			{
				case 0: return n >= 2;
				case 1: return n == 2;
				case 5: return n >= 3 && S.Model == "H304";
				case 6: return n >= 4 && S.Model == "H304";
				case 10: return n >= 4 && n % 2 == 0;
				case 11: return n == 1;
				default: return false;
			}
		}

		/// <summary>Returns a password problem code: risky when it holds the user name or one repeated character, weak with one kind of character.</summary>
		static int PasswordRating(string user, string pass)
		{
			if (string.IsNullOrEmpty(pass) || pass.Length < 8 || pass.Length > 16) return PASSWDWEAK;
			if ((user != "" && pass.ToLowerInvariant().Contains(user.ToLowerInvariant())) || pass.Distinct().Count() == 1) return PASSWDRISKY;
			if (pass.All(char.IsDigit) || pass.All(char.IsLetter)) return PASSWDWEAK;
			return OK;
		}

		string Dispatch(string action, Func<string, string> P)
		{
			switch (action)
			{
				// ---- account ----
				case "set_account":
					{
						if (m_bActivated) return Code(ACCOUNTEXISTS, "account exists");
						int r = PasswordRating(P("user_name"), P("password"));
						if (r != OK || P("user_name") == "") return Code(r != OK ? r : FAILED, "password rejected");
						m_bActivated = true; m_user = P("user_name"); m_pass = P("password");
						long t;
						if (long.TryParse(P("time"), out t)) m_clockSkew = new DateTime(1970, 1, 1).AddSeconds(t) - DateTime.UtcNow;
						if (P("time_zone") != "") m_timeZone = P("time_zone");
						if (P("time_city") != "") m_city = P("time_city");
						m_clockSkew = TimeSpan.FromSeconds(Math.Round(m_clockSkew.TotalSeconds));
						return Done("account " + m_user + " created, device activated");
					}
				case "login":
				case "change_account":
					{
						if (!m_bActivated) return Code(NOT_ACTIVE, "not activated");
						if (DateTime.Now < m_lockUntil) return J("code", UPPERLIMIT, "remaining_time", 0);
						if (m_nFail >= MaxPasswordErrors) m_nFail = 0;
						if (P("user_name") != m_user) return Code(USER_NOTEXISTS, "no such user");
						if (P("password") != m_pass)
						{
							m_nFail++;
							if (m_nFail >= MaxPasswordErrors) m_lockUntil = DateTime.Now.AddMinutes(S.LockMinutes);
							AddLog("operation", 2, action + " of " + m_user + " refused: wrong password (" + m_nFail + ")");
							return J("code", PASSWDERR, "remaining_time", MaxPasswordErrors - m_nFail);
						}
						m_nFail = 0;
						if (action == "change_account")
						{
							string nu = P("new_user_name") == "" ? m_user : P("new_user_name");
							int r = PasswordRating(nu, P("new_password"));
							if (r != OK) return Code(r, "password rejected");
							m_user = nu; m_pass = P("new_password");
							return Done("account changed to " + m_user);
						}
						string code = Hex(Guid.NewGuid().ToByteArray()).Substring(0, 16), time = Epoch().ToString();
						using (var md5 = MD5.Create())
							m_sessions.Add(new Session { Md5 = Hex(md5.ComputeHash(Encoding.UTF8.GetBytes(code + time))), LastUse = DateTime.Now });
						AddLog("operation", 1, "user " + m_user + " logged in");
						return J("code", OK, "access_tokencode", code, "time", time, "user_id", 1, "role", "admin", "remaining_time", MaxPasswordErrors);
					}
				case "logout":
					m_sessions.RemoveAll(x => x.Md5 == P("access_token").Split(':')[0]);
					return Done("user " + m_user + " logged out");
				case "reset_kod_admin":
					m_kodResets++;
					return Done("web admin account reset (" + m_kodResets + ")");

				// ---- disks ----
				case "report_disk_info":
					return J("code", OK, "disklist", L(m_disks.Where(d => P("dev") == "ALL" || P("dev") == "" || d.Dev == P("dev")), d => J("dev", d.Dev, "location", d.Location,
						"vendor", "STANDIN", "modelsn", d.Sn, "size", d.Size, "status", d.Status, "group", d.Group, "sp_group", d.SpGroup, "rotation_rate", 7200,
						"temperature", 30 + d.Bay + (m_tests.ContainsKey(d.Dev) ? 8 : 0))));
				case "rescan_disk":
					return Done("disks rescanned: " + m_disks.Count + " found");
				case "initdisk":
					{
						Disk d = DiskByDev(P("dev"));
						if (d == null || d.Group == G_RAID || d.Group == G_SPARE) return Code(FAILED, "disk not free");
						d.Group = G_FREE;
						return Done("disk " + d.Dev + " initialised");
					}
				case "locate_disk":
					{
						Disk d = DiskByDev(P("dev"));
						if (d == null) return Code(FAILED, "no such disk");
						d.Locate = !d.Locate;
						return Done("disk " + d.Dev + " locate light " + (d.Locate ? "on" : "off"));
					}
				case "disk_test_start":
					{
						Disk d = DiskByDev(P("dev"));
						if (d == null || m_tests.ContainsKey(d.Dev)) return Code(FAILED, "disk missing or busy");
						m_tests[d.Dev] = new DiskTest { Start = DateTime.Now, Seconds = Math.Max(1, int.Parse(P("task_set_time"))), Type = int.Parse(P("task_type")) };
						return Done("disk test " + P("task_type") + " started on " + d.Dev);
					}
				case "disk_test_stop":
					if (!m_tests.Remove(P("dev"))) return Code(FAILED, "no test running");
					return Done("disk test stopped on " + P("dev"));
				case "report_disk_test_running":
					{
						DiskTest t;
						if (!m_tests.TryGetValue(P("dev"), out t)) return Code(FAILED, "no test running");
						int run = (int)(DateTime.Now - t.Start).TotalSeconds;
						return J("code", OK, "dev", P("dev"), "task_type", t.Type, "progress", Math.Min(100, run * 100 / t.Seconds), "run_time", run);
					}

				// ---- USB ----
				case "report_usb_disk":
					return J("code", OK, "moble_disk_list", L(m_usb.Where(u => P("dev") == "ALL" || P("dev") == "" || u.Dev == P("dev")), u => J("dev", u.Dev, "label", u.Label,
						"mnt", u.Status == "1" ? u.Mnt : "", "fstype", u.Fs, "size", u.Size, "blocksize", 4096, "vendor", "STANDIN", "location", "usb" + u.Bay, "nodeinfo", 0, "status", u.Status)));
				case "delete_usb_disk":
					if (m_usb.RemoveAll(u => u.Dev == P("dev")) == 0) return Code(FAILED, "no such usb disk");
					return Done("usb disk " + P("dev") + " ejected");
				case "format_usb_disk":
					{
						Usb u = m_usb.FirstOrDefault(x => x.Dev == P("dev"));
						string fs = P("fstype").ToLowerInvariant();
						if (u == null || !new[] { "vfat", "fat32", "exfat", "ntfs", "ext3", "ext4" }.Contains(fs)) return Code(FAILED, "bad usb disk or file system");
						u.Fs = fs; u.Status = "1";
						return Done("usb disk " + u.Dev + " formatted as " + fs);
					}

				// ---- arrays ----
				case "report_raid_info":
					return J("code", OK, "arraylist", L(m_arrays.Where(a => P("name") == "ALL" || P("name") == "" || a.Name == P("name")), a => J("dev", a.Dev, "name", a.Name,
						"level", a.Level, "totalsize", Capacity(a), "availablesize", Capacity(a), "freesize", Free(a), "io", a.Io, "status", 1, "group", G_RAID, "sp_group", "",
						"disklist", L(a.Disks, d => J("dev", d.Dev)), "sparelist", L(a.Spares, d => J("dev", d.Dev)),
						"spacelist", L(m_spaces.Where(s => s.Array == a), s => J("spacename", s.Name, "size", s.Size)))));
				case "create_array":
					{
						string name = P("name");
						if (name == "" || name.Length > 20 || name.Contains(" ")) return Code(FAILED, "bad name");
						if (m_arrays.Any(a => a.Name == name)) return Code(REPEATNAME, "name exists");
						var disks = P("disklist").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => DiskByDev(x.Trim())).ToList();
						int level = int.Parse(P("level"));
						if (disks.Count == 0 || disks.Any(d => d == null || d.Group != G_FREE || d.Status != ST_NORMAL) || disks.Distinct().Count() != disks.Count)
							return Code(FAILED, "disks not free");
						if (!LevelFits(level, disks.Count)) return Code(FAILED, "level does not fit the disks");
						int n = 0;
						while (m_arrays.Any(a => a.Dev == "md" + n)) n++;
						var arr = new Array { Dev = "md" + n, Name = name, Level = level, Block = int.Parse(P("block")), Io = int.Parse(P("io")), Disks = disks };
						foreach (Disk d in disks) { d.Group = G_RAID; d.SpGroup = name; }
						m_arrays.Add(arr);
						return Done("array " + name + " (" + arr.Dev + ", level " + level + ") created from " + P("disklist"));
					}
				case "delete_array":
					{
						Array a = m_arrays.FirstOrDefault(x => x.Dev == P("dev") && (P("name") == "" || x.Name == P("name")));
						if (a == null) return Code(FAILED, "no such array");
						foreach (Disk d in a.Disks.Concat(a.Spares)) { d.Group = G_FREE; d.SpGroup = ""; }
						m_spaces.RemoveAll(s => s.Array == a);
						m_arrays.Remove(a);
						return Done("array " + a.Name + " deleted");
					}
				case "add_spare":
					{
						Array a = ArrayBy(P("dev"));
						Disk d = DiskByDev(P("disk"));
						if (a == null || d == null || a.Level == 0 || a.Level == 11) return Code(FAILED, "no such array or disk");
						if (d.Status != ST_NORMAL) return Code(DISK_DAMAGE, "disk damaged");
						if (d.Group != G_FREE) return Code(DISK_USED, "disk in use");
						if (d.Size < a.Disks.Min(x => x.Size)) return Code(DISK_UNDERCAPACITY, "disk too small");
						d.Group = G_SPARE; d.SpGroup = a.Name;
						a.Spares.Add(d);
						return Done("spare " + d.Dev + " added to " + a.Name);
					}
				case "delete_spare":
					{
						List<Disk> gone = new List<Disk>();
						foreach (Array a in m_arrays)
						{
							gone.AddRange(a.Spares.Where(d => d.Dev == P("dev") || a.Dev == P("dev") || a.Name == P("dev")));
							a.Spares.RemoveAll(gone.Contains);
						}
						if (gone.Count == 0) return Code(FAILED, "no such spare");
						foreach (Disk d in gone) { d.Group = G_FREE; d.SpGroup = ""; }
						return Done("spare " + string.Join(",", gone.Select(d => d.Dev)) + " removed");
					}
				case "raid_smart_config":
					{
						var free = m_disks.Where(d => d.Group == G_FREE && d.Status == ST_NORMAL).ToList();
						if (free.Count == 0) return Code(FAILED, "no free disk");
						int level = free.Count == 1 ? 11 : free.Count == 2 || S.Model == "H202" ? 1 : 5;
						if (level == 1) free = free.Take(2).ToList();
						string name = "SMART_RAID";
						for (int i = 1; m_arrays.Any(a => a.Name == name); i++) name = "SMART_RAID" + i;
						return J("code", OK, "io", 3, "level", level, "blocksize", 4096, "name", name, "disklist", L(free, d => J("dev", d.Dev, "location", d.Location)));
					}

				// ---- spaces ----
				case "report_space_info":
					return J("code", OK, "spacelist", L(m_spaces.Where(s => P("name") == "ALL" || P("name") == "" || s.Name == P("name")), s => J("id", s.Id, "name", s.Name,
						"block", s.Block, "totalsize", s.Size, "usedsize", s.Used, "snapshot", 0, "subarray", s.Array.Name, "type", s.Type, "descriptor", Uri.EscapeDataString(s.Desc))));
				case "create_space":
					{
						Array a = ArrayBy(P("dev"));
						long size = long.Parse(P("size"));
						int type = int.Parse(P("type"));
						if (a == null || P("name") == "" || size <= 0) return Code(FAILED, "bad array, name or size");
						if (m_spaces.Any(s => s.Name == P("name"))) return Code(REPEATNAME, "name exists");
						if (type == TYPE_CVR && m_spaces.Any(s => s.Type == TYPE_CVR)) return Code(CVR_EXIST_ERROR, "recording space exists");
						if (type == TYPE_CVR && m_spaces.Any(s => s.Array == a)) return Code(CVR_DEV_ERROR, "array not standalone");
						if (size > Free(a)) return Code(FAILED, "not enough free capacity");
						m_spaces.Add(new Space { Id = m_nextSpaceId++, Name = P("name"), Size = size, Used = Math.Min(size, 64 + size / 512), Block = int.Parse(P("block")), Type = type, Array = a });
						return Done("space " + P("name") + " of " + size + " MiB created on " + a.Name);
					}
				case "delete_space":
					{
						Space s = m_spaces.FirstOrDefault(x => x.Id.ToString() == P("id") && x.Name == P("name"));
						if (s == null) return Code(FAILED, "no such space");
						m_spaces.Remove(s);
						return Done("space " + s.Name + " deleted");
					}
				case "extend_space":
					{
						Space s = m_spaces.FirstOrDefault(x => x.Id.ToString() == P("id") && x.Name == P("name"));
						if (s == null) return Code(FAILED, "no such space");
						if (s.Type == TYPE_CVR) return Code(SPACE_CANTEXP, "type cannot be extended");
						long size = long.Parse(P("size"));
						if (size <= s.Size || size - s.Size > Free(s.Array)) return Code(FAILED, "bad size");
						s.Size = size;
						return Done("space " + s.Name + " extended to " + size + " MiB");
					}
				case "set_lun_tag":
					{
						Space s = m_spaces.FirstOrDefault(x => x.Name == P("name"));
						if (s == null) return Code(FAILED, "no such space");
						s.Desc = P("cnt");
						return Done("space " + s.Name + " description set");
					}
				case "get_lun_tag":
					{
						Space s = m_spaces.FirstOrDefault(x => x.Name == P("name"));
						if (s == null) return Code(FAILED, "no such space");
						return J("code", OK, "name", s.Name, "descriptor", s.Desc);
					}
				case "space_smart_config":
					{
						var arrays = m_arrays.Where(a => (ArrayBy(P("name")) == null || a == ArrayBy(P("name"))) && Free(a) > 0).ToList();
						if (arrays.Count == 0) return Code(FAILED, "no free capacity");
						int n = 1;
						return J("code", OK, "spacelist", L(arrays, a =>
						{
							while (m_spaces.Any(s => s.Name == "SPACE" + n)) n++;
							return J("name", "SPACE" + n++, "size", Free(a), "blocksize", 4096, "type", 4, "array", a.Name);
						}));
					}

				// ---- device ----
				case "get_dev_state":
					{
						int cpu = Math.Min(99, 3 + m_recent.Count * 2), temp = 33 + m_arrays.Sum(a => a.Disks.Count) + m_tests.Count * 4;
						int mem = Math.Min(95, 18 + m_arrays.Count * 5 + m_spaces.Count * 2 + m_sessions.Count);
						// Bytes per second since the previous report.
						long rx = Interlocked.Read(ref m_rx), tx = Interlocked.Read(ref m_tx);
						double sec = Math.Max(0.001, (DateTime.Now - m_lastRate).TotalSeconds);
						int rxRate = (int)Math.Min(int.MaxValue, (rx - m_lastRx) / sec), txRate = (int)Math.Min(int.MaxValue, (tx - m_lastTx) / sec);
						m_lastRx = rx; m_lastTx = tx; m_lastRate = DateTime.Now;
						if ((DateTime.Now - m_lastPerfLog).TotalSeconds >= 60)
						{
							m_lastPerfLog = DateTime.Now;
							AddLog("performance", 1, "cpu " + cpu + "%, memory " + mem + "%, device " + temp + " C");
						}
						return J("code", OK, "cpu_percent", cpu, "mem_percent", mem,
							"cpu_temp", 40 + cpu / 4, "device_temp", temp, "fan_state", temp >= 45 ? 3 : temp >= 38 ? 2 : 1,
							"net_Rx", rxRate, "net_Tx", txRate);
					}
				case "get_dev_info":
					return J("code", OK, "Bios", "BIOS-" + S.Model + "-1.0", "Serial_Number", S.Serial, "Model", S.ModelName, "Version", m_version,
						"active", m_bActivated ? 1 : 0, "uuid", S.Uuid, "uuid_type", 0, "MemTotal", S.Model == "H202" ? 4194304 : 8388608);
				case "set_dev_power":
					if (P("state") != "0" && P("state") != "1") return Code(FAILED, "bad state");
					m_sessions.Clear();
					AddLog("system", 1, P("state") == "1" ? "device restarting" : "device shutting down");
					if (P("state") == "1") m_bootAt = DateTime.Now.AddSeconds(S.RestartSeconds);
					else
					{
						m_bOff = true;
						ThreadPool.QueueUserWorkItem(_ => { Thread.Sleep(300); var h = PoweredOff; if (h != null) h(); });
					}
					return Code(OK, "ok");

				// ---- time ----
				case "get_systime":
					return J("code", OK, "date", Clock.ToString("yyyy-MM-dd HH:mm:ss") + (m_timeZone == "UTC+8" ? " CST" : " UTC"), "time_zone", m_timeZone, "city", m_city);
				case "set_systime":
					{
						DateTime t;
						int sec;
						if (DateTime.TryParse(P("date") + " " + P("second"), CultureInfo.InvariantCulture, DateTimeStyles.None, out t)) { }
						else if (DateTime.TryParse(P("date"), CultureInfo.InvariantCulture, DateTimeStyles.None, out t) && int.TryParse(P("second"), out sec)) t = t.AddSeconds(sec);
						else return Code(FAILED, "bad date");
						m_clockSkew += t - Clock;
						m_ntpState = 0;
						return Done("system time set to " + t.ToString("yyyy-MM-dd HH:mm:ss"));
					}
				case "rsync_ntpser":
					if (P("ip") == "" || P("ip").Contains(" ")) return Code(FAILED, "bad server");
					m_ntpServer = P("ip");
					m_clockSkew = TimeSpan.Zero;
					return Done("time synchronised with " + m_ntpServer);
				case "get_ntp_state":
					return J("code", OK, "state", m_ntpState, "server", m_ntpServer);
				case "set_ntp_state":
					if (P("state") != "0" && P("state") != "1") return Code(FAILED, "bad state");
					m_ntpState = int.Parse(P("state"));
					return Done("ntp " + (m_ntpState == 1 ? "enabled" : "disabled"));

				// ---- logs ----
				case "report_log":
					{
						int page = Math.Max(1, int.Parse(P("page") == "" ? "1" : P("page"))), level = int.Parse(P("level") == "" ? "0" : P("level"));
						var list = m_logs.Where(l => (P("type") == "" || P("type") == "all" || l.Type == P("type")) && (level == 0 || l.Level == level) && l.Date.StartsWith(P("date"))).ToList();
						return J("code", OK, "total", list.Count, "log_list", L(list.Skip((page - 1) * 20).Take(20), l => J("date", l.Date, "content", l.Content, "level", l.Level)));
					}
				case "clean_log":
					{
						m_logs.RemoveAll(l => P("type") == "" || P("type") == "all" || l.Type == P("type"));
						return Code(OK, "ok");
					}

				// ---- network ----
				case "get_eth_info":
					return J("code", OK, "net_eth", L(m_ports.Where(n => n.Bond == null), n => J("nic", n.Name, "ip", n.Ip, "mask", n.Mask, "gw", n.Gw, "mac", n.Mac,
						"mtu", n.Mtu, "state", 1, "connect_state", n.Connect, "speed", n.Speed, "connect_type", n.Type, "peerdns", n.PeerDns, "dns1", n.Dns1, "dns2", n.Dns2)));
				case "set_eth_info":
					{
						Nic n = NicBy(P("nic"));
						string type = P("connect_type") == "" ? "static" : P("connect_type").ToLowerInvariant();
						int mtu = int.Parse(P("mtu") == "" ? "1500" : P("mtu"));
						if (n == null || n.Bond != null || mtu < 576 || mtu > 9000 || (type != "static" && type != "dhcp")) return Code(FAILED, "bad port or setting");
						if (type == "static" && (!IsIp(P("ip")) || !IsIp(P("mask")) || (P("gw") != "" && !IsIp(P("gw"))))) return Code(FAILED, "bad address");
						if (type == "static") { n.Ip = P("ip"); n.Mask = P("mask"); n.Gw = P("gw"); }
						n.Type = type; n.Mtu = mtu;
						if (P("peerdns") != "") { n.PeerDns = P("peerdns"); n.Dns1 = P("dns1"); n.Dns2 = P("dns2"); m_dns1 = n.Dns1; m_dns2 = n.Dns2; }
						return Done("port " + n.Name + " set: " + type + " " + n.Ip + "/" + n.Mask + " mtu " + mtu);
					}
				case "get_nic_bond":
					return J("code", OK, "net_bond", L(m_bonds, n => J("nic", n.Name, "ip", n.Ip, "mask", n.Mask, "gw", n.Gw, "mtu", n.Mtu, "state", 1, "connect_type", n.Type,
						"peerdns", n.PeerDns, "dns1", n.Dns1, "dns2", n.Dns2, "bond_eth", L(n.Members, m => J("nic", m.Name, "connect_state", m.Connect, "speed", m.Speed, "mac", m.Mac)))));
				case "add_nic_bond":
					{
						var members = P("nic").Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => m_ports.FirstOrDefault(p => p.Name == x)).ToList();
						if (S.Model == "H202" || members.Count < 2 || members.Count > 4 || members.Any(m => m == null || m.Bond != null) || members.Distinct().Count() != members.Count)
							return Code(FAILED, "bad bond members");
						int i = 0;
						while (m_bonds.Any(x => x.Name == "bond" + i)) i++;
						Nic b = new Nic { Name = "bond" + i, Ip = members[0].Ip, Mask = members[0].Mask, Gw = members[0].Gw, Type = members[0].Type, Mac = members[0].Mac, Members = members };
						foreach (Nic m in members) m.Bond = b.Name;
						m_bonds.Add(b);
						return Done("bond " + b.Name + " created from " + P("nic"));
					}
				case "delete_nic_bond":
					{
						Nic b = m_bonds.FirstOrDefault(x => x.Name == P("nic"));
						if (b == null) return Code(FAILED, "no such bond");
						foreach (Nic m in b.Members) m.Bond = null;
						m_bonds.Remove(b);
						m_routes.RemoveAll(r => r[0] == b.Name);
						return Done("bond " + b.Name + " deleted");
					}
				case "get_route":
					return J("code", OK, "net_route", L(m_routes, r => J("nic", r[0], "ip", r[1], "mask", r[2], "gw", r[3])));
				case "add_route":
				case "delete_route":
					{
						string[] r = { P("nic"), P("ip"), P("mask"), P("gw") };
						int at = m_routes.FindIndex(x => x.SequenceEqual(r));
						if (action == "delete_route")
						{
							if (at < 0) return Code(FAILED, "no such route");
							m_routes.RemoveAt(at);
							return Done("route " + r[1] + "/" + r[2] + " via " + r[3] + " deleted");
						}
						if (at >= 0 || NicBy(r[0]) == null || NicBy(r[0]).Bond != null || !IsIp(r[1]) || !IsIp(r[2]) || !IsIp(r[3])) return Code(FAILED, "bad or existing route");
						m_routes.Add(r);
						return Done("route " + r[1] + "/" + r[2] + " via " + r[3] + " on " + r[0] + " added");
					}
				case "get_dns":
					return J("code", OK, "dns1", m_dns1, "dns2", m_dns2);
				case "add_dns":
					if (!IsIp(P("dns1")) || (P("dns2") != "" && !IsIp(P("dns2")))) return Code(FAILED, "bad address");
					m_dns1 = P("dns1"); m_dns2 = P("dns2");
					return Done("dns set to " + m_dns1 + " " + m_dns2);
				case "delete_dns":
					m_dns1 = m_dns2 = "";
					return Done("dns cleared");

				// ---- remote access ----
				case "get_access_method":
					return J("code", OK, "pub_reaccess_addr", m_accAddr, "port_map_http", int.Parse(m_accHttp), "port_map_https", int.Parse(m_accHttps),
						"port_reaccess_type", int.Parse(m_accType), "pub_reaccess_switch", int.Parse(m_accSwitch), "port_map_office", int.Parse(m_accOffice));
				case "set_access_method":
					{
						string[] ports = { P("port_map_http"), P("port_map_https"), P("port_map_office") };
						int v;
						if (ports.Any(x => !int.TryParse(x, out v) || v < 1 || v > 65535) || !int.TryParse(P("port_reaccess_type"), out v) || !int.TryParse(P("pub_reaccess_switch"), out v))
							return Code(FAILED, "bad setting");
						m_accAddr = P("pub_reaccess_addr"); m_accHttp = ports[0]; m_accHttps = ports[1]; m_accOffice = ports[2];
						m_accType = P("port_reaccess_type"); m_accSwitch = P("pub_reaccess_switch");
						return Done("access method set: " + m_accAddr + " http " + m_accHttp + " https " + m_accHttps);
					}
			}
			return Code(FAILED, "unknown action");
		}

		/// <summary>rest/1.0/file: firmware upload and its progress, log package request, progress and download.</summary>
		HttpReply FileAction(string action, Func<string, string> P, byte[] body)
		{
			switch (action)
			{
				case "update":
					{
						MemoryStream buf;
						if (P("append") != "yes" || !m_uploads.TryGetValue(P("temp_suffix"), out buf)) m_uploads[P("temp_suffix")] = buf = new MemoryStream();
						buf.Write(body, 0, body.Length);
						long size;
						if (!long.TryParse(P("size"), out size)) size = buf.Length;
						if (buf.Length >= size)
						{
							m_uploads.Remove(P("temp_suffix"));
							CheckPackage(buf.ToArray(), size);
							AddLog("upgrade", 1, "firmware package " + P("file_name") + " uploaded (" + buf.Length + " bytes)");
						}
						else m_fwStage = 1;
						return HttpReply.Json(J("code", OK, "path", "/data/" + P("file_name")));
					}
				case "update_rate":
					{
						string c = m_fwStage.ToString();
						if (m_fwStage == 2 && m_fwResult != OK) c = m_fwResult.ToString();
						else if (m_fwStage == 2 && ++m_fwPolls >= S.UpdatePolls)
						{
							// The last "2": the new firmware is installed and the device restarts (as set_dev_power state 1);
							// after it a new login gets "3".
							m_fwStage = 3;
							AddLog("upgrade", 1, "firmware updated from " + m_version + " to " + m_fwVersion);
							m_version = m_fwVersion;
							m_sessions.Clear();
							AddLog("system", 1, "device restarting");
							m_bootAt = DateTime.Now.AddSeconds(S.RestartSeconds);
						}
						return HttpReply.Json(J("code", c));
					}
				case "logget":
					m_logPkg = LogPackage();
					m_logStage = 21; m_logPolls = 0;
					AddLog("operation", 1, "log package requested");
					return HttpReply.Json(Code(OK, "ok"));
				case "lograte":
					{
						if (m_logStage == 0) return HttpReply.Json(J("code", LOG_VERSION_ERR.ToString()));
						string c = m_logStage.ToString();
						if (m_logStage < 23 && ++m_logPolls >= S.LogPolls) { m_logStage++; m_logPolls = 0; }
						return HttpReply.Json(c == "23" ? J("code", c, "size", m_logPkg.Length.ToString()) : J("code", c));
					}
				case "download_log":
					if (m_logStage != 23) return HttpReply.Json(Code(FAILED, "no log package"));
					return new HttpReply { Body = m_logPkg, ContentType = "application/x-tar" };
			}
			return HttpReply.Json(Code(FAILED, "unknown action"));
		}

		/// <summary>A package is "FWPKG &lt;model&gt; &lt;version&gt;\n" then the image: another model or no header is a
		/// version error (-4001); a length other than the announced size or an empty image fails (-4002).</summary>
		void CheckPackage(byte[] pkg, long size)
		{
			m_fwStage = 2; m_fwPolls = 0; m_fwResult = OK;
			int nl = System.Array.IndexOf(pkg, (byte)'\n');
			string[] head = nl > 0 ? Encoding.ASCII.GetString(pkg, 0, nl).Trim().Split(' ') : new string[0];
			if (head.Length != 3 || head[0] != "FWPKG" || head[1] != S.Model) m_fwResult = FW_VERSION_ERR;
			else if (pkg.Length != size || pkg.Length <= nl + 1) m_fwResult = FW_FAILED;
			else m_fwVersion = head[2];
			if (m_fwResult != OK) AddLog("upgrade", 3, "firmware package rejected (" + m_fwResult + ")");
		}

		/// <summary>A ustar archive of the logs and the device description.</summary>
		byte[] LogPackage()
		{
			var ms = new MemoryStream();
			foreach (string type in new[] { "system", "operation", "performance", "upgrade" })
				TarAdd(ms, "log/" + type + ".log", string.Concat(m_logs.Where(l => l.Type == type).Select(l => l.Date + " [" + l.Level + "] " + l.Content + "\n")));
			TarAdd(ms, "device.txt", "model=" + S.Model + "\nserial=" + S.Serial + "\nversion=" + m_version + "\nuuid=" + S.Uuid + "\n");
			ms.Write(new byte[1024], 0, 1024);
			return ms.ToArray();
		}

		static void TarAdd(MemoryStream ms, string name, string text)
		{
			byte[] data = Encoding.UTF8.GetBytes(text), h = new byte[512];
			Action<int, string> put = (at, s) => Encoding.ASCII.GetBytes(s, 0, s.Length, h, at);
			put(0, name); put(100, "0000644\0"); put(108, "0000000\0"); put(116, "0000000\0");
			put(124, Convert.ToString(data.Length, 8).PadLeft(11, '0') + "\0");
			put(136, Convert.ToString(Epoch(), 8).PadLeft(11, '0') + "\0");
			put(148, "        "); put(156, "0"); put(257, "ustar\0"); put(263, "00");
			put(148, Convert.ToString(h.Sum(x => (int)x), 8).PadLeft(6, '0') + "\0 ");
			ms.Write(h, 0, 512);
			ms.Write(data, 0, data.Length);
			ms.Write(new byte[(512 - data.Length % 512) % 512], 0, (512 - data.Length % 512) % 512);
		}
	}
}
