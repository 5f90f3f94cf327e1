using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DalleVex.Controls;

namespace DalleVex
{
    /// <summary>
    /// Main window after login. It hosts the borderless pages one at a time in panelContent (as
    /// LANScanMainForm hosts its pages), routes the device replies to the pages' AddMsg, and
    /// offers device info, firmware upgrade, re-login and exit. Public surface used by Program.cs:
    /// MainForm() and GetExitResult().
    /// </summary>
    public partial class MainForm : Form
    {
        #region 变量定义
        /// <summary>
        /// OK 表示重新登录 (Program.cs 重启程序)，其他值表示退出
        /// </summary>
        private DialogResult m_exitResult = DialogResult.Cancel;

        public List<Form> m_listForms = new List<Form>();
        private SystemOverviewForm m_systemOverviewForm;
        private StorageArrayForm m_storageArrayForm;
        private StorageSpaceForm m_storageSpaceForm;
        private DiskManageForm m_diskManageForm;
        private NetworkManageForm m_networkManageForm;
        private LogManageForm m_logManageForm;
        private TecSupportForm m_tecSupportForm;

        /// <summary>
        /// The open upgrade progress window, fed by timerMain; null when none is open.
        /// </summary>
        private ProgressForm m_progressForm = null;
        private int m_nUploadProgress = 0;
        private bool m_bUpgrading = false;
        private bool m_bShowPerform = false;
        private int m_nTickCount = 0;

        private Point m_ptMouseDown;    // 拖动标题栏时鼠标按下的位置
        private bool m_bMouseDown = false;
        #endregion

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 主窗口关闭方式：OK 重新登录，其他退出
        /// </summary>
        public DialogResult GetExitResult()
        {
            return m_exitResult;
        }

        #region 页面
        private void OnLoad(object sender, EventArgs e)
        {
            DataInfo.SetLoadCicle(false);
            labelTitle.Text = Properties.Resources.strProgName;
            labelUser.Text = DataInfo.GetCurrentUserName();

            m_listForms.Clear();
            m_systemOverviewForm = new SystemOverviewForm();
            AddPage(m_systemOverviewForm);
            m_storageArrayForm = new StorageArrayForm();
            AddPage(m_storageArrayForm);
            m_storageSpaceForm = new StorageSpaceForm();
            AddPage(m_storageSpaceForm);
            m_diskManageForm = new DiskManageForm();
            AddPage(m_diskManageForm);
            m_networkManageForm = new NetworkManageForm();
            AddPage(m_networkManageForm);
            m_logManageForm = new LogManageForm();
            AddPage(m_logManageForm);
            m_tecSupportForm = new TecSupportForm();
            AddPage(m_tecSupportForm);

            userCtlStorageMa.StorageArrayClick = OnStorageArrayClick;
            userCtlStorageMa.StorageSpaceClick = OnStorageSpaceClick;
            userCtlStorageMa.DiskManageClick = OnDiskManageClick;
            userCtlLogMa.OperationLogClick = OnOperationLogClick;
            userCtlLogMa.PerformanceLogClick = OnPerformanceLogClick;
            userCtlLogMa.UpgradeLogClick = OnUpgradeLogClick;

            // Replies are only queued here, on the worker thread; each page handles them on its
            // own timer. The pages are created above, so the handler never sees a null page.
            DeviceControl.Instance().EventHandles += new DeviceControl.EventHandle(OnEventHandles);
            // The first refresh pass ran with the flag off when LoginForm created the controller,
            // so the data is asked for once now and then periodically by MainEntry.
            DeviceControl.Instance().SetUpdateFlag(true);
            DeviceControl.Instance().UpdateDeviceData();

            LayoutNav();
            OnBtnSysOverviewClick(btnSysOverview, new EventArgs());
        }

        private void AddPage(Form page)
        {
            page.TopLevel = false;
            page.Parent = panelContent;
            page.Dock = DockStyle.Fill;
            m_listForms.Add(page);
        }

