using System;
using System.Windows.Forms;

namespace DalleVex
{
    /// <summary>
    /// 首次安装引导：局域网扫描激活、输入IP激活
    /// </summary>
    public partial class AddActDevicePage : DalleVex.BaseForms.DorderixBaseForm
    {
        public event LinkLabelLinkClickedEventHandler LANScanClick;
        public event LinkLabelLinkClickedEventHandler ManualInputClick;

        public AddActDevicePage()
        {
            InitializeComponent();
        }

        private void OnLinkLANScanClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RaiseAfterClose(LANScanClick, e);
        }

        private void OnLinkManualInputClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RaiseAfterClose(ManualInputClick, e);
        }

        /// <summary>
        /// 先关闭本对话框，再由计时器通知：登录窗体的处理先释放本对话框，再打开其他模态对话框，
        /// Mono下在本对话框的模态循环中这样做会使新对话框立即返回
        /// </summary>
        private void RaiseAfterClose(LinkLabelLinkClickedEventHandler handler, LinkLabelLinkClickedEventArgs e)
        {
            Close();
            Timer timer = new Timer();
            timer.Interval = 1;
            timer.Tick += (s, a) =>
            {
                timer.Stop();
                timer.Dispose();
                handler?.Invoke(this, e);
            };
            timer.Start();
        }

        private void OnBtnLANScanClick(object sender, EventArgs e)
        {
            OnLinkLANScanClick(sender, new LinkLabelLinkClickedEventArgs(linkLANScan.Links[0]));
        }

        private void OnBtnManualInputClick(object sender, EventArgs e)
        {
            OnLinkManualInputClick(sender, new LinkLabelLinkClickedEventArgs(linkManualInput.Links[0]));
        }
    }
}
