using System;
using System.Windows.Forms;
using DalleVex.Controls;

namespace DalleVex
{
    /// <summary>
    /// 设备日志页：操作日志、性能日志、升级日志（UserCtlLogMa 的三个按钮）。
    /// MainForm hosts it like the other pages (TopLevel = false in its panel). Its surface:
    ///   public LogManageForm()
    ///   public void ShowLog(int nType)  - LOG_OPERATION (0) 操作日志, LOG_PERFORMANCE (1) 性能日志,
    ///                                     LOG_UPGRADE (2) 升级日志 (the order of UserCtlLogMa's buttons):
    ///                                     shows that log; it requests it (report_log) and lists the reply.
    ///   public void AddMsg(MSG msg)     - the host hands it the REPORT_LOG and CLEAN_LOG replies.
    /// </summary>
    public partial class LogManageForm : Form
    {
        public const int LOG_OPERATION = 0;
        public const int LOG_PERFORMANCE = 1;
        public const int LOG_UPGRADE = 2;

        private MessageManager m_msgManager = new MessageManager();

        /// <summary>
        /// The type text report_log and clean_log send, and the title, of each log, in the order of
        /// UserCtlLogMa's buttons.
        /// </summary>
        private static readonly string[] m_szLogType = { "operation", "performance", "upgrade" };
        private static readonly string[] m_szLogName = { "操作日志", "性能日志", "升级日志" };
        private int m_nLogType = 0;

        bool m_bListSet = false;
        /// <summary>
        /// DataInfo keeps one log report whatever its type, so rows are listed only when the last
        /// request of this page has been answered with success.
        /// </summary>
        int m_nPending = 0;
        bool m_bLogReady = false;
        /// <summary>
        /// The page asked for (from 1) and the log's page count: its total over the number of
        /// entries the first page brought.
        /// </summary>
        int m_nPage = 1;
        int m_nPageCount = 1;
        int m_nPageSize = 0;

        public LogManageForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示所选类型的日志
        /// </summary>
        public void ShowLog(int nType)
        {
            m_nLogType = nType;
            labelTitle.Text = m_szLogName[nType];
            m_nPage = 1;
            RequestLog();
        }

        /// <summary>
        /// Messages queued here are handled by the timer, one per tick.
        /// </summary>
        public void AddMsg(MSG msg)
        {
            m_msgManager.AddMsg(msg);
        }

        private void RequestLog()
        {
            m_nPending++;
            m_bLogReady = false;
            // Page m_nPage of every level and every date.
            DeviceControl.Instance().ReportLog(m_szLogType[m_nLogType], m_nPage, 0, "");
            DataInfo.SetLoadCicle(true);
        }

        private void OnLogManageLoad(object sender, EventArgs e)
        {
            SetlistLog();
        }

        /// <summary>
        /// 设置日志列表的列
        /// </summary>
        public void SetlistLog()
        {
            LogList.SetListHead();
            string[] szHeadCell = { "Date", "Content" };
            string[] szHeadCellText = { "时间", "内容" };
            LogList.InitList(szHeadCell);
            LogList.InitHead(szHeadCellText);
            LogList.SetDisplayMode(DISPLAY_MODE.MODE_LIST);
            for (int i = 0; i < 2; i++)
            {
                LogList.m_listHead.AddHeadCell(szHeadCellText[i]);
            }
            if (LogList.m_listHead.m_listHeadCells.Count == 2)
            {
                LogList.SetHeadCellWidthByIndex(0, 180);
                LogList.SetHeadCellWidthByIndex(1, 520);
            }
            //需要重新sethead
            LogList.SetListHead();
            LogList.DataRefreshHandle += new BaseList.CellEventHandle(LogListRefresh);

            m_bListSet = true;
        }

        /// <summary>
        /// 日志列表刷新函数
        /// </summary>
        public void LogListRefresh(object sender, EventArgs e)
        {
            Report_Log reportLog = DataInfo.GetReportLog();
            int index = (int)sender;
            string[] itemInfo = new string[2];
            try
            {
                if (reportLog != null && index < reportLog.GetLogList().Count)
                {
                    Log log = reportLog.GetLogList()[index];
                    itemInfo[0] = log.GetDate();
                    itemInfo[1] = log.GetContent();
                    LogList.UpdateItemInfo(itemInfo, index);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 点击清空日志按钮
        /// </summary>
        private void OnBtnCleanLogClick(object sender, EventArgs e)
        {
            if (DorderixDialogResult.OK == DorderixMessageBox.ShowWarningMessageBox("确定要清空" + m_szLogName[m_nLogType] + "吗?", "提示", DorderixMessageBoxButtons.OKCancel))
            {
                DeviceControl.Instance().CleanLog(m_szLogType[m_nLogType]);
                DataInfo.SetLoadCicle(true);
            }
        }

        private void OnBtnPrevPageClick(object sender, EventArgs e)
        {
            if (m_nPage > 1)
            {
                m_nPage--;
                RequestLog();
            }
        }

        private void OnBtnNextPageClick(object sender, EventArgs e)
        {
            if (m_nPage < m_nPageCount)
            {
                m_nPage++;
                RequestLog();
            }
        }

        /// <summary>
        /// Runs on the 500 ms timer: sizes the list from the stored report, then handles at most one
        /// queued reply.
        /// </summary>
        private void OnTimerLogUpdate(object sender, EventArgs e)
        {
            if (LogList.IsLoaded())
            {
                if (!m_bListSet)
                {
                    SetlistLog();
                }
                Report_Log reportLog = DataInfo.GetReportLog();
                if (m_nPending == 0 && m_bLogReady && reportLog != null)
                {
                    LogList.SetListItemCount(reportLog.GetLogList().Count);
                }
                else
                {
                    LogList.SetListItemCount(0);
                }
            }

            if (m_msgManager.GetMsgCount() > 0)
            {
                MSG msg = m_msgManager.DeQueueMsg();
                DataInfo.SetLoadCicle(false);
                switch (msg.actionType)
                {
                    case ACTION_TYPE.REPORT_LOG:
                        if (m_nPending > 0)
                        {
                            m_nPending--;
                        }
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                            m_bLogReady = true;
                            Report_Log reportLog = DataInfo.GetReportLog();
                            if (m_nPage == 1)
                            {
                                m_nPageSize = reportLog.GetLogList().Count;
                            }
                            m_nPageCount = m_nPageSize > 0 ? (reportLog.GetTotal() + m_nPageSize - 1) / m_nPageSize : 1;
                            labelPage.Text = "第 " + m_nPage + "/" + m_nPageCount + " 页";
                        }
                        else
                        {
                            DorderixMessageBox dorderixMessageBox = new DorderixMessageBox();
                            dorderixMessageBox.ShowToolTipMessageBox("获取日志失败！", "提示");
                        }
                        break;
                    case ACTION_TYPE.CLEAN_LOG:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("清空日志成功", "提示", DorderixMessageBoxButtons.OK);
                            //重新请求获取日志（第一页）
                            m_nPage = 1;
                            RequestLog();
                        }
                        else
                        {
                            DorderixMessageBox.ShowWarningMessageBox("清空日志失败", "提示", DorderixMessageBoxButtons.OK);
                        }
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
