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
            LANScanClick?.Invoke(this, e);
        }

        private void OnLinkManualInputClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ManualInputClick?.Invoke(this, e);
        }

        private void OnLinkQRCodeClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            QRCondeLoginClick?.Invoke(this, e);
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
