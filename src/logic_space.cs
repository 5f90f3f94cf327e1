/*
 * Pairs a space name with its size in bytes as public fields; RAID_info keeps a list of these.
 */
using System;

namespace DalleVex
{
    public class logic_space
    {
        public string m_strSpaceName = string.Empty;  //空间名字
        public Int64 m_nSize = 0;  //存储大小   byte
    }
}
