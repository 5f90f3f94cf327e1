/*
 * Converts RAID level and IO mode codes to display labels and back, and turns RAID status, disk
 * status and disk group enum values into labels, using tables that are filled once. Instance
 * creates the single shared object on its first call and fills all five Hashtables; every lookup
 * method only reads them afterwards. Each lookup checks ContainsKey first, so a missing key gives
 * an empty string for a label or -1 for a code instead of an exception or null.
 */
using System.Collections;

namespace DalleVex
{
    public class InfoTable
    {
        public static InfoTable Instance()
        {
            // The tables are filled only when the object is first created here; later calls return
            // the same filled object. Hashtable.Add throws ArgumentException on a repeated key, so
            // a duplicated entry below makes that first call fail.
            if (m_nInstance == null)
            {
                m_nInstance = new InfoTable();
                m_nInstance.mapRAIDLevel.Clear();
                // Each level is stored twice in one table, number to name and name to number. A
                // boxed int key never equals a string key, so both directions share the table
                // without clashing: 10 gives "RAID10" and "RAID10" gives 10.
                m_nInstance.mapRAIDLevel.Add(0, "RAID0");
                m_nInstance.mapRAIDLevel.Add("RAID0", 0);
                m_nInstance.mapRAIDLevel.Add(1, "RAID1");
                m_nInstance.mapRAIDLevel.Add("RAID1", 1);
                m_nInstance.mapRAIDLevel.Add(5, "RAID5");
                m_nInstance.mapRAIDLevel.Add("RAID5", 5);
                m_nInstance.mapRAIDLevel.Add(6, "RAID6");
                m_nInstance.mapRAIDLevel.Add("RAID6", 6);
                m_nInstance.mapRAIDLevel.Add(10, "RAID10");
                m_nInstance.mapRAIDLevel.Add("RAID10", 10);
                m_nInstance.mapRAIDLevel.Add(11, "basic");
                m_nInstance.mapRAIDLevel.Add("basic", 11);

                m_nInstance.mapRAIDIO.Clear();
                // Uses the same two-way layout as the level table, with codes 1 to 4 paired with
                // their labels.
                m_nInstance.mapRAIDIO.Add(1, "性能优先");
                m_nInstance.mapRAIDIO.Add("性能优先", 1);
                m_nInstance.mapRAIDIO.Add(2, "安全性优先");
                m_nInstance.mapRAIDIO.Add("安全性优先", 2);
                m_nInstance.mapRAIDIO.Add(3, "平衡IO");
                m_nInstance.mapRAIDIO.Add("平衡IO", 3);
                m_nInstance.mapRAIDIO.Add(4, "智能模式");
                m_nInstance.mapRAIDIO.Add("智能模式", 4);

                m_nInstance.mapRAIDStatus.Clear();
                // The keys here are boxed enum values, so only a value of the same enum type
                // matches; a plain int with the same number would not find the entry.
                m_nInstance.mapRAIDStatus.Add(RAID_STATUS.RAID_CLEAN, "正常");
                m_nInstance.mapRAIDStatus.Add(RAID_STATUS.RAID_RESYNC, "初始化");
                m_nInstance.mapRAIDStatus.Add(RAID_STATUS.RAID_RECOVERY, "重构");
                m_nInstance.mapRAIDStatus.Add(RAID_STATUS.RAID_RESHAPE, "改造");
                m_nInstance.mapRAIDStatus.Add(RAID_STATUS.RAID_DEGRADED, "降级");
                m_nInstance.mapRAIDStatus.Add(RAID_STATUS.RAID_CHECK, "检查");
                m_nInstance.mapRAIDStatus.Add(RAID_STATUS.RAID_REPAIR, "修复");
                m_nInstance.mapRAIDStatus.Add(RAID_STATUS.RAID_DISABLED, "不可用");
                m_nInstance.mapRAIDStatus.Add(RAID_STATUS.RAID_UNKNOW, "未知");

                m_nInstance.mapDiskStatus.Clear();
                m_nInstance.mapDiskStatus.Add(DISK_STATUS.NORMAL, "正常");
                m_nInstance.mapDiskStatus.Add(DISK_STATUS.WARNNING, "警告");
                m_nInstance.mapDiskStatus.Add(DISK_STATUS.BAD, "损坏");
                m_nInstance.mapDiskStatus.Add(DISK_STATUS.UNAUTHORIZED, "未认证硬盘");
                m_nInstance.mapDiskStatus.Add(DISK_STATUS.UNKNOWN, "未知");
                m_nInstance.mapDiskStatus.Add(DISK_STATUS.ERROR, "错误");

                m_nInstance.mapDiskGroup.Clear();
                m_nInstance.mapDiskGroup.Add(DISK_GROUP.FREE, "空闲");
                m_nInstance.mapDiskGroup.Add(DISK_GROUP.PV, "阵列使用");
                m_nInstance.mapDiskGroup.Add(DISK_GROUP.MPIO, "mpio设备");
                m_nInstance.mapDiskGroup.Add(DISK_GROUP.SPARE, "热备盘");
                m_nInstance.mapDiskGroup.Add(DISK_GROUP.KICKED, "阵列踢出");
                m_nInstance.mapDiskGroup.Add(DISK_GROUP.UNINIT, "未初始化");
                m_nInstance.mapDiskGroup.Add(DISK_GROUP.UNKNOWN, "未知");
                m_nInstance.mapDiskGroup.Add(DISK_GROUP.RAID, "使用中");
                m_nInstance.mapDiskGroup.Add(DISK_GROUP.REBUILD, "重构");
                m_nInstance.mapDiskGroup.Add(DISK_GROUP.RESHAPE, "reshape");
                m_nInstance.mapDiskGroup.Add(DISK_GROUP.FAULTY, "无效盘");
                m_nInstance.mapDiskGroup.Add(DISK_GROUP.NOREAD, "不可读");
            }

            return m_nInstance;
        }

