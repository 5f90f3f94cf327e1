/*
 * Describes one existing RAID array: device name, RAID name, level, total, available and free
 * sizes in bytes, IO value, status, disk group, redundancy-group string, and lists of member
 * disks, shares and logic_space entries. All fields are public, so callers can write them directly
 * as well as through setters. Available and free sizes have getters only, so they change only
 * through direct field writes. Each list is created empty with the object, and its getter returns
 * that same list.
 */
using System;
using System.Collections.Generic;


namespace DalleVex
{
    public class RAID_info
    {
        public string m_strDevName = string.Empty; //device 名字
        public string m_strName       = string.Empty; //SpaceGroup 名字,走getspace接口也可以得到这个
        public int m_nLevel = 0; //RAID的级别
        /// <summary>
        /// Int64 lets sizes pass Int32's 2,147,483,647. For example, a 4 TB array is
        /// 4,000,000,000,000 bytes.
        /// </summary>
        public Int64 m_nTotalSize = 0; //空间总大小  byte 总空间大小
        public Int64 m_nAvailableSize = 0; //磁盘空间可用  byte
        public Int64 m_nFreeSize = 0;   //磁盘空闲大小  byte 未分配空间
        public int m_nIO = 0;

        /// <summary>
        /// Not initialised, so it reads as 0, which names no status, until SetStatus is called.
        /// </summary>
        public RAID_STATUS   m_nStatus;  //raid状态
        /// <summary>
        /// Defaults to 0, which names no group, until set.
        /// </summary>
        public DISK_GROUP    m_nGroup; //raid是属于哪个group
        /// <summary>
        /// Has no initialiser, unlike the other strings, so GetSPGroup returns null until
        /// SetSPGroup is called or the field is written.
        /// </summary>
        public string        m_strSPGroup; //raid属于哪个冗余组

        /// <summary>
        /// Each entry is one string; this class does not split or check its parts.
        /// </summary>
        public List<string> m_listDisk = new List<string>(); //a:b:c RAID里面的磁盘名字,board信息
        public List<string> m_listShare = new List<string>(); //空间列表

        public void SetDevName(string strName)
        {
            m_strDevName = strName;
        }
        public string GetDevName()
        {
            return m_strDevName;
        }
        public void SetRAIDName(string strName)
        {
            m_strName = strName;
        }
        public string GetRAIDName()
        {
            return m_strName;
        }
        public void SetRAIDLevel(int level)
        {
            m_nLevel = level;
        }
        public int GetRAIDLevel()
        {
            return m_nLevel;
        }
        public void SetTotalSize(Int64 size)
        {
            m_nTotalSize = size;
        }
        public Int64 GetTotalSize()
        {
            return m_nTotalSize;
        }
        public Int64 GetAvailableSize()
        {
            return m_nAvailableSize;
        }
        public Int64 GetFreeSize()
        {
            return m_nFreeSize;
        }

        public void SetStatus(RAID_STATUS status)
        {
            m_nStatus = status;
        }
        /// <summary>
        /// Reads 0 until SetIO is called or the field is written.
        /// </summary>
        public int GetIO()
        { return m_nIO; }
        public void SetIO(int nIO)
        {
            m_nIO = nIO;
        }
        public RAID_STATUS GetStatus()
        {
            return m_nStatus;
        }

        public void SetGroup(DISK_GROUP group)
        {
            m_nGroup = group;
        }
        public DISK_GROUP GetGroup()
        {
            return m_nGroup;
        }

        public void SetSPGroup(string spGroup)
        {
            m_strSPGroup = spGroup;
        }
        public string GetSPGroup()
        {
            return m_strSPGroup;
        }
        public List<string> GetDiskList()
        {
            return m_listDisk;
        }
        public List<string> GetShareList()
        {
            return m_listShare;
        }


        //空间结构
        public List<logic_space> m_listLogicSpace = new List<logic_space>();
        public List<logic_space> GetLogicSpaceList()
        {
            return m_listLogicSpace;
        }
    }
}
