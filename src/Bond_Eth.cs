/*
 * Describes one member interface of a bonded link: its name, connection state text, speed and MAC
 * address, each stored and returned unchanged by paired setters and getters. Nic_Bond collects
 * instances of this class through AddBondEth.
 */
namespace DalleVex
{
    public class Bond_Eth
    {
        private string m_strNic = string.Empty;
        private string m_strConnectState = string.Empty;
        /// <summary>
        /// Reads 0 until SetSpeed is called; no unit or range is enforced.
        /// </summary>
        private int m_nSpeed = 0;
        private string m_strMac = string.Empty;

        public void SetNic(string nic)
        {
            m_strNic = nic;
        }
        public void SetConnectState(string connectState)
        {
            m_strConnectState = connectState;
        }

        public void SetSpeed(int speed)
        {
            m_nSpeed = speed;
        }
        public void SetMac(string mac)
        {
            m_strMac = mac;
        }



        public string GetNic()
        {
            return m_strNic;
        }
        public string GetConnectState()
        {
            return m_strConnectState;
        }
        public int GetSpeed()
        {
            return m_nSpeed;
        }
        public string GetMac()
        {
            return m_strMac;
        }


    }
}