        /// <summary>
        /// This one table serves both RAIDLevel overloads, because it holds int keys and string
        /// keys side by side.
        /// </summary>
        private Hashtable mapRAIDLevel = new Hashtable();

        public string RAIDLevel(int nLevel)
        {
            string str = string.Empty;
            // A level with no entry, such as 2, skips the branch and returns the empty string.
            if (mapRAIDLevel.ContainsKey(nLevel))
            {
                str = (string)mapRAIDLevel[nLevel];
            }

            return str;
        }

        public int RAIDLevel(string strLevel)
        {
            int nLevel = -1;
            // The match is exact and case-sensitive under the default string comparison, so
            // "raid5" gives -1 while "RAID5" gives 5. A null argument makes ContainsKey throw
            // ArgumentNullException.
            if (mapRAIDLevel.ContainsKey(strLevel))
            {
                nLevel = (int)mapRAIDLevel[strLevel];
            }

            return nLevel;
        }

        private Hashtable mapRAIDIO = new Hashtable();

        public string RAIDIO(int nIO)
        {
            string str = string.Empty;
            if (mapRAIDIO.ContainsKey(nIO))
            {
                str = (string)mapRAIDIO[nIO];
            }

            return str;
        }

        public int RAIDIO(string strIO)
        {
            // -1 marks a name that is not in the table; valid codes here run from 1 to 4.
            int nIO = -1;
            if (mapRAIDIO.ContainsKey(strIO))
            {
                nIO = (int)mapRAIDIO[strIO];
            }

            return nIO;
        }

        private Hashtable mapRAIDStatus = new Hashtable();

        public string RAIDStatus(RAID_STATUS sta)
        {
            string str = string.Empty;
            // A RAID_STATUS value with no label in the table gives the empty string.
            if (mapRAIDStatus.ContainsKey(sta))
            {
                str = (string)mapRAIDStatus[sta];
            }

            return str;
        }

        private Hashtable mapDiskStatus = new Hashtable();

        public string DiskStatus(DISK_STATUS sta)
        {
            string str = string.Empty;
            if (mapDiskStatus.ContainsKey(sta))
            {
                str = (string)mapDiskStatus[sta];
            }

            return str;
        }

        private Hashtable mapDiskGroup = new Hashtable();

        /// <summary>
        /// The role labels cover every DISK_GROUP value. A value outside them gives an empty string.
        /// </summary>
        public string DiskGroup(DISK_GROUP sta)
        {
            string str = string.Empty;
            if (mapDiskGroup.ContainsKey(sta))
            {
                str = (string)mapDiskGroup[sta];
            }

            return str;
        }

        /// <summary>
        /// Instance fills the tables only when it creates the object itself. An object made with
        /// new InfoTable() and assigned here keeps empty tables, so every lookup on it gives an
        /// empty string or -1.
        /// </summary>
        public static InfoTable m_nInstance = null;
    }
}