        private void ShowPage(Form page)
        {
            foreach (Form f in m_listForms)
            {
                if (f != page)
                {
                    f.Hide();
                }
            }
            page.Show();
            page.BringToFront();
        }

        /// <summary>
        /// Stacks the navigation items from the top; a collapsed submenu takes no room.
        /// </summary>
        private void LayoutNav()
        {
            // A submenu's buttons may be scaled with the font while the control keeps its designer
            // size, so each submenu is sized to its buttons and the navigation width.
            foreach (UserControl menu in new UserControl[] { userCtlStorageMa, userCtlLogMa })
            {
                int nBottom = 0;
                foreach (Control c in menu.Controls)
                {
                    nBottom = Math.Max(nBottom, c.Bottom);
                }
                menu.Size = new Size(panelNav.Width, nBottom);
            }
            int y = 0;
            Control[] navItems = { btnSysOverview, btnStorageManage, userCtlStorageMa, btnNetworkManage,
                                   btnPerformMonitor, btnLogManage, userCtlLogMa, btnTecSupport };
            foreach (Control c in navItems)
            {
                if (c.Visible)
                {
                    c.Location = new Point(0, y);
                    y += c.Height;
                }
            }
        }

        /// <summary>
        /// Marks the selected top-level navigation button; the images have a _sel variant.
        /// </summary>
        private void SelectNav(DorderixButton btn)
        {
            btnSysOverview.Highlight = (btn == btnSysOverview);
            btnSysOverview.ButtonbackImage = btn == btnSysOverview ? Properties.Resources.m_sys_sel : Properties.Resources.m_sys;
            btnStorageManage.Highlight = (btn == btnStorageManage);
            btnStorageManage.ButtonbackImage = btn == btnStorageManage ? Properties.Resources.m_stor_sel : Properties.Resources.m_stor;
            btnNetworkManage.Highlight = (btn == btnNetworkManage);
            btnNetworkManage.ButtonbackImage = btn == btnNetworkManage ? Properties.Resources.m_sw_sel : Properties.Resources.m_sw_nor;
            btnPerformMonitor.Highlight = (btn == btnPerformMonitor);
            btnLogManage.Highlight = (btn == btnLogManage);
            btnLogManage.ButtonbackImage = btn == btnLogManage ? Properties.Resources.m_log_sel : Properties.Resources.m_log_nor;
            btnTecSupport.Highlight = (btn == btnTecSupport);
            panelNav.Invalidate(true);
            if (m_bShowPerform != (btn == btnPerformMonitor))
            {
                m_bShowPerform = (btn == btnPerformMonitor);
                m_systemOverviewForm.ShowPerformMonitors(m_bShowPerform);
            }
        }

        private void OnBtnSysOverviewClick(object sender, EventArgs e)
        {
            SelectNav(btnSysOverview);
            ShowPage(m_systemOverviewForm);
        }

        private void OnBtnStorageManageClick(object sender, EventArgs e)
        {
            // 展开或收起存储管理子菜单
            userCtlStorageMa.Visible = !userCtlStorageMa.Visible;
            btnStorageManage.ForText = userCtlStorageMa.Visible ? "存储管理  ▾" : "存储管理  ▸";
            LayoutNav();
        }

        private void OnStorageArrayClick(object sender, EventArgs e)
        {
            SelectNav(btnStorageManage);
            ShowPage(m_storageArrayForm);
        }

        private void OnStorageSpaceClick(object sender, EventArgs e)
        {
            SelectNav(btnStorageManage);
            ShowPage(m_storageSpaceForm);
        }

        private void OnDiskManageClick(object sender, EventArgs e)
        {
            SelectNav(btnStorageManage);
            ShowPage(m_diskManageForm);
        }

        private void OnBtnNetworkManageClick(object sender, EventArgs e)
        {
            SelectNav(btnNetworkManage);
            ShowPage(m_networkManageForm);
        }

