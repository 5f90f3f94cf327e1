/*
 * Wraps a single NTP state integer, which reads 0 until SetNtpState is called; this class does not
 * interpret the values.
 */
namespace DalleVex
{
    public class Ntp_State
    {
        private int m_nNtpState = 0;
        public void SetNtpState(int nNtpState)
        {
            m_nNtpState = nNtpState;
        }
        public int GetNtpState()
        {
            return m_nNtpState;
        }
    }
}
