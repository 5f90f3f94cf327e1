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
            LANScanClick?.Invoke(this, e);
        }

        private void OnLinkManualInputClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ManualInputClick?.Invoke(this, e);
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
