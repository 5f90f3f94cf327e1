/*
 * Holds a primary and a secondary DNS server string; both are returned unchanged and read as empty
 * strings until set.
 */
namespace DalleVex
{
    public class Dns_Info
    {
        private string m_strDns1 = string.Empty;
        private string m_strDns2 = string.Empty;

        public void SetDns1(string dns1)
        {
            m_strDns1 = dns1;
        }
        public void SetDns2(string dns2)
        {
            m_strDns2 = dns2;
        }

        public string GetDns1()
        {
            return m_strDns1;
        }
        public string GetDns2()
        {
            return m_strDns2;
        }
        
    }
}
