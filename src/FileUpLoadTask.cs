using System;
using System.Threading;
using System.IO;
using System.Net.Sockets;
using System.Diagnostics;
using System.Reflection;

namespace DalleVex
{
    class FileUpLoadTask : FileTask
    {
        public override bool InitFile(int nTaskID)
        {
            bool bRet = false;
            try
            {
                m_taskStatus = TaskStatus.TASK_INIT;
                m_fileStream = null;

                if (!string.IsNullOrEmpty(m_strTimeStamp))
                {
                }
                bRet = true;
            }
            catch (Exception e)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + MethodBase.GetCurrentMethod().DeclaringType.FullName + "] -- Funcation : [" + MethodBase.GetCurrentMethod().Name + " Line:" +
                     new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0).GetFileLineNumber() + "] : Init Upload Exception " + e.Message);
            }
            return bRet;
        }

        public void Pause(bool bPause)
        {
            if (bPause)
            {
                m_taskStatus = TaskStatus.TASK_PAUSE;
            }
            else if (!bPause)
            {
                m_taskStatus = TaskStatus.TASK_INIT;
            }
        }

        public string GetFileName()
        {
            return Path.GetFileName(m_strPath);
        }

        public override void FileTaskStart(String strFile, DorderixThread thread)
        {
            if (!String.IsNullOrEmpty(strFile) && File.Exists(strFile))
            {
                m_strPath = strFile;
                thread.AddTask(new DorderixTask(FileTaskRun));
                thread.TaskStart();
            }
        }

        /// <summary>
        /// 建立服务器上传的HttpRequest;
        /// </summary>
        private void ConnectToStream()
        {
            try
            {
                FileInfo fileInfo = new FileInfo(m_strPath);
                m_nTotalSize = fileInfo.Length;
                DateTime dt = fileInfo.LastWriteTime;
                // Seconds since 1970 in local time, so the modification stamp sent to the server
                // follows the machine's time zone.
                DateTime dt1970 = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                long ts = (long)(dt - dt1970).TotalSeconds;
                string fileName = string.Empty;
                try
                {
                    fileName = Path.GetFileName(m_strPath);
                }
                catch (Exception)
                {
                }
                // May update m_strTimeStamp through the ref argument, and FileTaskRun uses that
                // value to decide whether to connect before the loop.
                STR_URL strurl = RequestManager.MakeUpLoadUrl(m_strPath, ref m_strTimeStamp, ts.ToString(), fileName);
                HttpUtility.RequestMaker(ref m_WebRequest, strurl.GetUrl(0), true);
                //当为续传时，设置Range，不然服务器返回416
                m_WebRequest.ContentLength = m_nTotalSize - m_nTransmitLen;
                // Buffering is turned off so chunks go straight to the network instead of being
                // held in memory; this relies on ContentLength being set beforehand.
                m_WebRequest.AllowWriteStreamBuffering = false;
                m_WebRequest.Timeout = 30000000;
                m_WebRequest.Method = "POST";
                m_WebRequest.ContentType = "multipart/form-data;"; //避免报错415错误

                m_HttpStream = m_WebRequest.GetRequestStream();
                RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "---------------------------GetRequestStream: "+m_strPath);
            }
            catch (Exception e)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + MethodBase.GetCurrentMethod().DeclaringType.FullName + "] -- Funcation : [" + MethodBase.GetCurrentMethod().Name + " Line:" +
                     new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0).GetFileLineNumber() + "] : #ConnectToStream异常#：" + e.Message);
            }
            // An existing file stream is reused across reconnects; either stream is moved to
            // m_nTransmitLen, so a chunk whose write failed is read again.
            if (m_fileStream == null)
            {
                try
                {
                    m_fileStream = new FileStream(m_strPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    m_fileStream.Position = m_nTransmitLen;
                }
                catch (Exception e)
                {
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + MethodBase.GetCurrentMethod().DeclaringType.FullName + "] -- Funcation : [" + MethodBase.GetCurrentMethod().Name + " Line:" +
                     new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0).GetFileLineNumber() + "] : #Stream异常#:" + e.Message);
                    // If the file cannot be opened, the task is paused rather than left to fail on
                    // a null stream.
                    Pause(true);
                }
            }
            else
            {
                m_fileStream.Position = m_nTransmitLen;
            }
        }


        public override void FileTaskRun()
        {
           //旧的时间戳
            TimeSpan oldTs = DateTime.Now - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            //新的时间戳
            TimeSpan newTs = DateTime.Now - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long oldTime = (long)(oldTs.TotalMilliseconds);
            long newTime = oldTime;
            long nSpeedStartTime = newTime;
            int nSpeedChunks = 0;
            m_fileBuffer = new byte[m_nChunkSize];  //每次传送字节
            // Always starts from zero, so the -1 and "already complete" branches below are reached
            // only through the checks that follow.
            m_nTransmitLen = 0;//上传文件大小为0
            if (m_nTransmitLen == -1)
            {
               
                Pause(true);
            }
            else if (m_nTotalSize > 0 && m_nTransmitLen == m_nTotalSize)
            {
                try
                {
                    ConnectToStream();
                    m_WebRequest.Abort();
                    m_HttpStream.Close();
                    m_taskStatus = TaskStatus.TASK_DONE;
                }
                catch (Exception)
                {
                    m_taskStatus = TaskStatus.TASK_DONE;
                }
            }
            else
            {

                if (m_strTimeStamp != null)
                {
                    ConnectToStream();

                }
                m_taskStatus = FileTask.TaskStatus.TASK_RUNNING;
                while (m_taskStatus != TaskStatus.TASK_BREAK
                    && m_taskStatus != TaskStatus.TASK_DONE)
                {
                    if (m_taskStatus == TaskStatus.TASK_PAUSE)
                    {
                        // A pause makes the loop exit after a short sleep; the method returns with
                        // the stream and request still set.
                        Thread.Sleep(100);
                        break;
                    }
                    if (m_taskStatus == TaskStatus.TASK_INIT
                        || m_taskStatus == TaskStatus.TASK_ACTIVE)
                        m_taskStatus = TaskStatus.TASK_RUNNING;
                    // The first pass with no open stream clears the timestamp so ConnectToStream
                    // asks for a fresh upload URL.
                    if (m_nTransmitLen == 0 && m_HttpStream == null)//第一次连服务端
                    {
                        m_strTimeStamp = null;
                        ConnectToStream();

                    }
                    if (m_nTransmitLen < m_nTotalSize)
                    {
                        newTs = DateTime.Now - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                        newTime = (long)newTs.TotalMilliseconds;

                        long nLeft = m_nTotalSize - m_nTransmitLen;
                        if (nLeft >= m_nChunkSize)
                        {
                            m_fileBuffer = new byte[m_nChunkSize];
                            try
                            {
                                // The return value of Read is ignored, so a short read still sends
                                // and counts a full chunk.
                                m_fileStream.Read(m_fileBuffer, 0, m_nChunkSize);
                                m_HttpStream.Write(m_fileBuffer, 0, m_nChunkSize);
                                m_nTransmitLen += m_nChunkSize;
                             
                                RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, m_strPath+" Send : " + m_nTransmitLen/1024/1024+"MB");
                                m_nStreamException = 0;//重置重试
                                
                                RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, " Uploading : " + m_nTransmitLen);
                            }
                            catch (Exception e)
                            {
                                // Up to two reconnects per failure run; the counter resets after
                                // any successful chunk, and a third consecutive failure pauses the
                                // task and leaves the loop.
                                if (m_nStreamException < 2)
                                {
                                    ConnectToStream();
                                    RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "---------------------------reconnect------------------");
                                    // After a reconnect the failed chunk is not counted, so the
                                    // next pass rereads it from m_nTransmitLen.
                                    m_nStreamException++;
                                    RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "#m_HttpStream异常#:" + m_nStreamException + "次" + e.Message);

                                }
                                else
                                {
                                    m_nStreamException = 0;
                                    Pause(true);
                                    break;
                                }

                            }
                        }
                        else
                        {
                            m_fileBuffer = new byte[nLeft];
                            try
                            {
                                m_fileStream.Read(m_fileBuffer, 0, (Int32)nLeft);
                                m_HttpStream.Write(m_fileBuffer, 0, (Int32)nLeft);
                                m_nTransmitLen += nLeft;
                                RuntimeLog.WriteLine(RuntimeLog.LogType.Normal," Uploading : " + nLeft);
                            }
                            catch (Exception e)
                            {
                                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + MethodBase.GetCurrentMethod().DeclaringType.FullName + "] -- Funcation : [" + MethodBase.GetCurrentMethod().Name + " Line:" +
                     new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0).GetFileLineNumber() + "] : #Stream异常#:" + e.Message);
                                Pause(true);
                            }
                        }
                        // Integer percentage; with m_nTotalSize zero this division throws.
                        m_nProgress = (Int32)(m_nTransmitLen * 100 / m_nTotalSize);
                        //计算数据传送速度
                        if (!(500 < newTime - nSpeedStartTime))
                        {
                            nSpeedChunks++;
                        }
                        else
                        {
                            if (newTime - nSpeedStartTime > 0)
                                m_nSpeed = (int)((long)m_nChunkSize * (nSpeedChunks + 1) * 1000 / (newTime - nSpeedStartTime));
                            RuntimeLog.WriteLine(RuntimeLog.LogType.Normal,"Speed: " + m_nSpeed / 1024+"KB/s");
                            nSpeedStartTime = newTime;
                            nSpeedChunks = 0;
                        }
                        SpeedLimitDelay();
                    }
                    else if (m_nTransmitLen == m_nTotalSize)
                    {
                        m_nProgress = 100;
                        if (m_fileStream != null)
                        {
                            try
                            {
                                m_fileStream.Close();
                                m_fileStream = null;
                            }
                            catch (Exception e)
                            {
                                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + MethodBase.GetCurrentMethod().DeclaringType.FullName + "] -- Funcation : [" + MethodBase.GetCurrentMethod().Name + " Line:" +
                     new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0).GetFileLineNumber() + "] : m_fileStream.Close()异常：" + e.Message);
                            }
                        }
                        // Reading the response completes the POST; strDstPath is parsed from the
                        // server's "path" field.
                        String strRecv = HttpUtility.HttpRequest(m_WebRequest, null);
                        String strDstPath = ParseManager.ParseKeyValue("path", strRecv, true);

                        m_taskStatus = TaskStatus.TASK_DONE;
                    }

                    if (m_taskStatus == TaskStatus.TASK_BREAK)
                    {                        
                        if (m_fileStream != null)
                        {
                            try
                            {
                                m_fileStream.Close();
                            }
                            catch (Exception e)
                            {
                                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + MethodBase.GetCurrentMethod().DeclaringType.FullName + "] -- Funcation : [" + MethodBase.GetCurrentMethod().Name + " Line:" +
                     new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0).GetFileLineNumber() + "] : m_fileStream.Close()异常：" + e.Message);
                            }
                        }
                    }
                }
                // Cleanup runs only on this branch; the loop ends after a pause, break or
                // completion, and the request is aborted whether or not it finished.
                m_fileBuffer = null;
                m_HttpStream = null;
                if (m_WebRequest != null)
                {
                    try
                    {
                        m_WebRequest.Abort();
                    }
                    catch (Exception e)
                    {
                        RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + MethodBase.GetCurrentMethod().DeclaringType.FullName + "] -- Funcation : [" + MethodBase.GetCurrentMethod().Name + " Line:" +
                          new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0).GetFileLineNumber() + "] : m_WebRequest.Abort()异常：" + e.Message);
                    }
                }
                m_WebRequest = null;
                GC.Collect();
            }
        }
    }

}
