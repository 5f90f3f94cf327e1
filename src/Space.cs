/*
 * Describes one storage space: name, ID, block size, total and used sizes in bytes, snapshot
 * value, sub-array string, type and description. Fields are public, but only name, block size,
 * total size and description have setters, so the rest are set by writing the fields directly.
 * GetSpaceDesc normalises the description before returning it.
 */
using System;

namespace DalleVex
{
    public class Space
    {
        public string m_strName = string.Empty;
        public int m_nID = 0;
        public int m_nBlockSize = 0;  //block的大小
        public Int64 m_nTotalSize = 0;  
        public Int64 m_nUsedSize = 0; 
        public int m_nSnapshot = 0;
        public string m_strSubArray = string.Empty;

        /// <summary>
        /// Reads TYPE.FREE until the field is written.
        /// </summary>
        public TYPE m_nType = TYPE.FREE;

        public string m_strDesc = ""; 

        public void SetSpaceName(string strName)
        {
            m_strName = strName;
        }
        public string GetSpaceName()
        {
            return m_strName;
        }
        public int GetSpaceId()
        {
            return m_nID;
        }
        public void SetSpaceBlockSize(int blockSize) //byte
        {
            m_nBlockSize = blockSize;
        }
        public int GetSpaceBlockSize()
        {
            return m_nBlockSize;
        }

        public void SetSpaceTotalSize(Int64 totalSize) //byte
        {
            m_nTotalSize = totalSize;
        }
        public Int64 GetSpaceTotalSize()
        {
            return m_nTotalSize;
        }
        public Int64 GetSpaceUsedSize() //byte
        {
            return m_nUsedSize;
        }
        public int  GetSpaceSnapshot()
        {
            return m_nSnapshot;
        }
        public string GetSpaceSubArray()
        {
            return m_strSubArray;
        }
        public TYPE GetSpaceType()
        {
            return m_nType;
        }
        public void SetSpaceDesc(string strDesc)
        {
            m_strDesc = strDesc;
        }
        public string GetSpaceDesc()
        {
            // Null, empty or the literal text "null" all become "". The replacement is written
            // back to the field, so later direct reads of m_strDesc also see "". Any other text,
            // such as a single space, is returned unchanged.
            if (string.IsNullOrEmpty(m_strDesc) || m_strDesc =="null")
            {
                m_strDesc = "";
            }
            return m_strDesc;
        }
    }
}
