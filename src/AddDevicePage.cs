using System;
using System.Windows.Forms;

namespace DalleVex
{
    /// <summary>
    /// 添加设备：局域网扫描、手动输入、二维码登录
    /// </summary>
    public partial class AddDevicePage : DalleVex.BaseForms.DorderixBaseForm
    {
        public event LinkLabelLinkClickedEventHandler LANScanClick;
        public event LinkLabelLinkClickedEventHandler ManualInputClick;
        public event LinkLabelLinkClickedEventHandler QRCondeLoginClick;

        public AddDevicePage()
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

        private void OnLinkQRCodeClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RaiseAfterClose(QRCondeLoginClick, e);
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

        private void OnBtnQRCodeClick(object sender, EventArgs e)
        {
            OnLinkQRCodeClick(sender, new LinkLabelLinkClickedEventArgs(linkQRCode.Links[0]));
        }
    }
}
