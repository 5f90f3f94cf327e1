/*
 * A static HTTP helper that stores one server address, with its HTTPS and HTTP ports, in static
 * fields and builds HttpWebRequest calls against it. Request and RequestStream prefix a relative
 * path with "address:port/" and dispatch on POST or GET. Post, Get and their stream twins then let
 * UrlCheck add a scheme when one is missing. String results come from HttpRequest and open
 * response streams come from HttpStream. HttpRequest counts consecutive failures, and Ping records
 * reachability; GetHttpException combines both into a sticky flag that only ClearHttpException
 * resets. A dictionary keyed by integer ID holds requests made by RequestAlive for later use by
 * ID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;
using System.IO;
using System.Net;

namespace DalleVex
{
    /// <summary>
    /// Every member is static, so all callers in the process share the same server address, ports,
    /// timeout, failure counters and live-request table.
    /// </summary>
    public class HttpUtility
    {
        private static HttpWebRequest m_httpRequest;

        public static string GetServerIP()
        {
            return m_strServerIP;
        }

        /// <summary>
        /// The value goes straight into HttpWebRequest.Timeout, so it is in milliseconds. Each
        /// method reads it while building its request, so only requests created after this call use
        /// the new value. RequestAlive ignores it and uses its own fixed value.
        /// </summary>
        public static void SetHttpTimeOut(int nTimeOut)
        {
            m_nTimeOut = nTimeOut;
        }

        public static int GetHttpTimeOUt()
        {
            return m_nTimeOut;
        }

        /// <summary>
        /// nPort is the HTTPS port and nHttpPort is the plain HTTP port. strIP is stored as given
        /// and later joined as "strIP:port/path". It may therefore come with or without a scheme,
        /// because UrlCheck adds one only when it is absent.
        /// </summary>
        public static void InitServer(string strIP, int nPort, int nHttpPort)
        {
            m_strServerIP = strIP;
            m_nHttpsPort = nPort;
            m_nHttpPort = nHttpPort;
            ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
            ServicePointManager.DefaultConnectionLimit = 1024;// 连接池的大小
        }

        /// <summary>
        /// 获取HTTP端口号
        /// </summary>
        public static int GetHttpPort()
        {
            return m_nHttpPort;
        }

        /// <summary>
        /// 获取HTTPS端口号
        /// </summary>
        public static int GetHttpsPort()
        {
            return m_nHttpsPort;
        }

        /// <summary>
        /// After this call, RequestGet and RequestMaker refuse to build requests because the
        /// address is empty. Request and RequestStream do not check the address, and would build a
        /// URL such as ":0/path".
        /// </summary>
        public static void ClearServer()
        {
            m_strServerIP = string.Empty;
            m_nHttpsPort = 0;
            m_nHttpPort = 0;
        }

        //读数据流
        public static string ReadStream(System.IO.Stream httpStream, int nLen)
        {
            string sRet = string.Empty;
            try
            {
                System.IO.StreamReader stmReader = new StreamReader(httpStream);
                if (httpStream != null)
                {
                    sRet = stmReader.ReadLine();
                }
            }
            catch (Exception ex)
            {
                sRet = null;
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName
                    + "] -- Funcation : [" + System.Reflection.MethodBase.GetCurrentMethod().Name + " Line:" + new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0).GetFileLineNumber() + "] : " + ex.Message);
            }
            return sRet;
        }

        public static string Request(string method, string url, string param, Action<System.Net.HttpStatusCode, string> onComplete = null)
        {
            if (string.IsNullOrEmpty(url))
                throw new ArgumentNullException("URL");
            RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "dc8" + url);
            url = m_strServerIP + ":" + m_nHttpsPort + "/" + url;
            RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "dc9" + url);
            switch (method.ToUpper())
            {
                case "POST":
                    return Post(url, param, onComplete);
                case "GET":
                    return Get(url, param, onComplete);
            }
            throw new EntryPointNotFoundException("method:" + method);
        }

        /// <summary>
        /// HTTP（HTTPS）传输
        /// </summary>
        /// <param name="method">传输方法 POST/GET</param>
        /// <param name="url">传输URL</param>
        /// <param name="param">传输参数</param>
        /// <param name="bHttps">传输方式 true:Https false:Http</param>
        /// <returns></returns>
        public static Stream RequestStream(string method, string url, string param, bool bHttps = true)
        {
            if (string.IsNullOrEmpty(url))
                throw new ArgumentNullException("URL");

            if (bHttps)
            {
                url = m_strServerIP + ":" + m_nHttpsPort + "/" + url;
            }
            else
            {
                url = m_strServerIP + ":" + m_nHttpPort + "/" + url;
            }
            switch (method.ToUpper())
            {
                case "POST":
                    return PostStream(url, param, bHttps);
                case "GET":
                    return GetStream(url, param, bHttps);
            }
            throw new EntryPointNotFoundException("method:" + method);
        }

        /// <summary>
        /// HTTP（HTTPS）GET传输
        /// </summary>
        /// <param name="strUrl">连接地址</param>
        /// <param name="bHttps">传输方式 true:Https false:Http</param>
        /// <returns></returns>
        public static string RequestGet(string strUrl, bool bHttps = false)
        {
            if (string.IsNullOrEmpty(strUrl) || string.IsNullOrEmpty(m_strServerIP))
                return null;
            if (bHttps)
            {
                strUrl = m_strServerIP + ":" + m_nHttpsPort + "/" + strUrl;
            }
            else
            {
                strUrl = m_strServerIP + ":" + m_nHttpPort + "/" + strUrl;
            }
            UrlCheck(ref strUrl, bHttps);
            HttpWebRequest request = WebRequest.Create(strUrl) as HttpWebRequest;
            request.Method = "GET";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Timeout = m_nTimeOut;
            return HttpRequest(request);
        }

        /// <summary>
        /// 制造一个request句柄
        /// </summary>
        /// <param name="strUrl">URL连接</param>
        /// <param name="bHttps">true:Https false:Http</param>
        /// <returns></returns>
        public static bool RequestMaker(ref HttpWebRequest request, string strUrl, bool bHttps = false)
        {
            if (string.IsNullOrEmpty(strUrl) || string.IsNullOrEmpty(m_strServerIP))
                return false;
            if (bHttps)
            {
                strUrl = m_strServerIP + ":" + m_nHttpsPort + "/" + strUrl;
            }
            else
            {
                strUrl = m_strServerIP + ":" + m_nHttpPort + "/" + strUrl;
            }
            UrlCheck(ref strUrl, bHttps);
            request = WebRequest.Create(strUrl) as HttpWebRequest;
            return true;
        }

        /// <summary>
        /// 长连接Http请求
        /// </summary>
        /// <param name="nID">长连接ID</param>
        /// <param name="url">URL连接</param>
        /// <param name="param">发送报文</param>
        /// <param name="nLen">长连接长度</param>
        /// <returns></returns>
        public static bool RequestAlive(int nID, string url, string param, long nLen)
        {
            bool bRet = false;
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }
            if (!m_liveRequest.ContainsKey(nID))
            {
                UrlCheck(ref url, true);
                byte[] buffer = Encoding.UTF8.GetBytes(param);
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                request.Method = "POST";
                request.ContentLength = nLen;
                request.ContentType = "multipart/form-data;";
                request.Timeout = 1500;
                try
                {
                    m_liveRequest.Add(nID, request);
                    bRet = true;
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "RequestAlive Connect : " + nID);
                }
                catch (System.Exception ex)
                {
                    bRet = false;
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "RequestAlive Filed : " + ex.Message);
                }
            }
            return bRet;
        }

        /// <summary>
        /// 获取请求的句柄
        /// </summary>
        /// <param name="nID">长连接ID</param>
        /// <returns></returns>
        public static HttpWebRequest GetRequest(int nID)
        {
            if (m_liveRequest.ContainsKey(nID))
            {
                return m_liveRequest[nID];
            }
            return null;
        }

        /// <summary>
        /// An unknown ID gives an empty string. For a stored ID the result is HttpRequest's, which
        /// is null when no response arrived. The entry stays in the table after the call until
        /// ColseAlive removes it.
        /// </summary>
        public static string GetHttpRequest(int nID)
        {
            string sRet = "";
            if (m_liveRequest.ContainsKey(nID))
            {
                sRet = HttpRequest(m_liveRequest[nID]);
            }
            return sRet;
        }

        /// <summary>
        /// Removing the entry only drops the stored reference; it does not abort the request
        /// object.
        /// </summary>
        public static bool ColseAlive(int nID)
        {
            if (m_liveRequest.ContainsKey(nID))
            {
                m_liveRequest.Remove(nID);
            }
            return false;
        }

        public static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            // 总是接受
            return true;
        }

        /// <summary>
        /// url may be a full URL or "host:port/path"; without a scheme it becomes https. param must
        /// not be null, because GetBytes runs outside the try. ContentLength is the UTF-8 byte
        /// count, not the character count: "a=中" is 3 characters but 5 bytes. KeepAlive is off, so
        /// the connection closes after this exchange.
        /// </summary>
        public static string Post(string url, string param, Action<System.Net.HttpStatusCode, string> onComplete = null)
        {
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }
            UrlCheck(ref url, true);
            byte[] buffer = Encoding.UTF8.GetBytes(param);
            ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
            request.KeepAlive = false;
            request.Method = "POST";
            request.ContentLength = buffer.Length;
            request.ContentType = "application/x-www-form-urlencoded";
            request.Timeout = m_nTimeOut;
            RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "dc10" + url);
            try
            {

                // Opening the request stream starts the connection. The body must be fully written
                // and the stream closed before HttpRequest asks for the response, so this using
                // block has to stay ahead of that call. A failure here is logged and returns null
                // without calling onComplete.
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(buffer, 0, buffer.Length);
                }
            }
            catch (System.Exception ex)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "dc11" + ex.Message);
                return null;
            }
            return HttpRequest(request, onComplete);
        }

        /// <summary>
        /// HTTP（HTTPS）POST传输
        /// </summary>
        /// <param name="url">连接地址</param>
        /// <param name="param">传输参数</param>
        /// <param name="bHttps">传输方式 true:Https false:Http</param>
        public static Stream PostStream(string url, string param, bool bHttps = true)
        {
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }
            UrlCheck(ref url, bHttps);
            byte[] buffer = Encoding.UTF8.GetBytes(param);
            ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
            request.Method = "POST";
            request.ContentLength = buffer.Length;
            request.ContentType = "application/x-www-form-urlencoded";
            request.Timeout = m_nTimeOut;
            try
            {
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(buffer, 0, buffer.Length);
                }
            }
            catch (System.Exception ex)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName
                    + "] -- Funcation : [" + System.Reflection.MethodBase.GetCurrentMethod().Name + " Line:" + new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0).GetFileLineNumber() + "] : " + ex.Message);
            }
            return HttpStream(request);
        }

        /// <summary>
        /// HTTP（HTTPS） GET 传输
        /// </summary>
        /// <param name="url">连接地址</param>
        /// <param name="param">传输参数</param>
        /// <param name="onComplete">完成回调</param>
        /// <returns></returns>
        public static string Get(string url, string param, Action<System.Net.HttpStatusCode, string> onComplete = null)
        {
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }
            UrlCheck(ref url, true);
            if (!string.IsNullOrEmpty(param))
                if (!param.StartsWith("?"))
                    param = param + "?" + param;
                else
                    param += param;
            GC.Collect();
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
            request.Method = "GET";
            request.ContentType = "application/json";
            request.Timeout = m_nTimeOut;
            request.KeepAlive = false;
            return HttpRequest(request, onComplete);
        }

        /// <summary>
        /// bHttps affects only the scheme added when url has none; the port is whatever url already
        /// contains. The caller owns the returned stream.
        /// </summary>
        public static Stream GetStream(string url, string param, bool bHttps = true)
        {
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }

            UrlCheck(ref url, bHttps);
            if (!string.IsNullOrEmpty(param))
                if (!param.StartsWith("?"))
                    param = param + "?" + param;
                else
                    param += param;
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
            request.Method = "GET";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Timeout = m_nTimeOut;
            return HttpStream(request);
        }

        /// <summary>
        /// web请求
        /// </summary>
        /// <returns></returns>
        public static string HttpRequest(HttpWebRequest request, Action<HttpStatusCode, string> onComplete = null)
        {
            if (request == null)
            {
                return null;
            }
            // web响应
            HttpWebResponse response = null;
            try
            {
                response = request.GetResponse() as HttpWebResponse;
                // A success resets the consecutive-failure count, so only an unbroken run of
                // failures can reach the limit below.
                m_nHttpRequest = 0;
            }
            catch (System.Exception ex)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "Http Exception : " + ex.Message);
                // Failures are counted only while the account is online and the device is not
                // updating. Trace: the third failure leaves the count at 3 with no action; the
                // fourth makes it 4, which is greater than 3, so worker threads are told to
                // force-stop and GetHttpException will also report the fault.
                if ((int)DataInfo.GetAccountStatus() == (int)DataInfo.AccountStatus.enum_ONLINE && !DeviceControl.Instance().IsUpdating())
                {
                    m_nHttpRequest += 1;
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "尝试连接次数：" + m_nHttpRequest);
                    if (m_nHttpRequest > 3)
                    {
                        ThreadManager.SetThrForceStop(true);
                    }
                }
            }
            if (response == null)
            {
                if (onComplete != null)
                    onComplete(System.Net.HttpStatusCode.NotFound, "请求远程返回为空");
                return null;
            }

            // 获取web响应流
            string strRet = string.Empty;
            StreamReader stream = null;
            try
            {
                // The body is decoded as UTF-8 only for addresses containing "get_systime" on an
                // "H202" device type; every other response is decoded as GBK. A failure while
                // setting up the reader returns the empty string and skips onComplete.
                if (request.Address.ToString().Contains("get_systime") && DeviceControl.Instance().m_Devicetype.devtype == "H202")
                {
                    stream = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("utf-8"));
                }
                else
                {
                    stream = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("gbk"));
                }
            }
            catch (System.Exception ex)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName
                    + "] -- Funcation : [" + System.Reflection.MethodBase.GetCurrentMethod().Name + " Line:" + new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0).GetFileLineNumber() + "] : " + ex.Message);
                return strRet;
            }

            if (stream == null)
            {
                return null;
            }
            try
            {
                // A read failure yields an empty string, but onComplete below still runs with the
                // real status code and that empty body.
                strRet = stream.ReadToEnd();
            }
            catch (System.Exception ex)
            {
                strRet = string.Empty;
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName
                    + "] -- Funcation : [" + System.Reflection.MethodBase.GetCurrentMethod().Name + " Line:" + new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0).GetFileLineNumber() + "] : " + ex.Message);
            }

            // The callback runs before the response is closed, and it gets the same text this
            // method returns.
            if (onComplete != null)
                onComplete(response.StatusCode, strRet);

            if (response != null)
            {
                response.Close();
            }
            if (request != null)
            {
                // Abort runs only after the body has been fully read, so it does not cut off data
                // already returned.
                request.Abort();
            }
            if (stream != null)
            {
                stream.Close();
            }
            return strRet;
        }

        /// <summary>
        /// web请求
        /// </summary>
        /// <returns></returns>
        public static Stream HttpStream(HttpWebRequest request)
        {
            if (request == null)
            {
                return null;
            }
            Stream responseStream = null;
            HttpWebResponse response = null;
            // web响应
            try
            {
                response = request.GetResponse() as HttpWebResponse;
                responseStream = response.GetResponseStream();
            }
            catch (WebException e)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName
                    + "] -- Funcation : [" + System.Reflection.MethodBase.GetCurrentMethod().Name + " Line:" + new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0).GetFileLineNumber() + "] : " + e.Message);
            }
            return responseStream;
        }

        /// <summary>
        /// 判断异常
        /// </summary>
        /// <returns></returns>
        public static bool GetHttpException()
        {
            if (m_nPingReplyMs == -1 || m_nHttpRequest > 3)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "网络断开：m_nPingReplyMs=" + m_nPingReplyMs + "m_nHttpRequest:" + m_nHttpRequest);
                httpException = true;
            }
            return httpException;
        }

        /// <summary>
        /// 异常清除
        /// </summary>
        public static void ClearHttpException()
        {
            httpException = false;
            m_nPingReplyMs = 0;
            m_nHttpRequest = 0;
            m_nHttpDelayMs = 0;
        }

        /// <summary>
        /// 断网检测
        /// </summary>
        public static void Ping()
        {
            try
            {
                if (long.Parse(WinApi.GetTimeStamp()) - m_nLastPingTick > 30 || m_nHttpDelayMs > 2000 || m_nHttpDelayMs == -1)
                {
                    string strPingHost = GetServerIP();
                    System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
                    System.Net.NetworkInformation.PingOptions options = new System.Net.NetworkInformation.PingOptions();
                    options.DontFragment = true;
                    string data = "";
                    byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);
                    int timeout = 10000;
                    System.Net.NetworkInformation.PingReply pingreply = null;
                    try
                    {
                        pingreply = ping.Send(strPingHost, timeout, buffer, options);
                    }
                    catch (Exception ex)
                    {
                        RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "### Ping Exception1 : " + ex.Message);
                        // Failures are counted in PingTimes, which a success does not reset.
                        // Trace: fail (1), success (still 1), fail (2); on that second failure the
                        // reply time is set to -1 and the counter goes back to 0.
                        PingTimes++;
                        if (PingTimes >= 2)
                        {
                            m_nPingReplyMs = -1;
                            PingTimes = 0;
                        }
                    }
                    // After a send exception there is no reply, so the method returns before
                    // updating the last-ping time. The next call therefore pings again without
                    // waiting out the interval.
                    if (pingreply == null)
                        return;
                    if (pingreply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        // A successful reply replaces any earlier -1, so GetHttpException stops
                        // seeing the ping as failed, though a flag it already set remains.
                        m_nPingReplyMs = pingreply.RoundtripTime;
                        RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "Ping replay : " + m_nPingReplyMs + "ms");
                    }
                    else
                    {
                        RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "### Ping Exception2 : ");
                        PingTimes++;
                        if (PingTimes >= 2)
                        {
                            m_nPingReplyMs = -1;
                            PingTimes = 0;
                        }
                    }
                    string sTimetamp = WinApi.GetTimeStamp();
                    if (sTimetamp != "")
                    {
                        m_nLastPingTick = long.Parse(WinApi.GetTimeStamp());
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 返回ping是否可以ping通
        /// </summary>
        /// <param name="strIp"></param>
        /// <returns>true 可以ping通 false 不通</returns>
        public static bool PingCheckRet(string strIp)
        {
            // A single ping with a 10-second timeout that touches no shared state. An empty
            // address, any exception or any non-success status gives false.
            bool bRet = false;
            RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "Ping" + strIp);
            if (string.IsNullOrEmpty(strIp))
            {
                return bRet;
            }
            System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
            System.Net.NetworkInformation.PingOptions options = new System.Net.NetworkInformation.PingOptions();
            options.DontFragment = true;
            string data = "";
            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);
            int timeout = 10000;

            System.Net.NetworkInformation.PingReply pingreply = null;
            try
            {
                pingreply = ping.Send(strIp, timeout, buffer, options);
            }
            catch (Exception)
            {
            }
            if (pingreply == null)
            {
                return bRet;
            }
            if (pingreply.Status == System.Net.NetworkInformation.IPStatus.Success)
            {
                bRet = true;
            }
            return bRet;
        }

        /// <summary>
        /// Downloads a fixed web page and looks for the first "软件版本：" marker. It returns an
        /// 11-character fragment starting at that marker when the version found there differs from
        /// the application's, and an empty string in every other case.
        /// </summary>
        public static string CheckVersion()
        {
            string sRet = "";
            try
            {
                string sResponse = "";
                string ADRESS = "http://www.veldedor.com/cn/download_more_1738.html";

                string sAppVersion = "";
                Version Version = new Version(System.Windows.Forms.Application.ProductVersion);
                sAppVersion = Version.ToString();
                sAppVersion = sAppVersion.Substring(0, 5);
                var web = new System.Net.WebClient();


                System.IO.Stream s = web.OpenRead(ADRESS);
                System.Text.Encoding enc = System.Text.Encoding.UTF8;
                System.IO.StreamReader sr = new System.IO.StreamReader(s, enc);
                sResponse = sr.ReadToEnd();
                sr.Close(); s.Close();


                Regex rex = new Regex("软件版本：");
                Match mx = rex.Match(sResponse);
                if (mx.Success)
                {
                    // The marker takes characters 0 to 4, so Substring(6, 5) reads characters 6 to
                    // 10, skipping the one at index 5. If the page ends fewer than 11 characters
                    // after the marker, Substring throws and the result is an empty string.
                    sRet = sResponse.Substring(mx.Index, 11);
                    if (sRet.Substring(6, 5) == sAppVersion)
                    {
                        sRet = "";  //版本相同，不升级
                    }
                }
                else
                {
                    sRet = "";  //页面无版本信息，不升级
                }
            }
            catch (Exception ex)
            {
                sRet = "";
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "CheckVersion(): " + ex.Message);
            }
            return sRet;
        }

        private static void UrlCheck(ref string url, bool bHttps = true)
        {
            if (!url.StartsWith("http://") && !url.StartsWith("https://"))
            {
                if (bHttps)
                {
                    url = "https://" + url;
                }
                else
                {
                    url = "http://" + url;
                }
            }
        }

        private static string m_strServerIP = "";
        private static int m_nHttpsPort = 0;
        private static int m_nHttpPort = 0;
        /// <summary>
        /// Milliseconds; 90000 is 90 seconds.
        /// </summary>
        private static int m_nTimeOut = 90000;

        /// <summary>
        /// The number of consecutive HttpRequest failures. Successes reset it to 0, and values
        /// above 3 mark the connection as broken.
        /// </summary>
        private static long m_nHttpRequest = 0;
        /// <summary>
        /// The last successful ping round-trip in milliseconds, or -1 after two counted ping
        /// failures.
        /// </summary>
        private static long m_nPingReplyMs = 0;
        /// <summary>
        /// The WinApi.GetTimeStamp value at the last ping that got a reply. Ping compares it with
        /// the current value to throttle itself.
        /// </summary>
        private static long m_nLastPingTick = 0;
        private static long m_nHttpDelayMs = 0;
        private static long m_nLastHttpTick = 0;
        private static bool httpException = false;
        /// <summary>
        /// Ping failures counted toward the threshold of two. It is reset only when that threshold
        /// is reached.
        /// </summary>
        private static int PingTimes = 0;
        /// <summary>
        /// Requests created by RequestAlive, keyed by caller-chosen ID. Each ID holds at most one
        /// request until ColseAlive removes it.
        /// </summary>
        private static Dictionary<int, HttpWebRequest> m_liveRequest = new Dictionary<int, HttpWebRequest>();
    }
}
