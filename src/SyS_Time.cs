/*
 * Keeps system time in two forms, a display string and a numeric timestamp. Each is set on its
 * own, so nothing here keeps the two in step.
 */
using System;

namespace DalleVex
{
    public class SyS_Time
    {
        private string m_strSysTime = string.Empty;
        private Int64 m_nTinmeStamp = 0;

        /// <summary>
        /// long is the same type as Int64, so the value is stored without conversion.
        /// </summary>
        public void setTimeStamp( long nTimeStamp)
        {
            m_nTinmeStamp = nTimeStamp;
        }

        public Int64 GetTimeStamp()
        {
            return m_nTinmeStamp;
        }
        public  void SetSysTime(string strSysTime)
        {
            m_strSysTime = strSysTime;
        }
        public string GetSysTime()
        {
            return m_strSysTime;
        }
    }
}
