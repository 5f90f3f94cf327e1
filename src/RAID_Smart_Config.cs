/*
 * Holds a requested RAID layout: name, level, IO value, block size, and a list of Disk_Location
 * entries. Scalars have paired setters and getters. Disks are appended one at a time through
 * SetListDisk, and GetRAIDList returns that same list rather than a copy.
 */
using System.Collections.Generic;
//磁盘智能管理配置model类
namespace DalleVex
{
    public class RAID_Smart_Config
    {
        private string m_strName = string.Empty;       //raid名字
        private int m_nLevel = 0;                      //raid级别
        private int m_nIO = 0;                         //raid权限
        private int m_nBlkSize = 0;                    //raid块大小
        private List<Disk_Location> m_listDiskLocation = new List<Disk_Location>();//磁盘及位置列表
        public void SetRAIDName(string strName)
        { 
            m_strName = strName;
        }
        public void SetRAIDlevel(int nlevel)
        {
            m_nLevel = nlevel;
        }
        public void SetRAIDIO(int nIO)
        {
            m_nIO = nIO;
        }
        public void SetRAIDBlkSize(int nBlkSize)
        {
            m_nBlkSize = nBlkSize;
        }
        /// <summary>
        /// Appends one entry and never clears the list, so calling it twice with the same disk adds
        /// that disk twice.
        /// </summary>
        public void SetListDisk(Disk_Location listDisk)
        {
            m_listDiskLocation.Add(listDisk);
        }

        public string GetRAIDName()
        {
            return m_strName;
        }
        public int GetRAIDLevel()
        {
            return m_nLevel;
        }
        public int GetRAIDIO()
        {
            return m_nIO;
        }
        public int GetRaiBlkSize()
        {
            return m_nBlkSize;
        }
        /// <summary>
        /// Returns the internal list, so edits made by a caller change this configuration.
        /// </summary>
        public List<Disk_Location> GetRAIDList()
        {
            return m_listDiskLocation;
        }
    }
}
