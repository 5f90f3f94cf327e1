using System;
using System.Collections.Generic;
using System.Threading;

namespace DalleVex
{
    /// <summary>
    /// 工作线程：依次执行加入的任务
    /// </summary>
    public class DorderixThread
    {
        private List<DorderixTask> m_listTask = new List<DorderixTask>();
        private System.Threading.Thread m_thread = null;
        private object m_lock = new object();

        /// <summary>
        /// 添加任务，TaskStart后在本线程上执行
        /// </summary>
        public void AddTask(DorderixTask task)
        {
            if (task == null)
                return;
            lock (m_lock)
            {
                m_listTask.Add(task);
            }
        }

        /// <summary>
        /// 启动线程；线程已在运行时新任务排在已有任务之后执行
        /// </summary>
        public void TaskStart()
        {
            lock (m_lock)
            {
                if (m_thread != null && m_thread.IsAlive)
                    return;
                m_thread = new System.Threading.Thread(Run);
                m_thread.IsBackground = true;
                m_thread.Start();
            }
        }

        private void Run()
        {
            while (true)
            {
                DorderixTask task = null;
                lock (m_lock)
                {
                    if (m_listTask.Count == 0)
                    {
                        m_thread = null;
                        return;
                    }
                    task = m_listTask[0];
                    m_listTask.RemoveAt(0);
                }
                try
                {
                    task();
                }
                catch (Exception ex)
                {
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "DorderixThread : " + ex.Message);
                }
            }
        }
    }
}
