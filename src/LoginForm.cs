/*
 * Runs the login window: it fills the device and password boxes from Config.INI, lets the user
 * pick a device through LAN-scan, manual-input or QR-image dialogs, and runs each login attempt on
 * a background thread. That thread resolves the typed text to a device by checking, in order, the
 * SADP search list, the saved INI entries, a literal IP address and the last parsed QR code. It
 * then either calls DeviceControl to log in locally or starts a remote Orbweb connection. Results
 * come back as DeviceControl events, which are queued in m_msgManager and handled on the UI thread
 * by the timer1 tick. That tick also shows errors, swaps this form for the logging-in window while
 * btnLogin is disabled, and copies the SADP device list. A disabled btnLogin is the shared sign
 * that an attempt is running, and the getters the login thread calls move onto the UI thread with
 * Invoke.
 */
using System.Net;
using System.Windows.Forms;
using System.Collections.Generic;
using DalleVex.Controls;
using System.Text.RegularExpressions;
using DalleVex.LANScanForm;
using DalleVex.BaseForms;
using System.Drawing;
using System;
using ZXing;
using System.Drawing.Imaging;
using ZBar;
using System.Threading;
using System.Diagnostics;
using ThoughtWorks.QRCode.Codec;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace DalleVex
{
    public partial class LoginForm : BaseLoginForm
    {
        #region Members
        /// <summary>
        /// Result the caller reads through GetDialogResult after the form closes; it stays Cancel
        /// unless a successful login or a scan wizard's experience click sets OK.
        /// </summary>
        private DialogResult m_result = DialogResult.Cancel;
        /// <summary>
        /// These dialog instances are replaced with new ones on each click, and the previous page
        /// is disposed from inside its own click callbacks before the next dialog opens.
        /// </summary>
        private LANScanMainForm lanscanForm = new LANScanMainForm();
        private AddDevicePage addDevicePage = new AddDevicePage();
        private AddActDevicePage addactdevicepage = new AddActDevicePage();
        /// <summary>
        /// Device that the next LoginSet passes to DataInfo.SetLoginDevice; it is filled from a
        /// matching SADP entry, from the saved or typed IP, or from the QR-scanned login device.
        /// </summary>
        public DeviceInfo m_deviceInfo = new DeviceInfo();
        /// <summary>
        /// Queue between OnEventHandle, which may run off the UI thread, and OnTimer, which takes
        /// at most one message per tick.
        /// </summary>
        private MessageManager m_msgManager = new MessageManager();
        private LoggingInForm logingInForm = new LoggingInForm();
        /// <summary>
        /// UI-thread snapshot of the SADP result list, refreshed by AddSadpSearchedDevice from the
        /// timer and read by CheckSadpSearchRet.
        /// </summary>
        private List<DeviceInfo> m_listSadpDevice = new List<DeviceInfo>();
        /// <summary>
        /// Returned by GetUserName and stored after a successful login; LoginSet passes the same
        /// literal directly.
        /// </summary>
        private string m_userName = "admin";
        /// <summary>
        /// Set by the login thread once a remote connection has been started; while true, each
        /// timer tick checks whether the connection is up, to finish the login, or stopped, to
        /// report failure.
        /// </summary>
        bool m_bOrbwebActive = false;
        /// <summary>
        /// Key/value pairs from the last ParseString call; the dictionary is cleared at the start
        /// of each parse, and a UUid key here is what lets LoginThread take the QR branch.
        /// </summary>
        private Dictionary<string, string> m_QRDeviceInfo = new Dictionary<string, string>();

        /// <summary>
        /// Only the latest thread is kept, so OnBtnCancelLogin can abort just the most recent
        /// attempt.
        /// </summary>
        private Thread m_loginThread;  //登录线程

        private int SADPtimes = 0;      //在线设备SADP搜索计时器
        /// <summary>
        /// Loop flag for searchdevice; it is cleared when the add-device dialog opens and can be
        /// set through SetSearchthreadEnable.
        /// </summary>
        bool searchdevicestatus = true;    //设备搜索状态
        /// <summary>
        /// Loaded from the autologin INI key; OnLoad starts a login at once only when this is true.
        /// </summary>
        bool ActiveLogin = false;//自动登录

        /// <summary>
        /// Gate for LoginThread's while loop: it is set true right before a thread starts and
        /// cleared on the loop's first pass, so each thread runs the body at most once.
        /// </summary>
        bool loginstatus = false; //登录线程状态
        #endregion

        /// <summary>
        /// Only the designer layout is built here; INI reading and event wiring wait for OnLoad.
        /// </summary>
        public LoginForm()
        {
            InitializeComponent();
        }


        #region Method

        /// <summary>
        /// Order matters here. ReadINI must run before the auto-login check because it fills both
        /// text boxes, ActiveLogin and DeviceControl.exitAutologin. The DeviceControl event handler
        /// must be attached before any login thread can raise a result.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            //开启sadp搜索
            if (!SadpApi.StartSearch())
            {
                // A failed first SADP start is retried once, and the result of the retry is
                // ignored.
                SadpApi.StartSearch();
            }
            WinApi.checkFIPS();
            IPActive.Visible = false;
            RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "启动登录界面1");
            // The timer's remote-login branch only fires once the account status has moved away
            // from this LOGINOUT value.
            DataInfo.SetAccountStatus(ACCOUNT_STATUS.LOGINOUT);

            ReadINI();

            DeviceControl.Instance().EventHandles += OnEventHandle;
            logingInForm.BtnCancelLoginClick += OnBtnCancelLogin;
            logingInForm.BtnCloseLoginClick += OnBtnCloseClick;
            textBoxDeviceNo.TextBoxTextChanged += OnDeviceTextBoxChanged;

            // Timer1 shows the message again on its next tick whenever ForText is non-empty.
            loginMsg.Hide();

            DeviceMenuStrip.Width = textBoxDeviceNo.Width;
            RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "启动登录界面2");

            // This is set even when no auto-login follows; OnBtnLoginClick sets it again before
            // each manual attempt.
            loginstatus = true;
            // All four conditions must hold; exitAutologin defaults to true when the INI lacks the
            // exitautologin key, and both text boxes come from ReadINI.
            if(ActiveLogin&& DeviceControl.exitAutologin && textBoxDeviceNo.GetText()!="" && textBoxPassWord.GetText() != "")
            {
                // Disabling the button is what makes timer1 swap this window for the logging-in
                // window.
                btnLogin.Enabled = false;
                m_loginThread = new Thread(LoginThread);
                m_loginThread.IsBackground = true;
                m_loginThread.Start();
            }
        }

        #region DeviceMenuStrip
        private void OnDeviceSelectClick(object sender, EventArgs e)
        {
        }

        private void OnDeviceMenuItemClick(object sender, EventArgs e)
        {
        }
        #endregion

        #region LoggingInForm
        /// <summary>
        /// Runs for the logging-in window's cancel button and also, through LoginMsgSet, whenever a
        /// message is shown while no cancel is pending; in that second case it only hides the
        /// logging-in window and shows this one.
        /// </summary>
        private void OnBtnCancelLogin(object sender, EventArgs e)
        {
            try
            {
                // LoginMsgSet is called before the flag is reset, so its own check still sees a
                // pending cancel and does not call back into this method.
                if (LoggingInForm.cancellogin)
                {
                    //停止线程
                    m_loginThread.Abort();
                    btnLogin.Enabled = true;
                    LoginMsgSet("");
                    LoggingInForm.cancellogin = false;
                }
                logingInForm.Hide();
                base.Show();
            }
            catch (Exception)
            {
                // Any exception is logged with a fixed message and swallowed, so this event
                // handler never throws.
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "对象已释放");
            }
        }

        private void OnBtnCloseClick(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        private void OnDeviceTextBoxChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing when Config.INI is absent. The device box shows desc/serial when both keys
        /// are set and the stored IPv4 address otherwise; for example, devDesc Model and
        /// devSerialNo SN01 give Model/SN01. The password, exit-auto-login and auto-login settings
        /// are read only when that text is non-empty.
        /// </summary>
        public void ReadINI()
        {
            if (DataInfo.ExistINIFile("Config.INI"))
            {
                string strINIDeviceInfo = "";

                if (!string.IsNullOrEmpty(DataInfo.IniReadValue("DevDetial", "devDesc")) &&
                    !string.IsNullOrEmpty(DataInfo.IniReadValue("DevDetial", "devSerialNo")))
                {
                    strINIDeviceInfo = DataInfo.IniReadValue("DevDetial", "devDesc") + "/" +
                       DataInfo.IniReadValue("DevDetial", "devSerialNo");
                }
                else
                {
                    strINIDeviceInfo = DataInfo.IniReadValue("DevDetial", "devIPv4Address");
                }
               
                textBoxDeviceNo.SetText(strINIDeviceInfo);

                if (!string.IsNullOrEmpty(strINIDeviceInfo))
                {
                    string strINIPersevePassword = DataInfo.IniReadValue("LoginDetial", "remberPassword");

                    string strExit =
                    DataInfo.IniReadValue("LoginDetial", "exitautologin");

                    string strINIAutoLogin =
                        DataInfo.IniReadValue("LoginDetial", "autologin");

                    // An absent key means remember-password is off; otherwise bool.Parse accepts
                    // only True or False, in any letter case, and throws on anything else.
                    if (strINIPersevePassword == "")
                    {
                        textBoxPassWord.SetText("");
                        checkBoxPerservePassword.Checked = false;
                    }
                    else
                    {
                        if (bool.Parse(strINIPersevePassword))
                        {
                            try
                            {//记住的密码以当前用户的DPAPI加密保存，无法解密（如旧版明文）时不填入
                                textBoxPassWord.SetText(Encoding.UTF8.GetString(ProtectedData.Unprotect(
                                    Convert.FromBase64String(DataInfo.IniReadValue("LoginDetial", "password")), null, DataProtectionScope.CurrentUser)));
                            }
                            catch (Exception)
                            {
                                // If decoding or decryption fails, the box is left empty but the
                                // checkbox is still ticked, so the next successful login saves a
                                // new encrypted value.
                                textBoxPassWord.SetText("");
                            }
                            checkBoxPerservePassword.Checked = true;
                        }
                        else
                        {
                            textBoxPassWord.SetText("");
                            checkBoxPerservePassword.Checked = false;
                        }
                    }
                    // A missing key defaults to true, which OnLoad requires for auto-login;
                    // SaveDeviceInfo always writes True here.
                    if (strExit == "")
                    {
                        DeviceControl.exitAutologin = true;
                    }
                    else
                    {
                        DeviceControl.exitAutologin = bool.Parse(strExit);
                    }
                    // A missing key leaves ActiveLogin false and the checkbox as the designer set
                    // it.
                    if (strINIAutoLogin == "")
                    {
                    }
                    else
                    {
                        ActiveLogin = bool.Parse(strINIAutoLogin);
                        checkBoxAutologin.Checked = bool.Parse(strINIAutoLogin);
                    }
                }
                   

                if (string.IsNullOrEmpty(DataInfo.IniReadValue("DevDetial", "devIPv4Address")) &&
                    !string.IsNullOrEmpty(DataInfo.IniReadValue("DevDetial", "devSerialNo")))
                {
                    textBoxDeviceNo.SetText(strINIDeviceInfo);//序列号/设备名称
                }
            }
        }

        //解析配置文件返回值
        public bool CheckReadINIRet()
        {
            bool nRet = false;

            string strINIDeviceInfo = "";
            if (!string.IsNullOrEmpty(DataInfo.IniReadValue("DevDetial", "devDesc")) &&
                !string.IsNullOrEmpty(DataInfo.IniReadValue("DevDetial", "devSerialNo")))
            {
                strINIDeviceInfo = DataInfo.IniReadValue("DevDetial", "devDesc") + "/" +
                   DataInfo.IniReadValue("DevDetial", "devSerialNo");
            }

            string strINIDecDeviceIP = "";
            if (!string.IsNullOrEmpty(DataInfo.IniReadValue("DevDetial", "devIPv4Address")))
            {
                strINIDecDeviceIP = DataInfo.IniReadValue("DevDetial", "devIPv4Address");
            }

            string strINIDeviceUUID = "";
            if (!string.IsNullOrEmpty(DataInfo.IniReadValue("DevDetial", "devUuid")))
            {
                strINIDeviceUUID = DataInfo.IniReadValue("DevDetial", "devUuid");
            }

            string strDecDeviceInfo = GetDeviceSerialsNo();

            if ((strDecDeviceInfo == strINIDeviceUUID) ||
                (strDecDeviceInfo == strINIDecDeviceIP) ||
                (strDecDeviceInfo == strINIDeviceInfo))
            {
                nRet = true;
            }

            return nRet;
        }

        /// <summary>
        /// Pressing Enter in either text box also lands here. Only emptiness is checked; the
        /// password format is checked separately on mouse enter.
        /// </summary>
        private void OnBtnLoginClick(object sender, EventArgs e)
        {
            if (textBoxDeviceNo.GetText() == "")
            {
                LoginMsgSet("设备号不能为空...");
                return;
            }
            if (textBoxPassWord.GetText() == "")
            {
                LoginMsgSet("密码不能为空...");
                return;
            }

            // From here until a result or an error re-enables it, the disabled button marks a
            // running attempt for OnTimer.
            btnLogin.Enabled = false;

            // This is the same value SaveDeviceInfo writes to the exitautologin key.
            DeviceControl.exitAutologin = true;
            loginstatus = true;
            // A background thread does not keep the process alive if the window closes while an
            // attempt is pending.
            m_loginThread = new Thread(LoginThread);
            m_loginThread.IsBackground = true;
            m_loginThread.Start();
        
        }

        /// <summary>
        /// Hands m_deviceInfo to DataInfo, prepares requests for local or remote use (bRemote is
        /// true only from the timer's Orbweb branch), and starts the login with the fixed admin
        /// account. The outcome arrives later as a LOGIN WorkCmd through OnEventHandle. The login
        /// thread calls this for local logins and the UI thread calls it for remote ones.
        /// </summary>
        private void LoginSet(bool bRemote = false)
        {
             DataInfo.SetLoginDevice(m_deviceInfo);
             RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "登录IP" + m_deviceInfo.m_strIPv4Address);
             RequestManager.RequestInit(bRemote);
             DeviceControl.Instance().Login("admin", GetPassword(), ACTION_FROM.FROM_DEFAULT);
        }

        /// <summary>
        /// Skips logging in here: it records OK for GetDialogResult and closes the form.
        /// </summary>
        public void OnBtnExperientClick(object sender, EventArgs e)
        {
            SetDialogResult(DialogResult.OK);
            Close();
        }

        public void OnBtnTransInfoClick(object sender, EventArgs e)
        {
            DeviceInfo info = sender as DeviceInfo;
            string strDesc = string.IsNullOrEmpty(info.m_strSerialNo) ? info.m_strIPv4Address : info.m_strDeviceDesc + "/" + info.m_strSerialNo;
            textBoxDeviceNo.SetText(strDesc);
            DataInfo.SetLoginDevice(info);

            DataInfo.ClearDeviceInfo();
            textBoxPassWord.SetText(String.Empty);
            loginMsg.ForText = "";
            loginMsg.Hide();
        }

        public void SetDialogResult(DialogResult result)
        {
            m_result = result;
        }

        public DialogResult GetDialogResult()
        {
            return m_result;
        }

        /// <summary>
        /// Reached from the first-install guide page, which is disposed first; the wizard opens
        /// with the active flag false, unlike in OnBtnLANScanClick.
        /// </summary>
        private void OnBtnActLANScanClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addactdevicepage.Dispose();
            lanscanForm = new LANScanMainForm();
            lanscanForm.SetActiveFlag(false);
            lanscanForm.ExperientClick += OnBtnExperientClick;
            lanscanForm.TransInfoClick += OnBtnTransInfoClick;
            lanscanForm.ShowDialog();
            if (DialogResult.OK == GetDialogResult()) Close();   // Mono下向导打开期间本窗体的Close()无效，向导关闭后再关
        }

        /// <summary>
        /// Reached from the add-device page; it follows the same wizard flow but with the active
        /// flag true.
        /// </summary>
        private void OnBtnLANScanClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addDevicePage.Dispose();
            lanscanForm = new LANScanMainForm();
            lanscanForm.SetActiveFlag(true);
            lanscanForm.ExperientClick += OnBtnExperientClick;
            lanscanForm.TransInfoClick += OnBtnTransInfoClick;
            lanscanForm.ShowDialog();
            if (DialogResult.OK == GetDialogResult()) Close();   // Mono下向导打开期间本窗体的Close()无效，向导关闭后再关
        }

        /// <summary>
        /// A new guide page is created on each click and wired to the activation-side scan and
        /// manual-input handlers.
        /// </summary>
        private void OnBtnGuidanceClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addactdevicepage = new AddActDevicePage();
            addactdevicepage.StartPosition = this.StartPosition;
            addactdevicepage.LANScanClick += OnBtnActLANScanClick;
            addactdevicepage.ManualInputClick += OnActManualInputClick;
            addactdevicepage.ShowDialog();
        }

        /// <summary>
        /// Manual input from the guide reveals the IP activation link, which works on an IP typed
        /// into the device box.
        /// </summary>
        private void OnActManualInputClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addactdevicepage.Dispose();

            IPActive.Visible = true;
            DataInfo.ClearDeviceInfo();
        }

        /// <summary>
        /// Prepares for typing: focus moves to the device box, and both boxes and the message are
        /// cleared.
        /// </summary>
        private void OnManualInputClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addDevicePage.Dispose();

            textBoxDeviceNo.Select();
            DataInfo.ClearDeviceInfo();
            textBoxDeviceNo.SetText(string.Empty);
            textBoxPassWord.SetText(String.Empty);
            loginMsg.ForText = "";
            loginMsg.Hide();
        }

        /// <summary>
        /// Decodes a QR image the user picks. ZXing is tried first, then QRCodeDecode. If the text
        /// parses into all seven required keys with values, the login device receives the UUID,
        /// serial and version, and the box shows Model/Sn. If the keys are missing, the image is
        /// rescanned with ZBar and checked the same way.
        /// </summary>
        private void OnQRCodeloginclick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addDevicePage.Dispose();

            DataInfo.ClearDeviceInfo();
            textBoxPassWord.SetText(String.Empty);
            loginMsg.ForText = "";
            loginMsg.Hide();

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "请选择二维码文件";
            dlg.Multiselect = false;
            string strFilter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png,*.gif,*.bmp,*.ico) | "
                + "*.jpg; *.jpeg; *.jpe; *.jfif; *.png;*.gif;*bmp;*ico";
            dlg.Filter = strFilter;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string strFile = dlg.FileName;

                string strQRContent = ZxingReadQRcode(strFile);

                if (String.IsNullOrEmpty(strQRContent))
                {
                    strQRContent = QRCodeDecode(strFile);
                }

                // This is reached only when both decoders return empty text; ZBar is not tried on
                // this path.
                if (String.IsNullOrEmpty(strQRContent))
                {
                    DorderixMessageBox.ShowWarningMessageBox("无法识别二维码", "二维码扫描", DorderixMessageBoxButtons.OK);
                    return;
                }

                ParseString(strQRContent);

                // Presence of all seven keys is checked first and non-empty values second; the two
                // checks lead to different warnings, one for incomplete device data and one for a
                // wrong format.
                if (m_QRDeviceInfo.ContainsKey("Bios") &&
                    m_QRDeviceInfo.ContainsKey("Version") &&
                    m_QRDeviceInfo.ContainsKey("Model") &&
                    m_QRDeviceInfo.ContainsKey("Sn") &&
                    m_QRDeviceInfo.ContainsKey("UUid") &&
                    m_QRDeviceInfo.ContainsKey("Active") &&
                    m_QRDeviceInfo.ContainsKey("UUidType"))
                {
                    if (!String.IsNullOrEmpty(m_QRDeviceInfo["Bios"]) &&
                       !String.IsNullOrEmpty(m_QRDeviceInfo["Version"]) &&
                       !String.IsNullOrEmpty(m_QRDeviceInfo["Model"]) &&
                       !String.IsNullOrEmpty(m_QRDeviceInfo["Sn"]) &&
                       !String.IsNullOrEmpty(m_QRDeviceInfo["UUid"]) &&
                       !String.IsNullOrEmpty(m_QRDeviceInfo["Active"]) &&
                       !String.IsNullOrEmpty(m_QRDeviceInfo["UUidType"]))
                    {
                        DorderixMessageBox dorderix = new DorderixMessageBox();
                        dorderix.ShowToolTipMessageBox("二维码识别成功，请输入密码。", "二维码扫描");

                        // LoginThread's QR branch later reads this UUID back through
                        // GetLoginDevice.
                        DataInfo.GetLoginDevice().m_strUID = m_QRDeviceInfo["UUid"];
                        DataInfo.GetLoginDevice().m_strSerialNo = m_QRDeviceInfo["Sn"];
                        DataInfo.GetLoginDevice().m_strDeviceSoftVersion = m_QRDeviceInfo["Version"];
                        textBoxDeviceNo.SetText(m_QRDeviceInfo["Model"] + "/" + m_QRDeviceInfo["Sn"]);
                        textBoxPassWord.SetText("");
                        textBoxPassWord.Select();
                    }
                    else
                    {
                        DorderixMessageBox.ShowWarningMessageBox("未识别到设备信息.", "二维码扫描", DorderixMessageBoxButtons.OK);
                    }
                }
                else
                {
                    // Fallback when the first text parsed but lacked the required keys. ZBar's
                    // output, which may be null, replaces the parsed pairs because ParseString
                    // clears them first.
                    strQRContent = "";
                    strQRContent = ZbarScanBarCode(strFile);
                    ParseString(strQRContent);

                    if (m_QRDeviceInfo.ContainsKey("Bios") &&
                          m_QRDeviceInfo.ContainsKey("Version") &&
                          m_QRDeviceInfo.ContainsKey("Model") &&
                          m_QRDeviceInfo.ContainsKey("Sn") &&
                          m_QRDeviceInfo.ContainsKey("UUid") &&
                          m_QRDeviceInfo.ContainsKey("Active") &&
                          m_QRDeviceInfo.ContainsKey("UUidType"))
                    {
                        if (!String.IsNullOrEmpty(m_QRDeviceInfo["Bios"]) &&
                            !String.IsNullOrEmpty(m_QRDeviceInfo["Version"]) &&
                            !String.IsNullOrEmpty(m_QRDeviceInfo["Model"]) &&
                            !String.IsNullOrEmpty(m_QRDeviceInfo["Sn"]) &&
                            !String.IsNullOrEmpty(m_QRDeviceInfo["UUid"]) &&
                            !String.IsNullOrEmpty(m_QRDeviceInfo["Active"]) &&
                            !String.IsNullOrEmpty(m_QRDeviceInfo["UUidType"]))
                        {
                            DorderixMessageBox dorderix = new DorderixMessageBox();
                            dorderix.ShowToolTipMessageBox("二维码识别成功，请输入密码。", "二维码扫描");

                            DataInfo.GetLoginDevice().m_strUID = m_QRDeviceInfo["UUid"];
                            DataInfo.GetLoginDevice().m_strSerialNo = m_QRDeviceInfo["Sn"];
                            DataInfo.GetLoginDevice().m_strDeviceSoftVersion = m_QRDeviceInfo["Version"];
                            textBoxDeviceNo.SetText(m_QRDeviceInfo["Model"] + "/" + m_QRDeviceInfo["Sn"]);
                            textBoxPassWord.SetText("");
                            textBoxPassWord.Select();
                        }
                        else
                        {
                            DorderixMessageBox.ShowWarningMessageBox("未识别到设备信息.", "二维码扫描", DorderixMessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        DorderixMessageBox.ShowWarningMessageBox("二维码格式不正确!", "二维码扫描", DorderixMessageBoxButtons.OK);
                    }
                }
            }
        }

        /// <summary>
        /// True when the last parse produced a UUid key, even if its value is empty; LoginThread
        /// then validates the login device's UUID with CheckUID.
        /// </summary>
        bool CheckQRCodeScanRet()
        {
            bool nRet = false;

            if (m_QRDeviceInfo.Count > 0)
            {
                if (m_QRDeviceInfo.ContainsKey("UUid"))
                {
                    nRet = true;
                }
            }

            return nRet;
        }

        /// <summary>
        /// Decodes with ZXing and returns the text or an empty string. If the whole image yields
        /// nothing and it is a tall 16:9 image, a centered square is cut out and decoded again. For
        /// a 1080x1920 image the ratio is about 1.778, so the crop starts at x 302 and y 384 with a
        /// side of 475.
        /// </summary>
        static string ZxingReadQRcode(string filename)
        {
            Result result = null;
            try
            {
                IBarcodeReader reader = new BarcodeReader();
                using Bitmap bitmapToRead = new Bitmap(filename);
                result = reader.Decode(bitmapToRead);
            }
            catch (Exception e)
            {
                // An unreadable file or a decoder error returns empty text, so the caller moves on
                // to the next decoder.
                Debug.WriteLine(e.ToString());
                return "";
            }

            if (result == null)
            {
                try
                {
                    float fRatio = 0.0f;

                    IBarcodeReader reader = new BarcodeReader();
                    using Bitmap bitmapToRead = new Bitmap(filename);

                    fRatio = (float)bitmapToRead.Height / (float)bitmapToRead.Width;

                    if (fRatio > 1.77 && fRatio < 1.78) // 如果是16:9的图片，剪切掉二维码正上面的提示文字，方便识别
                    {
                        Int32 left = (Int32)(0.28 * bitmapToRead.Width);
                        Int32 top = (Int32)(0.2 * bitmapToRead.Height);
                        Int32 side = (Int32)(0.44 * bitmapToRead.Width);
                        using Bitmap bmp = WinApi.img_tailor(bitmapToRead, new Rectangle(left, top, side, side));
                        result = reader.Decode(bmp);
                    }
                }
                catch (Exception e)
                {
                    Debug.WriteLine(e.ToString());
                    return "";
                }
            }

            return result == null ? "" : result.ToString();
        }

        public string QRCodeDecode(string filename)
        {
            string decodedString = null;
            try
            {
                using Bitmap bitmapToRead = new Bitmap(filename);

                if (bitmapToRead == null)
                {
                    return null;
                }

                QRCodeDecoder decoder = new QRCodeDecoder();
                ThoughtWorks.QRCode.Codec.Data.QRCodeImage image = new ThoughtWorks.QRCode.Codec.Data.QRCodeBitmapImage(bitmapToRead);
            }

            catch (Exception e)
            {
                Debug.WriteLine("###二维码扫描异常###: " + e.Message);
                decodedString = null;
            }

            return decodedString == null ? "" : decodedString.ToString();
        }

        /// <summary>
        /// Turns text such as {"Sn":"A1","UUid":"B2"} into pairs. Braces, double quotes and CRLF
        /// are removed, giving Sn:A1,UUid:B2, which is split on commas and then on colons. A piece
        /// that does not split into exactly two parts, such as a value containing a colon, is
        /// skipped. Keys and values are trimmed, and a key repeated with the same spelling keeps
        /// its last value.
        /// </summary>
        void ParseString(string strQRContent)
        {
            // Clearing first means an empty or null input leaves no pairs, so the caller's key
            // checks fail.
            m_QRDeviceInfo.Clear();
            if (String.IsNullOrEmpty(strQRContent))
            {
                return;
            }

            strQRContent = strQRContent.Replace("{", "");
            strQRContent = strQRContent.Replace("}", "");
            strQRContent = strQRContent.Replace("\"", "");
            strQRContent = strQRContent.Replace("\r\n", "");//去除换行

            string[] strArray = strQRContent.Split(',');
            if ((strArray == null) ||
                (strArray.Length == 0))
            {
                return;
            }

            for (int i = 0; i < strArray.Length; i++)
            {
                if (!String.IsNullOrEmpty(strArray[i]))
                {
                    string[] strValue = strArray[i].Split(':');
                    if (strValue.Length == 2)
                    {
                        if (!String.IsNullOrEmpty(strValue[0]) &&
                            !m_QRDeviceInfo.ContainsKey(strValue[0]))
                        {
                            m_QRDeviceInfo.Add(strValue[0].Trim(), strValue[1].Trim());
                        }
                        else
                        {
                            m_QRDeviceInfo[strValue[0].Trim()] = strValue[1].Trim();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans with ZBar restricted to QR symbols and joins the data of every symbol found. It
        /// returns null when nothing is found or the scan throws, and ParseString treats that like
        /// empty text.
        /// </summary>
        private String ZbarScanBarCode(String fileName)
        {
            string decodedString = null;

            System.Drawing.Image image;

            List<ZBar.Symbol> scanResults;

            Stopwatch watch;

            TimeSpan elapsed;

            try
            {
                using (image = System.Drawing.Image.FromFile(fileName))
                using (ImageScanner scanner = new ImageScanner())
                {
                    scanner.SetConfiguration(SymbolType.QRCODE, Config.ENABLE, 1);//只识读QR码

                    scanResults = new List<Symbol>();

                    watch = new Stopwatch();

                    watch.Start();

                    scanResults = scanner.Scan(image);

                    watch.Stop();

                    elapsed = watch.Elapsed;

                    if (scanResults != null && scanResults.Count > 0)
                    {
                        string result = "";

                        scanResults.ForEach(s => result += s.Data);

                        decodedString = result;
                    }
                }
            }

            catch (Exception e)
            {
                Debug.WriteLine("###二维码扫描异常###: " + e.Message);
            }

            return decodedString;
        }

        /// <summary>
        /// Stops the searchdevice loop before opening the add-device page, whose three choices lead
        /// to the LAN scan, manual input and QR handlers.
        /// </summary>
        private void OnAddDeviceClick(object sender, LinkLabelLinkClickedEventArgs e)
        {          
            searchdevicestatus = false;
            addDevicePage = new AddDevicePage();
            addDevicePage.StartPosition = this.StartPosition;
            addDevicePage.LANScanClick += OnBtnLANScanClick;
            addDevicePage.ManualInputClick += OnManualInputClick;
            addDevicePage.QRCondeLoginClick += OnQRCodeloginclick;
            addDevicePage.ShowDialog();
        }

        /// <summary>
        /// May run on a non-UI thread, so it only builds a MSG and queues it for OnTimer. Timeouts
        /// are queued whatever their action type; other results are queued only for LOGIN.
        /// </summary>
        private void OnEventHandle(object sender, EventArgs e)
        {
            WorkCmd cmd = sender as WorkCmd;

            MSG msg = new MSG();
            msg.actionType = cmd.actionType;
            msg.errCode = cmd.errType;
            msg.from = cmd.actionFrom;

            if (cmd.errType == ERR_CODE.OPERATION_TIMEOUT)
            {
                m_msgManager.AddMsg(msg);
                return;
            }
            switch (cmd.actionType)
            {
                case ACTION_TYPE.LOGIN:
                    {
                        m_msgManager.AddMsg(msg);
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// The timer turns itself off at the start of each tick and back on at the end, so a slow
        /// tick cannot overlap the next one. In order, a tick shows or hides the message, swaps
        /// between this form and the logging-in window, tints the login button, advances a remote
        /// login, refreshes the SADP snapshot and handles at most one queued result.
        /// </summary>
        private void OnTimer(object sender, EventArgs e)
        {
            try
            {
                timer1.Enabled = false;

                if (loginMsg.ForText != "")
                {
                    loginMsg.Show();
                }
                else
                {
                    loginMsg.Hide();
                }

                this.Refresh();

                // Mono禁用模态对话框之外的窗体，按钮随之显示为禁用，此时不是在登录
                if (btnLogin.Enabled == false && this.Enabled)
                {
                    // The logging-in window shows the current message, or a default text when none
                    // is set.
                    if (loginMsg.ForText != "")
                    {
                        string strMsg = loginMsg.ForText;
                        logingInForm.SetMsg(strMsg);
                    }
                    else
                    {
                        logingInForm.SetMsg("正在登录，请稍候...");
                    }
                    this.Hide();
                    logingInForm.StartPosition = this.StartPosition;
                    logingInForm.Show();
                }
                else
                {
                    logingInForm.Hide();
                    base.Show();
                }

                // The button is pale blue while either box is empty and full blue once both have
                // text; these are the designer's two button colors.
                if (string.IsNullOrEmpty(GetDeviceSerialsNo()) ||
                    string.IsNullOrEmpty(GetPassword()))
                {
                    btnLogin.ButtonBackColor = Color.FromArgb(193, 211, 255);
                    btnLogin.BorderBackColor = Color.FromArgb(193, 211, 255);
                }
                else
                {
                    btnLogin.ButtonBackColor = Color.FromArgb(101, 146, 255);
                    btnLogin.BorderBackColor = Color.FromArgb(101, 146, 255);
                }

                // Checked on every tick: while the remote link is up, the account is no longer
                // logged out and a remote attempt is active, LoginSet(true) runs again on each
                // such tick.
                if (DataInfo.IsOrbwebConnect() &&
                    (DataInfo.GetAccountStatus() != ACCOUNT_STATUS.LOGINOUT) &&
                        m_bOrbwebActive)//orbweb连接，输入密码登录
                {
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "点击登录8");
                    LoginSet(true);
                }

                // A stopped remote link is reported once, and the flag is cleared so this branch
                // stops.
                if (m_bOrbwebActive)
                {
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "外网登录");
                    if (DataInfo.IsOrbwebStop())//orbweb断开
                    {
                        RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "orbweb断开");
                        LoginMsgSet("远程连接失败，请检查网络...");
                        btnLogin.Enabled = true;
                        m_bOrbwebActive = false;
                    }
                }


                // The snapshot is replaced only when the search returns devices, so an empty
                // result keeps the previous list.
                int nCount = SadpApi.GetDeviceList().Count;
                if (nCount > 0)
                {
                    AddSadpSearchedDevice();
                }
                

                if (m_msgManager.GetMsgCount() > 0)
                {
                    MSG msg = m_msgManager.DeQueueMsg();
                    // A timeout is handled whatever the action type; it re-enables the button and
                    // restarts the timer before the early return.
                    if (msg.errCode == ERR_CODE.OPERATION_TIMEOUT)
                    {
                        LoginMsgSet("登录超时，请检查设备或网络！");
                        btnLogin.Enabled = true;
                        timer1.Enabled = true;
                        return;
                    }

                    switch (msg.actionType)
                    {
                        case ACTION_TYPE.LOGIN:
                            {
                                // Only logins started by this form's LoginSet (FROM_DEFAULT) are
                                // acted on; other results are dropped.
                                if (ACTION_FROM.FROM_DEFAULT == msg.from)
                                {
                                    if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                                    {
                                        DorderixMessageBox dorderix = new DorderixMessageBox();
                                        dorderix.ShowToolTipMessageBox("登陆成功！", "提示");
                                        // On success, the INI data and credentials are saved
                                        // before the result is set to OK and the form closes.
                                        SaveDeviceInfo();
                                        DataInfo.SetAccountPasswd(GetPassword());
                                        DataInfo.SetLoginUserName(GetUserName());
                                        SetDialogResult(DialogResult.OK);
                                        loginstatus = false;

                                        btnLogin.Enabled = true;
                                        logingInForm.Hide();
                                        Close();
                                    }
                                    else if (msg.errCode == ERR_CODE.OPERATION_NOT_ACTIVE)
                                    {
                                        LoginMsgSet("设备未激活，登录失败！");
                                        btnLogin.Enabled = true;
                                        m_bOrbwebActive = false;
                                    }
                                    else if (msg.errCode == ERR_CODE.OPERATION_PASSWDERR)
                                    {
                                        // The remaining count is read from DataInfo at the moment
                                        // the message is built.
                                        LoginMsgSet("密码错误，剩余" +DataInfo.GetAccountRemainingTime() + "次尝试机会！");
                                        btnLogin.Enabled = true;
                                        m_bOrbwebActive = false;
                                    }
                                    else if (msg.errCode == ERR_CODE.USER_NOTEXISTS)
                                    {
                                        LoginMsgSet("用户不存在，登录失败！");
                                        btnLogin.Enabled = true;
                                        m_bOrbwebActive = false;
                                    }
                                    else if (msg.errCode == ERR_CODE.OPERATION_EXCEPTION)
                                    {
                                        LoginMsgSet("信息输入异常，请重新输入！");
                                        btnLogin.Enabled = true;
                                        m_bOrbwebActive = false;
                                    }
                                    else if (msg.errCode == ERR_CODE.OPERATION_UPPERLIMIT)
                                    {
                                        LoginMsgSet("密码错误次数超过6次(设备锁定30min)");
                                        btnLogin.Enabled = true;
                                        m_bOrbwebActive = false;
                                    }
                                    else
                                    {
                                        LoginMsgSet("登录异常，请检查设备或网络！");
                                        btnLogin.Enabled = true;
                                        m_bOrbwebActive = false;
                                    }
                                    if (msg.errCode != ERR_CODE.OPERATION_SUCCESS)
                                    {
                                        DataInfo.ClearDeviceInfo();
                                    }
                                }
                                break;
                            }
                        default:
                            break;
                    }
                }

                timer1.Enabled = true;
            }
            catch (Exception ex)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception,
                    "class [" + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName + "] -- " +
                    "Funcation : [" + System.Reflection.MethodBase.GetCurrentMethod().Name +
                    " Line:" + (new StackTrace(new StackFrame(true))).GetFrame(0).GetFileLineNumber() +
                    "] : " + ex.Message
                    );
            }
        }

        //保存设备信息
        private void SaveDeviceInfo()
        {
            // The box text is classified in order: a parseable IP goes to devIPv4Address, and a
            // 20-character alphanumeric UUID goes to devUuid. Anything else is split on slashes,
            // so Model/SN01 becomes devDesc Model and devSerialNo SN01. Text without a slash
            // writes no device key.
            if (CheckIPAddress(GetDeviceSerialsNo()))
            {
                DataInfo.IniWriteValue("DevDetial", "devIPv4Address", GetDeviceSerialsNo());
            }
            else if (CheckUID(GetDeviceSerialsNo()))
            {
                DataInfo.IniWriteValue("DevDetial", "devUuid", GetDeviceSerialsNo());
            }
            else
            {
                string[] strArray = GetDeviceSerialsNo().Split('/');
                if (strArray != null &&
                    strArray.Length >= 2)
                {
                    DataInfo.IniWriteValue("DevDetial", "devDesc", strArray[0]);
                    DataInfo.IniWriteValue("DevDetial", "devSerialNo", strArray[1]);
                }
            }

            // The remember and auto-login flags are written on every successful login, and
            // exitautologin is always written as True.
            DataInfo.IniWriteValue("LoginDetial", "remberPassword", checkBoxPerservePassword.Checked.ToString());
            DataInfo.IniWriteValue("LoginDetial", "autologin", checkBoxAutologin.Checked.ToString());
            DataInfo.IniWriteValue("LoginDetial", "exitautologin", true.ToString());
            // With remember on, the password is protected with DPAPI for the current Windows user
            // and Base64-encoded, which is the form ReadINI decrypts; otherwise the stored value
            // is emptied.
            DataInfo.IniWriteValue("LoginDetial", "password", checkBoxPerservePassword.Checked ? Convert.ToBase64String(
                ProtectedData.Protect(Encoding.UTF8.GetBytes(GetPassword()), null, DataProtectionScope.CurrentUser)) : "");
        }

        private void LoginMsgSet(string msg)
        {
            if (InvokeRequired)
            {//登录线程中调用时转到界面线程（Mono下跨线程隐藏窗口会卡死）
                Invoke(new Action<string>(LoginMsgSet), msg);
                return;
            }
            // When no cancel is pending, showing a message also hides the logging-in window and
            // shows this form; OnTimer swaps back if the button is still disabled.
            if (!LoggingInForm.cancellogin)
            {
                this.OnBtnCancelLogin(this, new EventArgs());
            }
            // This only sets the text; OnTimer shows or hides the message control on its next
            // tick.
            loginMsg.ForText = msg;
        }

        /// <summary>
        /// Copies the current SADP result into m_listSadpDevice on the UI thread, replacing the
        /// previous entries.
        /// </summary>
        public void AddSadpSearchedDevice()
        {
            List<DeviceInfo> listNewSadpDevice = new List<DeviceInfo>();

            if (null == m_listSadpDevice ||
                null == listNewSadpDevice)
            {
                return;
            }
            listNewSadpDevice = SadpApi.GetDeviceList();

            m_listSadpDevice.Clear();

            for (int i = 0; i < listNewSadpDevice.Count; i++)
            {
                m_listSadpDevice.Add(listNewSadpDevice[i]);
            }
        }

        //检查SADP搜索返回值
        public bool CheckSadpSearchRet()
        {
            if (InvokeRequired)
            {//与定时器刷新m_listSadpDevice在同一线程遍历
                return (bool)Invoke(new Func<bool>(CheckSadpSearchRet));
            }
            bool nRet = false;

            string strDecDeviceInfo = GetDeviceSerialsNo();

            for (int i = 0; i < m_listSadpDevice.Count; i++)
            {
                if ((strDecDeviceInfo == m_listSadpDevice[i].GetUUID()) ||
                    (strDecDeviceInfo == m_listSadpDevice[i].m_strIPv4Address) ||
                    (strDecDeviceInfo == m_listSadpDevice[i].m_strSerialNo) ||
                    (strDecDeviceInfo == m_listSadpDevice[i].m_strDeviceDesc 
                    + "/" + m_listSadpDevice[i].m_strSerialNo))
                {
                    nRet = true;
                    m_deviceInfo = m_listSadpDevice[i];
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "更新局域网IP12345"+i.ToString()+"  "+ m_listSadpDevice[i].m_strIPv4Address);
                }
            }

            return nRet;
        }

        public string GetDeviceSerialsNo()
        {
            if (InvokeRequired)
            {//登录线程中调用时转到界面线程读取
                return (string)Invoke(new Func<string>(GetDeviceSerialsNo));
            }
            return textBoxDeviceNo.GetText();
        }

        /// <summary>
        /// Unlike the getters, these setters do not switch threads, so they must be called on the
        /// UI thread.
        /// </summary>
        public void SetDeviceSerialsNo(string strSerialsNo)
        {
            textBoxDeviceNo.SetText(strSerialsNo);
        }

        public void SetPassword(string strPassword)
        {
            textBoxPassWord.SetText(strPassword);
        }

        public string GetPassword()
        {
            if (InvokeRequired)
            {
                return (string)Invoke(new Func<string>(GetPassword));
            }
            return textBoxPassWord.GetText();
        }

        public string GetUserName()
        {
            return m_userName;
        }

        /// <summary>
        /// Accepts exactly 20 ASCII letters or digits, such as ABCDEFGHIJ0123456789; 19 or 21
        /// characters, or any symbol, fail.
        /// </summary>
        public bool CheckUID(string strUID)
        {
            bool nRet = false;

            if (strUID.Length == 20)
            {
                if (Regex.IsMatch(strUID, "^[0-9a-zA-Z]+$"))
                {
                    nRet = true;
                }
            }

            return nRet;
        }

        public bool CheckIPAddress(string strIP)
        {
            bool nRet = false;
            try
            {
                IPAddress ipINetSetting = IPAddress.Parse(strIP);
                nRet = true;
            }
            catch (System.FormatException)
            {
                nRet = false;
            }         

            return nRet;
        }
        #endregion

        private void forgetPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PasswdNoteForm notify = new PasswdNoteForm();
            notify.ShowDialog();
        }

        /// <summary>
        /// Swallows characters that WinApi.CheckTextIllegal rejects, except backspace (8), and any
        /// character with a code strictly between 19968 and 40869. Enter starts a login attempt
        /// just as the button does.
        /// </summary>
        private void OnTextBoxDeviceNoKeyPress(object sender, KeyPressEventArgs e)
        {
            if (WinApi.CheckTextIllegal(e.KeyChar.ToString())&&
                (e.KeyChar!=8))
            {
                e.Handled = true;
            }

            if (e.KeyChar > (char)19968 && e.KeyChar < (char)40869)
            {
                e.Handled = true;
            }

            if (e.KeyChar == '\r')
            {
                OnBtnLoginClick(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Enter in the password box starts a login attempt.
        /// </summary>
        private void OnPasswdKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                OnBtnLoginClick(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Runs only when both boxes have text. An invalid password shows the format message; a
        /// valid one clears the message only if it is that same format message, so other errors
        /// stay visible.
        /// </summary>
        private void OnBtnMouseEnter(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GetDeviceSerialsNo()) &&
                !string.IsNullOrEmpty(GetPassword()))
            {
                string strPasswordMsg = "格式错误，密码由8至16位数字字母组合！";
                if (!DataInfo.CheckPasswordFormat(GetPassword()))
                {
                    loginMsg.ForText = strPasswordMsg;
                    loginMsg.Show();
                }
                else if (loginMsg.ForText == strPasswordMsg)
                {
                    loginMsg.ForText = "";
                    loginMsg.Hide();
                }
            }                    
        }

        /// <summary>
        /// Lets other code pause or resume the tick that drives messages, results and the
        /// logging-in window swap.
        /// </summary>
        public   void SetTime1Enable(bool status)
        {
            timer1.Enabled = status;

        }

        public void SetSearchthreadEnable(bool status)
        {
            searchdevicestatus = status;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Repeats a SADP search every second on the calling thread until searchdevicestatus is
        /// cleared.
        /// </summary>
        public  void searchdevice()
        {
            while (searchdevicestatus)
            {
                SadpApi.StartSearch();
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Body of one login attempt on a background thread. It shows progress, restarts the SADP
        /// search and waits a second for the timer to copy fresh results. It then resolves the
        /// typed text through SADP, the INI record, a literal IP or the QR result. Local paths call
        /// LoginSet directly, and remote paths start Orbweb and leave the rest to OnTimer. Dead
        /// ends show a message and re-enable the button through Invoke.
        /// </summary>
        public   void LoginThread()
        {
            while (loginstatus)//只允许进入一次
            {
                loginstatus = false;
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "登录线程");
                LoginMsgSet("开始局域网扫描...");
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "点击登录1");
                System.Threading.Thread.Sleep(5);
                LoginMsgSet("正在登录，请稍候...");
                SadpApi.StartSearch();

                // One second gives the SADP search and several default 100 ms timer ticks time to
                // refresh m_listSadpDevice before CheckSadpSearchRet reads it.
                System.Threading.Thread.Sleep(1000);

                // Stops without logging in if the mouse-enter format check has posted its message
                // in the meantime.
                if (loginMsg.ForText.Contains("格式错误"))
                {
                    return;
                }

                RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "点击登录2");
                m_bOrbwebActive = false;
                // Clears the message directly on the UI thread rather than through LoginMsgSet, so
                // the logging-in window is not hidden.
                Invoke(new Action(() => loginMsg.ForText = ""));

                string strSerialsNo = GetDeviceSerialsNo();
                if ((!string.IsNullOrEmpty(strSerialsNo)) &&
                    (!string.IsNullOrEmpty(GetPassword())))
                {
                    // Picks the device type from a model name in the text; text with neither name
                    // keeps whatever type was set before.
                    if (strSerialsNo.Contains("H304"))
                    {
                        DeviceControl.m_nInstance.m_Devicetype = DeviceControl.m_nInstance.m_H304Device;
                    }
                    else if (strSerialsNo.Contains("H202"))
                    {
                        DeviceControl.m_nInstance.m_Devicetype = DeviceControl.m_nInstance.m_H202Device;
                    }

                    if (CheckSadpSearchRet())//手动输入与黑屏扫描，选择设备扫描
                    {
                        RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "点击登录3");
                        LoginSet();
                    }
                    else if (CheckReadINIRet())
                    {
                        // The saved IP must answer a ping, and the SADP list is checked again
                        // because it may have been refreshed during the ping; otherwise a valid
                        // saved UUID switches to a remote connection.
                        if(HttpUtility.PingCheckRet(DataInfo.IniReadValue("DevDetial", "devIPv4Address")) && CheckSadpSearchRet())
                        {
                            m_deviceInfo.m_strIPv4Address = DataInfo.IniReadValue("DevDetial", "devIPv4Address");
                            RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "点击登录4");
                            LoginSet();
                        }
                        else
                        {
                            if (CheckUID(DataInfo.IniReadValue("DevDetial", "devUuid")))
                            {
                                LoginMsgSet("正在远程连接，请稍候...");
                                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "点击登录5");
                                DataInfo.StartOrbWeb(DataInfo.IniReadValue("DevDetial", "devUuid"));
                                m_bOrbwebActive = true;
                                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "点击登录1");
                            }
                            else
                            {
                                LoginMsgSet("设备信息异常，请重新添加设备！");
                                Invoke(new Action(() => btnLogin.Enabled = true));
                            }
                        }

                    }
                    else if (CheckIPAddress(GetDeviceSerialsNo()))
                    {
                        // A typed IP with no SADP or INI match is tried directly.
                        m_deviceInfo.m_strIPv4Address = GetDeviceSerialsNo();
                        LoginSet();
                        RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "点击登录6");
                    }
                    else if (CheckQRCodeScanRet())
                    {
                        // Uses the UUID that the QR handler stored on the login device; the QR
                        // dictionary only decides that this branch is taken.
                        if (CheckUID(DataInfo.GetLoginDevice().GetUUID()))
                        {
                            m_deviceInfo = DataInfo.GetLoginDevice();
                            DataInfo.StartOrbWeb(DataInfo.GetLoginDevice().GetUUID());
                            LoginMsgSet("正在远程连接，请稍候...");
                            RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "点击登录7" + DataInfo.GetLoginDevice().GetUUID());
                            m_bOrbwebActive = true;
                        }
                        else
                        {
                            LoginMsgSet("二维码信息格式异常，请更换二维码！");
                            Invoke(new Action(() => btnLogin.Enabled = true));
                        }
                    }
                    else
                    {
                        LoginMsgSet("信息输入异常，请重新输入！");
                        Invoke(new Action(() => btnLogin.Enabled = true));
                    }
                }
            }
        }

        /// <summary>
        /// Activation path: the typed text must be an IP, which the wizard receives as activeIP;
        /// otherwise only a message is shown.
        /// </summary>
        private void IPActive_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lanscanForm = new LANScanMainForm();
            lanscanForm.SetActiveFlag(false);
            string strIP = GetDeviceSerialsNo();
            if (CheckIPAddress(strIP))
            {
                lanscanForm.activeIP = strIP;
                lanscanForm.ExperientClick += OnBtnExperientClick;
                lanscanForm.TransInfoClick += OnBtnTransInfoClick;
                lanscanForm.ShowDialog();
                if (DialogResult.OK == GetDialogResult()) Close();   // Mono下向导打开期间本窗体的Close()无效，向导关闭后再关
            }
            else {
                LoginMsgSet("请输入IP地址！");
            }
        }

        private void checkBoxPerservePassword_Click(object sender, EventArgs e)
        {
            // Unchecking remember-password also unchecks auto-login, so auto-login is never on
            // without a remembered password.
            if (checkBoxPerservePassword.Checked==false)
            {
                checkBoxAutologin.Checked=false;
            }
        }

        private void checkBoxAutologin_Click(object sender, EventArgs e)
        {
            // Turning auto-login on also turns remember-password on, because OnLoad starts
            // auto-login only when ReadINI has filled the password, which it does only for a
            // remembered one.
            if (checkBoxAutologin.Checked)
            {
                checkBoxPerservePassword.Checked = true;
            }
        }
    }
}