        /// <summary>
        /// The performance curves are SystemOverviewForm's own monitor control, shown in place of
        /// its tabs and fed by timerMain through UpdatePerformMonitors().
        /// </summary>
        private void OnBtnPerformMonitorClick(object sender, EventArgs e)
        {
            SelectNav(btnPerformMonitor);
            ShowPage(m_systemOverviewForm);
        }

        private void OnBtnLogManageClick(object sender, EventArgs e)
        {
            // 展开或收起日志管理子菜单
            userCtlLogMa.Visible = !userCtlLogMa.Visible;
            btnLogManage.ForText = userCtlLogMa.Visible ? "日志管理  ▾" : "日志管理  ▸";
            LayoutNav();
        }

        private void OnOperationLogClick(object sender, EventArgs e)
        {
            ShowLogPage(LogManageForm.LOG_OPERATION);
        }

        private void OnPerformanceLogClick(object sender, EventArgs e)
        {
            ShowLogPage(LogManageForm.LOG_PERFORMANCE);
        }

        private void OnUpgradeLogClick(object sender, EventArgs e)
        {
            ShowLogPage(LogManageForm.LOG_UPGRADE);
        }

        private void ShowLogPage(int nType)
        {
            SelectNav(btnLogManage);
            ShowPage(m_logManageForm);
            m_logManageForm.ShowLog(nType);
        }

        private void OnBtnTecSupportClick(object sender, EventArgs e)
        {
            SelectNav(btnTecSupport);
            ShowPage(m_tecSupportForm);
            // 无导出进行时，页面回到初始状态，可再次导出
            if (!m_tecSupportForm.applyforlog && !m_tecSupportForm.downloadflag)
            {
                m_tecSupportForm.init();
            }
        }
        #endregion

        #region 设备回调
        /// <summary>
        /// Runs on DeviceControl's worker thread. Each reply becomes a MSG (as in LoginForm) and is
        /// queued on the page that handles its action type. FROM_UPDATE replies are refreshes: the
        /// data is already in DataInfo, and only the pages that redraw silently from them (disks)
        /// or drop them themselves (network) get them, so they never make a pop-up.
        /// </summary>
        private void OnEventHandles(object sender, EventArgs e)
        {
            WorkCmd cmd = sender as WorkCmd;
            if (cmd == null)
            {
                return;
            }

            MSG msg = new MSG();
            msg.actionType = cmd.actionType;
            msg.errCode = cmd.errType;
            msg.from = cmd.actionFrom;

            switch (cmd.actionType)
            {
                case ACTION_TYPE.CREATE_SPACE:
                case ACTION_TYPE.DELETE_SPACE:
                case ACTION_TYPE.SET_LUN_TAG:
                case ACTION_TYPE.EXTEND_LUN:
                    if (msg.from != ACTION_FROM.FROM_UPDATE)
                    {
                        m_storageSpaceForm.AddMsg(msg);
                    }
                    break;
                case ACTION_TYPE.RESCAN_DISK:
                case ACTION_TYPE.REPORT_DISK_INFO:
                case ACTION_TYPE.INITDISK:
                case ACTION_TYPE.ADD_SPARE:
                    m_diskManageForm.AddMsg(msg);
                    break;
                case ACTION_TYPE.CREATE_ARRAY:
                case ACTION_TYPE.DELETE_ARRAY:
                case ACTION_TYPE.DELETE_SPARE:
                    if (msg.from != ACTION_FROM.FROM_UPDATE)
                    {
                        m_storageArrayForm.AddMsg(msg);
                    }
                    break;
                case ACTION_TYPE.GET_ETH_INFO:
                case ACTION_TYPE.SET_ETH_INFO:
                case ACTION_TYPE.GET_NIC_BOND:
                case ACTION_TYPE.ADD_NIC_BOND:
                case ACTION_TYPE.DELETE_NIC_BOND:
                case ACTION_TYPE.GET_ROUTE:
                case ACTION_TYPE.ADD_ROUTE:
                case ACTION_TYPE.DELETE_ROUTE:
                case ACTION_TYPE.GET_DNS:
                case ACTION_TYPE.ADD_DNS:
                case ACTION_TYPE.DELETE_DNS:
                    m_networkManageForm.AddMsg(msg);
                    break;
                case ACTION_TYPE.REPORT_LOG:
                case ACTION_TYPE.CLEAN_LOG:
                    if (msg.from != ACTION_FROM.FROM_UPDATE)
                    {
                        m_logManageForm.AddMsg(msg);
                    }
                    break;
                case ACTION_TYPE.GET_DEV_INFO:
                    // The overview banner shows the login device's version, so it follows the device's.
                    if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                    {
                        DataInfo.GetLoginDevice().m_strDeviceSoftVersion = DataInfo.GetDevInfo().GetVersion();
                    }
                    break;
                default:
                    // REPORT_RAID_INFO, REPORT_SPACE_INFO, GET_DEV_STATE: the parser has already
                    // stored the data in DataInfo, which the pages' timers read.
                    break;
            }
        }

