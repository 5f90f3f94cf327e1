/*
 * Holds one set of access settings: an address string, HTTP and HTTPS values, a transfer type, a
 * switch value and an office map port. Each is read and written through a paired Get/Set method
 * that stores the value unchanged. Numbers start at 0 and the address at an empty string, so a
 * getter called before its setter returns those defaults.
 */
using System;

namespace DalleVex
{
    public class AccessMethod
    {
        /// <summary>
        /// Accepts any Int32, including 0 or negative values; no port range is checked here.
        /// </summary>
        public void SetOfficePort(Int32 nPort)
        {
            m_nOfficeMapPort = nPort;
        }
        public Int32 GetOfficePort()
        {
            return m_nOfficeMapPort;
        }

        public void SetAddr(string addr)
        {
            m_strAddr = addr;
        }
        public string GetAddr()
        {
            return m_strAddr;
        }
        public void SetHttp(int http)
        {
            m_nHttp = http;
        }
        public int GetHttp()
        {
            return m_nHttp;
        }
        public  void SetHttps(int https)
        {
            m_nHttps = https;
        }
        public int GetHttps()
        {
            return m_nHttps;
        }
        public void SetTransType(int nType)
        {
            m_nType = nType;
        }
        public int GetTransType()
        {
            return m_nType;
        }
        public void SetSwitch( int nSwitch)
        {
            m_nSwitch = nSwitch;
        }
        public int GetSwitch()
        {
            return m_nSwitch;
        }
        private string m_strAddr = string.Empty;

        private int m_nHttp = 0;
        private int m_nHttps = 0;
        private int m_nType = 0;
        private int m_nSwitch = 0;
        private int m_nOfficeMapPort = 0;
    }
}
