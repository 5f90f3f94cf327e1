/*
 * Keeps one controller that turns device requests into WorkCmd objects from RequestManager and
 * queues them in a mutex-guarded list. A background DorderixThread runs MainEntry, which walks
 * that list, hands each command whose errType is no longer OPERATION_INVAILD to EventHandles and
 * drops it, and on a timer queues refreshes of disk, state, space and RAID data. A firmware upload
 * started by UpdateDevicePackage is watched by MainEntry, which then starts GetUpdateRate on a new
 * thread to poll the update status until it ends. Log export uses three methods sharing state:
 * GetLogget requests the log, GetLoggetRate polls until the device reports success and stores its
 * size in Totalsize, and downloadlog streams that many bytes to a file while publishing
 * downloadsize and clearing m_bUpdating.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Net;
using System.IO;
using System.Windows.Forms;

namespace DalleVex
{
    /// <summary>
    /// A DeviceControl built with new gets no MainEntry thread; only Instance() starts the loop on
    /// m_deviceManageThread.
    /// </summary>
    class DeviceControl
    {
        /// <summary>
        /// Creates the controller on first call and starts MainEntry on its manage thread; later
        /// calls return the same object until Dispose clears m_nInstance.
        /// </summary>
        public static DeviceControl Instance()
        {
            if (m_nInstance == null)
            {
                m_nInstance = new DeviceControl();
                // m_InitDevice takes the DeviceUI held in m_Devicetype at creation, replacing the
                // one its own initializer built.
                m_nInstance.m_InitDevice = m_nInstance.m_Devicetype;
                m_nInstance.m_deviceManageThread.AddTask(new DorderixTask(m_nInstance.MainEntry));
                m_nInstance.m_deviceManageThread.TaskStart();
            }
            return m_nInstance;
        }

        /// <summary>
        /// Interval between automatic refreshes in MainEntry, compared against the difference of
        /// two WinApi.GetTimeStamp values parsed as long.
        /// </summary>
        public int SEARCHSATTIC_TIME = 15;
        //download
        public long Totalsize = 0;
        public long downloadsize = 0;


        /// <summary>
        /// Guards m_listCmd: request methods add from the caller's thread while MainEntry reads and
        /// removes on the manage thread.
        /// </summary>
        private Mutex m_MutexCmd = new Mutex();
        private List<WorkCmd> m_listCmd = new List<WorkCmd>();
        private DorderixThread m_deviceManageThread = new DorderixThread();
        /// <summary>
        /// Receives each finished command as sender; while it is null, MainEntry delivers nothing
        /// and commands stay queued.
        /// </summary>
        public EventHandle EventHandles = null;
        /// <summary>
        /// Gates UpdateDeviceData and the automatic GetDevInfo in MainEntry; set through
        /// SetUpdateFlag.
        /// </summary>
        public bool m_bUpdate = false;
        private bool m_bDispose = false;
        /// <summary>
        /// Runs the firmware upload and later GetUpdateRate; MainEntry watches for the upload to
        /// finish only while this and m_taskUpload are both non-null.
        /// </summary>
        private DorderixThread m_threadUpdate = null;
        private FileUpLoadTask m_taskUpload = null;
        /// <summary>
        /// True from the start of an upload or log fetch until GetUpdateRate, GetLoggetRate or
        /// downloadlog reaches an end state.
        /// </summary>
        private bool m_bUpdating = false;
        private FW_UPDATE_STA m_nFWUpdateCode = FW_UPDATE_STA.DEFAULT;
        //logget update
        private FW_GETLOG_STA m_nLoggetCode = FW_GETLOG_STA.DEFAULT;
        public delegate void EventHandle(Object sender, EventArgs e);
        public DeviceUI m_Devicetype = new DeviceUI();
        public DeviceUI m_InitDevice = new DeviceUI();
        public DeviceH202 m_H202Device = new DeviceH202();
        public DeviceUI m_H304Device = new DeviceUI();
        /// <summary>
        /// Remembers the bRestart argument of the last DevicePowerOff call for
        /// IsDevicePowerRestart.
        /// </summary>
        private bool m_bDevicePowerRestart = false;
        public static bool exitAutologin = true;
        public void MainEntry()
        {
            int nGetInfoHasErr = 0;
        
            string strTimeStart = string.Empty;
            // Index into m_listCmd; it advances only past a slot that held a command and wraps to
            // 0 once it reaches the list count, so undelivered commands are revisited on later
            // passes.
            int i = 0;
            while (!m_bDispose)
            {
                WorkCmd pCmd = GetCmd(i);
                if (pCmd != null)
                {
                    // Commands still marked OPERATION_INVAILD are left in place and looked at
                    // again on a later pass.
                    if (ERR_CODE.OPERATION_INVAILD != pCmd.errType)
                    {
                        if (null != EventHandles)
                        {
                            EventHandles(pCmd, new EventArgs());
                            // Deletion happens only after the handler returns, and only when a
                            // handler is attached.
                            DeleteCmd(i);
                        }
                    }
                    i++;
                }
                if (i >= m_listCmd.Count)
                {
                    i = 0;
                }

                // On the very first pass strTimeStart is empty, so the else branch stamps the time
                // and refreshes at once without checking the login status.
                if (!(string.IsNullOrEmpty(strTimeStart)))
                {

                    string cuurent = WinApi.GetTimeStamp();
                    long nStartTime = 0;
                    long nCurTime = 0;

                    // A parse failure leaves that value at 0; if both fail, the difference is 0
                    // and no refresh happens on this pass.
                    try
	                {
                        nStartTime = long.Parse(strTimeStart);
                        nCurTime = long.Parse(cuurent);
	                }
	                catch (Exception)
	                {
	                }
                   
                    // Example with SEARCHSATTIC_TIME 15: start 100 and current 116 give 16, so
                    // data is refreshed and the start restamped; at 115 the difference is 15 and
                    // nothing happens. Outside LOGIN the stamp is not renewed, so the refresh
                    // fires on the first logged-in pass once the interval has passed.
                    if ( (nCurTime - nStartTime) > SEARCHSATTIC_TIME && ACCOUNT_STATUS.LOGIN == DataInfo.GetAccountStatus())
                    {
                        UpdateDeviceData();
                        strTimeStart = WinApi.GetTimeStamp();
                    }
                }
                else
                {
                    strTimeStart = WinApi.GetTimeStamp();
                    UpdateDeviceData();
                }

                
                // Keeps the loop from spinning; each pass takes at least 10 ms.
                Thread.Sleep(10);

                // Both fields are set by UpdateDevicePackage; clearing m_taskUpload below makes
                // this branch run once per upload.
                if ((null != m_threadUpdate) && (null != m_taskUpload))
                {
                    if (m_taskUpload.GetTaskStatus() == FileTask.TaskStatus.TASK_DONE)
                    {
                        m_threadUpdate = null;
                        m_taskUpload = null;
                        // The upload thread is replaced by a fresh one that only runs
                        // GetUpdateRate; GetUploadProgress reports 0 from here on.
                        m_threadUpdate = new DorderixThread();
                        m_threadUpdate.AddTask(new DorderixTask(this.GetUpdateRate));
                        m_threadUpdate.TaskStart();
                    }
                }
                // While no device info is known and the account is logged in, another GetDevInfo
                // command is queued on every pass until DataInfo reports device info.
                if (!(DataInfo.HasDeviceInfo()) && (ACCOUNT_STATUS.LOGIN == DataInfo.GetAccountStatus()))
                {
                    if (m_bUpdate)
                    {
                        this.GetDevInfo(ACTION_FROM.FROM_DEFAULT);
                    }
                }


                                          
            }
        }

       


        public FW_UPDATE_STA GetUpdateStatus()
        {
            return m_nFWUpdateCode;
        }

        //logget update progress
        public FW_GETLOG_STA Getloggetstatus()
        {
            return m_nLoggetCode;
        }
        /// <summary>
        /// GetLoggetRate loops only while this status is not SUCCESS, so a SUCCESS left from an
        /// earlier run makes it return at once without refreshing Totalsize; setting another value
        /// here first makes it poll again.
        /// </summary>
        public void Setloggetstatus(FW_GETLOG_STA logstat)
        {
            m_nLoggetCode = logstat;
        }
        public bool IsUpdating()
        {
            return m_bUpdating;
        }

        /// <summary>
        /// Asks ThreadManager, not this queue, whether a request of that type is pending.
        /// </summary>
        public bool HasRequest(ACTION_TYPE type)
        {
            return ThreadManager.HasRequest(type);
        }

        /// <summary>
        /// 0 when no upload task exists, including after MainEntry drops a finished task.
        /// </summary>
        public int GetUploadProgress()
        {
            int nRet = 0;
            if (m_taskUpload != null)
            {
                nRet = m_taskUpload.GetCurrentProgress();
            }
            return nRet;
        }

        /// <summary>
        /// Runs on m_threadUpdate after an upload and polls the update-rate URL about once a second
        /// until the device reports UPDATE_SUCCESS, -4001 or -4002, or a -1004 reply finds no
        /// current user name. The first line of each reply is parsed for its code, which is cast
        /// straight into FW_UPDATE_STA and becomes what GetUpdateStatus returns.
        /// </summary>
        public void GetUpdateRate()
        {

            HttpWebRequest pRequest = null;
            Stream pResponseStream = null;
            HttpWebResponse pResponse = null;
            while ((m_nFWUpdateCode != FW_UPDATE_STA.UPDATE_SUCCESS))
            {
                try
                {
                    HttpUtility.RequestMaker(ref pRequest, RequestManager.MakeUpRateUrl().GetUrl(0), true);
                    pRequest.AllowWriteStreamBuffering = false;
                    // HttpWebRequest.Timeout is in milliseconds: 30,000,000 ms is 30,000 s, about
                    // 8.3 hours.
                    pRequest.Timeout = 30000000;
                    pRequest.Method = "GET";
                    pRequest.ContentType = "multipart/form-data;";
                    pResponse = pRequest.GetResponse() as HttpWebResponse;
                    pResponseStream = pResponse.GetResponseStream();
                }
                catch (Exception)
                {
                    // A failed request retries at once with no sleep; a status numbered 2 or above
                    // is turned into RESTART first, lower ones are kept.
                    if ((int)m_nFWUpdateCode >= 2)
                    {
                        m_nFWUpdateCode = FW_UPDATE_STA.RESTART;
                    }
                    continue;
                }

                StreamReader sr = new StreamReader(pResponseStream);
                string strLine = sr.ReadLine();
                sr.Close();
                pResponse.Close();
                // ParseKeyValue pulls the code out of the single line read; an empty result skips
                // the status update.
                string code = ParseManager.ParseKeyValue("code", strLine);
                if (!(string.IsNullOrEmpty(code)))
                {
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, strLine);
                    try
                    {
                        // A non-numeric code throws and is ignored, leaving the previous status
                        // and continuing the loop.
                        m_nFWUpdateCode = (FW_UPDATE_STA)(int.Parse(code));
                        if (m_nFWUpdateCode == FW_UPDATE_STA.UPDATE_SUCCESS)
                        {
                            m_bUpdating = false;
                        }
                        // The raw code has already been cast into the status above; these two
                        // codes are then mapped onto named states and end the poll.
                        if (code == "-4001")
                        {
                            m_nFWUpdateCode = FW_UPDATE_STA.VERSION_ERR;
                            m_bUpdating = false;
                            return;
                        }
                        else if (code == "-4002")
                        {
                            m_nFWUpdateCode = FW_UPDATE_STA.UPDATE_FAILED;
                            m_bUpdating = false;
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        
                    }
                }
                else if(string.IsNullOrEmpty(strLine))
                {
                    // An empty reply line is treated as the device restarting.
                    m_nFWUpdateCode = FW_UPDATE_STA.RESTART;
                }
                // -1004 makes it log in again with the stored user name and password; the returned
                // command is not queued here. With no user name the poll stops.
                if (code == "-1004")
                {
                    string strUserName = DataInfo.GetCurrentUserName();
                    if (strUserName == null)
                    {
                        return;
                    }
                    RequestManager.Login(strUserName, DataInfo.GetAccountPasswd(), ACTION_FROM.FROM_DEFAULT);
                }
                Thread.Sleep(1000);
                
            }

        }

        /// <summary>
        /// Blocks the calling thread while the account status is LOGINOUT, calling
        /// RequestManager.Login at most once a second and only when ThreadManager has no LOGIN
        /// request pending; returns as soon as the status changes.
        /// </summary>
        public void WaitRestartConnect()
        {
            while (ACCOUNT_STATUS.LOGINOUT == DataInfo.GetAccountStatus())
            {
                if (!(ThreadManager.HasRequest(ACTION_TYPE.LOGIN)))
                {
                    string strUser = DataInfo.GetCurrentUserName();
                    RequestManager.Login(strUser, DataInfo.GetAccountPasswd(), ACTION_FROM.FROM_DEFAULT);
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// The task and thread are created even when strFile is empty or missing, but the upload,
        /// the UPLOAD status and m_bUpdating are set only when the file exists.
        /// </summary>
        public void UpdateDevicePackage(string strFile)
        {
            if (m_taskUpload == null)
            {
                m_taskUpload = new FileUpLoadTask();
            }

            if (m_threadUpdate == null)
            {
                m_threadUpdate = new DorderixThread();
            }
            if (!string.IsNullOrEmpty(strFile))
            {
                if (File.Exists(strFile))
                {
                    m_taskUpload.FileTaskStart(strFile, this.m_threadUpdate);
                    // Replacing any earlier UPDATE_SUCCESS here is what lets the GetUpdateRate
                    // loop run again for this upload.
                    m_nFWUpdateCode = FW_UPDATE_STA.UPLOAD;
                    m_bUpdating = true;
                }
            }
        }

        #region InfoRefresh

        


        /// <summary>
        /// Queues four refresh commands for all devices, each tagged FROM_UPDATE; nothing is queued
        /// while m_bUpdate is false.
        /// </summary>
        public void UpdateDeviceData()
        {
            if (m_bUpdate)
            {
                this.RefreshDiskInfo("ALL", ACTION_FROM.FROM_UPDATE);
                this.GetDevState(ACTION_FROM.FROM_UPDATE);
                this.GetSpaceList("ALL", ACTION_FROM.FROM_UPDATE);
                this.GetRAIDInfo("ALL", ACTION_FROM.FROM_UPDATE);
            }
        }

        #endregion

        public void SetUpdateFlag(bool bUpdate)
        {
            m_bUpdate = bUpdate;
        }
        /// <summary>
        /// Ends MainEntry after its current pass and clears the singleton, so the next Instance()
        /// call builds a new controller and thread.
        /// </summary>
        public void Dispose()
        {
            m_bDispose = true;
            m_nInstance = null;
        }


        #region
        /// <summary>
        /// Null commands from RequestManager are dropped; strRet is cleared so each command enters
        /// the queue with no reply text.
        /// </summary>
        private void AddCmd(WorkCmd cmd)
        {
            if (cmd == null)
            {
                return;
            }
            cmd.strRet = null;
            m_MutexCmd.WaitOne();
            m_listCmd.Add(cmd);
            m_MutexCmd.ReleaseMutex();
        }

        /// <summary>
        /// Returns null for an index past the end, which MainEntry treats as nothing to deliver.
        /// </summary>
        private WorkCmd GetCmd(int nIndex)
        {
            WorkCmd pCmd = null;
            m_MutexCmd.WaitOne();
            if (nIndex < m_listCmd.Count)
            {
                pCmd = m_listCmd[nIndex];
            }
            m_MutexCmd.ReleaseMutex();
            return pCmd;
        }

        private void DeleteCmd(int nIndex)
        {
            m_MutexCmd.WaitOne();
            if (nIndex < m_listCmd.Count)
            {
                // List.Remove deletes the first entry equal to this one, so if the same command
                // object is queued twice, the earlier copy goes first.
                m_listCmd.Remove(m_listCmd[nIndex]);
            }
            m_MutexCmd.ReleaseMutex();
        }
        #endregion

        /// <summary>
        /// Shared singleton set by Instance() and cleared by Dispose.
        /// </summary>
        public static DeviceControl m_nInstance = null;

        #region Request Control

        #region Login

        /// <summary>
        /// Each request method below builds its command through the matching RequestManager call
        /// and queues it; the result arrives later through EventHandles from MainEntry.
        /// </summary>
        public void CreateAdmin(string userName,string strPassword)
        {
            WorkCmd pCmd = RequestManager.CreateAdmin(userName, strPassword);
            AddCmd(pCmd);
        }

        public void Login(string userName, string strPassword, ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            WorkCmd pCmd = RequestManager.Login(userName, strPassword, actFrom);
            AddCmd(pCmd);
        }

        public void LoginChange(string curUser, string oldPassword, string newUser, string newPassword)
        {
            WorkCmd pCmd = RequestManager.LoginChange(curUser, oldPassword, newUser, newPassword);
            AddCmd(pCmd);
        }

        #endregion

        #region Disk

        public void RescanDiskInfo()
        {
            WorkCmd pCmd = RequestManager.RefreshDiskList();
            AddCmd(pCmd);
        }

        /// <summary>
        /// actFrom tags who asked; UpdateDeviceData passes FROM_UPDATE for its timed refreshes.
        /// </summary>
        public void RefreshDiskInfo(string strDev, ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            WorkCmd pCmd = RequestManager.GetDiskListInfo(strDev, actFrom);
            AddCmd(pCmd);
        }

        public void DevicePowerOff(bool bRestart = false)
        {
            WorkCmd pCmd = RequestManager.DevicePowerOff(bRestart);
            AddCmd(pCmd);
            // The flag is stored after queueing and stays as given until the next DevicePowerOff
            // call.
            m_bDevicePowerRestart = bRestart;
        }

        public bool IsDevicePowerRestart()
        {
            return m_bDevicePowerRestart;
        }

        public void InitDisk(string strDev)
        {
            WorkCmd pCmd = RequestManager.InitDisk(strDev);
            AddCmd(pCmd);
        }

        public void DiskScan(int nTime, int nType, string strDev)
        {
            WorkCmd pCmd = RequestManager.DiskScan(nTime, nType, strDev);
            AddCmd(pCmd);
        }

        public void StopDiskTest(string strDev)
        {
            WorkCmd pCmd = RequestManager.StopDiskTest(strDev);
            AddCmd(pCmd);
        }

        public void GetDiskTestProgressAndRunTime(string strDev)
        {
            WorkCmd pCmd = RequestManager.GetDiskTestProgressAndRunTime(strDev);
            AddCmd(pCmd);
        }

        public void LocateDisk(string strDev)
        {
            WorkCmd pCmd = RequestManager.LocateDisk(strDev);
            AddCmd(pCmd);
        }

        public void GetUsbdeviceInfo(string strDev)
        {
            WorkCmd pCmd = RequestManager.GetUsbdeviceInfo(strDev);
            AddCmd(pCmd);
        }

        public void PopupUsbDevice(string strDev)
        {
            WorkCmd pCmd = RequestManager.PopupUsbDevice(strDev);
            AddCmd(pCmd);
        }

        public void FormatUsbDevice(string strDev, string strfstype)
        {
            WorkCmd pCmd = RequestManager.FormatUsbDevice(strDev, strfstype);
            AddCmd(pCmd);
        }

        #endregion

        #region RAID
        public void CreateArray(string strName, int nlevel, int nBlkSize, int nIO, int nDiskCount, string strDisklist)
        {
            WorkCmd pCmd = RequestManager.CreateArray(strName, nlevel, nBlkSize,nIO, nDiskCount, strDisklist);
            AddCmd(pCmd);
        }



        public void DeleteArry(string strDev, string strName)
        {
            WorkCmd pCmd = RequestManager.DeleteArry(strDev, strName);
            AddCmd(pCmd);
        }

        public void GetRAIDInfo(string strName, ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            WorkCmd pCmd = RequestManager.GetRAIDInfo(strName, actFrom);
            AddCmd(pCmd);
        }

        public void AddSpareDrives(string strDev, string strDisk)
        {
            WorkCmd pCmd = RequestManager.AddSpareDrives(strDev, strDisk);
            AddCmd(pCmd);
        }

        public void DelSpareDrives(string strDev)
        {
            WorkCmd pCmd = RequestManager.DelSpareDrives(strDev);
            AddCmd(pCmd);
        }
        #endregion

        #region Space
        public void CreateSpace(string strName, long size, int nBlkSize, string strDev, TYPE nType)
        {
            // The TYPE enum is passed to RequestManager as its int value.
            WorkCmd pCmd = RequestManager.CreateSpace(strName, size, nBlkSize, strDev, (int)nType);
            AddCmd(pCmd);
        }

        public void DeleteSpace(string strName, TYPE nType, int nID)
        {
            WorkCmd pCmd = RequestManager.DeleteSpace(strName, (int)nType, nID);
            AddCmd(pCmd);
        }

        public void GetSpaceList(string strName, ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            WorkCmd pCmd = RequestManager.GetSpaceList(strName, actFrom);
            AddCmd(pCmd);
        }

        public void ModifySpaceDescription(string strName, string strCnt)
        {
            WorkCmd pCmd = RequestManager.ModifySpaceDescription(strName, strCnt);
            AddCmd(pCmd);
        }

        public void GetSpaceDescrip(string strName)
        {
            WorkCmd pCmd = RequestManager.GetSpaceDescrip(strName);
            AddCmd(pCmd);
        }

        public void ExtendSpace(string strName, int nId, long size)
        {
            WorkCmd pCmd = RequestManager.ExtendSpace(strName, nId, size);
            AddCmd(pCmd);
        }

        public void GetSpaceConfig(string strName)
        {
            WorkCmd pCmd = RequestManager.GetSpaceConfig(strName);
            AddCmd(pCmd);
        }
        #endregion

        #region Device

        public void GetRAIDConfig()
        {
            WorkCmd pCmd = RequestManager.GetRAIDConfig();
            AddCmd(pCmd);
        }

        public void GetDevState(ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            WorkCmd pCmd = RequestManager.GetDevState(actFrom);
            AddCmd(pCmd);
        }

        public void GetDevInfo(ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            WorkCmd pCmd = RequestManager.GetDevInfo(actFrom);
            AddCmd(pCmd);
        }

        public void GetSysTime()
        {
            WorkCmd pCmd = RequestManager.GetSysTime();
            AddCmd(pCmd);
        }

        public void SetSysTime(string strDate, string strSecond)
        {
            WorkCmd pCmd = RequestManager.SetSysTime(strDate, strSecond);
            AddCmd(pCmd);
        }

        public void RsyncNtpser(string strIp)
        {
            WorkCmd pCmd = RequestManager.RsyncNtpser(strIp);
            AddCmd(pCmd);
        }

        public void GetNtpState()
        {
            WorkCmd pCmd = RequestManager.GetNtpState();
            AddCmd(pCmd);
        }

        public void SetNtpState(int nState)
        {
            WorkCmd pCmd = RequestManager.SetNtpState(nState);
            AddCmd(pCmd);
        }

        public void ReportLog(string strType, int nPage, int nLevel, string strDate)
        {
            WorkCmd pCmd = RequestManager.ReportLog(strType, nPage, nLevel, strDate);
            AddCmd(pCmd);
        }

        public void CleanLog(string strType)
        {
            WorkCmd pCmd = RequestManager.CleanLog(strType);
            AddCmd(pCmd);
        }

        public void SetDevPower(int nState)
        {
            WorkCmd pCmd = RequestManager.SetDevPower(nState);
            AddCmd(pCmd);
        }

        public void ResetKodAdmin()
        {
            WorkCmd pCmd = RequestManager.ResetKodAdmin();
            AddCmd(pCmd);
        }

        #endregion

        #region Network

        public void GetEthInfo(ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            WorkCmd pCmd = RequestManager.GetEthInfo(actFrom);
            AddCmd(pCmd);
        }

        /// <summary>
        /// Left out, the last two arguments give a static setup with peerdns "No".
        /// </summary>
        public void SetEthInfo(string nic, string ip, string mask, string gw, int mtu, string DNS1, string DNS2, string strConnectType = "static", string peerdns = "No")
        {
            WorkCmd pCmd = RequestManager.SetEthInfo(nic, ip, mask, gw, mtu, DNS1, DNS2, strConnectType, peerdns);
            AddCmd(pCmd);
        }

        public void GetNicBond(ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            WorkCmd pCmd = RequestManager.GetNicBond(actFrom);
            AddCmd(pCmd);
        }

        public void AddNicBond(string nic)
        {
            WorkCmd pCmd = RequestManager.AddNicBond(nic);
            AddCmd(pCmd);
        }

        public void DeleNicBond(string nic)
        {
            WorkCmd pCmd = RequestManager.DeleNicBond(nic);
            AddCmd(pCmd);
        }

        public void GetRouteInfo(ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            WorkCmd pCmd = RequestManager.GetRouteInfo(actFrom);
            AddCmd(pCmd);
        }

        public void AddRoute(string nic, string ip, string mask, string gw)
        {
            WorkCmd pCmd = RequestManager.AddRoute(nic, ip, mask, gw);
            AddCmd(pCmd);
        }
                                                                                                                      
        public void DeleRoute(string nic, string ip, string mask, string gw)
        {
            WorkCmd pCmd = RequestManager.DeleRoute(nic, ip, mask, gw);
            AddCmd(pCmd);
        }

        public void GetDnsInfo(ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            WorkCmd pCmd = RequestManager.GetDnsInfo(actFrom);
            AddCmd(pCmd);
        }

        public void AddDns(string dns1, string dns2)
        {
            WorkCmd pCmd = RequestManager.AddDns(dns1, dns2);
            AddCmd(pCmd);
        }

        public void DeleDns()
        {
            WorkCmd pCmd = RequestManager.DeleDns();
            AddCmd(pCmd);
        }

        public void SetAccessMethod(string straddr, int nHttp, int nHttps, int nType, int nSwitch, int nOfficePort)
        {
            WorkCmd pCmd = RequestManager.SetAccessMethod(straddr, nHttp, nHttps, nType, nSwitch, nOfficePort);
            AddCmd(pCmd);
        }

        public void GetAccessMethod(ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            WorkCmd pCmd = RequestManager.GetAccessMethod(actFrom);
            AddCmd(pCmd);
        }
        #endregion
        //logget update
        public void Setdownloadsize(long size)
        {
            downloadsize = size;
        }
        /// <summary>
        /// downloadlog writes downloadsize and GetLoggetRate writes Totalsize; together they give
        /// log download progress, with downloadsize -1 after a failed read.
        /// </summary>
        public long Getdownloadsize()
        {      
            return downloadsize;
        }
        public void Settotalsize(long size)
        {
            Totalsize = size;
        }
        public long GetTotalsize()
        {
            return Totalsize;
            
        }
        /// <summary>
        /// Polls the log-rate URL about once a second until the device reports SUCCESS, then stores
        /// the reported size in Totalsize for downloadlog. Unlike GetUpdateRate, a failed request,
        /// a non-numeric code or size, or code -4020 ends the poll with VERSION_ERR and clears
        /// m_bUpdating. On SUCCESS m_bUpdating stays true for the download step.
        /// </summary>
        public void GetLoggetRate()
        {

            HttpWebRequest pRequest = null;
            Stream pResponseStream = null;
            HttpWebResponse pResponse = null;
            while ((m_nLoggetCode != FW_GETLOG_STA.SUCCESS))
            {
                try
                {
                    HttpUtility.RequestMaker(ref pRequest, RequestManager.MakeGetlogRateUrl().GetUrl(0), true);
                    pRequest.AllowWriteStreamBuffering = false;
                    pRequest.Timeout = 30000000;
                    pRequest.Method = "GET";
                    pRequest.ContentType = "multipart/form-data;";
                    pResponse = pRequest.GetResponse() as HttpWebResponse;
                    pResponseStream = pResponse.GetResponseStream();
                    // Set on every answered request, so m_bUpdating reads true while polling.
                    m_bUpdating = true;
                }
                catch (Exception)
                {
                    m_nLoggetCode = FW_GETLOG_STA.VERSION_ERR;
                    m_bUpdating = false;
                    return;
                }

                StreamReader sr = new StreamReader(pResponseStream);
                string strLine = sr.ReadLine();
                sr.Close();
                pResponse.Close();
                string code = ParseManager.ParseKeyValue("code", strLine);
                // A reply with no code is skipped and polled again after the sleep.
                if (!(string.IsNullOrEmpty(code)))
                {
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, strLine);
                    
                    
                    try
                    {
                        m_nLoggetCode = (FW_GETLOG_STA)(int.Parse(code));
                        if (m_nLoggetCode == FW_GETLOG_STA.SUCCESS)
                        {
                             string strSize = ParseManager.ParseKeyValue("size", strLine);
                             // A missing or non-numeric size throws into the catch below, so a
                             // SUCCESS without a usable size still ends as VERSION_ERR.
                             Totalsize = long.Parse(strSize);
                             
                        }
                        if (code == "-4020")
                        {
                            m_nLoggetCode = FW_GETLOG_STA.VERSION_ERR;
                            m_bUpdating = false;
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        m_nLoggetCode = FW_GETLOG_STA.VERSION_ERR;
                        m_bUpdating = false;
                        return;
                    }
                }
                Thread.Sleep(1000);
                  
            }

        }


        /// <summary>
        /// Sends the logget action synchronously on the calling thread and returns the parsed
        /// result; the WorkCmd only holds the request fields and is never queued. When the account
        /// is not LOGIN, no request is made and OPERATION_FAILED is returned.
        /// </summary>
        public ERR_CODE GetLogget()
        {
            ERR_CODE nRet = ERR_CODE.OPERATION_FAILED;
            try
            {
                WorkCmd cmd = new WorkCmd();
                STR_URL pURL = new STR_URL();
                PARAMS param = new PARAMS();
                pURL.Clear();
                param.Clear();
                if (ACCOUNT_STATUS.LOGIN == DataInfo.GetAccountStatus())
                {
                    pURL.strFile = "file";
                    pURL.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                    pURL.urlparams.AddParam("action", "logget");
                    cmd.nMethod = ReqType.GET;
                    cmd.strParam = pURL.GetUrl(0);
                    cmd.strBody = "";
                    cmd.strRet = "";
                    cmd.cmdType = CmdType.FILE;
                    cmd.paramType = PARAM_TYPE.ACTION;
                    cmd.errType = ERR_CODE.OPERATION_INVAILD;

                    //超过60秒 测试跳网线
                    long nSpanTime = 0;
                    // The request is timed with WinApi.GetTimeStamp to tell a timeout from another
                    // failure when the reply is empty.
                    long nStartTime = long.Parse(WinApi.GetTimeStamp());
                    cmd.strRet = HttpUtility.Request("GET", cmd.strParam, cmd.strBody);

                    RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "cmd.strParam: " + pURL.strFile + "      cmd.strBody" + cmd.strBody + "     cmd.strRet");
                    long nCurTime = long.Parse(WinApi.GetTimeStamp());
                    nSpanTime = nCurTime - nStartTime;
                    if (string.IsNullOrEmpty(cmd.strRet))
                    {
                        RuntimeLog.WriteLine(RuntimeLog.LogType.Exception,"nSpanTime1: "+nSpanTime);
                        // Example: an empty reply after a span of 60 or more gives
                        // OPERATION_TIMEOUT, after 59 gives OPERATION_EXCEPTION.
                        if (nSpanTime >= 60)
                        {
                            cmd.errType = ERR_CODE.OPERATION_TIMEOUT;
                        }
                        else
                        {
                            cmd.errType = ERR_CODE.OPERATION_EXCEPTION;
                        }
                        nRet = cmd.errType;
                    }
                    else
                    {
                        nRet = ParseManager.ParseLogget(cmd.strRet);
                    }
                }
                return nRet;

            }
            catch (Exception e)
            {
                // Any exception, including an unparsable time stamp, is logged and returns
                // OPERATION_FAILED, since nRet has not changed by then.
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName + "] -- Funcation : [" + System.Reflection.MethodBase.GetCurrentMethod().Name + "#ConnectToStream异常#：" + e.Message);
                return nRet;
            }
        }
        /// <summary>
        /// Streams the log reply into strPathDest in reads of up to 1 MiB until Totalsize bytes are
        /// written, updating downloadsize after each read and clearing m_bUpdating at every exit.
        /// Totalsize must be set by GetLoggetRate first: at 0 the loop finds total already at the
        /// target, so an empty file is created and closed on the first pass.
        /// </summary>
        public void downloadlog(string strPathDest)
        {
            if (string.IsNullOrEmpty(strPathDest))
            {
                m_bUpdating = false;
                return;
            }

            HttpWebRequest pRequest = null;
            Stream pResponseStream = null;
            HttpWebResponse pResponse = null;
            FileStream fs = null;

            int bufferSize = 1048576;//1024 * 1024;

            HttpUtility.RequestMaker(ref pRequest, RequestManager.DownloadLogUrl().GetUrl(0), true);
            pRequest.AllowWriteStreamBuffering = false;
            pRequest.Timeout = 30000000;
            pRequest.Method = "GET";
            pRequest.ContentType = "multipart/form-data;";
            byte[] byBuffer;

                try
                {
                    pResponse = pRequest.GetResponse() as HttpWebResponse;
                    pResponseStream = pResponse.GetResponseStream();
                }
                catch (Exception)
                {
                    m_bUpdating = false;
                    return;
                }

                TimeSpan ts1 = DateTime.Now - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
                TimeSpan ts2 = DateTime.Now - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
                long temptime1 = (long)ts1.TotalMilliseconds;
                long temptime = temptime1;
                long nLeft = 0;

                long nFileTag = 0;
                long readsize = 0;
                long total = 0;
                long totalall = Totalsize;
                long count = 0;
                bool bRead = true;

                if (fs == null)
                {
                    try
                    {
                        // FileMode.Create replaces an existing file at that path.
                        fs = new FileStream(strPathDest, FileMode.Create);
                    }
                    catch (Exception )
                    {
                        pResponseStream.Close();
                        m_bUpdating = false;
                        return;
                    }
                }


                byBuffer = new byte[bufferSize];

                Thread.Sleep(10);

                while (bRead)
                {
                    ts2 = DateTime.Now - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
                    long temptime2 = (long)ts2.TotalMilliseconds;
                    // Example with Totalsize 2,500,000: full reads of 1,048,576, 1,048,576 and
                    // 402,848 bytes bring total to 2,500,000 and the file is closed; a network
                    // read may return fewer bytes, which only adds passes.
                    nLeft = totalall - total;
                    if (total < totalall)
                    {
                        
                        #region 
                        byBuffer = new byte[bufferSize];
                        try
                        {
                            readsize = pResponseStream.Read(byBuffer, 0, bufferSize);
                            count += 1;
                            #region
                            // Writes only the bytes this read returned, which may be fewer than
                            // the buffer size.
                            fs.Write(byBuffer, 0, (int)readsize);
                            total += readsize;
                            downloadsize = total;
                            // The stream ended before Totalsize was reached. The byte count read
                            // so far becomes the total and reading stops; the finish branch below
                            // closes the file and the stream in this same pass. Fewer than 64 bytes
                            // clears m_bUpdating at once.
                            if (readsize == 0)
                            {
                                totalall = total;
                                bRead = false;
                                if (totalall < 64)
                                {
                                    m_bUpdating = false;
                                }
                            }
                            #endregion
                        }
                        catch (Exception e)
                        {
                            RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName + "] -- Funcation : [" + System.Reflection.MethodBase.GetCurrentMethod().Name + e.Message);
                            m_bUpdating = false;
                            // -1 in downloadsize marks a failed read for progress readers. The bytes
                            // read so far become the total, so the finish branch below closes the
                            // file and the stream instead of reading again.
                            downloadsize = -1;
                            totalall = total;
                        }
                        #endregion
                    }
                    // Reached, or passed when the device sends more than it announced.
                    if (total >= totalall)
                    {
                        fs.Close();
                        bRead = false;
                        m_bUpdating = false;

                        // A close failure is logged and ends the method; the file is already
                        // closed by then.
                        if (pResponseStream != null)
                        {
                            try
                            {
                                pResponseStream.Close();
                            }
                            catch (Exception e)
                            {
                                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName + "] -- Funcation : [" + System.Reflection.MethodBase.GetCurrentMethod().Name + "m_HttpStream.Close()异常：" + e.Message);
                                m_bUpdating = false;
                                return;
                            }
                        }
                    }
                    // count tallies reads and wraps back to 0 at 50.
                    if (count == 50)
                    {
                        count = 0;
                    }
                }       
        }
    }
}


#endregion