        private void OnTimerMain(object sender, EventArgs e)
        {
            if (DataInfo.GetLoadCicle())
            {
                loadCircle.Show();
            }
            else
            {
                loadCircle.Hide();
            }

            // 性能监控曲线每秒更新一次
            m_nTickCount++;
            if (m_bShowPerform && m_nTickCount % 5 == 0)
            {
                if (!DeviceControl.Instance().HasRequest(ACTION_TYPE.GET_DEV_STATE))
                {
                    DeviceControl.Instance().GetDevState(ACTION_FROM.FROM_UPDATE);
                }
                if (DataInfo.GetDevState() != null)
                {
                    m_systemOverviewForm.UpdatePerformMonitors();
                }
            }

            if (m_progressForm != null)
            {
                UpdateProgress();
            }
            // 升级成功后设备已重启，重新获取一次设备信息（新版本）
            if (m_bUpgrading && DeviceControl.Instance().GetUpdateStatus() == FW_UPDATE_STA.UPDATE_SUCCESS)
            {
                m_bUpgrading = false;
                DeviceControl.Instance().GetDevInfo();
            }
        }
        #endregion

        #region 菜单
        private void OnBtnMenuClick(object sender, EventArgs e)
        {
            menuMain.Show(btnMenu, new Point(0, btnMenu.Height));
        }

        private void OnMenuDeviceInfoClick(object sender, EventArgs e)
        {
            // DeviceInfoForm reads DataInfo.GetDevInfo() on Load; MainEntry fetches it in the
            // background once refresh is on.
            if (!DataInfo.HasDeviceInfo())
            {
                DeviceControl.Instance().GetDevInfo();
                DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                dorderixMsgBox.ShowToolTipMessageBox("正在获取设备信息，请稍后重试！", "提示");
                return;
            }
            DeviceInfoForm deviceInfoForm = new DeviceInfoForm();
            deviceInfoForm.StartPosition = FormStartPosition.CenterParent;
            deviceInfoForm.ShowDialog(this);
            deviceInfoForm.Dispose();
        }

