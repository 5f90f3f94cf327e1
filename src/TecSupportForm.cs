/*
 * Exports a device's log in stages. A click checks the device type and software version, then a
 * background thread requests the log, and a polling thread calls updateUI on the UI thread through
 * Invoke once a second. When DeviceControl reports SUCCESS, a save dialog picks the target file
 * and another background thread downloads it, while the same polling thread switches to
 * updatedownloadUI every 10 ms. The two bool flags are the shared state that keeps each polling
 * loop running, and clearing them ends the polling. init, DownUI, DownSucUI and DownFailUI each
 * set the controls for one screen state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using DalleVex.Controls;

namespace DalleVex
{
    public partial class TecSupportForm : Form
    {
        #region 常量定义
        /// <summary>
        /// Set by updateUI from the save dialog, then read by download on its worker thread.
        /// </summary>
        public string filename = "";    // 保存日志名称
        #endregion

        #region 变量定义
        public delegate void InitMainUI();
        /// <summary>
        /// Both delegates are passed to Invoke so that updateUI and updatedownloadUI run on the UI
        /// thread rather than on the polling thread.
        /// </summary>
        private InitMainUI myMainUI;
        private InitMainUI downloadUI;
        /// <summary>
        /// Keeps the first polling loop running. Clearing it lets exportstatusthread move on to the
        /// download loop.
        /// </summary>
        public bool applyforlog = false;
        /// <summary>
        /// Keeps the download polling loop running. It has to be true when the first loop ends, or
        /// the thread exits without tracking the download.
        /// </summary>
        public bool downloadflag = false;
        /// <summary>
        /// Field initializers run before the constructor body, so this value is read before
        /// InitializeComponent. It may be empty, which export1_Click retries.
        /// </summary>
        string version = DataInfo.GetLoginDevice().m_strDeviceSoftVersion;
        /// <summary>
        /// Result of DataInfo.IsNewVersion on the stored version. An export starts only when it is
        /// true.
        /// </summary>
        bool versionstatus = false;
        #endregion
        public TecSupportForm()
        {
            InitializeComponent();
            versionstatus = DataInfo.IsNewVersion(version);
            init();
            myMainUI = new InitMainUI(updateUI);
            downloadUI = new InitMainUI(updatedownloadUI);
        }

        #region 方法定义
        /// <summary>
        /// 初始化界面
        /// </summary>
        public void init()
        {
            labelinit.Visible = true;
            export1.Visible = true;
            // Resets the button text and position that DownFailUI changes to the retry values.
            export1.ForText = EXPORT_TEXT;
            export1.Location = EXPORT_POINT;
            panelfail.Visible = false;
            panelsuc.Visible = false;
            labelexportfinish.Visible = false;
            labellastexptime.Visible = false;
            labeldowntip.Visible = false;
            labelcompress.Visible = false;
            labelencrp.Visible = false;
            labeldown.Visible = false;
            labelexportfail.Visible = false;
        }

        /// <summary>
        /// 日志导出中
        /// </summary>
        public void DownUI()
        {
            // Hides the button so it cannot be clicked again while an export is running.
            labelexportfail.Visible = false;
            export1.Visible = false;
            labelinit.Visible = false;
            labeldowntip.Visible = true;
            panelfail.Visible = false;
            panelsuc.Visible = false;
            labelexportfail.Visible = false;
            labelexportfinish.Visible = false;
            labellastexptime.Visible = false;
        }

        /// <summary>
        /// 日志导出完成
        /// </summary>
        public void DownSucUI()
        {
            labeldowntip.Visible = false;
            panelsuc.Visible = true;
            labelexportfinish.Visible = true;
            labellastexptime.Visible = true;
            // Stamps the label with the local time at which the download finished.
            labellastexptime.Text ="上次导出时间：" +System.DateTime.Now.ToString();
        }

        /// <summary>
        /// 日志导出失败
        /// </summary>
        public void DownFailUI()
        {
            // Starts from the idle layout and overrides only what differs, so none of the progress
            // labels stay visible.
            init();
            labelinit.Visible = false;
            // panelfail sits at nearly the same spot as labelinit and panelsuc, so it is raised to
            // keep it on top.
            panelfail.BringToFront();
            panelfail.Visible = true;
            labelexportfail.Visible = true;
            export1.ForText = EXPORT_TRYAGAIN;
            export1.Location = EXPORT_TRYAGAINPOINT;
        }
        /// <summary>
        /// These are instance field initializers, so they are already set when the constructor
        /// calls init, even though they are declared below it.
        /// </summary>
        public Point EXPORT_POINT = new Point(90, 125);// 日志按钮坐标
        public string EXPORT_TEXT = "导出";// 日志导出字符
        public string EXPORT_TRYAGAIN = "重新尝试";// 日志申请失败字符
        public Point EXPORT_TRYAGAINPOINT = new Point(90, 180);// 日志按钮坐标

        /// <summary>
        /// 日志导出初始化
        /// </summary>
        public void downloadInit()
        {
            labelencrp.Text = "加密中...";
            labelcompress.Text = "压缩中";
            labeldown.Text = "下载...";
            // Clearing both flags here ends any polling loop still running at its next check.
            applyforlog = false;
            downloadflag = false;
            labelencrp.Visible = false;
            labelcompress.Visible = false;
            labeldown.Visible = false;
            DeviceControl.Instance().Setdownloadsize(0);
            DeviceControl.Instance().Settotalsize(0);
            // Sets the status back to DEFAULT before a new request, so updateUI cannot act on a
            // SUCCESS or VERSION_ERR left from an earlier run.
            DeviceControl.Instance().Setloggetstatus(FW_GETLOG_STA.DEFAULT);
        }

        /// <summary>
        /// 日志申请多线程
        /// </summary>
        public void exportthread()
        {
            ERR_CODE code = Applylog();
            applyforlog = true;
            // The status thread starts whatever the request returned. On failure it picks up the
            // VERSION_ERR set below, and updateUI then shows the failure screen.
            Thread statusThread = new Thread(exportstatusthread);
            statusThread.Start();
            if (code == ERR_CODE.OPERATION_SUCCESS)
            {
                DeviceControl.Instance().GetLoggetRate();
            }
            else
            {
                DorderixMessageBox.ShowWarningMessageBox("请求失败", "提示", DorderixMessageBoxButtons.OKCancel);
                DeviceControl.Instance().Setloggetstatus(FW_GETLOG_STA.VERSION_ERR);
                // Matches the SetLoadCicle(true) in export1_Click. updateUI makes the same call on
                // COMPRESS and on SUCCESS.
                DataInfo.SetLoadCicle(false);
            }
        }

        /// <summary>
        /// 日志状态更新消息线程
        /// </summary>
        public void exportstatusthread()
        {
            try
            {
                while (applyforlog)
                {
                    // Invoke blocks until updateUI returns, including while the save dialog is
                    // open.
                    this.Invoke(myMainUI);
                    Thread.Sleep(1000);
                }
                // Taken once, so the 90 limit counts from the start of download polling and is not
                // reset by progress.
                long lastcheck = long.Parse(WinApi.GetTimeStamp());
                long totalseconds = 0;
                while (downloadflag)
                {
                    long currtime = long.Parse(WinApi.GetTimeStamp());
                    totalseconds = currtime - lastcheck;
                    if (totalseconds > 90)
                    {
                        // Once the difference exceeds 90, clearing the flag sends the next
                        // updatedownloadUI call into its failure branch.
                        downloadflag = false;
                    }
                    this.Invoke(downloadUI);
                    Thread.Sleep(10);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 申请日志服务
        /// </summary>
        /// <returns></returns>
        public ERR_CODE Applylog()
        {
            return DeviceControl.Instance().GetLogget();
        }

        /// <summary>
        /// 更新UI界面
        /// </summary>
        public void updateUI()
        {
            FW_GETLOG_STA displaystatus = DeviceControl.Instance().Getloggetstatus();
            if (FW_GETLOG_STA.ENCRY == displaystatus)
            {
                labelencrp.Visible = true;
            }
            else if (FW_GETLOG_STA.COMPRESS == displaystatus)
            {
                // Reaching COMPRESS means encryption is done, so that step is shown as complete.
                labelencrp.Text = "加密完成";
                labelencrp.Visible = true;
                labelcompress.Visible = true;
                DataInfo.SetLoadCicle(false);
            }
            else if (FW_GETLOG_STA.VERSION_ERR == displaystatus)
            {
                // With downloadflag still false, clearing this ends exportstatusthread completely.
                applyforlog = false;
                DownFailUI();
            }
            else if (FW_GETLOG_STA.SUCCESS == displaystatus)
            {
                DataInfo.SetLoadCicle(false);
                labelencrp.Text = "加密完成";
                labelcompress.Text = "压缩完成";
                labelencrp.Visible = true;
                labelcompress.Visible = true;
                labeldown.Visible = true;
                applyforlog = false;
                string strPath = "";
                using SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "压缩文件(*.tar)|*.tar |All Files(*.*)|*.*";
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.Title = "导出日志文件到";
                DateTime currenttime = System.DateTime.Now;
                // Month, day, hour, minute and second are zero-padded to two digits, so month 3
                // becomes 03. A four-digit year is left unchanged by PadLeft(2).
                saveFileDialog.FileName = "histor" + currenttime.Year.ToString().PadLeft(2) + currenttime.Month.ToString().PadLeft(2, '0') + currenttime.Day.ToString().PadLeft(2, '0') + "-" + currenttime.Hour.ToString().PadLeft(2, '0') + currenttime.Minute.ToString().PadLeft(2, '0') + currenttime.Second.ToString().PadLeft(2, '0');
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    strPath = saveFileDialog.FileName;
                    if (strPath.Trim() == "")
                    {
                        System.Windows.Forms.MessageBox.Show("请输入要保存的文件名", "提示");
                        // Both flags are already false at this point, so polling stops.
                        return;
                    }
                    else
                    {
                        filename = strPath.Trim();
                        Thread downloadThread = new Thread(download);
                        downloadThread.IsBackground = true;
                        downloadThread.Start();
                        // This runs inside the Invoke call, so the polling thread sees the flag as
                        // true as soon as updateUI returns and enters its download loop.
                        downloadflag = true;
                    }
                }else
                {
                    applyforlog = false;
                    DownFailUI();
                }
            }
        }

        /// <summary>
        /// 下载界面更新UI
        /// </summary>
        public void updatedownloadUI()
        {
            if (!downloadflag)
            {
                // Reached after the 90 timeout or after a negative total. Resets the counters,
                // then shows the retry screen.
                downloadInit();
                DownFailUI();
            }
            else
            {
                double percent = 0.0;
                if (DeviceControl.Instance().GetTotalsize() > 0)
                {
                    // For example, 1536 bytes of 2048 gives 75. 99999 of 100000 gives 99.999,
                    // which rounds to 100.
                    percent = Math.Round((double)DeviceControl.Instance().Getdownloadsize() / (double)DeviceControl.Instance().GetTotalsize() * 100, 2);
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "日志总长度"+ DeviceControl.Instance().GetTotalsize().ToString()+ "   下载长度"+ DeviceControl.Instance().Getdownloadsize());
                }
                else if(DeviceControl.Instance().GetTotalsize() < 0)
                {
                    // A negative total is treated as a failed download. percent stays 0, so the
                    // success check below cannot fire.
                    downloadflag = false;
                    downloadInit();
                    DownFailUI();
                }
                else
                {

                }
                labeldown.Text = "下载" + percent.ToString() + "%...";
                // The rounded share reads 100 a little before the last bytes, so the byte counts decide.
                if (percent >= 100.0 && DeviceControl.Instance().Getdownloadsize() >= DeviceControl.Instance().GetTotalsize())
                {
                    downloadflag = false;
                    downloadInit();
                    // downloadInit hides the step labels before the success panel and time are
                    // shown.
                    DownSucUI();
                }
            }
        }

        /// <summary>
        /// 下载
        /// </summary>
        public void download()
        {
            if (filename != "")
            {
                // Runs on the background thread started in updateUI. An empty name does nothing.
                DeviceControl.Instance().downloadlog(@filename);
            }
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        private void export1_Click(object sender, EventArgs e)
        {
            // Devices reporting type "H202" get only a warning and no export.
            if(DeviceControl.Instance().m_Devicetype.devtype == "H202")
            {
                DorderixMessageBox.ShowWarningMessageBox("设备端程暂不支持此功能", "提示", DorderixMessageBoxButtons.OK);
            }else
            {
                if (string.IsNullOrEmpty(version))
                {
                    // An empty version is read once more after one second. IsNewVersion is then
                    // applied to whatever that read returns.
                    Thread.Sleep(1000);
                    version = DataInfo.GetLoginDevice().m_strDeviceSoftVersion;
                    versionstatus = DataInfo.IsNewVersion(version);
                }
                if (!versionstatus)
                {
                    DorderixMessageBox.ShowWarningMessageBox("设备端程序版本太低，暂不支持此功能，如需使用此功能，请先更新设备端程序", "提示", DorderixMessageBoxButtons.OKCancel);
                }
                else
                {
                    // DownUI hides the button before the worker starts. downloadInit clears the
                    // old status before the request is made.
                    DownUI();
                    downloadInit();
                    DataInfo.SetLoadCicle(true);
                    Thread thread = new Thread(exportthread);
                    thread.IsBackground = true;
                    // As a background thread, it does not keep the process alive after the form
                    // closes.
                    thread.Start();
                }
            }
        }

        private void export1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 窗体关闭监视
        /// </summary>
        private void TecSupportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing both flags makes the polling loops stop at their next check.
            applyforlog = false;
            downloadflag = false;
        }
    }
}
