/*
 * Holds device identity data (BIOS, version, serial number, model, an active flag, a UUID with its
 * type, and memory size) as private fields. Paired setters and getters copy these in and out with
 * no validation.
 */
namespace DalleVex
{
    public class Dev_Info
    {
        private string m_strBios = string.Empty;
        private string m_strVersion = string.Empty;
        private string m_strSerialNumber = string.Empty;
        private string m_strModel = string.Empty;
        /// <summary>
        /// Starts at -1 rather than 0, so it reads -1 until SetActive is called.
        /// </summary>
        private int m_nActive = -1;
        private string m_strUUid = string.Empty;
        /// <summary>
        /// Like the active flag, this reads -1 until SetUUidType is called.
        /// </summary>
        private int m_nUUidType = -1;
        /// <summary>
        /// A long, so sizes above Int32's 2,147,483,647 fit; no unit is applied in this class.
        /// </summary>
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
            m_strBios = strBios;
        }
        public void SetSerialNumber(string strSerialNum)
        {
            m_strSerialNumber = strSerialNum;
        }
        public void SetVersion(string strVersion)
        {
            m_strVersion = strVersion;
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
            return m_strBios;
        }

        /// <summary>
        /// Named differently from its setter SetSerialNumber, but both use m_strSerialNumber.
        /// </summary>
        public string GetSerialNum()
        {
            return m_strSerialNumber;
        }
        public string GetVersion()
        {
            return m_strVersion;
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
