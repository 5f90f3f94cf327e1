using System;
using System.Windows.Forms;

namespace DalleVex.LANScanForm
{
    /// <summary>
    /// 扫描失败界面
    /// </summary>
    public partial class ConnectFailPage : Form
    {
        public delegate void ReScanEvent(object sender, EventArgs e);
        /// <summary>
        /// 点击 [重新扫描]
        /// </summary>
        public event ReScanEvent ReScanClick = null;

        public ConnectFailPage()
        {
            InitializeComponent();
        }

        private void OnReScanLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ReScanClick != null)
            {
                ReScanClick(this, e);
            }
        }
    }
}
