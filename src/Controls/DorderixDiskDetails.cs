using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    /// <summary>
    /// 硬盘详情面板：DorderixDiskInfoDetail 加转速、温度和三个按钮（刷新、添加热备盘、初始化）
    /// </summary>
    public partial class DorderixDiskDetails : UserControl
    {
        public event EventHandler RefreshClick;
        public event EventHandler AddHotSpareDiskClick;
        public event EventHandler DiskInitClick;

        public DorderixDiskDetails()
        {
            InitializeComponent();
            SetDiskInitButtonVisiable(false);
        }

        public void SetDefaultDisplay()
        {
            diskInfoDetail.SetDefaultDisplay();
            textBoxRotationRate.Text = "-----";
            textBoxTemperature.Text = "-----";
        }

        public void SetAddHotDiskButtonVisiable(bool bVisible)
        {
            btnAddHotSpareDisk.Visible = bVisible;
        }

        public void SetDiskInitButtonVisiable(bool bVisible)
        {
            btnDiskInit.Visible = bVisible;
        }

        /// <summary>
        /// 标题形如"硬盘 N"，N 即盘位，填入位置一栏
        /// </summary>
        public void SetDiskInformation(string strTitle, string strRotationRate, string strTemperature, string strSN, string strCapacity, string strStatus, string strUsage, string strVendor)
        {
            string strLocation = strTitle.Substring(strTitle.LastIndexOf(' ') + 1);
            diskInfoDetail.SetDiskInformation(strTitle, strLocation, strSN, strCapacity, strStatus, strUsage, strVendor);
            textBoxRotationRate.Text = strRotationRate;
            textBoxTemperature.Text = strTemperature;
        }

        private void OnBtnRefreshClick(object sender, EventArgs e)
        {
            if (RefreshClick != null) RefreshClick(this, e);
        }

        private void OnBtnAddHotSpareDiskClick(object sender, EventArgs e)
        {
            if (AddHotSpareDiskClick != null) AddHotSpareDiskClick(this, e);
        }

        private void OnBtnDiskInitClick(object sender, EventArgs e)
        {
            if (DiskInitClick != null) DiskInitClick(this, e);
        }
    }
}
