/*
 * Describes one route as an interface name, IP, mask and gateway strings, each stored and returned
 * unchanged, with empty strings as defaults.
 */
namespace DalleVex
{
    public class Route_Info
    {
        private string m_strNic = string.Empty;
        /// <summary>
        /// No address format is checked; any text is accepted, including an empty string.
        /// </summary>
        private string m_strIp = string.Empty;
        private string m_strMask = string.Empty;
        private string m_strGw = string.Empty;

        public void SetNic(string nic)
        {
            m_strNic = nic;
        }
        public void SetIp(string ip)
        {
            m_strIp = ip;
        }
        public void SetMask(string mask)
        {
            m_strMask = mask;
        }
        public void SetGw(string gw)
        {
            m_strGw = gw;
        }
        public string GetNic()
        {
            return m_strNic;
        }
        public  string GetIp()
        {
            return m_strIp;
        }
        public string GetMask()
        {
            return m_strMask;
        }
        public string GetGw()
        {
            return m_strGw;
        }
    }
}
