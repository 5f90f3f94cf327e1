//磁盘智能管理配置model类
namespace DalleVex
{
    /// <summary>
    /// Pairs a disk device name with its location string as public fields.
    /// </summary>
    public class Disk_Location
    {
        public string m_strDev = string.Empty;         //磁盘
        public string m_strLocation = string.Empty;    //磁盘位置
    }
}
