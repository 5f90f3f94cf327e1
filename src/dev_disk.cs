/*
 * Describes one physical disk: device name, location, vendor, serial number, size, status, group,
 * spgroup, rotation rate and temperature, with paired setters and getters. GetDiskLocationNum gets
 * a slot number from the location string by removing the "0/0-" text and parsing the rest as an
 * integer, and it returns -1 when that fails. Status and group start at enum value 0.
 */
using System;
//磁盘类型
namespace DalleVex
{
    public class dev_disk
    {
        private string m_strDevName = string.Empty;
        private string m_strLocation = string.Empty;
        private string m_strVendor = string.Empty;
        private string m_strSN = string.Empty;
        private Int64  m_nSpaceSize = 0;
        private DISK_STATUS m_nStatus = 0;
        private DISK_GROUP m_nGroup  = 0;
        private string m_strSpGroup = string.Empty; //磁盘属于哪个spgroup
        private int m_nRotationRate = 0;
        private int m_nTemperature = 0;

        public void SetDiskName(string strName)
        {
            m_strDevName = strName;
        }
        public string GetDiskName()
        {
            return m_strDevName;
        }
        public void SetDiskLocation(string strLocation)
        {
            m_strLocation = strLocation;
        }
        public string GetDiskLocation()
        {
            return m_strLocation;
        }

        /// <summary>
        /// For example, "0/0-5" becomes "5" and returns 5, while "1/0-5" is left unchanged, fails
        /// to parse and returns -1. An empty location also returns -1.
        /// </summary>
        public int GetDiskLocationNum()
        {
            int nLocation = -1;
            try
            {
                // Replace removes every occurrence, not only a leading one. A null location throws
                // here, and the catch turns that into -1.
                string newLocation = m_strLocation.Replace("0/0-", "");
                // Int32.Parse accepts surrounding white space and a leading sign, so " 7" gives 7
                // and "-3" gives -3 rather than the -1 failure value.
                nLocation = Int32.Parse(newLocation);
            }
            catch (Exception)
            {
            }
            
            return nLocation;
        }
        public void SetDiskVendor(string strVendor)
        {
            m_strVendor = strVendor;
        }
        public string GetDiskVendor()
        {
            return m_strVendor;
        }
        public void SetDiskSN(string strSN)
        {
            m_strSN = strSN;
        }
        public string GetDiskSN()
        {
            return m_strSN;
        }
        public void SetDiskSize(long nSize)
        {
            m_nSpaceSize = nSize;
        }
        public Int64 GetDiskSize()
        {
            return m_nSpaceSize;
        }
        public void SetStatus(DISK_STATUS nSta)
        {
            m_nStatus = nSta;
        }
        public DISK_STATUS GetStatus()
        {
            return m_nStatus;
        }
        public void SetGroup(DISK_GROUP nGroup)
        {
            m_nGroup = nGroup;
        }
        /// <summary>
        /// The group getter is named DiskGroup rather than GetGroup.
        /// </summary>
        public DISK_GROUP DiskGroup()
        {
            return m_nGroup;
        }
        public void SetSpGroup(string strSpGroup)
        {
            m_strSpGroup = strSpGroup;
        }
        public string GetSpGroup()
        {
            return m_strSpGroup;
        }
        public void SetRotationRate(int nRate)
        {
            m_nRotationRate = nRate;
        }
        public int GetRotationRate()
        {
            return m_nRotationRate;
        }
        public void SetTemperature(int nTemp)
        {
            m_nTemperature = nTemp;
        }
        public int GetTemperature()
        {
            return m_nTemperature;
        }
    }
}
