/*
 * Holds a requested space: name, size, block size and type, each written and read through paired
 * methods without checks. Type starts as TYPE.FREE, and size and block size start at 0.
 */
using System;
//磁盘智能管理配置model类
namespace DalleVex
{
    public class Space_Smart_Config
    {
        private string m_strName = string.Empty;    //空间名
        /// <summary>
        /// Int64, so sizes past Int32's 2,147,483,647 fit.
        /// </summary>
        private Int64  m_nSize = 0;                 //空间大小
        private int m_nBlkSize = 0;                 //空间块大小
        private TYPE m_nType = TYPE.FREE;
        public string GetSpacename()
        {
            return m_strName;
        }
        public Int64 GetSpaceSize()
        {
            return m_nSize;
        }
        public int GetSpaceBlkSize()
        {
            return m_nBlkSize;
        }
        public TYPE GetSpaceType()
        {
            return m_nType;
        }
        
        public void SetSpaceName(string strSpaceName)
        {
            m_strName = strSpaceName;
        }
        public void SetSpaceSize(Int64 nSpaceSize)
        {
            m_nSize = nSpaceSize;
        }
        public void SetSpaceBlkSize(int nBlkSize)
        {
            m_nBlkSize = nBlkSize;
        }
        public void SetSpaceType(TYPE nType)
        {
            m_nType = nType;
        }
    }
}