        private void OnMenuUpgradeClick(object sender, EventArgs e)
        {
            if (DeviceControl.Instance().IsUpdating())
            {
                // 升级进行中，重新打开进度窗口
                ShowProgress();
                return;
            }
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "选择升级包";
            openFileDialog.Filter = "升级包(*.*)|*.*";
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            if (DorderixDialogResult.OK == DorderixMessageBox.ShowWarningMessageBox("升级过程中请勿断电，设备升级完成后将重启，确定要升级吗?", "提示", DorderixMessageBoxButtons.OKCancel))
            {
                UpdateDevicePackage(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Starts the upload through DeviceControl and shows ProgressForm modally; timerMain keeps
        /// ticking inside ShowDialog and moves the window to its end state.
        /// </summary>
        private void UpdateDevicePackage(string strFile)
        {
            m_nUploadProgress = 0;
            m_bUpgrading = true;
            DeviceControl.Instance().UpdateDevicePackage(strFile);
            ShowProgress();
        }

        private void ShowProgress()
        {
            m_progressForm = new ProgressForm();
            m_progressForm.StartPosition = FormStartPosition.CenterParent;
            UpdateProgress();
            m_progressForm.ShowDialog(this);
            m_progressForm.Dispose();
            m_progressForm = null;
        }

        private void UpdateProgress()
        {
            FW_UPDATE_STA status = DeviceControl.Instance().GetUpdateStatus();
            if (status == FW_UPDATE_STA.UPLOAD)
            {
                // The upload task is dropped when it is done, after which the progress reads 0.
                m_nUploadProgress = Math.Max(m_nUploadProgress, DeviceControl.Instance().GetUploadProgress());
                m_progressForm.TextTile("正在上传升级包，可能需要几分钟");
                m_progressForm.SetProgressValue(Math.Min(m_nUploadProgress, 99));
            }
            else if (status == FW_UPDATE_STA.UPDATE_SUCCESS)
            {
                m_progressForm.TextTile("设备升级成功！");
                m_progressForm.SetProgressValue(100);
                m_progressForm.SetProgressCompleted();
            }
            else if (status == FW_UPDATE_STA.VERSION_ERR)
            {
                m_progressForm.TextTile("升级包版本不匹配，升级失败！");
                m_progressForm.SetProgressCompleted();
            }
            else if (status == FW_UPDATE_STA.UPDATE_FAILED)
            {
                m_progressForm.TextTile("设备升级失败！");
                m_progressForm.SetProgressCompleted();
            }
            else if (status == FW_UPDATE_STA.RESTART)
            {
                m_progressForm.TextTile("设备正在升级重启，请稍候...");
            }
            else if (status != FW_UPDATE_STA.DEFAULT)
            {
                m_progressForm.TextTile("升级包上传完成，设备正在升级，请勿断电...");
            }
        }

        private void OnMenuReloginClick(object sender, EventArgs e)
        {
            Relogin();
        }

        /// <summary>
        /// Logs out, keeps the restarted client from logging straight back in (LoginForm reads
        /// LoginDetial/exitautologin at start-up) and closes with OK, on which Program.cs restarts.
        /// </summary>
        private void Relogin()
        {
            WorkCmd cmd = RequestManager.LoginOut();
            // The logout is sent by the request thread, which Program.cs disposes after this
            // window closes, so its reply is awaited for a short while.
            for (int i = 0; i < 30 && cmd != null && cmd.errType == ERR_CODE.OPERATION_INVAILD; i++)
            {
                Thread.Sleep(100);
            }
            DataInfo.IniWriteValue("LoginDetial", "exitautologin", false.ToString());
            m_exitResult = DialogResult.OK;
            Close();
        }

        private void OnMenuExitClick(object sender, EventArgs e)
        {
            m_exitResult = DialogResult.Cancel;
            Close();
        }

        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            timerMain.Stop();
            DeviceControl.Instance().EventHandles -= new DeviceControl.EventHandle(OnEventHandles);
            DeviceControl.Instance().SetUpdateFlag(false);
        }
        #endregion

        #region 标题栏
        private void OnBtnMinClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void OnBtnMaxClick(object sender, EventArgs e)
        {
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void OnTitleMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_bMouseDown = true;
                m_ptMouseDown = e.Location;
            }
        }

        private void OnTitleMouseMove(object sender, MouseEventArgs e)
        {
            if (m_bMouseDown && this.WindowState == FormWindowState.Normal)
            {
                this.Location = new Point(this.Left + e.X - m_ptMouseDown.X, this.Top + e.Y - m_ptMouseDown.Y);
            }
        }

        private void OnTitleMouseUp(object sender, MouseEventArgs e)
        {
            m_bMouseDown = false;
        }
        #endregion
    }
}
