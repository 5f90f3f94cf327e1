namespace DalleVex
{
    /// <summary>
    /// Holds device details; the int fields start at -1, which reads as not yet set rather than a
    /// real value.
    /// </summary>
    public class Dev_Info
    {
        /// <summary>
        /// Despite the m_n prefix, these three fields hold strings.
        /// </summary>
        private string m_nBios = string.Empty;
        private string m_nVersion = string.Empty;
        private string m_nSerialNumber = string.Empty;
        private string m_strModel = string.Empty;
        private int m_nActive = -1;
        private string m_strUUid = string.Empty;
        private int m_nUUidType = -1;
        private long m_nMemorySize = 0;

        public void SetModel(string model)
        {
            m_strModel = model;
        }
        public string GetModel()
        {
            return m_strModel;
        }
        public void SetMemorySize(long nMemorySize)
        {
            m_nMemorySize = nMemorySize;
        }
        public long GetMemorySize()
        {
            return m_nMemorySize;
        }

        public void SetBios(string strBios)
        {
            m_nBios = strBios;
        }
        public void SetSerialNumber(string strSerialNum)
        {
            m_nSerialNumber = strSerialNum;
        }
        public void SetVersion(string strVersion)
        {
            m_nVersion = strVersion;
        }
        public void SetActive(int nActive)
        {
            m_nActive = nActive;
        }
        public void SetUUid(string strUUid)
        {
            m_strUUid = strUUid;
        }
        public void SetUUidType(int nUUidType)
        {
            m_nUUidType = nUUidType;
        }
        public string GetBios()
        {
            return m_nBios;
        }

        public string GetSerialNum()
        {
            return m_nSerialNumber;
        }
        public string GetVersion()
        {
            return m_nVersion;
        }
        public int GetActive()
        {
            return m_nActive;
        }
        public string GetUUid()
        {
            return m_strUUid;
        }
        public int GetUUidType()
        {
            return m_nUUidType;
        }
    }
}
