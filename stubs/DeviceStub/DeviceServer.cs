// Part of the device stand-in: the HTTPS listener (TcpListener + SslStream) and a minimal HTTP/1.1 reader.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace DeviceStub
{
	/// <summary>One HTTP request as read off the wire.</summary>
	public class HttpRequestData
	{
		public string Method, Path, Query = "";
		public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		public byte[] Body = new byte[0];
	}

	/// <summary>A reply: status 200 with a JSON line or raw bytes; Drop closes the connection unanswered.</summary>
	public class HttpReply
	{
		public byte[] Body;
		public string ContentType = "application/json";
		public bool Drop;
		public static HttpReply Json(string s) { return new HttpReply { Body = Encoding.UTF8.GetBytes(s) }; }
	}

	public class DeviceServer
	{
		public DeviceState State { get; private set; }
		public DeviceSettings Settings { get; private set; }
		/// <summary>Raised when the device is shut down (set_dev_power state 0).</summary>
		public event Action ShutDown;
		TcpListener m_listener;
		X509Certificate2 m_cert;
		volatile bool m_bStop;
		Thread m_thread;

		public static DeviceServer Start(DeviceSettings settings)
		{
			settings.Complete();
			var srv = new DeviceServer { Settings = settings };
			srv.State = new DeviceState(settings);
			srv.State.PoweredOff += () => { var h = srv.ShutDown; if (h != null) h(); };
			using (Stream s = typeof(DeviceServer).Assembly.GetManifestResourceStream("device.pfx"))
			{
				var b = new byte[s.Length];
				s.Read(b, 0, b.Length);
				srv.m_cert = new X509Certificate2(b, "standin", X509KeyStorageFlags.Exportable);
			}
			srv.m_listener = new TcpListener(IPAddress.Parse(settings.Address), settings.Port);
			srv.m_listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
			srv.m_listener.Start();
			srv.m_thread = new Thread(srv.AcceptLoop) { IsBackground = true, Name = "DeviceStub " + settings.Address };
			srv.m_thread.Start();
			return srv;
		}

		public void Stop()
		{
			m_bStop = true;
			try { m_listener.Stop(); } catch (Exception) { }
			m_thread.Join(2000);
		}

		void AcceptLoop()
		{
			while (!m_bStop)
			{
				TcpClient c;
				try
				{
					if (!m_listener.Pending()) { Thread.Sleep(20); continue; }
					c = m_listener.AcceptTcpClient();
				}
				catch (Exception) { if (m_bStop) return; continue; }
				new Thread(() => Serve(c)) { IsBackground = true }.Start();
			}
		}

		void Serve(TcpClient c)
		{
			try
			{
				using (c)
				using (var ssl = new SslStream(c.GetStream(), false))
				{
					c.ReceiveTimeout = 60000;
					ssl.AuthenticateAsServer(m_cert, false, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
					HttpRequestData req = ReadRequest(ssl);
					if (req == null) return;
					HttpReply rep = State.Handle(req);
					if (rep.Drop) return;
					string head = "HTTP/1.1 200 OK\r\nContent-Type: " + rep.ContentType + "\r\nContent-Length: " + rep.Body.Length +
						"\r\nConnection: close\r\n\r\n";
					byte[] h = Encoding.ASCII.GetBytes(head);
					ssl.Write(h, 0, h.Length);
					ssl.Write(rep.Body, 0, rep.Body.Length);
					ssl.Flush();
					State.CountTraffic(req.Body.Length + 200, h.Length + rep.Body.Length);
				}
			}
			catch (Exception) { }
		}

		static string ReadLine(Stream s)
		{
			var sb = new StringBuilder();
			int b;
			while ((b = s.ReadByte()) >= 0)
			{
				if (b == '\n') return sb.ToString().TrimEnd('\r');
				sb.Append((char)b);
				if (sb.Length > 65536) return null;
			}
			return sb.Length > 0 ? sb.ToString() : null;
		}

		static HttpRequestData ReadRequest(Stream s)
		{
			string line = ReadLine(s);
			if (string.IsNullOrEmpty(line)) return null;
			string[] parts = line.Split(' ');
			if (parts.Length < 2) return null;
			var req = new HttpRequestData { Method = parts[0].ToUpperInvariant() };
			string target = parts[1];
			int q = target.IndexOf('?');
			req.Path = q < 0 ? target : target.Substring(0, q);
			if (q >= 0) req.Query = target.Substring(q + 1);
			while (!string.IsNullOrEmpty(line = ReadLine(s)))
			{
				int colon = line.IndexOf(':');
				if (colon > 0) req.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
			}
			string v;
			if (req.Headers.TryGetValue("Expect", out v) && v.ToLowerInvariant().Contains("100-continue"))
			{
				byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
				s.Write(cont, 0, cont.Length);
				s.Flush();
			}
			long len = 0;
			if (req.Headers.TryGetValue("Content-Length", out v)) long.TryParse(v, out len);
			if (len > 0)
			{
				var body = new MemoryStream();
				byte[] buf = new byte[65536];
				while (body.Length < len)
				{
					int n = s.Read(buf, 0, (int)Math.Min(buf.Length, len - body.Length));
					if (n <= 0) break;
					body.Write(buf, 0, n);
				}
				req.Body = body.ToArray();
			}
			else if (req.Headers.TryGetValue("Transfer-Encoding", out v) && v.ToLowerInvariant().Contains("chunked"))
			{
				var body = new MemoryStream();
				string size;
				while ((size = ReadLine(s)) != null)
				{
					int n = Convert.ToInt32(size.Split(';')[0].Trim(), 16);
					if (n == 0) { ReadLine(s); break; }
					byte[] buf = new byte[n];
					int got = 0;
					while (got < n) { int r = s.Read(buf, got, n - got); if (r <= 0) break; got += r; }
					body.Write(buf, 0, got);
					ReadLine(s);
				}
				req.Body = body.ToArray();
			}
			return req;
		}
	}
}
