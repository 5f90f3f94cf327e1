/*
 * Runs a multi-page wizard that finds a device on the local network, activates it with an account
 * password, and then guides the user through creating a storage array and a storage space. Six
 * child forms are docked into one panel and indexed by m_nPageIndex. Only the form at that index
 * is shown, and UpdateView retitles the window and moves the two buttons to match. Button clicks
 * send requests through the DeviceControl singleton. OnEventHandles turns each finished request
 * into an MSG and queues it, and the designer-enabled timer drains that queue in MsgResponse,
 * where each reply issues the next request in the chain. The timer also tracks scan results on the
 * first page, and it reacts to m_bActiveSuccess once activation has fetched all device
 * information.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DalleVex.BaseForms;
namespace DalleVex.LANScanForm
{
    public partial class LANScanMainForm : LanScanBaseForm
    {
        /// <summary>
        /// Shared signature for the two outward events. ExperientClick is raised just before the
        /// form closes itself at the end of setup, and TransInfoClick is raised from FormClosed
        /// with the chosen device as sender.
        /// </summary>
        public delegate void LANScanEvent(object sender, EventArgs e);
        public event LANScanEvent ExperientClick; //立即体验
        public event LANScanEvent TransInfoClick; //传递数据

        /// <summary>
        /// Static, so the device chosen on the first page (or built from activeIP in OnLoad) is
        /// shared by every instance of this form, and it is what TransInfoClick hands out on close.
        /// </summary>
        public static DeviceInfo m_checkedDeviceItem = new DeviceInfo();
        /// <summary>
        /// Pages in fixed order, indexed by m_nPageIndex: 0 device search, 1 set password, 2 create
        /// array, 3 create space, 4 connected, 5 scan failed. The order of the Add calls in OnLoad
        /// must match these numbers.
        /// </summary>
        public List<Form> m_listForms = new List<Form>();
        /// <summary>
        /// When this is set to a non-empty address before the form loads, OnLoad skips the search
        /// page and opens the password page for that address.
        /// </summary>
        public string activeIP = "";

        /// <summary>
        /// Index of the page now shown. Every page switch hides the old list entry, changes this
        /// value and shows the new entry.
        /// </summary>
        private int m_nPageIndex = 0;
        /// <summary>
        /// Set when the search page found nothing, so that Next closes the form instead of moving
        /// on. The timer and UpdateView keep it in step with the scan result.
        /// </summary>
        private bool m_bDirectLogin = false;
        /// <summary>
        /// Set by MsgResponse when the space list arrives at the end of activation. The next timer
        /// tick resets it and picks the page to show.
        /// </summary>
        private bool m_bActiveSuccess = false;
        /// <summary>
        /// Set by SetActiveFlag before loading. When true, the search page is queried in that mode,
        /// and Next on page 0 jumps straight to the connected page without asking for a password.
        /// </summary>
        private bool m_bActive = false;
        /// <summary>
        /// Queue filled by OnEventHandles and drained one message per timer tick by MsgResponse, so
        /// device replies are acted on from the timer's Tick handler.
        /// </summary>
        private MessageManager m_msgManager = new MessageManager();

        private DeviceSearchPage m_deviceSearchPage;
        private SetPasswordPage m_setPasswordPage;
        private CreateStorArrayPage m_addStoragePage;
        private CreateStorSpacePage m_addSpacePage;
        private ConnectSuccessPage m_connectSuccessPage;
        private ConnectFailPage m_connectFailPage;

        /// <summary>
        /// Credentials sent by CreateAdmin and then reused by Login. The password is replaced with
        /// the user's entry once page 1 passes validation.
        /// </summary>
        private string m_strPassword = "Aa123456";
        private string m_strAcount = "admin";
        /// <summary>
        /// m_initReCount holds how many disks InitDisk started initialising, and m_initCount counts
        /// the INITDISK successes received. When the two match, the array is created.
        /// </summary>
        private int m_initCount = 0;
        private int m_initReCount = 0;
        /// <summary>
        /// Name returned by CreateArray, handed to the space page once CREATE_ARRAY succeeds.
        /// </summary>
        private string m_strRAIDName = "";

        /// <summary>
        /// Copied in OnLoad. Centred layouts change only X, so Y is always taken from here.
        /// </summary>
        private Point m_btnNextDefaultLocation; // 下一步按钮默认位置
        /// <summary>
        /// Counts timer ticks. Every 250th tick on page 0 triggers the scan-failed check, after
        /// which the count restarts at zero.
        /// </summary>
        private int m_nTickCount = 0;  // 定时器计时
        /// <summary>
        /// Set by SetRAIDType from the number of free disks and given to the array page as its
        /// default type. A value of 0 means no case matched.
        /// </summary>
        private int m_nRAIDType = 0;   // 创建阵列类型

        public LANScanMainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds all six pages once, hooks the device event and the page events, and shows the
        /// search page. Both buttons stay hidden until the timer or UpdateView decides the layout.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Turns off the shared spinner flag, because the timer shows the spinner whenever this
            // flag is true.
            DataInfo.SetLoadCicle(false);
            // Device replies arrive through this handler, and FormClosed removes it again.
            DeviceControl.Instance().EventHandles += new DeviceControl.EventHandle(OnEventHandles);

            m_nPageIndex = 0;
            m_bActiveSuccess = false;
            m_bDirectLogin = false;

            btnLastStep.Visible = false;
            btnNextStep.Visible = false;

            m_listForms.Clear();

            // Each page is a non-top-level form parented into panelscan and filling it, so
            // switching pages only needs Hide and Show.
            m_deviceSearchPage = new DeviceSearchPage();
            m_deviceSearchPage.TopLevel = false;
            m_deviceSearchPage.Parent = panelscan;
            m_deviceSearchPage.Dock = DockStyle.Fill;
            m_listForms.Add(m_deviceSearchPage);

            m_setPasswordPage = new SetPasswordPage();
            m_setPasswordPage.TopLevel = false;
            m_setPasswordPage.Parent = panelscan;
            m_setPasswordPage.Dock = DockStyle.Fill;
            m_listForms.Add(m_setPasswordPage);

            m_addStoragePage = new CreateStorArrayPage();
            m_addStoragePage.TopLevel = false;
            m_addStoragePage.Parent = panelscan;
            m_addStoragePage.Dock = DockStyle.Fill;
            m_listForms.Add(m_addStoragePage);

            m_addSpacePage = new CreateStorSpacePage();
            m_addSpacePage.TopLevel = false;
            m_addSpacePage.Parent = panelscan;
            m_addSpacePage.Dock = DockStyle.Fill;
            m_listForms.Add(m_addSpacePage);

            m_connectSuccessPage = new ConnectSuccessPage();
            m_connectSuccessPage.TopLevel = false;
            m_connectSuccessPage.Parent = panelscan;
            m_connectSuccessPage.Dock = DockStyle.Fill;
            m_listForms.Add(m_connectSuccessPage);

            m_connectFailPage = new ConnectFailPage();
            m_connectFailPage.TopLevel = false;
            m_connectFailPage.Parent = panelscan;
            m_connectFailPage.Dock = DockStyle.Fill;
            m_listForms.Add(m_connectFailPage);

            if (m_deviceSearchPage != null)
            {
                m_deviceSearchPage.Show();
                // Passes on the mode flag from SetActiveFlag, which must therefore be called
                // before the form loads.
                m_deviceSearchPage.SetActiveFlag(m_bActive);
            }

            // The space page requests a new array through this event. The disk refresh it starts
            // comes back as REPORT_DISK_INFO tagged FROM_NONE.
            m_addSpacePage.AddStorArray += new CreateStorSpacePage.AddArrayEvent(OnAddStorArray);
            // The fail page's rescan button leads back to page 0 through OnRescanClick.
            m_connectFailPage.ReScanClick += new ConnectFailPage.ReScanEvent(OnRescanClick);

            // If the designer position is above 200 pixels, Y falls back to 472, the designer's
            // own value, so the bottom button row keeps its place.
            m_btnNextDefaultLocation = btnNextStep.Location;
            if (m_btnNextDefaultLocation.Y < 200)
            {
                m_btnNextDefaultLocation.Y = 472;
            }

            // Direct entry with a known address: searching is skipped, a device is built with that
            // address and port 80, and page 1 opens with both buttons shown.
            if (activeIP != "")
            {
                m_listForms[0].Hide();
                m_listForms[1].Show();
                m_checkedDeviceItem = new DeviceInfo();
                m_checkedDeviceItem.m_strIPv4Address = activeIP;
                m_checkedDeviceItem.m_nHttpPort = 80;
                m_nPageIndex = 1;
                btnLastStep.Visible = true;
                btnNextStep.Visible = true;
            }
        }

        /// <summary>
        /// Takes effect only if called before OnLoad, which hands the value to the search page.
        /// </summary>
        public void SetActiveFlag(bool bActive)
        {
            m_bActive = bActive;
        }

        /// <summary>
        /// Refuses while a disk-info request is still pending. Otherwise it starts a disk refresh
        /// tagged FROM_NONE and turns the spinner on, and MsgResponse then opens a fresh array
        /// page.
        /// </summary>
        private void OnAddStorArray(object sender, EventArgs e)
        {
            if (DeviceControl.Instance().HasRequest(ACTION_TYPE.REPORT_DISK_INFO))
            {
                DorderixMessageBox message = new DorderixMessageBox();
                message.ShowToolTipMessageBox("正在获取硬盘信息，请耐心等待！", "提示");
                return;
            }
            else
            {

                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "111111111111111111开始扫描磁盘");
                DeviceControl.Instance().RefreshDiskInfo("ALL", ACTION_FROM.FROM_NONE);
                DataInfo.SetLoadCicle(true);
            }
        }

        #region --  页面切换 --

        /// <summary>
        /// Back steps one page down and shows only that page. Going below page 0 clamps the index
        /// to 0 and closes the form, and landing on page 0 restarts the device scan.
        /// </summary>
        private void OnBtnLastStepClick(object sender, EventArgs e)                                     // '上一步'
        {
            m_nPageIndex--;
            if (m_nPageIndex < 0)
            {
                m_nPageIndex = 0;
                this.Close();
            }

            // Shows exactly one page by index and hides all the others, so it works from any page;
            // from page 4, for example, it shows page 3.
            for (int i = 0; i < m_listForms.Count; i++)
            {
                if (i == m_nPageIndex)
                {
                    m_listForms[i].Show();
                }
                else
                {
                    m_listForms[i].Hide();
                }
            }

            if (m_nPageIndex == 0)
            {
                if (m_deviceSearchPage != null)
                {
                    m_deviceSearchPage.ReScanDevice();
                }
            }

            UpdateView();
        }

        /// <summary>
        /// Next behaves differently on each page. On pages 1 to 3 it mostly sends a request, and
        /// the actual page change happens later in MsgResponse or the timer when the reply arrives.
        /// </summary>
        private void OnBtnNextStepClick(object sender, EventArgs e)                                     // '下一步'
        {
            if (m_nPageIndex == 0)
            {
                // Fills the static m_checkedDeviceItem through ref. A false result means no device
                // is selected.
                bool bChecked = m_deviceSearchPage.GetCheckedDevice(ref m_checkedDeviceItem);
                if (bChecked)
                {
                    // In active mode the password step is skipped and the connected page (4) is
                    // shown.
                    if (m_bActive)
                    {
                        m_listForms[m_nPageIndex].Hide();
                        m_nPageIndex = 4;
                        m_listForms[m_nPageIndex].Show();
                    }
                    else
                    {
                        // A device without a serial number is not taken to the password page, and
                        // in that case Next does nothing.
                        if (!string.IsNullOrEmpty(m_checkedDeviceItem.m_strSerialNo))
                        {
                            m_setPasswordPage.SetDevNo(m_checkedDeviceItem.m_strSerialNo);
                            m_setPasswordPage.SetBackImage(m_checkedDeviceItem.m_strDeviceDesc);
                            m_listForms[m_nPageIndex].Hide();
                            m_nPageIndex++;
                            m_listForms[m_nPageIndex].Show();
                        }
                    }
                }
                else if (m_bDirectLogin)
                {
                    // With no selection after a scan that found nothing, the button reads as
                    // direct login and simply closes the form.
                    Close();
                }
            }
            else if (m_nPageIndex == 1)
            {
                // Blocks a new activation while any request of the activation chain is still
                // pending, so repeated clicks cannot start overlapping CreateAdmin calls.
                if (DeviceControl.Instance().HasRequest(ACTION_TYPE.SET_ACCOUNT) ||
                    DeviceControl.Instance().HasRequest(ACTION_TYPE.LOGIN) ||
                    DeviceControl.Instance().HasRequest(ACTION_TYPE.REPORT_RAID_INFO) ||
                    DeviceControl.Instance().HasRequest(ACTION_TYPE.REPORT_DISK_INFO) ||
                    DeviceControl.Instance().HasRequest(ACTION_TYPE.REPORT_SPACE_INFO))
                {
                    DorderixMessageBox message = new DorderixMessageBox();
                    message.ShowToolTipMessageBox("正在激活设备，请勿重复点击，并耐心等待！", "提示");
                    return;
                }
                // --密码校验
                bool bPasswordCheck = m_setPasswordPage.CheckPassword();
                if (bPasswordCheck)
                {
                    // Starts the activation chain: the device becomes the login target, request
                    // state is reset and the admin account is created. The SET_ACCOUNT reply
                    // continues the chain in MsgResponse.
                    m_strPassword = m_setPasswordPage.GetPassWord();
                    DataInfo.SetLoginDevice(m_checkedDeviceItem);
                    RequestManager.RequestInit(false);
                    DeviceControl.Instance().CreateAdmin(m_strAcount, m_strPassword);
                    m_setPasswordPage.SetMsgShow(true, "正在激活设备，请勿重复点击，并耐心等待！");
                }
            }
            else if (m_nPageIndex == 2)
            {
                // Page 2: InitDisk returns how many disks it started initialising. A positive
                // count defers CreateArray until that many INITDISK successes arrive, -1 also
                // skips creation, and any other value, such as 0, creates the array at once.
                m_initCount = 0;
                m_initReCount = 0;

                m_initReCount = m_addStoragePage.InitDisk();
                if (!(m_initReCount > 0 || m_initReCount == -1))
                {
                    m_strRAIDName = m_addStoragePage.CreateArray();
                }
            }
            else if (m_nPageIndex == 3)
            {
                // Page 3 sends the space creation and shows the spinner until the CREATE_SPACE
                // reply turns it off.
                m_addSpacePage.CreateSpace();
                DataInfo.SetLoadCicle(true);
            }
            else if (m_nPageIndex == 4)
            {
                // On page 4, the connected page, Next just closes the form.
                Close();
            }
            else if (m_nPageIndex == 5)  // 扫描失败
            {
                // On the scan-failed page the button reads as direct login and closes the form
                // while that flag is set.
                if (m_bDirectLogin)
                {
                    Close();
                }
            }

            // Retitles the window and lays out the buttons for whichever page is now current.
            UpdateView();
        }

        /// <summary>
        /// Acts only from the scan-failed page: it returns to the search page and starts a new
        /// scan.
        /// </summary>
        private void OnRescanClick(object sender, EventArgs e)
        {
            if (m_nPageIndex == 5)
            {
                m_listForms[m_nPageIndex].Hide();
                m_nPageIndex = 0;
                m_listForms[m_nPageIndex].Show();
                if (m_deviceSearchPage != null)
                {
                    m_deviceSearchPage.ReScanDevice();
                }
            }

            UpdateView();
        }

        #endregion

        #region --  消息管理 --

        /// <summary>
        /// Converts a finished device command into an MSG and queues it, with no UI work here.
        /// Timeouts are queued for any action. Other replies are queued only for the eight
        /// activation and storage actions, and all other replies are dropped.
        /// </summary>
        private void OnEventHandles(object sender, EventArgs e)
        {
            // The sender must be the WorkCmd that finished. Its action, error code and origin tag
            // are copied into the message.
            WorkCmd workCmd = sender as WorkCmd;

            MSG msgMessage = new MSG();
            msgMessage.actionType = workCmd.actionType;
            msgMessage.errCode = workCmd.errType;
            msgMessage.from = workCmd.actionFrom;

            if (workCmd.errType == ERR_CODE.OPERATION_TIMEOUT)
            {
                // 请求超时

                m_msgManager.AddMsg(msgMessage);
            }
            else
            {
                switch (workCmd.actionType)
                {
                    case ACTION_TYPE.SET_ACCOUNT:
                        m_msgManager.AddMsg(msgMessage);
                        break;
                    case ACTION_TYPE.LOGIN:
                        m_msgManager.AddMsg(msgMessage);
                        break;
                    case ACTION_TYPE.REPORT_RAID_INFO:
                        m_msgManager.AddMsg(msgMessage);
                        break;
                    case ACTION_TYPE.INITDISK:
                        m_msgManager.AddMsg(msgMessage);
                        break;
                    case ACTION_TYPE.REPORT_DISK_INFO:
                        m_msgManager.AddMsg(msgMessage);
                        break;
                    case ACTION_TYPE.CREATE_ARRAY:
                        m_msgManager.AddMsg(msgMessage);
                        break;
                    case ACTION_TYPE.CREATE_SPACE:
                        m_msgManager.AddMsg(msgMessage);
                        break;
                    case ACTION_TYPE.REPORT_SPACE_INFO:
                        m_msgManager.AddMsg(msgMessage);
                        break;
                    case ACTION_TYPE.LOGOUT:
                        break;
                    case ACTION_TYPE.SET_AUTO_BACKUP:
                        break;
                    case ACTION_TYPE.CHANGE_ACCOUNT:
                        break;
                }
            }

        }

        /// <summary>
        /// Takes at most one queued reply per timer tick and advances the wizard. The ACTION_FROM
        /// tag separates the two chains. In activation, SET_ACCOUNT leads to LOGIN (FROM_NONE),
        /// then RAID info, disk info and space list (all FROM_DEFAULT), ending in m_bActiveSuccess.
        /// RAID and disk replies tagged FROM_NONE belong to the storage pages instead.
        /// </summary>
        private void MsgResponse()
        {
            if (m_msgManager.GetMsgCount() > 0)
            {
                MSG msg = m_msgManager.DeQueueMsg();

                DorderixMessageBox message = new DorderixMessageBox();

                // A timeout only shows a tooltip. The chain stops there, and the spinner flag is
                // left as it was.
                if (msg.errCode == ERR_CODE.OPERATION_TIMEOUT)
                {
                    message.ShowToolTipMessageBox("请求超时！", "提示");
                }
                else
                {
                    // 正常响应
                    switch (msg.actionType)
                    {
                        case ACTION_TYPE.SET_ACCOUNT:
                            // Once the account is created, the form logs in with the same
                            // credentials. Login is tagged FROM_NONE, so its LOGIN reply continues
                            // activation.
                            if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                            {
                                //  2发送登录请求
                                DeviceControl.Instance().Login(m_strAcount, m_strPassword, ACTION_FROM.FROM_NONE);

                                message.ShowToolTipMessageBox("设备激活成功，正在登录...", "提示");
                                m_setPasswordPage.SetMsgShow(true, "设备激活成功，正在登录，请勿重复点击，并耐心等待！");
                            }
                            else if (msg.errCode == ERR_CODE.OPERATION_ACCOUNTEXISTS)
                            {
                                m_setPasswordPage.SetMsgShow(true, "该账户已经存在,请关闭窗口可登录设备！");
                            }
                            else if (msg.errCode == ERR_CODE.OPERATION_PASSWDRISKY)
                            {
                                m_setPasswordPage.SetMsgShow(true, "密码等级为风险密码,请重新设置！");
                            }
                            else if (msg.errCode == ERR_CODE.OPERATION_PASSWDWEAK)
                            {
                                m_setPasswordPage.SetMsgShow(true, "密码等级为弱密码,请重新设置！");
                            }
                            else
                            {
                                m_setPasswordPage.SetMsgShow(true, "密码设置失败,请重新设置！");
                            }
                            break;
                        case ACTION_TYPE.LOGIN:
                            // Only a successful login tagged FROM_NONE fetches RAID info. Any
                            // other LOGIN reply shows the login-failure text on the password page.
                            if (msg.errCode == ERR_CODE.OPERATION_SUCCESS && msg.from == ACTION_FROM.FROM_NONE)
                            {
                                // 获取RAID信息
                                DeviceControl.Instance().GetRAIDInfo("ALL", ACTION_FROM.FROM_DEFAULT);
                                m_setPasswordPage.SetMsgShow(true, "设备登录成功，正在获取信息，请勿重复点击，并耐心等待！");
                            }
                            else
                            {
                                m_setPasswordPage.SetMsgShow(true, "账户已激活但登录失败,请检查网络或设备！");
                            }
                            break;
                        case ACTION_TYPE.REPORT_RAID_INFO:
                            if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                            {
                                // A FROM_NONE RAID reply follows a successful CREATE_ARRAY, so the
                                // form moves to the space page and reloads it. A FROM_DEFAULT
                                // reply belongs to activation and continues with a disk refresh.
                                if (msg.from == ACTION_FROM.FROM_NONE)
                                {
                                    m_listForms[m_nPageIndex].Hide();
                                    m_nPageIndex = 3;
                                    m_listForms[m_nPageIndex].Show();
                                    m_addSpacePage.LoadUpdate();
                                    UpdateView();
                                }
                                else
                                {
                                    DeviceControl.Instance().RefreshDiskInfo("ALL", ACTION_FROM.FROM_DEFAULT);
                                    RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "222222222222开始扫描磁盘");

                                }
                            }
                            else
                            {
                                message.ShowToolTipMessageBox("账户已激活但阵列信息获取失败,请检查网络或设备！", "提示");
                                m_setPasswordPage.SetMsgShow(true, "账户已激活但阵列信息获取失败,请检查网络或设备！");
                            }
                            break;
                        case ACTION_TYPE.INITDISK:
                            // Counts successful initialisations. For example, if InitDisk returned
                            // 3, the third success calls CreateArray.
                            if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                            {
                                m_initCount += 1;
                                if (m_initReCount == m_initCount)
                                {
                                    // Reset so that further INITDISK replies can no longer match
                                    // the count and start a second creation.
                                    m_initReCount = 0;
                                    m_strRAIDName = m_addStoragePage.CreateArray();
                                }
                            }
                            else
                            {
                                // A failure ends the wait: the spinner is turned off and no array
                                // is created.
                                message.ShowToolTipMessageBox("硬盘初始化失败！", "提示");
                                DataInfo.SetLoadCicle(false);
                            }
                            break;
                        case ACTION_TYPE.REPORT_DISK_INFO:
                            if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                            {
                                // A FROM_NONE disk reply comes from OnAddStorArray and opens a
                                // fresh array page. A FROM_DEFAULT reply belongs to activation and
                                // continues with the space list.
                                if (msg.from == ACTION_FROM.FROM_NONE)
                                {
                                    // With bSkip true and no free disks, only a tooltip is shown
                                    // and the form stays on the current page.
                                    if (!SetRAIDType(true))
                                    {
                                        return;
                                    }

                                    m_listForms[m_nPageIndex].Hide();
                                    m_nPageIndex = 2;
                                    // The new page object replaces list entry 2 and
                                    // m_addStoragePage. It is parented, docked and shown the same
                                    // way as in OnLoad, and it also gets the back handler.
                                    m_addStoragePage = new CreateStorArrayPage();
                                    m_listForms[m_nPageIndex] = m_addStoragePage;

                                    m_addStoragePage.SetDefaultRAIDType(m_nRAIDType);

                                    m_addStoragePage.TopLevel = false;
                                    m_addStoragePage.Parent = panelscan;
                                    m_addStoragePage.Dock = DockStyle.Fill;
                                    m_addStoragePage.BackSpaceClick += OnBackSpaceClick;
                                    m_addStoragePage.Show();
                                    // The back button is shown on this path, so the user can
                                    // return to the space page through OnBackSpaceClick.
                                    m_addStoragePage.ShowBackBtn(true);
                                    m_addStoragePage.LoadUpdate();

                                    DataInfo.SetLoadCicle(false);
                                    UpdateView();
                                }
                                else
                                {
                                    DeviceControl.Instance().GetSpaceList("ALL", ACTION_FROM.FROM_DEFAULT);
                                }
                            }
                            else
                            {
                                DataInfo.SetLoadCicle(false);
                                message.ShowToolTipMessageBox("账户已激活但硬盘信息获取失败！", "提示");
                                m_setPasswordPage.SetMsgShow(true, "账户已激活但硬盘信息获取失败！");
                            }
                            break;
                        case ACTION_TYPE.REPORT_SPACE_INFO:
                            if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                            {
                                // Last step of activation. The next timer tick sees this flag and
                                // chooses the page to show.
                                m_bActiveSuccess = true;
                            }
                            else
                            {
                                m_setPasswordPage.SetMsgShow(true, "账户已激活但空间信息获取失败！");
                            }
                            break;
                        case ACTION_TYPE.CREATE_ARRAY:
                            // The spinner goes off for either outcome. On success the space page
                            // gets the new name and a FROM_NONE RAID refresh is sent, and its
                            // reply moves the form to page 3.
                            DataInfo.SetLoadCicle(false);
                            if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                            {
                                m_addSpacePage.TransRAIDName(m_strRAIDName);
                                DeviceControl.Instance().GetRAIDInfo("ALL", ACTION_FROM.FROM_NONE);
                                m_addStoragePage.SetCreateSuccess();
                            }
                            else if (msg.errCode == ERR_CODE.OPERATION_REPEATNAME)
                            {
                                message.ShowToolTipMessageBox("阵列名重复，请更换阵列名！", "提示");
                                m_addStoragePage.SetCreateFailed();
                            }
                            else
                            {
                                message.ShowToolTipMessageBox("创建阵列失败,请检查网络或设备！", "提示");
                                m_addStoragePage.SetCreateFailed();
                            }
                            break;
                        case ACTION_TYPE.CREATE_SPACE:
                            DataInfo.SetLoadCicle(false);
                            // Whether or not creation succeeded, the form hands over to
                            // ExperientClick and closes, but only when a handler is attached.
                            if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                            {
                                message.ShowToolTipMessageBox("创建空间成功！", "提示");
                            }
                            else
                            {
                                message.ShowToolTipMessageBox("创建空间失败,请检查网络或设备！", "提示");
                            }
                            if (ExperientClick != null)
                            {
                                ExperientClick(this, new EventArgs());
                                Close();
                            }
                            break;
                        case ACTION_TYPE.LOGOUT:
                            break;
                        case ACTION_TYPE.SET_AUTO_BACKUP:
                            break;
                        case ACTION_TYPE.CHANGE_ACCOUNT:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the back button of an array page opened from the space page: it returns to page
        /// 3 and reloads that page.
        /// </summary>
        private void OnBackSpaceClick(object sender, EventArgs e)
        {
            m_listForms[m_nPageIndex].Hide();
            m_nPageIndex = 3;
            m_listForms[m_nPageIndex].Show();
            DataInfo.SetLoadCicle(false);

            m_addSpacePage.LoadUpdate();
            UpdateView();
        }

        #endregion

        /// <summary>
        /// The timer's Interval is not set, so it keeps the Windows Forms default of 100 ms. Each
        /// tick syncs the spinner, handles one queued reply, updates page 0 from the scan state and
        /// then acts on finished activation.
        /// </summary>
        private void OnTimerRefresh(object sender, EventArgs e)
        {
            if (DataInfo.GetLoadCicle())
            {
                loadCircle.Show();
            }
            else
            {
                loadCircle.Hide();
            }
            m_nTickCount++;

            // 处理消息队列
            MsgResponse();

            // On the search page, each tick redoes the layout from the current scan state. Found
            // devices give the add-device layout, and none gives the centred direct-login layout.
            if (m_deviceSearchPage != null && m_nPageIndex == 0)
            {
                if (m_deviceSearchPage.GetScanDevice(m_bActive))
                {
                    Text = "添加设备";
                    btnNextStep.ForText = "下一步";
                    btnNextStep.Location = new Point(m_btnNextDefaultLocation.X, m_btnNextDefaultLocation.Y);
                    btnLastStep.Visible = true;
                    btnNextStep.Visible = true;
                    label1.Show();

                    // Cleared so that Next on page 0 moves forward instead of closing the form.
                    m_bDirectLogin = false;
                }
                else if (!m_deviceSearchPage.GetScanDevice(m_bActive))
                {
                    Text = "局域网扫描";

                    btnLastStep.Visible = false;
                    btnNextStep.Visible = true;

                    m_bDirectLogin = true;
                    btnNextStep.ForText = "直接登录";
                    btnNextStep.Location = new Point((this.Width / 2) - (btnNextStep.Width / 2), m_btnNextDefaultLocation.Y);
                    label1.Hide();

                }

                // At 100 ms per tick, 250 ticks is about 25 seconds. If the scan still shows
                // nothing at that point, the fail page (5) is shown.
                if (m_nTickCount % 250 == 0)
                {
                    m_nTickCount = 0;
                    if (!m_deviceSearchPage.GetScanDevice(m_bActive))
                    {
                        m_listForms[m_nPageIndex].Hide();
                        m_bDirectLogin = true;
                        m_nPageIndex = 5;
                        Text = "扫描失败";
                        m_listForms[m_nPageIndex].Show();
                        label1.Hide();
                    }
                }

                Refresh();
            }

            #region --  激活-创建存储空间  --

            // With arrays and spaces already present, the user goes straight to ExperientClick.
            // With arrays but no space, page 3 opens if a normal array exists. With no array, page
            // 2 opens using the type chosen by SetRAIDType.
            if (m_bActiveSuccess)
            {
                m_bActiveSuccess = false;

                m_listForms[m_nPageIndex].Hide();

                if (DataInfo.GetRAIDCount() > 0)
                {
                    if (DataInfo.GetSpaceCount() > 0)
                    {
                        // 阵列、空间均存在，立刻体验
                        if (ExperientClick != null)
                        {
                            ExperientClick(this, new EventArgs());
                            Close();
                        }
                    }
                    else
                    {
                        // If arrays exist but none is listed as normal, setup hands off straight
                        // to ExperientClick.
                        if (DataInfo.GetNormalRAIDNames().Count > 0)
                        {
                            m_nPageIndex = 3;                                       // 存储空间
                            m_listForms[m_nPageIndex].Show();
                            m_addSpacePage.LoadUpdate();
                            DataInfo.SetLoadCicle(false);
                        }
                        else
                        {
                            if (ExperientClick != null)
                            {
                                ExperientClick(this, new EventArgs());
                                Close();
                            }
                        }
                    }
                }
                else
                {
                    // With bSkip false and no free disks, SetRAIDType itself raises ExperientClick
                    // and closes the form.
                    if (!SetRAIDType())
                    {
                        return;
                    }

                    m_addStoragePage.SetDefaultRAIDType(m_nRAIDType);

                    m_nPageIndex = 2;
                    m_listForms[m_nPageIndex].Show();
                    // Unlike the add-array path, the back button is hidden here.
                    m_addStoragePage.ShowBackBtn(false);
                    m_addStoragePage.LoadUpdate();
                    DataInfo.SetLoadCicle(false);

                }
                UpdateView();
            }

            #endregion
        }

        /// <summary>
        /// Counts disks in DataInfo's disk list whose group is FREE or UNINIT, and maps that count
        /// to a default array type. One disk gives 4 for the device type named in the condition and
        /// 2 otherwise, 2 disks give 1, and 3 or 4 disks give 2. Zero disks returns false, warns
        /// and stops the spinner, and unless bSkip is set it also hands over to ExperientClick.
        /// Counts above 4 match no case, leaving type 0 and returning true.
        /// </summary>
        private bool SetRAIDType(bool bSkip = false)
        {
            bool bRet = true;
            List<dev_disk> lstDisk = DataInfo.GetDiskList();
            int nCount = 0;
            m_nRAIDType = 0;
            foreach (dev_disk diskItem in lstDisk)
            {
                //先判断硬盘是否空闲状态
                if (diskItem.DiskGroup() == DISK_GROUP.FREE || diskItem.DiskGroup() == DISK_GROUP.UNINIT)
                {
                    nCount++;
                }
            }

            switch (nCount)
            {
                case 1:
                    if (DeviceControl.Instance().m_Devicetype.devtype == "H304")
                    {
                        m_nRAIDType = 4;
                    }
                    else
                    {
                        m_nRAIDType = 2;
                    }
                    break;
                case 2:
                    m_nRAIDType = 1;
                    break;
                case 3:
                case 4:
                    m_nRAIDType = 2;
                    break;
                case 0:
                    bRet = false;
                    DorderixMessageBox message = new DorderixMessageBox();
                    message.ShowToolTipMessageBox("无空闲硬盘！", "提示");
                    DataInfo.SetLoadCicle(false);
                    if (!bSkip)
                    {
                        if (ExperientClick != null)
                        {
                            ExperientClick(this, new EventArgs());
                            Close();
                        }
                    }
                    break;
            }

            return bRet;
        }

        #region -- 界面更新 --

        /// <summary>
        /// Maps the page index to the window title, button texts and button positions. Centred
        /// layouts place Next at half the form width minus half the button width; for example, a
        /// width of 900 and the 220-wide button give X = 340.
        /// </summary>
        private void UpdateView()
        {
            switch (m_nPageIndex)
            {
                // Page 0 matches the timer's layout, but it decides by GetSearchDeviceCount
                // instead of GetScanDevice.
                case 0:
                    if (m_deviceSearchPage != null)
                    {
                        if (m_deviceSearchPage.GetSearchDeviceCount() > 0)
                        {
                            Text = "添加设备";
                            btnNextStep.ForText = "下一步";
                            btnNextStep.Location = new Point(m_btnNextDefaultLocation.X, m_btnNextDefaultLocation.Y);
                            btnLastStep.Visible = true;
                            btnNextStep.Visible = true;
                            m_bDirectLogin = false;
                            label1.Show();
                        }
                        else if (m_deviceSearchPage.GetSearchDeviceCount() < 1)
                        {
                            Text = "局域网扫描";
                            btnLastStep.Visible = false;
                            btnNextStep.Visible = true;

                            m_bDirectLogin = true;
                            btnNextStep.ForText = "直接登录";
                            btnNextStep.Location = new Point((Width / 2) - (btnNextStep.Width / 2), m_btnNextDefaultLocation.Y);
                            label1.Hide();
                        }
                    }
                    break;
                case 1:
                    Text = "设置登录密码";
                    btnLastStep.Visible = true;
                    btnNextStep.Visible = true;
                    btnNextStep.ForText = "下一步";
                    btnNextStep.Location = new Point(m_btnNextDefaultLocation.X, m_btnNextDefaultLocation.Y);
                    label1.Hide();

                    break;
                // Pages 2 and 3 hide the Back button, so the storage steps offer no way back
                // through this form's buttons.
                case 2:
                    Text = "创建存储阵列";
                    btnLastStep.Visible = false;
                    btnNextStep.ForText = "下一步";
                    btnNextStep.Location = new Point((Width / 2) - (btnNextStep.Width / 2), m_btnNextDefaultLocation.Y);
                    label1.Hide();
                    break;
                case 3:
                    Text = "创建存储空间";
                    btnLastStep.Visible = false;
                    btnNextStep.ForText = "完成";
                    btnNextStep.Location = new Point((Width / 2) - (btnNextStep.Width / 2), m_btnNextDefaultLocation.Y);
                    label1.Hide();
                    break;
                case 4:
                    Text = "设备连接成功";
                    btnLastStep.Visible = false;
                    btnNextStep.Visible = true;
                    btnNextStep.ForText = "立马体验";
                    btnNextStep.Location = new Point((Width / 2) - (btnNextStep.Width / 2), m_btnNextDefaultLocation.Y);
                    label1.Hide();
                    break;
                case 5:
                    Text = "扫描失败";
                    btnLastStep.Visible = false;
                    btnNextStep.Visible = true;
                    m_bDirectLogin = true;
                    btnNextStep.ForText = "直接登录";
                    btnNextStep.Location = new Point((Width / 2) - (btnNextStep.Width / 2), m_btnNextDefaultLocation.Y);
                    label1.Hide();
                    break;
            }

            Refresh();
        }

        #endregion

        /// <summary>
        /// Unhooks the device event so later replies do not reach this form, and disposes the
        /// pages. When the form closed on any page from 2 to 5, it then raises TransInfoClick with
        /// the chosen device as sender.
        /// </summary>
        private void LANScanMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DeviceControl.Instance().EventHandles -= new DeviceControl.EventHandle(OnEventHandles);
            m_deviceSearchPage.Dispose();
            m_setPasswordPage.Dispose();
            m_addStoragePage.Dispose();
            m_addSpacePage.Dispose();
            base.Dispose();

            switch (m_nPageIndex)
            {
                case 2:
                case 3:
                case 4:
                case 5:
                    if (TransInfoClick != null)
                    {
                        TransInfoClick(m_checkedDeviceItem, e);
                    }
                    break;
            }
        }
    }
}
