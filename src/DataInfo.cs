using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace DalleVex
{
    /// <summary>
    /// 全局数据：账户会话、登录设备、解析结果缓存、配置文件、远程中继
    /// </summary>
    public static class DataInfo
    {
        /// <summary>
        /// 账户在线状态，数值与ACCOUNT_STATUS一致
        /// </summary>
        public enum AccountStatus
        {
            enum_ONLINE = (int)ACCOUNT_STATUS.LOGIN
        }

        private static object m_lock = new object();
        private static object m_iniLock = new object();

        #region 账户

        private static AccountInfo m_account = NewAccount();

        private static AccountInfo NewAccount()
        {
            AccountInfo account = new AccountInfo();
            account.setAccountStatus(ACCOUNT_STATUS.LOGINOUT);
            return account;
        }

        public static ACCOUNT_STATUS GetAccountStatus()
        {
            lock (m_lock) { return m_account.getAccoutStatus(); }
        }

        public static void SetAccountStatus(ACCOUNT_STATUS status)
        {
            lock (m_lock) { m_account.setAccountStatus(status); }
        }

        public static string GetAccountPasswd()
        {
            lock (m_lock) { return m_account.getPasswd(); }
        }

        public static void SetAccountPasswd(string strPasswd)
        {
            lock (m_lock) { m_account.setPasswd(strPasswd); }
        }

        public static int GetAccountRemainingTime()
        {
            lock (m_lock) { return m_account.GetRemainingTime(); }
        }

        public static void SetAccountRemainingTime(int nTimes)
        {
            lock (m_lock) { m_account.SetRemainingTime(nTimes); }
        }

        public static string GetCurrentUserName()
        {
            lock (m_lock) { return m_account.getUserName(); }
        }

        public static void SetLoginUserName(string strName)
        {
            lock (m_lock) { m_account.setUserName(strName); }
        }

        public static string GetLoginTime()
        {
            lock (m_lock) { return m_account.getLoginTime(); }
        }

        public static void SetLoginTime(string strTime)
        {
            lock (m_lock) { m_account.setLoginTime(strTime); }
        }

        public static void SetAccessCode(string strCode)
        {
            lock (m_lock) { m_account.setAccessCode(strCode); }
        }

        public static void SetUserID(string strID)
        {
            lock (m_lock) { m_account.SetUserID(strID); }
        }

        public static void SetRole(string strRole)
        {
            lock (m_lock) { m_account.SetRole(strRole); }
        }

        public static void MakeMD5Code()
        {
            lock (m_lock) { m_account.MakeMD5Code(); }
        }

        public static string GetMD5Code()
        {
            lock (m_lock) { return m_account.getMD5Code(); }
        }

        /// <summary>
        /// 密码格式：8至16位，数字与字母组合
        /// </summary>
        public static bool CheckPasswordFormat(string strPasswd)
        {
            if (string.IsNullOrEmpty(strPasswd))
                return false;
            return Regex.IsMatch(strPasswd, "^(?=.*[0-9])(?=.*[A-Za-z])[0-9A-Za-z]{8,16}$");
        }

        #endregion

        #region 登录设备

        private static DeviceInfo m_loginDevice = new DeviceInfo();
        private static Dev_Info m_devInfo = null;

        public static DeviceInfo GetLoginDevice()
        {
            lock (m_lock) { return m_loginDevice; }
        }

        public static void SetLoginDevice(DeviceInfo info)
        {
            lock (m_lock) { m_loginDevice = info; }
        }

        public static string GetLoginDeviceIp()
        {
            lock (m_lock) { return m_loginDevice == null ? null : m_loginDevice.m_strIPv4Address; }
        }

        /// <summary>
        /// 清除设备相关缓存（登录设备保留）
        /// </summary>
        public static void ClearDeviceInfo()
        {
            lock (m_lock)
            {
                m_devInfo = null;
                m_devState = null;
                m_sysTime = null;
                m_nNtpState = 0;
                m_reportLog = null;
                m_accessMethod = null;
                m_dnsInfo = null;
                m_listDisk = new List<dev_disk>();
                m_listDiskEx = new List<dev_disk_ex>();
                m_listRAID = new List<RAID_info>();
                m_listRAIDConfig = new List<RAID_Smart_Config>();
                m_listSpace = new List<Space>();
                m_listSpaceConfig = new List<Space_Smart_Config>();
                m_listEthInfo = new List<Eth_Info>();
                m_listNicBond = new List<Nic_Bond>();
                m_listRouteInfo = new List<Route_Info>();
            }
        }

        public static bool HasDeviceInfo()
        {
            lock (m_lock) { return m_devInfo != null; }
        }

        public static void UpdateDevInfo(Dev_Info info)
        {
            lock (m_lock) { m_devInfo = info; }
        }

        public static Dev_Info GetDevInfo()
        {
            lock (m_lock) { return m_devInfo; }
        }

        /// <summary>
        /// 设备程序版本是否高于V1.0.1（支持新功能）
        /// </summary>
        public static bool IsNewVersion(string strVersion)
        {
            if (string.IsNullOrEmpty(strVersion))
                return false;
            Match match = Regex.Match(strVersion, "\\d+(\\.\\d+)+");
            if (!match.Success)
                return false;
            Version version;
            if (!Version.TryParse(match.Value, out version))
                return false;
            return version > new Version(1, 0, 1);
        }

        #endregion

        #region 远程中继(orbweb)

        private const int ORBWEB_HTTPS_PORT = 20443;
        private const int ORBWEB_HTTP_PORT = 80;
        private static orbweb m_orbwebHttps = new orbweb();
        private static orbweb m_orbwebHttp = new orbweb();
        private static bool m_bOrbwebHttpsMap = false;
        private static bool m_bOrbwebHttpMap = false;
        private static int m_nOrbwebHttpsPort = 0;
        private static int m_nOrbwebHttpPort = 0;

        /// <summary>
        /// 启动到该UUID设备的远程中继（HTTPS与HTTP各一个本地映射端口）
        /// </summary>
        public static void StartOrbWeb(string strUUID)
        {
            lock (m_lock)
            {
                m_nOrbwebHttpsPort = GetFreeLocalPort();
                m_nOrbwebHttpPort = GetFreeLocalPort();
                m_orbwebHttps.Exec(m_nOrbwebHttpsPort, ORBWEB_HTTPS_PORT, strUUID, "DorderixMemMap");
                m_orbwebHttp.Exec(m_nOrbwebHttpPort, ORBWEB_HTTP_PORT, strUUID, "DorderixMemMapHttp");
                m_bOrbwebHttpsMap = m_orbwebHttps.InitMemMap();
                m_bOrbwebHttpMap = m_orbwebHttp.InitMemMap();
            }
        }

        public static bool IsOrbwebConnect()
        {
            lock (m_lock)
            {
                OpenOrbwebMap();
                return m_orbwebHttps.IsAlive();
            }
        }

        public static bool IsOrbwebStop()
        {
            lock (m_lock)
            {
                OpenOrbwebMap();
                return m_orbwebHttps.IsStop();
            }
        }

        public static void CloseOrbWeb()
        {
            lock (m_lock)
            {
                m_orbwebHttps.Stop();
                m_orbwebHttp.Stop();
            }
        }

        public static int OrbwebHttpsLocalPort()
        {
            lock (m_lock)
            {
                OpenOrbwebMap();
                int nPort = m_orbwebHttps.LocalMapPort();
                return nPort != 0 ? nPort : m_nOrbwebHttpsPort;
            }
        }

        public static int OrbwebHttpLocalPort()
        {
            lock (m_lock)
            {
                OpenOrbwebMap();
                int nPort = m_orbwebHttp.LocalMapPort();
                return nPort != 0 ? nPort : m_nOrbwebHttpPort;
            }
        }

        // 中继程序稍后才建立共享区，未打开时再试
        private static void OpenOrbwebMap()
        {
            if (!m_bOrbwebHttpsMap)
                m_bOrbwebHttpsMap = m_orbwebHttps.InitMemMap();
            if (!m_bOrbwebHttpMap)
                m_bOrbwebHttpMap = m_orbwebHttp.InitMemMap();
        }

        private static int GetFreeLocalPort()
        {
            int nPort = 0;
            try
            {
                TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                nPort = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
            }
            catch (Exception ex)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "GetFreeLocalPort : " + ex.Message);
            }
            return nPort;
        }

        #endregion

        #region 配置文件(INI)

        /// <summary>
        /// 配置文件所在目录：程序所在目录
        /// </summary>
        private static string GetINIDirectory()
        {
            return Path.GetDirectoryName(typeof(DataInfo).Assembly.Location);
        }

        private static string GetINIPath()
        {
            return Path.Combine(GetINIDirectory(), "Config.INI");
        }

        public static bool ExistINIFile(string strFileName)
        {
            return File.Exists(Path.Combine(GetINIDirectory(), strFileName));
        }

        /// <summary>
        /// 读取[section] key的值，不存在时返回""
        /// </summary>
        public static string IniReadValue(string strSection, string strKey)
        {
            lock (m_iniLock)
            {
                string strPath = GetINIPath();
                if (!File.Exists(strPath))
                    return "";
                string[] lines = File.ReadAllLines(strPath, Encoding.Default);
                int nStart, nEnd;
                if (!FindSection(lines, strSection, out nStart, out nEnd))
                    return "";
                for (int i = nStart; i < nEnd; i++)
                {
                    string strValue;
                    if (MatchKey(lines[i], strKey, out strValue))
                        return strValue;
                }
                return "";
            }
        }

        /// <summary>
        /// 写入[section] key=value，文件或节不存在时创建
        /// </summary>
        public static void IniWriteValue(string strSection, string strKey, string strValue)
        {
            lock (m_iniLock)
            {
                string strPath = GetINIPath();
                List<string> lines = new List<string>();
                if (File.Exists(strPath))
                    lines.AddRange(File.ReadAllLines(strPath, Encoding.Default));
                string strLine = strKey + "=" + (strValue ?? "");
                int nStart, nEnd;
                if (!FindSection(lines.ToArray(), strSection, out nStart, out nEnd))
                {
                    lines.Add("[" + strSection + "]");
                    lines.Add(strLine);
                }
                else
                {
                    int nLine = -1;
                    for (int i = nStart; i < nEnd; i++)
                    {
                        string strOld;
                        if (MatchKey(lines[i], strKey, out strOld))
                        {
                            nLine = i;
                            break;
                        }
                    }
                    if (nLine >= 0)
                    {
                        lines[nLine] = strLine;
                    }
                    else
                    {
                        // 插在该节最后一个非空行之后
                        int nInsert = nEnd;
                        while (nInsert > nStart && lines[nInsert - 1].Trim().Length == 0)
                            nInsert--;
                        lines.Insert(nInsert, strLine);
                    }
                }
                File.WriteAllLines(strPath, lines.ToArray(), Encoding.Default);
            }
        }

        // 查找节：nStart为节名下一行，nEnd为下一节的行号或文件末尾
        private static bool FindSection(string[] lines, string strSection, out int nStart, out int nEnd)
        {
            nStart = -1;
            nEnd = lines.Length;
            for (int i = 0; i < lines.Length; i++)
            {
                string strLine = lines[i].Trim();
                if (strLine.StartsWith("[") && strLine.EndsWith("]"))
                {
                    if (nStart >= 0)
                    {
                        nEnd = i;
                        break;
                    }
                    string strName = strLine.Substring(1, strLine.Length - 2).Trim();
                    if (string.Equals(strName, strSection, StringComparison.OrdinalIgnoreCase))
                        nStart = i + 1;
                }
            }
            return nStart >= 0;
        }

        private static bool MatchKey(string strLine, string strKey, out string strValue)
        {
            strValue = null;
            string strTrim = strLine.Trim();
            if (strTrim.StartsWith(";"))
                return false;
            int nPos = strTrim.IndexOf('=');
            if (nPos <= 0)
                return false;
            if (!string.Equals(strTrim.Substring(0, nPos).Trim(), strKey, StringComparison.OrdinalIgnoreCase))
                return false;
            strValue = strTrim.Substring(nPos + 1).Trim();
            return true;
        }

        #endregion

        #region 忙碌标志

        private static bool m_bLoadCircle = false;

        public static void SetLoadCicle(bool bShow)
        {
            lock (m_lock) { m_bLoadCircle = bShow; }
        }

        public static bool GetLoadCicle()
        {
            lock (m_lock) { return m_bLoadCircle; }
        }

        #endregion

        #region 硬盘

        private static List<dev_disk> m_listDisk = new List<dev_disk>();
        private static List<dev_disk_ex> m_listDiskEx = new List<dev_disk_ex>();

        public static void UpdateDiskList(List<dev_disk> list)
        {
            lock (m_lock) { m_listDisk = list ?? new List<dev_disk>(); }
        }

        public static void UpdateDiskExList(List<dev_disk_ex> list)
        {
            lock (m_lock) { m_listDiskEx = list ?? new List<dev_disk_ex>(); }
        }

        public static List<dev_disk> GetDiskList()
        {
            lock (m_lock) { return m_listDisk; }
        }

        /// <summary>
        /// 空闲硬盘（可用于创建阵列）
        /// </summary>
        public static List<dev_disk> GetFreeDiskList()
        {
            lock (m_lock)
            {
                return m_listDisk.FindAll(disk => disk.DiskGroup() == DISK_GROUP.FREE);
            }
        }

        /// <summary>
        /// 按盘位号(1起)查找硬盘，找不到返回null
        /// </summary>
        public static dev_disk GetDiskByLocation(int nLocation)
        {
            lock (m_lock)
            {
                return m_listDisk.Find(disk => disk.GetDiskLocationNum() == nLocation);
            }
        }

        public static dev_disk GetDiskByDevname(string strDevName)
        {
            lock (m_lock)
            {
                return m_listDisk.Find(disk => disk.GetDiskName() == strDevName);
            }
        }

        #endregion

        #region 阵列

        private static List<RAID_info> m_listRAID = new List<RAID_info>();
        private static List<RAID_Smart_Config> m_listRAIDConfig = new List<RAID_Smart_Config>();

        public static void UpdateRAIDList(List<RAID_info> list)
        {
            lock (m_lock) { m_listRAID = list ?? new List<RAID_info>(); }
        }

        public static void UpdateRAIDConfigList(List<RAID_Smart_Config> list)
        {
            lock (m_lock) { m_listRAIDConfig = list ?? new List<RAID_Smart_Config>(); }
        }

        public static List<RAID_info> GetRAIDList()
        {
            lock (m_lock) { return m_listRAID; }
        }

        public static int GetRAIDCount()
        {
            lock (m_lock) { return m_listRAID.Count; }
        }

        public static RAID_info GetRAIDByName(string strName)
        {
            lock (m_lock)
            {
                return m_listRAID.Find(raid => raid.GetRAIDName() == strName);
            }
        }

        public static bool RAIDExists(string strName)
        {
            return GetRAIDByName(strName) != null;
        }

        /// <summary>
        /// 还有未分配容量、可创建空间的阵列名称
        /// </summary>
        public static List<string> GetAvaiRAIDNames()
        {
            lock (m_lock)
            {
                return m_listRAID.FindAll(raid => raid.GetFreeSize() > 0).ConvertAll(raid => raid.GetRAIDName());
            }
        }

        /// <summary>
        /// 状态正常的阵列名称
        /// </summary>
        public static List<string> GetNormalRAIDNames()
        {
            lock (m_lock)
            {
                return m_listRAID.FindAll(raid => raid.GetStatus() == RAID_STATUS.RAID_CLEAN).ConvertAll(raid => raid.GetRAIDName());
            }
        }

        /// <summary>
        /// 可添加热备盘的阵列名称（有冗余的级别：RAID1/5/6/10）
        /// </summary>
        public static List<string> GetRAIDNamesForSpare()
        {
            lock (m_lock)
            {
                return m_listRAID.FindAll(raid => raid.GetRAIDLevel() == 1 || raid.GetRAIDLevel() == 5 ||
                    raid.GetRAIDLevel() == 6 || raid.GetRAIDLevel() == 10).ConvertAll(raid => raid.GetRAIDName());
            }
        }

        #endregion

        #region 空间

        private static List<Space> m_listSpace = new List<Space>();
        private static List<Space_Smart_Config> m_listSpaceConfig = new List<Space_Smart_Config>();

        public static void UpdateSpaceList(List<Space> list)
        {
            lock (m_lock) { m_listSpace = list ?? new List<Space>(); }
        }

        public static void UpdateSpaceConfigList(List<Space_Smart_Config> list)
        {
            lock (m_lock) { m_listSpaceConfig = list ?? new List<Space_Smart_Config>(); }
        }

        public static List<Space> GetSpaceList()
        {
            lock (m_lock) { return m_listSpace; }
        }

        /// <summary>
        /// 已用容量已知（usedsize不为-1）的空间，用于使用率显示
        /// </summary>
        public static List<Space> GetFilterSpaceList()
        {
            lock (m_lock)
            {
                return m_listSpace.FindAll(space => space.GetSpaceUsedSize() >= 0);
            }
        }

        public static int GetSpaceCount()
        {
            lock (m_lock) { return m_listSpace.Count; }
        }

        public static Space GetSpaceBySpaceName(string strName)
        {
            lock (m_lock)
            {
                return m_listSpace.Find(space => space.GetSpaceName() == strName);
            }
        }

        /// <summary>
        /// 是否已有协同办公空间
        /// </summary>
        public static bool HasOfficeInSystem()
        {
            lock (m_lock)
            {
                return m_listSpace.Exists(space => space.GetSpaceType() == TYPE.OFFICE);
            }
        }

        /// <summary>
        /// 空间用途的显示文字
        /// </summary>
        public static string FormatSpaceUse(TYPE type)
        {
            switch (type)
            {
                case TYPE.FREE:
                    return "空闲";
                case TYPE.CVR:
                    return "CVR";
                case TYPE.CVR_BACK:
                    return "CVR备份";
                case TYPE.ISCSI:
                    return "iSCSI";
                case TYPE.NAS:
                    return "NAS";
                case TYPE.OFFICE:
                    return "协同办公";
                case TYPE.CVR_PRIVATE:
                    return "CVR私有";
                default:
                    return "未知";
            }
        }

        #endregion

        #region 设备状态、时间、日志

        private static Dev_State m_devState = null;
        private static SyS_Time m_sysTime = null;
        private static int m_nNtpState = 0;
        private static Report_Log m_reportLog = null;
        private static AccessMethod m_accessMethod = null;

        public static void UpdateDevState(Dev_State state)
        {
            lock (m_lock) { m_devState = state; }
        }

        public static Dev_State GetDevState()
        {
            lock (m_lock) { return m_devState; }
        }

        /// <summary>
        /// 设备整体状态；尚无状态时返回ERROR
        /// </summary>
        public static Dev_State.STATE GetDeviceStatus()
        {
            Dev_State state = GetDevState();
            return state == null ? Dev_State.STATE.ERROR : state.GetDeviceStatus();
        }

        public static void UpdateSysTime(SyS_Time time)
        {
            lock (m_lock) { m_sysTime = time; }
        }

        public static void UpdateNtpState(int nState)
        {
            lock (m_lock) { m_nNtpState = nState; }
        }

        /// <summary>
        /// The last log report parsed (LogManageForm lists it), or null before any.
        /// </summary>
        public static Report_Log GetReportLog()
        {
            lock (m_lock) { return m_reportLog; }
        }

        public static void UpdateReportLog(Report_Log log)
        {
            lock (m_lock) { m_reportLog = log; }
        }

        public static void UpdateAccessMethod(AccessMethod method)
        {
            lock (m_lock) { m_accessMethod = method; }
        }

        #endregion

        #region 网络

        private static List<Eth_Info> m_listEthInfo = new List<Eth_Info>();
        private static List<Nic_Bond> m_listNicBond = new List<Nic_Bond>();
        private static List<Route_Info> m_listRouteInfo = new List<Route_Info>();
        private static Dns_Info m_dnsInfo = null;

        public static void UpdateEthInfoList(List<Eth_Info> list)
        {
            lock (m_lock) { m_listEthInfo = list ?? new List<Eth_Info>(); }
        }

        public static List<Eth_Info> GetEthInfoList()
        {
            lock (m_lock) { return m_listEthInfo; }
        }

        public static void UpdateNicBondList(List<Nic_Bond> list)
        {
            lock (m_lock) { m_listNicBond = list ?? new List<Nic_Bond>(); }
        }

        public static List<Nic_Bond> GetNicBondList()
        {
            lock (m_lock) { return m_listNicBond; }
        }

        public static void UpdateRouteInfoList(List<Route_Info> list)
        {
            lock (m_lock) { m_listRouteInfo = list ?? new List<Route_Info>(); }
        }

        public static List<Route_Info> GetRouteInfoList()
        {
            lock (m_lock) { return m_listRouteInfo; }
        }

        public static void UpdateDnsInfo(Dns_Info info)
        {
            lock (m_lock) { m_dnsInfo = info; }
        }

        public static Dns_Info GetDnsInfo()
        {
            lock (m_lock) { return m_dnsInfo; }
        }

        #endregion
    }
}
