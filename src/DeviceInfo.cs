namespace DalleVex
{
    /// <summary>
    /// 设备信息（局域网搜索结果或当前登录的设备）
    /// </summary>
    public class DeviceInfo
    {
        public string m_strIPv4Address = string.Empty;     // IPv4地址
        public int m_nHttpPort = 0;                         // http端口
        public string m_strDeviceDesc = string.Empty;       // 设备型号
        public string m_strSerialNo = string.Empty;         // 序列号
        public string m_strUID = string.Empty;              // 远程访问UID
        public string m_strDeviceSoftVersion = string.Empty;// 设备软件版本
        public bool m_bActivated = false;                   // 是否已激活

        /// <summary>
        /// 获取设备UUID
        /// </summary>
        public string GetUUID()
        {
            return m_strUID;
        }
    }
}
