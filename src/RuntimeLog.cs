using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Diagnostics;

namespace DalleVex
{
    public class RuntimeLog
    {
        static private string m_LogFilePath = "";
        static private StreamWriter m_streamLog = null;
        static private bool m_bDisableLog = false;
        static private string[] m_strMsgType = new string[] { "Error", "Exception", "Normal" };
        static List<LogType> m_listLogFilter = new List<LogType>();
        static Mutex m_mutexLog = new Mutex();
        public enum LogType
        {
            Error = 0,
            Exception = 1,
            Normal,
        }

        static public void InitLog()
        {
            if (!m_bDisableLog)
            {
#if DEBUG
                m_LogFilePath = Application.StartupPath + "\\HSlog_" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".log";
                if (!File.Exists(m_LogFilePath))
                {
                    FileStream fs = File.Create(m_LogFilePath);
                    fs.Close();
                }
                m_listLogFilter.Add(LogType.Exception);
                m_listLogFilter.Add(LogType.Error);
                m_listLogFilter.Add(LogType.Normal);

#else
                m_LogFilePath = Application.StartupPath + "\\log_" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".log";
                if (!File.Exists(m_LogFilePath))
                {
                    FileStream fs = File.Create(m_LogFilePath);
                    fs.Close();
                }
                m_listLogFilter.Add(LogType.Exception);
                m_listLogFilter.Add(LogType.Error);
#endif
            }

        }

        static public void Enable(bool bEn = true)
        {
            m_bDisableLog = !bEn;
        }

        static public void AddFilter(LogType type)
        {
            if (!m_listLogFilter.Contains(type))
            {
                m_listLogFilter.Add(type);
            }
        }

        static public void RemoveFilter(LogType type)
        {
            if (m_listLogFilter.Contains(type))
            {
                m_listLogFilter.Remove(type);
            }
        }

        static public void Dispose()
        {
            if (m_streamLog != null)
            {
                m_streamLog.Close();
            }
        }

        static public void WriteLine(LogType type, string strMsg)
        {
            string strLog = "[ " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff") + " " + m_strMsgType[(int)type] + " ] : " + strMsg;

            if (!m_bDisableLog && m_listLogFilter.Contains(type))
            {
                
                m_mutexLog.WaitOne();
                try
                {
                m_streamLog = new StreamWriter(m_LogFilePath, true);
                
                    m_streamLog.WriteLine(strLog);
                    
                    if (LogType.Exception == type || LogType.Error == type)
                    {
                        StackTrace st = new StackTrace();
                        StackFrame[] sf = st.GetFrames();
                        string strTmpInfo = string.Empty;
                        m_streamLog.WriteLine("\tCall Stark : ");
                        for (int i = 1; i < sf.Length; i++)
                        {
                            if (-1 == sf[i].GetILOffset())
                            {
                                break;
                            }
                            strTmpInfo += "\t\t" + sf[i].GetMethod().DeclaringType.FullName + "." + sf[i].GetMethod().Name + "()\r\n";
                        }
                        m_streamLog.WriteLine(strTmpInfo);
                    }
                    m_streamLog.Close();
                }
                catch(Exception)
                { 
                    if (m_streamLog != null)
                    {
                        m_streamLog.Close();
                    }
                }
                m_mutexLog.ReleaseMutex();
            }

#if DEBUG
            Debug.WriteLine(strLog);
#endif
        }
    }
}
