using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using Thread = System.Threading.Thread;

namespace DalleVex
{
    /// <summary>
    /// Base for transfer tasks: holds progress, speed and the chunk size that SpeedLimitDelay
    /// adjusts between 1 KB and 1 MB.
    /// </summary>
    abstract class FileTask
    {
        public enum TaskStatus
        {
            TASK_INIT,
            TASK_ACTIVE,
            TASK_RUNNING,
            TASK_PAUSE,
            TASK_BREAK,
            TASK_DONE,
        };

        protected int m_nTaskID;        //每个任务唯一ID号
        protected int m_nProgress;      //文件传送进度
        protected long m_nTotalSize;    //文件总大小
        /// <summary>
        /// 速度
        /// </summary>
        protected int m_nSpeed;
        /// <summary>
        /// 平均速度
        /// </summary>
        protected int m_nAverageSpeed;
        /// <summary>
        /// Chunk size per read and write; SpeedLimitDelay changes it, so it is not fixed after
        /// construction.
        /// </summary>
        protected int m_nChunkSize = 1024 * 1024;  //每次传送字节
        protected long m_nTransmitLen = 0;   //已传输

        protected FileTask.TaskStatus m_taskStatus; //任务当前状态
        protected string m_strPath; //文件路径
        protected string m_strPathDest; //文件存储路径

        protected FileStream m_fileStream; //文件操作流

        protected Stream m_HttpStream; //HTTP流，用来传送文件

        protected HttpWebRequest m_WebRequest;//Http请求
        protected byte[] m_fileBuffer; //文件缓冲区

        protected string m_strTimeStamp; //{start, end, now}
        protected int m_nLimitSpeed = 0;
        protected int m_nSleepCount = 0;

        //用来下载时存储文件
        public const int OF_READWRITE = 0X00000002;
        public const int OF_SHARE_DENY_NONE = 0X00000040;
        public readonly IntPtr HFILE_ERROR = new IntPtr(-1);
        [DllImport("kernel32.dll")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);
        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);
        /// <summary>
        /// Static, so the retry counters are shared by every task in the process, not kept per
        /// task.
        /// </summary>
        public static int m_nStreamException = 0;
        public static int m_nDownloadException = 0;
        protected bool m_bRecord = false;
        public virtual bool InitFile(int nTaskID)
        {
           

            return false;
        }

        public void Dispose()
        {
            if (m_fileStream != null)
            {
                m_fileStream.Close();
            }
        }

        public void Stop()
        {
            m_taskStatus = TaskStatus.TASK_BREAK;
        }


        public int GetTaskID()
        {
            return m_nTaskID;
        }
        public bool BeRecord()
        {
            return m_bRecord;
        }
        /// <summary>
        /// 上传时的时间戳
        /// </summary>
        /// <returns></returns>
        public string GetTimeStamp()
        {
            return m_strTimeStamp;
        }

        public string GetFileSrcPath()
        {
            return m_strPath;
        }

        public string GetFileDestPath()
        {
            return m_strPathDest;
        }


        public long GetFileTotalSize()
        {
            return m_nTotalSize;
        }

        public TaskStatus GetTaskStatus()
        {
            return m_taskStatus;
        }

        public bool IsTaskCompleted()
        {
            return (m_taskStatus == TaskStatus.TASK_DONE);
        }
        /// <summary>
        /// 限速函数
        /// </summary>
        public void SpeedLimitDelay()
        {
            // When the speed is over the limit by more than 1 MB/s, the chunk shrinks by 10 KB,
            // never below 1 KB; any excess adds one more 10 ms step of sleep.
            if (m_nLimitSpeed != 0 && m_nSpeed > m_nLimitSpeed)
            {
                if ((m_nSpeed - m_nLimitSpeed) > 1048576)
                {
                    m_nChunkSize = (m_nChunkSize - 1024 * 10);
                    if (m_nChunkSize < 1024)
                    {
                        m_nChunkSize = 1024;
                    }
                }
                m_nSleepCount++;
                // Capping the count at 300 bounds a single delay at 3 seconds.
                if (m_nSleepCount > 300)
                    m_nSleepCount = 300;
                Thread.Sleep(10 * m_nSleepCount);

            }
            else if (m_nLimitSpeed != 0 && m_nSpeed < m_nLimitSpeed)
            {
                // Under the limit the sleep backs off one step at a time and the chunk grows by 10
                // KB, up to 1 MB, only when more than 1 MB/s below.
                if (m_nLimitSpeed - m_nSpeed > 1048576)
                {
                    m_nChunkSize = (m_nChunkSize + 1024 * 10);
                    if (m_nChunkSize > 1024 * 1024)
                    {
                        m_nChunkSize = 1024 * 1024;
                    }
                }
                m_nSleepCount--;
                if (m_nSleepCount < 0)
                    m_nSleepCount = 0;
                Thread.Sleep(10 * m_nSleepCount);
            }
            else if (m_nLimitSpeed == 0)
            {
                m_nSleepCount = 0;
                m_nChunkSize = 1024 * 1024;
            }
        }

        public void SetSpeedLimitValue(int nLimit)
        {
            m_nLimitSpeed = nLimit;
        }

        public virtual void FileTaskStart(String strFile, DorderixThread thread)
        {
            m_taskStatus = FileTask.TaskStatus.TASK_ACTIVE;
        }

        public virtual void FileTaskRun()
        {
            System.Diagnostics.Debug.Write("No:" + m_nTaskID + "running");
        }

        public int GetCurrentProgress()
        {
            return m_nProgress;
        }

        public long GetCurrentSpeed()
        {
            return m_nSpeed;
        }

        public long GetAverageSpeed()
        {
            return m_nAverageSpeed;
        }

        public string GetCurrentSpeedString()
        {
            String strSpeed = "";
            // Thresholds are binary: 1024 B/s is shown as "1KB/s" and 1048576 B/s as "1MB/s".
            if (m_nSpeed < 1024)
            {
                strSpeed = m_nSpeed + "B/s";
            }
            else if (m_nSpeed < 1024 * 1024)
            {
                //KBytes Humen readable
                strSpeed = String.Format("{0:###.##}", (m_nSpeed / 1024f)) + "KB/s";
            }
            else
            {
                //MBytes
                strSpeed = String.Format("{0:###.##}", (m_nSpeed / 1024f / 1024f)) + "MB/s";
            }
            return strSpeed;
        }
        public long GetTransmitLength()
        {
            return m_nTransmitLen;
        }
    }

}
