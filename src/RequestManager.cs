/*
 * Builds the HTTP requests this client sends to a device that manages disks, arrays, spaces,
 * network and system settings, and hands them to a background queue. Most static methods follow
 * one pattern: fill an STR_URL with a resource name and query pairs, sometimes fill a PARAMS body,
 * and copy both into a new WorkCmd tagged with method, command type and action. The command then
 * goes to ThreadManager.AddRequest and is returned, or null when the queue refuses it. RequestInit
 * must run first so ThreadManager and HttpUtility get the device address and ports and the worker
 * starts; RequestClose stops it. Apart from the four login-resource calls, each queued request is
 * built only while DataInfo reports a logged-in account and carries DataInfo.GetMD5Code as
 * access_token. The last four methods return only an STR_URL for the caller to send.
 */
using System.Security.Cryptography;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace DalleVex
{
    /// <summary>
    /// Holds no fields of its own. All state these builders depend on lives elsewhere: the login
    /// device, account status and token in DataInfo, and the queue and worker in ThreadManager.
    /// Every method is static and builds its objects anew on each call.
    /// </summary>
    public class RequestManager
    {
        /// <summary>
        /// Points the request worker and HttpUtility at the device and then starts the worker. With
        /// bRemote false, the address is the logged-in device's IP and the ports are the fixed pair
        /// 20443 and 80. With bRemote true, the address is loopback and the ports come from
        /// DataInfo's two local-port getters. The builders below only enqueue work, so this must
        /// have run for queued commands to be processed.
        /// </summary>
        static public void RequestInit(bool bRemote = false)
        {
            if (!bRemote)
            {
                // When there is no login device, or its address is null or empty, this branch
                // initializes neither ThreadManager nor HttpUtility. ThreadManager.Start is still
                // called afterwards, so the worker starts without being given an address by this
                // call.
                if (DataInfo.GetLoginDevice() != null)
                {
                    string strNewIp = DataInfo.GetLoginDeviceIp();
                    if (!string.IsNullOrEmpty(strNewIp))
                    {
                        // The same port number goes to both calls, so the queue and the server
                        // setup agree on it. The 80 passed only to InitServer sits in the slot
                        // that the remote branch fills from the HTTP local-port getter.
                        ThreadManager.InitThreadManager(strNewIp, 20443);
                        HttpUtility.InitServer(strNewIp, 20443, 80);
                        // Only the local branch writes this log line, with the fixed "IP1" prefix
                        // followed by the address; the remote branch logs nothing.
                        RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "IP1" + strNewIp);
                    }
                }
            }
            else
            {
                // Remote mode always targets the loopback address. The two port getters are read
                // afresh for each call, so ThreadManager and HttpUtility see the same HTTPS port
                // only as long as DataInfo returns the same value both times.
                string strNewIp = "127.0.0.1";
                ThreadManager.InitThreadManager(strNewIp, DataInfo.OrbwebHttpsLocalPort());
                HttpUtility.InitServer(strNewIp, DataInfo.OrbwebHttpsLocalPort(), DataInfo.OrbwebHttpLocalPort());
            }

            // Runs in every case: both branches, and also the local case that skipped
            // initialization because no device or address was found.
            ThreadManager.Start();
        }

        /// <summary>
        /// Stops the worker through ThreadManager.ThreadForceStop. Nothing here clears DataInfo or
        /// the queue itself. RequestInit is the method in this class that calls ThreadManager.Start
        /// again, so it must be called before new commands are worked on.
        /// </summary>
        static public void RequestClose()
        {
            ThreadManager.ThreadForceStop();
        }

        /// <summary>
        /// Queues a POST to the login resource with action set_account, carrying the new name and
        /// password in the body rather than the query. It has no account-status check and sends no
        /// token, so it can run before any session exists. Returns the queued command, or null when
        /// ThreadManager.AddRequest returns false.
        /// </summary>
        static public WorkCmd CreateAdmin(string strAdminName, string strPasswd)
        {
            bool bRes = false;

            // Each call creates its own WorkCmd, STR_URL and PARAMS, so no request objects are
            // shared between two calls or two commands.
            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            url.strFile = "login";
            url.urlparams.AddParam("action", "set_account");
            // The timestamp is taken when the command is built, not when the worker sends it. The
            // time-zone and city values that follow are fixed literals and do not depend on the
            // local machine's settings.
            url.urlparams.AddParam("time", WinApi.GetTimeStamp());
            url.urlparams.AddParam("time_zone", "UTC+8");
            url.urlparams.AddParam("time_city", "BeiJing");

            param.AddParam("user_name", strAdminName);
            param.AddParam("password", strPasswd);

            cmd.nMethod = ReqType.POST;
            // GetUrl and getStringBody are each called once here, and the command carries their
            // results from then on.
            cmd.strParam = url.GetUrl();
            cmd.strBody = param.getStringBody();
            cmd.strRet = "";
            cmd.cmdType = CmdType.LOGIN;
            cmd.paramType = PARAM_TYPE.ACTION;
            cmd.actionType = ACTION_TYPE.SET_ACCOUNT;
            // Every builder in this class seeds its command with this error code, so errType holds
            // OPERATION_INVAILD until something else writes to it.
            cmd.errType = ERR_CODE.OPERATION_INVAILD;
            bRes = ThreadManager.AddRequest(cmd);
                
            // A false result means the queue did not accept the command. Dropping the reference
            // makes the caller receive null instead of a command that was never queued.
            if (!bRes)
            {
                cmd = null;
            }

            return cmd;
        }

        /// <summary>
        /// Queues the login POST. The user name and password go in the body, and no access token is
        /// sent. actFrom is copied onto the command unchanged, defaulting to FROM_DEFAULT, so the
        /// value travels with the command through the queue. There is no status check, so the
        /// method can be called repeatedly and each call queues one more login.
        /// </summary>
        static public WorkCmd Login(string strAdminName, string strPasswd, ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            url.strFile = "login";
            url.urlparams.AddParam("action", "login");

            param.AddParam("user_name", strAdminName);
            param.AddParam("password", strPasswd);


            cmd.nMethod = ReqType.POST;
            cmd.strParam = url.GetUrl();
            cmd.strBody = param.getStringBody();
            cmd.strRet = "";
            cmd.cmdType = CmdType.LOGIN;
            cmd.paramType = PARAM_TYPE.ACTION;
            cmd.actionType = ACTION_TYPE.LOGIN;
            cmd.errType = ERR_CODE.OPERATION_INVAILD;
            cmd.actionFrom = actFrom;
            bRes = ThreadManager.AddRequest(cmd);
            

            if (!bRes)
            {
                cmd = null;
            }
            
            return cmd;
        }
        /// <summary>
        /// Sends the current and new credentials together in one POST body under action
        /// change_account. The four body pairs are added in a fixed order: user_name, password,
        /// new_user_name, new_password. As with Login there is no session check and no token, and a
        /// refused enqueue returns null.
        /// </summary>
        static public WorkCmd LoginChange(string strUser,string strPasswd,string strNewUser,string  strNewPasswd)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            url.strFile = "login";
            url.urlparams.AddParam("action", "change_account");

            param.AddParam("user_name", strUser);
            param.AddParam("password", strPasswd);
            param.AddParam("new_user_name", strNewUser);
            param.AddParam("new_password", strNewPasswd);


            cmd.nMethod = ReqType.POST;
            cmd.strParam = url.GetUrl();
            cmd.strBody = param.getStringBody();
            cmd.strRet = "";
            cmd.cmdType = CmdType.LOGIN;
            cmd.paramType = PARAM_TYPE.ACTION;
            cmd.actionType = ACTION_TYPE.CHANGE_ACCOUNT;
            cmd.errType = ERR_CODE.OPERATION_INVAILD;
            bRes = ThreadManager.AddRequest(cmd);
           

            if (!bRes)
            {
                cmd = null;
            }
            
            return cmd;
        }

        /// <summary>
        /// Queues a GET logout that carries the current token in the query. It is not gated on
        /// account status, so it is built and queued even when DataInfo does not report a login. In
        /// that case the token is whatever GetMD5Code returns at that moment.
        /// </summary>
        static public WorkCmd LoginOut()
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            url.strFile = "login";
            url.urlparams.AddParam("action", "logout");           
            url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());

            cmd.nMethod = ReqType.GET;
            cmd.strParam = url.GetUrl();
            // The body comes from the cleared PARAMS even though this is a GET. No pairs were
            // added, so it holds whatever getStringBody yields for an empty set.
            cmd.strBody = param.getStringBody();
            cmd.strRet = "";
            cmd.cmdType = CmdType.LOGIN;
            cmd.paramType = PARAM_TYPE.ACTION;
            cmd.actionType = ACTION_TYPE.LOGOUT;
            cmd.errType = ERR_CODE.OPERATION_INVAILD;
            bRes = ThreadManager.AddRequest(cmd);
            

            if (!bRes)
            {
                cmd = null;
            }
            
            return cmd;
        }
        /// <summary>
        /// Asks the device to rescan its disks. Like every builder after it, it first checks
        /// DataInfo.GetAccountStatus. When the account is not LOGIN, the new, empty WorkCmd is
        /// returned without being queued, so a non-null result alone does not show that a request
        /// was queued. Only a refused enqueue yields null.
        /// </summary>
        static public WorkCmd RefreshDiskList()
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                // From here on the token is the first query pair and the action the second.
                // LoginOut adds the same two pairs in the other order.
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "rescan_disk");

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.RESCAN_DISK;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }
        /// <summary>
        /// Requests report_disk_info for the device name strDev, passed unchanged into the query.
        /// actFrom is written only inside the logged-in branch, so a command returned unqueued
        /// keeps WorkCmd's own default for it.
        /// </summary>
        static public WorkCmd GetDiskListInfo(string strDev, ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "report_disk_info");
                url.urlparams.AddParam("dev", strDev);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.REPORT_DISK_INFO;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                cmd.actionFrom = actFrom;

                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Queues initdisk for strDev as a GET with an empty body; the device is named only in the
        /// query. Apart from the action string and ACTION_TYPE.INITDISK, the request has the same
        /// shape as GetDiskListInfo, and the same rules apply for the return value.
        /// </summary>
        static public WorkCmd InitDisk(string strDev)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "initdisk");
                url.urlparams.AddParam("dev", strDev);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.INITDISK;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;

                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Starts a disk test on strDev. nTime and nType are turned into text with ToString and
        /// sent as task_set_time and task_type. For example, DiskScan(30, 1, "sda") adds the pairs
        /// task_set_time "30", task_type "1" and dev "sda" after the token and action. No range
        /// check is made on either number.
        /// </summary>
        static public WorkCmd DiskScan(int nTime, int nType, string strDev)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "disk_test_start");
                url.urlparams.AddParam("task_set_time", nTime.ToString());
                url.urlparams.AddParam("task_type", nType.ToString());
                url.urlparams.AddParam("dev", strDev);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = param.getStringBody();
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.SET_LIGHT;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Sends disk_test_stop with the device name as the only parameter besides token and
        /// action, so no test identifier is involved. An empty body, the STORAGE command type and
        /// DISK_TEST_STOP mark the command.
        /// </summary>
        static public WorkCmd StopDiskTest(string strDev)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "disk_test_stop");
                url.urlparams.AddParam("dev", strDev);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.DISK_TEST_STOP;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Asks for report_disk_test_running for strDev. A new command is built and queued on every
        /// call, so a caller that polls on a timer adds one request to the queue per tick.
        /// </summary>
        static public WorkCmd GetDiskTestProgressAndRunTime(string strDev)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "report_disk_test_running");
                url.urlparams.AddParam("dev", strDev);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.REPORT_DISK_TEST_RUNNING;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Sends locate_disk for strDev with an empty body. The only values that vary are the token
        /// and the device name, so two calls for the same disk queue two identical requests.
        /// </summary>
        static public WorkCmd LocateDisk(string strDev)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "locate_disk");
                url.urlparams.AddParam("dev", strDev);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.LOCATE_DISK;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
           
            return cmd;
        }

        /// <summary>
        /// Queries report_usb_disk for strDev as a GET. ACTION_TYPE.REPORT_USB_DISK is the tag that
        /// sets this reply apart from the other STORAGE commands.
        /// </summary>
        static public WorkCmd GetUsbdeviceInfo(string strDev)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "report_usb_disk");
                url.urlparams.AddParam("dev", strDev);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.REPORT_USB_DISK;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Sends delete_usb_disk for strDev. This is a GET with the device name only in the query.
        /// It is built under the same login gate as the other storage calls, with the same rules
        /// for the return value.
        /// </summary>
        static public WorkCmd PopupUsbDevice(string strDev)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "delete_usb_disk");
                url.urlparams.AddParam("dev", strDev);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.DELETE_USB_DISK;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Sends format_usb_disk with both the device and the file-system type taken from the
        /// caller as strings. Neither value is checked here, so an empty strfstype is passed on as
        /// an empty fstype value.
        /// </summary>
        static public WorkCmd FormatUsbDevice(string strDev,string strfstype)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "format_usb_disk");
                url.urlparams.AddParam("dev", strDev);
                url.urlparams.AddParam("fstype", strfstype);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.FORMAT_USB_DISK;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }
        //create raid
        static public WorkCmd CreateArray(string strName, int nlevel,int nBlkSize, int nIO, int nDiskCount, string strDisklist)
        {
            // Creates an array from caller-chosen values, all sent as query pairs on a GET. The
            // four integers are turned into text with ToString, and strDisklist is passed
            // unchanged, so its format is whatever the caller built. For example, level 5, block
            // 64, io 1 and diskcount 3 become the pairs "level" "5", "block" "64", "io" "1" and
            // "diskcount" "3". nDiskCount is not checked against strDisklist.
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "create_array");
                url.urlparams.AddParam("name", strName);
                url.urlparams.AddParam("level", nlevel.ToString());
                url.urlparams.AddParam("block", nBlkSize.ToString());
                url.urlparams.AddParam("io", nIO.ToString());
                url.urlparams.AddParam("diskcount", nDiskCount.ToString());
                url.urlparams.AddParam("disklist", strDisklist);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.CREATE_ARRAY;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }
        /// <summary>
        /// Sends delete_array with both strDev and strName in the query. The method does not check
        /// that the two refer to the same array; both are passed as given.
        /// </summary>
        static public WorkCmd DeleteArry(string strDev, string strName)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "delete_array");
                url.urlparams.AddParam("dev", strDev);
                url.urlparams.AddParam("name", strName);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.DELETE_ARRAY;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }           

            return cmd;
        }
        /// <summary>
        /// Asks for report_raid_info for strName and copies actFrom onto the command, defaulting to
        /// FROM_DEFAULT. Like the other report calls, it returns the unqueued command when not
        /// logged in and null when the queue refuses it.
        /// </summary>
        static public WorkCmd GetRAIDInfo(string strName, ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "report_raid_info");
                url.urlparams.AddParam("name", strName);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.REPORT_RAID_INFO;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                cmd.actionFrom = actFrom;

                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Sends add_spare with strDev and strDisk as separate query pairs, dev and disk. Both
        /// strings pass through unchanged.
        /// </summary>
        static public WorkCmd AddSpareDrives(string strDev,string strDisk)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "add_spare");
                url.urlparams.AddParam("dev", strDev);
                url.urlparams.AddParam("disk", strDisk);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.ADD_SPARE;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Sends delete_spare with only a dev value. Unlike AddSpareDrives it has no disk
        /// parameter, so strDev alone is what this request carries.
        /// </summary>
        static public WorkCmd DelSpareDrives(string strDev)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "delete_spare");
                url.urlparams.AddParam("dev", strDev);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.DELETE_SPARE;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
           
            return cmd;
        }
        //space
        static public WorkCmd CreateSpace(string strName, long size, int nBlkSize, string strDev, int nType)
        {
            // Creates a space. size is a long, so values above the int range, such as 5000000000,
            // reach the query intact as "5000000000". nBlkSize and nType are ints turned into text
            // with ToString. All five values, plus token and action, go into the query of a GET
            // with an empty body.
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "create_space");
                url.urlparams.AddParam("name", strName);
                url.urlparams.AddParam("size", size.ToString());
                url.urlparams.AddParam("block", nBlkSize.ToString());
                url.urlparams.AddParam("dev", strDev);
                url.urlparams.AddParam("type", nType.ToString());

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.CREATE_SPACE;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Sends delete_space with a name, a type and an id. The two ints are turned into text with
        /// ToString, so DeleteSpace("vol", 1, 7) adds the pairs type "1" and id "7" after name
        /// "vol".
        /// </summary>
        static public WorkCmd DeleteSpace(string strName, int nType, int nID)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "delete_space");
                url.urlparams.AddParam("name", strName);
                url.urlparams.AddParam("type", nType.ToString());
                url.urlparams.AddParam("id", nID.ToString());

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.DELETE_SPACE;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Asks for report_space_info for strName and copies actFrom onto the command. It is built
        /// the same way as GetRAIDInfo, differing only in the action string and ACTION_TYPE.
        /// </summary>
        static public WorkCmd GetSpaceList(string strName, ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "report_space_info");
                url.urlparams.AddParam("name", strName);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.REPORT_SPACE_INFO;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                cmd.actionFrom = actFrom;

                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Writes a description with set_lun_tag. The text strCnt travels in the GET query as the
        /// cnt pair, not in a body, so how spaces and symbols in it are encoded depends on
        /// STR_URL.GetUrl.
        /// </summary>
        static public WorkCmd ModifySpaceDescription(string strName,string strCnt)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "set_lun_tag");
                url.urlparams.AddParam("name", strName);
                url.urlparams.AddParam("cnt", strCnt);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.SET_LUN_TAG;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
           
            return cmd;
        }

        /// <summary>
        /// Reads back the description stored by ModifySpaceDescription through get_lun_tag,
        /// identified only by strName.
        /// </summary>
        static public WorkCmd GetSpaceDescrip(string strName)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "get_lun_tag");
                url.urlparams.AddParam("name", strName);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.GET_LUN_TAG;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Grows a space by name and id to the given size. size is a long, sent with ToString like
        /// CreateSpace. The command is tagged EXTEND_LUN, so code that matches on the action type
        /// has to look for that value.
        /// </summary>
        static public WorkCmd ExtendSpace(string strName, int nid, long size)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "extend_space");
                url.urlparams.AddParam("name", strName);
                url.urlparams.AddParam("id", nid.ToString());
                url.urlparams.AddParam("size", size.ToString());
                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.EXTEND_LUN;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
           
            return cmd;
        }

        /// <summary>
        /// Asks for space_smart_config for one space name. It is a GET with an empty body, under
        /// the usual login gate.
        /// </summary>
        static public WorkCmd GetSpaceConfig(string strName)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "space_smart_config");
                url.urlparams.AddParam("name", strName);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.SPACE_SMART_CONFIG;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Asks for raid_smart_config. It takes no arguments, so the query holds only the token and
        /// the action.
        /// </summary>
        static public WorkCmd GetRAIDConfig()
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "storage";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "raid_smart_config");

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.STORAGE;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.RAID_SMART_CONFIG;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// First builder here to use the config resource and CmdType.CONFIG; it asks for
        /// get_dev_state. actFrom is copied onto the command, defaulting to FROM_DEFAULT.
        /// </summary>
        static public WorkCmd GetDevState(ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "get_dev_state");
                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.GET_DEV_STATE;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                cmd.actionFrom = actFrom;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
           
            return cmd;
        }
        /// <summary>
        /// Asks for get_dev_info. It has the same shape as GetDevState, including the actFrom
        /// pass-through, and differs only in the action string and ACTION_TYPE.
        /// </summary>
        static public WorkCmd GetDevInfo(ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "get_dev_info");
                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.GET_DEV_INFO;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                cmd.actionFrom = actFrom;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Reads the device clock with get_systime, a parameterless GET under the login gate.
        /// </summary>
        static public WorkCmd GetSysTime()
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "get_systime");

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.GET_SYSTIME;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Sets the device clock with strDate and strSecond sent unchanged as the date and second
        /// pairs. Any date format is left entirely to the caller, since no parsing or checking
        /// happens here.
        /// </summary>
        static public WorkCmd SetSysTime(string strDate, string strSecond)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "set_systime");
                url.urlparams.AddParam("date", strDate);
                url.urlparams.AddParam("second", strSecond);
                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.SET_SYSTIME;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Sends rsync_ntpser with the server address strIp as the ip pair. The address is not
        /// validated, so an empty string is sent as an empty value.
        /// </summary>
        static public WorkCmd RsyncNtpser(string strIp)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "rsync_ntpser");
                url.urlparams.AddParam("ip", strIp);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.RSYNC_NTPSER;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
           
            return cmd;
        }

        /// <summary>
        /// Reads get_ntp_state with no extra parameters. Pairs with SetNtpState below.
        /// </summary>
        static public WorkCmd GetNtpState()
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "get_ntp_state");

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.GET_NTP_STATE;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Sets the NTP state from an int sent as text. For example, SetNtpState(1) adds the pair
        /// state "1". The meaning of each value is not defined in this class.
        /// </summary>
        static public WorkCmd SetNtpState(int nState)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "set_ntp_state");
                url.urlparams.AddParam("state", nState.ToString());

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.SET_NTP_STATE;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Requests one page of log entries. strType and strDate pass through unchanged, while
        /// nPage and nLevel are turned into text with ToString. For example, ReportLog("sys", 2, 0,
        /// d) adds type "sys", page "2", level "0" and date d. No range check is made on the page
        /// or the level.
        /// </summary>
        static public WorkCmd ReportLog(string strType, int nPage, int nLevel, string strDate)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "report_log");
                url.urlparams.AddParam("type", strType);
                url.urlparams.AddParam("page", nPage.ToString());
                url.urlparams.AddParam("level", nLevel.ToString());
                url.urlparams.AddParam("date", strDate);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.REPORT_LOG;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Sends clean_log for one log type, given by strType unchanged. Nothing else narrows the
        /// request, and it builds and queues without any confirmation step.
        /// </summary>
        static public WorkCmd CleanLog(string strType)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "clean_log");
                url.urlparams.AddParam("type", strType);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.CLEAN_LOG;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
           
            return cmd;
        }

        /// <summary>
        /// Sends set_dev_power with the caller's raw int as state. DevicePowerOff builds the same
        /// action and action type but takes a bool instead.
        /// </summary>
        static public WorkCmd SetDevPower(int nState)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "set_dev_power");
                url.urlparams.AddParam("state", nState.ToString());

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.SET_DEV_POWER;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
           
            return cmd;
        }

        /// <summary>
        /// Sends reset_kod_admin with no parameters beyond token and action. It is tagged CONFIG
        /// and RESET_KOD_ADMIN.
        /// </summary>
        static public WorkCmd ResetKodAdmin()
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "reset_kod_admin");

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.RESET_KOD_ADMIN;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Asks for get_eth_info and copies actFrom onto the command. It is the read side of
        /// SetEthInfo.
        /// </summary>
        static public WorkCmd GetEthInfo(ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "get_eth_info");

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.GET_ETH_INFO;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                cmd.actionFrom = actFrom;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }
        /// <summary>
        /// Writes interface settings as a POST body. nic, connect_type, ip, mask, gw and mtu are
        /// always sent, with connect_type defaulting to "static" and mtu turned into text. DNS1,
        /// DNS2 and peerdns are added only for a device whose version DataInfo.IsNewVersion accepts
        /// and whose device type is exactly "H304". Otherwise these three arguments are dropped
        /// without notice.
        /// </summary>
        static public WorkCmd SetEthInfo(string nic, string ip, string mask, string gw, int mtu,string DNS1,string DNS2,string strConnectType = "static" ,string peerdns = "No" )
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();
            string tsVersion = DataInfo.GetLoginDevice().m_strDeviceSoftVersion;
            bool bNewVersion = DataInfo.IsNewVersion(tsVersion);
            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "set_eth_info");

                param.AddParam("nic", nic);
                param.AddParam("connect_type", strConnectType);
                param.AddParam("ip", ip);
                param.AddParam("mask", mask);
                param.AddParam("gw", gw);
                param.AddParam("mtu", mtu.ToString());
                // Both conditions must hold. A newer build with another type string, or an "H304"
                // with an older version, gets the six base fields only, so peerdns "No" and both
                // DNS values are never sent.
                if(bNewVersion && DeviceControl.Instance().m_Devicetype.devtype == "H304")
                {
                    param.AddParam("peerdns", peerdns);
                    param.AddParam("dns1",DNS1);
                    param.AddParam("dns2",DNS2); 
                }



                cmd.nMethod = ReqType.POST;
                cmd.strParam = url.GetUrl();
                cmd.strBody = param.getStringBody();
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.SET_ETH_INFO;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
           
            return cmd;
        }

        /// <summary>
        /// Reads the NIC bond setup with get_nic_bond and copies actFrom onto the command.
        /// </summary>
        static public WorkCmd GetNicBond(ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "get_nic_bond");

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.GET_NIC_BOND;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                cmd.actionFrom = actFrom;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Sends add_nic_bond with the nic value in the query. It is a GET, unlike the route and
        /// DNS writes, which post a body.
        /// </summary>
        static public WorkCmd AddNicBond(string nic)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "add_nic_bond");
                url.urlparams.AddParam("nic", nic);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.ADD_NIC_BOND;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Sends delete_nic_bond for nic and mirrors AddNicBond, differing only in the action and
        /// ACTION_TYPE.DELETE_NIC_BOND.
        /// </summary>
        static public WorkCmd DeleNicBond(string nic)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "delete_nic_bond");
                url.urlparams.AddParam("nic", nic);

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.DELETE_NIC_BOND;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }
        /// <summary>
        /// Reads the route table with get_route and copies actFrom onto the command.
        /// </summary>
        static public WorkCmd GetRouteInfo(ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "get_route");

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.GET_ROUTE;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                cmd.actionFrom = actFrom;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Adds a route by posting nic, ip, mask and gw in the body, in that order. The URL carries
        /// only the token and the action.
        /// </summary>
        static public WorkCmd AddRoute(string nic, string ip, string mask, string gw)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {

                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "add_route");

                param.AddParam("nic", nic);
                param.AddParam("ip", ip);
                param.AddParam("mask", mask);
                param.AddParam("gw", gw);

                cmd.nMethod = ReqType.POST;
                cmd.strParam = url.GetUrl();
                cmd.strBody = param.getStringBody();
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.ADD_ROUTE;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
           
            return cmd;
        }

        /// <summary>
        /// Removes a route using the same four body fields as AddRoute. This is a POST with action
        /// delete_route and ACTION_TYPE.DELETE_ROUTE.
        /// </summary>
        static public WorkCmd DeleRoute(string nic, string ip, string mask, string gw)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {

                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "delete_route");

                param.AddParam("nic", nic);
                param.AddParam("ip", ip);
                param.AddParam("mask", mask);
                param.AddParam("gw", gw);

                cmd.nMethod = ReqType.POST;
                cmd.strParam = url.GetUrl();
                cmd.strBody = param.getStringBody();
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.DELETE_ROUTE;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
             
            return cmd;
        }
        //DNS
        static public WorkCmd GetDnsInfo(ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            // Reads the DNS setup with get_dns and copies actFrom onto the command, under the
            // usual login gate.
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "get_dns");

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.GET_DNS;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                cmd.actionFrom = actFrom;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Posts dns1 and dns2 in the body. Both values are sent even when empty, since no check is
        /// made on them.
        /// </summary>
        static public WorkCmd AddDns(string dns1, string dns2)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "add_dns");

                param.AddParam("dns1", dns1);
                param.AddParam("dns2", dns2);

                cmd.nMethod = ReqType.POST;
                cmd.strParam = url.GetUrl();
                cmd.strBody = param.getStringBody();
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.ADD_DNS;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }
        /// <summary>
        /// Sends delete_dns as a parameterless GET, so no particular server is named in the
        /// request.
        /// </summary>
        static public WorkCmd DeleDns()
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "delete_dns");

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.DELETE_DNS;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
           
            return cmd;
        }

        /// <summary>
        /// Posts six body pairs, each mapped from one argument: straddr to pub_reaccess_addr, nHttp
        /// and nHttps to port_map_http and port_map_https, nType to port_reaccess_type, nSwitch to
        /// pub_reaccess_switch and nOfficePort to port_map_office. For example, nHttp 8080 is sent
        /// as "8080". Port values are not range-checked.
        /// </summary>
        static public WorkCmd SetAccessMethod(string straddr, int nHttp, int nHttps, int nType, int nSwitch, int nOfficePort)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "set_access_method");

                param.AddParam("pub_reaccess_addr", straddr);
                param.AddParam("port_map_http", nHttp.ToString());
                param.AddParam("port_map_https", nHttps.ToString());
                param.AddParam("port_reaccess_type", nType.ToString());
                param.AddParam("pub_reaccess_switch", nSwitch.ToString());
                param.AddParam("port_map_office", nOfficePort.ToString());

                cmd.nMethod = ReqType.POST;
                cmd.strParam = url.GetUrl();
                cmd.strBody = param.getStringBody();
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.SET_ACCESS_METHOD;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
                

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }

        /// <summary>
        /// Reads the settings written by SetAccessMethod with get_access_method, copying actFrom
        /// onto the command.
        /// </summary>
        static public WorkCmd GetAccessMethod(ACTION_FROM actFrom = ACTION_FROM.FROM_DEFAULT)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "get_access_method");

                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.GET_ACCESS_METHOD;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                cmd.actionFrom = actFrom;
                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
            
            return cmd;
        }
        /// <summary>
        /// Sends set_dev_power with a state chosen from bRestart. For example, DevicePowerOff(true)
        /// adds state "1" and DevicePowerOff() adds state "0". These are the same pairs
        /// SetDevPower(1) and SetDevPower(0) produce.
        /// </summary>
        static public WorkCmd DevicePowerOff(bool bRestart = false)
        {
            bool bRes = false;

            WorkCmd cmd = new WorkCmd();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.Clear();
            param.Clear();

            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.LOGIN)
            {
                url.strFile = "config";
                url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
                url.urlparams.AddParam("action", "set_dev_power");
                if (bRestart)
                {
                    url.urlparams.AddParam("state", "1");
                }
                else
                {
                    url.urlparams.AddParam("state", "0");
                }


                cmd.nMethod = ReqType.GET;
                cmd.strParam = url.GetUrl();
                cmd.strBody = "";
                cmd.strRet = "";
                cmd.cmdType = CmdType.CONFIG;
                cmd.paramType = PARAM_TYPE.ACTION;
                cmd.actionType = ACTION_TYPE.SET_DEV_POWER;
                cmd.errType = ERR_CODE.OPERATION_INVAILD;
                bRes = ThreadManager.AddRequest(cmd);
               

                if (!bRes)
                {
                    cmd = null;
                }
            }
            return cmd;
        }

        /// <summary>
        /// Builds, but does not queue, the address for sending a file to the file resource with
        /// action update. The result carries the file's byte length and the token current at build
        /// time. There is no account-status check here, unlike the queued builders.
        /// </summary>
        static public STR_URL MakeUpLoadUrl(string strFile, ref string strTimeStamp, string strMTime, string strFileName = "update_file")
        {
            // Runs before the path check. Through ref, a caller that passes null gets the
            // generated stamp back even when an empty address is returned. Passing that stamp on
            // later calls keeps temp_suffix the same across them.
            if(strTimeStamp == null)
                strTimeStamp = WinApi.GetTimeStamp();
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            FileInfo fi = null;

            // When no path is given or the file does not exist, an empty address is returned at
            // once, with no file name, token or action set. Callers must treat an address without
            // those parameters as a failed build.
            if (!string.IsNullOrEmpty(strFile))
            {
                if (System.IO.File.Exists(strFile))
                {
                    fi = new System.IO.FileInfo(strFile);
                }
                else
                {
                    return url;
                }
            }
            else
            {
                return url;
            }
            url.strFile = "file";
            url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
            url.urlparams.AddParam("action", "update");
            url.urlparams.AddParam("append", "yes");
            url.urlparams.AddParam("mtime", strMTime);
            url.urlparams.AddParam("enable_md5", "yes");
            url.urlparams.AddParam("temp_suffix", strTimeStamp);
            url.urlparams.AddParam("file_name", strFileName);
            // The size is the file's length in bytes read at this moment, so a 1024-byte file adds
            // size "1024". A file that changes after this call is not reflected in the address.
            url.urlparams.AddParam("size", fi.Length.ToString());

            return url;
        }
        /// <summary>
        /// Returns an address with action update_rate on the file resource, holding only the token
        /// and the action. Nothing is queued and the login status is not checked.
        /// </summary>
        static public STR_URL MakeUpRateUrl()
        {
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.strFile = "file";
            url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
            url.urlparams.AddParam("action", "update_rate");

            return url;

        }

        /// <summary>
        /// Like MakeUpRateUrl but with action lograte. The caller sends the request itself, using
        /// the token read when this address was built.
        /// </summary>
        static public STR_URL MakeGetlogRateUrl()
        {
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.strFile = "file";
            url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
            url.urlparams.AddParam("action", "lograte");

            return url;

        }

        /// <summary>
        /// Returns the download_log address on the file resource. The token is read at build time,
        /// so an address kept across a new login still carries the earlier token.
        /// </summary>
        static public STR_URL DownloadLogUrl()
        {
            STR_URL url = new STR_URL();
            PARAMS param = new PARAMS();

            url.strFile = "file";
            url.urlparams.AddParam("access_token", DataInfo.GetMD5Code());
            url.urlparams.AddParam("action", "download_log");

            return url;
        }
    }
}
