using System;
using System.IO.MemoryMappedFiles;
using System.Windows;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DalleVex
{
    class orbweb
    {
        Process m_progOrbweb = null;

        public bool InitMemMap()
        {
            bool bRet = false;
            try
            {
                // The shared area is created by the helper, so this only succeeds after Exec has
                // started it and the helper has set up the area.
                using (MemoryMappedFile sharedMap = MemoryMappedFile.OpenExisting(m_strMapName))
                {
                    // The view covers the first 140 bytes of the shared area and includes the stop
                    // flag, state and port fields.
                    viewAccessor = sharedMap.CreateViewAccessor(0, 140);
                    if (viewAccessor != null)
                        bRet = true;
                }
            }
            catch (Exception ex)
            {
                
            }

            return bRet;
        }

        /// <summary>
        /// 停止orbweb
        /// </summary>
        public void Stop()
        {
            if(viewAccessor != null)
            {
                try
                {
                    viewAccessor.Write(0, 1);
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// 判断orbweb进程是否已退出
        /// </summary>
        public bool IsStop()
        {
            // With no shared view open and no process, this reports stopped.
            bool bRet = true;
            if(viewAccessor != null)
            {
                try
                {
                    // Offset 0 is the stop flag: Stop writes 1 there, and the helper process can
                    // also set it when it quits.
                    if (viewAccessor.ReadInt32(0) == 1)
                    {
                        bRet = true;
                    }else
                    {
                        bRet = false;
                    }
                }
                catch (Exception ex)
                {

                }
            }

            // The process exit check runs after the flag check so an exited process reports
            // stopped even when the flag is 0. If no process was started, the exception is
            // swallowed and the flag result stands.
            try
            {
                if(m_progOrbweb.HasExited == true)
                {
                    bRet = true;
                }

            }catch(Exception exp)
            { }

            return bRet;
        }
        /// <summary>
        /// 获取orbweb本地映射端口
        /// </summary>
        public int LocalMapPort()
        {
            int nRet = 0;
            if(viewAccessor != null)
            {
                try
                {
                    // Offset 8 holds the local port; 0 means the view is not open or the read
                    // failed.
                    nRet = viewAccessor.ReadInt32(8);
                } catch (System.Exception ex)
                {

                }
            }
            return nRet;
        }
        /// <summary>
        /// 判断orbweb是否可用
        /// </summary>
        public bool IsAlive()
        {
            bool bRet = false;
            if(viewAccessor != null)
            {
                try
                {
                    // Offset 4 holds the link state; 2 means the link is up.
                    int nRet = viewAccessor.ReadInt32(4);
                    if(nRet == 2)
                    {
                        bRet = true;
                    }
                }
                catch (Exception ex)
                {

                }
            }
            return bRet;
        }
       /// <summary>
       /// 判断orbweb是否重连过
       /// </summary>
        public bool IsReconnect()
        {
            bool bRet = false;
            if (viewAccessor != null)
            {
                try
                {
                    // The same state field as IsAlive; 7 means the helper reconnected, so the two
                    // checks are never both true.
                    int nRet = viewAccessor.ReadInt32(4);
                    if (nRet == 7)
                    {
                        bRet = true;
                    }
                }
                catch (Exception ex)
                {

                }
            }
            return bRet;
        }

        private System.IO.MemoryMappedFiles.MemoryMappedViewAccessor viewAccessor = null;
        private string m_strMapName = string.Empty;
        /// <summary>
        /// 启动orbweb.exe运行
        /// </summary>
        public bool Exec(int nLocalPort, int nRemotePort, string strUID, string strMemMapName="DorderixMemMap")
        {
            bool bRet = false;
            string strPath = System.Windows.Forms.Application.StartupPath + "\\orbweb\\orbweb.exe";
            this.m_strMapName = strMemMapName;
            if (File.Exists(strPath))
            {
                try
                {
                    // A new helper is started only when none is tracked or the tracked one has
                    // exited, so repeated calls do not spawn duplicates.
                    if(m_progOrbweb == null || m_progOrbweb.HasExited == true)
                    {
                        if (File.Exists(strPath) && string.IsNullOrEmpty(strUID) == false)
                        {
                            m_progOrbweb = new Process();
                            m_progOrbweb.StartInfo.FileName = strPath;
                            // The UID and map name are quoted so spaces or quotes in them stay
                            // single arguments.
                            m_progOrbweb.StartInfo.Arguments = "client " + nLocalPort + " " + QuoteArgument(strUID) + " " + nRemotePort + " " + "rdz.orbwebsys.com " + QuoteArgument(strMemMapName);
                            m_progOrbweb.StartInfo.CreateNoWindow = true;
                            m_progOrbweb.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                            bRet = m_progOrbweb.Start();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A helper that cannot be started makes no shared area, so there is nothing
                    // to wait for.
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "orbweb start failed: " + ex.Message);
                    return bRet;
                }
                // The wait gives the helper time to create the shared area before InitMemMap is
                // called.
                Thread.Sleep(1000);
            }

            return bRet;
        }

        /// <summary>
        /// 将参数转为单个命令行参数
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            // A value with no whitespace or quote passes unchanged, and lone backslashes in it
            // need no escaping.
            if (value.IndexOfAny(new[] { ' ', '\t', '\n', '\r', '"' }) < 0)
                return value;

            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    // A quote is preceded by twice the pending backslashes plus one, so those
                    // backslashes stay literal and the quote is escaped. For example, a\" becomes
                    // a\\\" inside the quotes.
                    sb.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    sb.Append('\\', backslashes);
                }
                sb.Append(c);
                backslashes = 0;
            }
            // Trailing backslashes are doubled so the closing quote added next is not read as
            // escaped. For example, a b\ becomes "a b\\".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// 停止已经启动的orbweb进程
        /// </summary>
        private void KillOrbwebProcesses()
        {
            try
            {
                Process[] progs = Process.GetProcesses();
                foreach (Process prog in progs)
                {
                    // 停止之前启动的orbweb进程
                    if (prog.ProcessName.Equals("orbweb", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Every process named orbweb is killed, including ones this instance did
                        // not start.
                        prog.Kill();
                    }
                }
            }
            catch(Exception ex)
            { }
            m_progOrbweb = null;
        }
    }
}
