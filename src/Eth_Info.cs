/*
 * Describes one network interface: name, IP, gateway, mask, MAC, MTU, state, connection state,
 * speed, connection type, and a peer-DNS string plus two DNS strings. Each value has a setter and
 * a getter that copy it in or out with no parsing or checks, so addresses stay as whatever text
 * the caller supplies. Numeric fields start at 0 and strings at empty.
 */
namespace DalleVex
{
    public class Eth_Info
    {
        private string m_strNic = string.Empty;
        private string m_strIp = string.Empty;
        private string m_strGw = string.Empty;
        private string m_strMask = string.Empty;
        private string m_strMac = string.Empty;

        /// <summary>
        /// Reads 0 until SetMtu is called; no range check is applied.
        /// </summary>
        private int m_nMtu = 0;
        private int m_nState = 0;
        /// <summary>
        /// Kept as an int here, whereas Bond_Eth keeps its connection state as a string.
        /// </summary>
        private int m_nConnectState = 0;
        private int m_nSpeed = 0;
        private string m_strConnectType = string.Empty;
        /// <summary>
        /// The peer-DNS value is stored as text next to the two DNS entries; this class does not
        /// combine them or choose among them.
        /// </summary>
        private string m_peerdns = string.Empty;
        private string m_dns1= string.Empty;
        private string m_dns2 = string.Empty;
        public void SetConnectType(string strType)
        {
           m_strConnectType = strType;
        }
        public string GetConnectType()
        {
            return m_strConnectType;
        }
        public  void SetNic(string nic)
        {
            m_strNic = nic;
        }
       
        public void SetIp(string ip)
        {
            m_strIp = ip;
        }
        public  void SetGw(string Gw)
        {
            m_strGw = Gw;
        }
        public  void SetMask(string Mask)
        {
            m_strMask = Mask;
        }
        public  void SetMac(string Mac)
        {
            m_strMac = Mac;
        }
        public  void SetMtu(int Mtu)
        {
            m_nMtu = Mtu;
        }
        public  void SetState(int state)
        {
            m_nState = state;
        }
        public  void SetConnectState(int ConnectState)
        {
            m_nConnectState = ConnectState;
        }
        public  void SetSpeed(int Speed)
        {
            m_nSpeed = Speed;
        }
        public  void Setpeerdns(string peerdns)
        {
           m_peerdns = peerdns; 
        }
        public  void Setdns1(string dns1)
        {
           m_dns1 = dns1;
        }
        public  void Setdns2(string dns2)
        {
            m_dns2 = dns2;
        }



        public string GetNic()
        {
            return m_strNic;
        }
        public  string GetIp()
        {
            return m_strIp;
        }
        public  string GetGw()
        {
            return m_strGw;
        }
        /// <summary>
        /// Returns the value stored by SetMask, despite the different letter case in the name.
        /// </summary>
        public  string Getmask()
        {
            return m_strMask;
        }
        public  string GetMac()
        {
            return m_strMac;
        }
        public  int GetMtu()
        {
            return m_nMtu;
        }
        public  int GetState()
        {
            return m_nState;
        }
        public  int GetConnectState()
        {
            return m_nConnectState;
        }
        /// <summary>
        /// Returns the value stored by SetSpeed; note the lower-case prefix when calling it.
        /// </summary>
        public  int getSpeed()
        {
            return m_nSpeed;
        }
        public  string Getpeerdns()
        {
            return m_peerdns;
        }
        public  string Getdns1()
        {
            return m_dns1;
        }
        public  string Getdns2()
        {
            return m_dns2;
        }





    }
}
