/*
 * Describes a disk volume as public fields: name, label, mount path, filesystem type, block size
 * and size in bytes, vendor, location, node info and mount status.
 */
namespace DalleVex
{
    public class dev_disk_ex
    {
        public string m_strDevName = string.Empty;    //盘符名字

        public string m_strLable = string.Empty;      //卷标
        public string m_strMnt = string.Empty;        //挂载路径
        public string m_strfstype = string.Empty;     //文件类型

        public int m_nBlockSize = 0;    //块大小   byte
        public long m_nSize = 0;        //大小     byte

        public string m_strVendor = string.Empty; //生产商


        public string m_strLocation = string.Empty;   //位置信息
        public int m_nNodeInfo = 0;   //节点信息    0： DataSpace   1：RAIDSpace
        /// <summary>
        /// Numbering starts at 1: MOUNT is 1, UNMOUNT 2, UNFORMAT 3 and UNKNOW 4.
        /// </summary>
        public enum STATUS
        {
            MOUNT = 1
            , UNMOUNT
            , UNFORMAT
            , UNKNOW
        }
        public STATUS m_nStatus = 0;   //空间状态
       
    

    }
}
