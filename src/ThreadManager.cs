using System;
using System.Collections.Generic;
using System.Threading;

namespace DalleVex
{
    /// <summary>
    /// 请求线程管理：按顺序发送WorkCmd，保存返回内容并解析；另有后台任务线程周期执行基础任务
    /// </summary>
    public static class ThreadManager
    {
        private static object m_lock = new object();
        private static List<WorkCmd> m_listCmd = new List<WorkCmd>();       // 待发送的命令
        private static List<WorkCmd> m_listActive = new List<WorkCmd>();    // 正在发送的命令
        private static List<DorderixTask> m_listBaseTask = new List<DorderixTask>();
        private static System.Threading.Thread m_thread = null;
        private static System.Threading.Thread m_baseThread = null;
        private static bool m_bForceStop = false;
        private static bool m_bDispose = false;
        private static int m_nGeneration = 0;           // 每次Start递增，旧线程据此退出
        private static string m_strServerIP = string.Empty;
        private static int m_nPort = 0;

        private const int BASE_TASK_INTERVAL = 1000;    // 基础任务执行间隔(ms)
        private const long REQUEST_TIMEOUT_SEC = 60;    // 无返回且超过此时长视为超时(s)

        /// <summary>
        /// 设置请求目标（IP、HTTPS端口）
        /// </summary>
        public static void InitThreadManager(string strIP, int nPort)
        {
            lock (m_lock)
            {
                m_strServerIP = strIP;
                m_nPort = nPort;
            }
            RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "ThreadManager target " + strIP + ":" + nPort);
        }

        /// <summary>
        /// 启动（或重新启动）请求线程
        /// </summary>
        public static void Start()
        {
            lock (m_lock)
            {
                m_bDispose = false;
                m_bForceStop = false;
                if (m_thread != null && m_thread.IsAlive)
                    return;
                m_nGeneration++;
                int nGeneration = m_nGeneration;
                m_thread = new System.Threading.Thread(() => RequestEntry(nGeneration));
                m_thread.IsBackground = true;
                m_thread.Start();
            }
        }

        /// <summary>
        /// 强制停止请求线程，已排队的请求可能不再发送
        /// </summary>
        public static void ThreadForceStop()
        {
            SetThrForceStop(true);
        }

        /// <summary>
        /// 设置强制停止标志，请求线程在当前请求结束后退出
        /// </summary>
        public static void SetThrForceStop(bool bStop)
        {
            lock (m_lock)
            {
                m_bForceStop = bStop;
                if (bStop)
                {
                    m_nGeneration++;
                    m_thread = null;
                    Monitor.PulseAll(m_lock);
                }
            }
        }

        /// <summary>
        /// 释放：停止请求线程和基础任务线程，清空队列
        /// </summary>
        public static void Dispose()
        {
            lock (m_lock)
            {
                m_bDispose = true;
                m_bForceStop = true;
                m_nGeneration++;
                m_thread = null;
                m_baseThread = null;
                m_listCmd.Clear();
                m_listBaseTask.Clear();
                Monitor.PulseAll(m_lock);
            }
        }

        /// <summary>
        /// 加入请求队列；命令为空或已释放时拒绝
        /// </summary>
        public static bool AddRequest(WorkCmd cmd)
        {
            if (cmd == null)
                return false;
            lock (m_lock)
            {
                if (m_bDispose)
                    return false;
                m_listCmd.Add(cmd);
                Monitor.PulseAll(m_lock);
            }
            return true;
        }

        /// <summary>
        /// 是否有该类型的请求在排队或正在发送
        /// </summary>
        public static bool HasRequest(ACTION_TYPE type)
        {
            lock (m_lock)
            {
                foreach (WorkCmd cmd in m_listCmd)
                {
                    if (cmd.actionType == type)
                        return true;
                }
                foreach (WorkCmd cmd in m_listActive)
                {
                    if (cmd.actionType == type)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 添加周期执行的基础任务（如心跳、网络检测）
        /// </summary>
        public static void AddBaseTask(DorderixTask task)
        {
            if (task == null)
                return;
            lock (m_lock)
            {
                m_bDispose = false;
                m_listBaseTask.Add(task);
                if (m_baseThread == null)
                {
                    m_baseThread = new System.Threading.Thread(BaseTaskEntry);
                    m_baseThread.IsBackground = true;
                    m_baseThread.Start();
                }
            }
        }

        private static void RequestEntry(int nGeneration)
        {
            while (true)
            {
                WorkCmd cmd = null;
                lock (m_lock)
                {
                    while (nGeneration == m_nGeneration && m_listCmd.Count == 0)
                    {
                        Monitor.Wait(m_lock);
                    }
                    if (nGeneration != m_nGeneration)
                        return;
                    cmd = m_listCmd[0];
                    m_listCmd.RemoveAt(0);
                    m_listActive.Add(cmd);
                }

                SendRequest(cmd);

                lock (m_lock)
                {
                    m_listActive.Remove(cmd);
                }
            }
        }

        /// <summary>
        /// 发送一条命令，保存返回并解析；无返回时按耗时置超时或异常
        /// </summary>
        private static void SendRequest(WorkCmd cmd)
        {
            string strMethod = (cmd.nMethod == ReqType.POST) ? "POST" : (cmd.nMethod == ReqType.GET ? "GET" : cmd.nMethod.ToString());
            long nStartTime = long.Parse(WinApi.GetTimeStamp());
            string strRet = null;
            try
            {
                strRet = HttpUtility.Request(strMethod, cmd.strParam, cmd.strBody);
            }
            catch (Exception ex)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "ThreadManager Request : " + ex.Message);
            }
            cmd.strRet = strRet;

            if (string.IsNullOrEmpty(strRet))
            {
                long nSpanTime = long.Parse(WinApi.GetTimeStamp()) - nStartTime;
                cmd.errType = (nSpanTime >= REQUEST_TIMEOUT_SEC) ? ERR_CODE.OPERATION_TIMEOUT : ERR_CODE.OPERATION_EXCEPTION;
                return;
            }

            try
            {
                ParseManager.ParseHttpBody(cmd);
            }
            catch (Exception ex)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "ThreadManager Parse : " + ex.Message);
                cmd.errType = ERR_CODE.OPERATION_EXCEPTION;
            }
        }

        private static void BaseTaskEntry()
        {
            while (true)
            {
                DorderixTask[] tasks;
                lock (m_lock)
                {
                    if (m_bDispose || m_baseThread != System.Threading.Thread.CurrentThread)
                        return;
                    tasks = m_listBaseTask.ToArray();
                }
                foreach (DorderixTask task in tasks)
                {
                    try
                    {
                        task();
                    }
                    catch (Exception ex)
                    {
                        RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "ThreadManager BaseTask : " + ex.Message);
                    }
                }
                System.Threading.Thread.Sleep(BASE_TASK_INTERVAL);
            }
        }
    }
}
