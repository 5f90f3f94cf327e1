/*
 * Holds a snapshot of device health readings fed in through setters: CPU and memory usage, CPU and
 * device temperature, fan state, and network receive and transmit values. GetDeviceStatus compares
 * the four usage and temperature readings with fixed thresholds and returns NORMAL or WARNNING.
 * Fan and network values take no part in that result. The thresholds have no setters, so they keep
 * their initial values.
 */
namespace DalleVex
{
    public class Dev_State
    {
        /// <summary>
        /// By enum numbering, NORMAL is 0, WARNNING is 1 and ERROR is 2.
        /// </summary>
        public enum STATE
        {
            NORMAL = 0,
            WARNNING,
            ERROR
        }

        private int m_nCpu_percent = 0;
        private int m_nMem_percent = 0;
        private int m_nCpu_temp = 0;
        private int m_nDevice_temp = 0;
        /// <summary>
        /// Fan state starts at 1, while every other reading starts at 0.
        /// </summary>
        private int m_nFan_state = 1;
        private int m_nNet_Rx = 0;
        private int m_nNet_Tx = 0;
        private int m_nCPUTemperatureThreshold = 75;    //CPU温度告警阈值（摄氏度）
        private int m_nCPUUseradioThreshold = 90;       //CPu使用率告警阈值（%）
        private int m_nMemoryUseradioThreshold = 90;    //内存使用率告警阈值（%）
        private int m_nSystemTemperatureThreshold = 75; //系统温度告警阈值（摄氏度）
        private STATE m_nStatus = STATE.NORMAL;


        //设备状态
        public STATE GetDeviceStatus()
        {
            // Every comparison uses <=, so a reading equal to its threshold still counts as
            // normal. For example, CPU 90% against a threshold of 90 gives NORMAL, while 91% gives
            // WARNNING. A single reading over its limit is enough for WARNNING.
            if (m_nCpu_percent <= m_nCPUUseradioThreshold &&
                m_nMem_percent <= m_nMemoryUseradioThreshold &&
                m_nCpu_temp <= m_nCPUTemperatureThreshold &&
                m_nDevice_temp <= m_nSystemTemperatureThreshold)
            {
                m_nStatus = STATE.NORMAL;
            }
            else
            {
                m_nStatus = STATE.WARNNING;
            }
            // The result is stored in m_nStatus before it is returned, and each call recomputes it
            // from the current readings.
            return m_nStatus;
        }

        public void SetCpuPercent(int ncpuper)
        {
            m_nCpu_percent = ncpuper;
        }

        public void SetMemPercent(int nmemper)
        {
            m_nMem_percent = nmemper;
        }

        public void SetCpuTemp(int ncputemp)
        {
            m_nCpu_temp = ncputemp;
        }

        public void SetDeviceTemp(int ndevicetemp)
        {
            m_nDevice_temp = ndevicetemp;
        }

        public void SetFanState(int nfanstate)
        {
            m_nFan_state = nfanstate;
        }
        public void SetNetRx(int nNetRx)
        {
            m_nNet_Rx = nNetRx;
        }
        public void SetNetTx(int nNetTx)
        {
            m_nNet_Tx = nNetTx;
        }

        public int GetCpuPercent()
        {
            return m_nCpu_percent;
        }

        public int GetMemPercent()
        {
            return m_nMem_percent;
        }

        public int GetCpuTemp()
        {
            return m_nCpu_temp;
        }
        public int GetNetRx()
        {
            return m_nNet_Rx;
        }
        public int GetNetTx()
        {
            return m_nNet_Tx;
        }
        public int GetDeviceTemp()
        {
            return m_nDevice_temp;
        }

        public int GetFanState()
        {
            return m_nFan_state;
        }
    }
}
