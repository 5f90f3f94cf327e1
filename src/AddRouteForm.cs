using System;
using DalleVex.BaseForms;

namespace DalleVex
{
    /// <summary>
    /// 添加路由（add_route）。NetworkManageForm keeps the open dialog in a field and closes it when
    /// the ADD_ROUTE reply arrives, so this dialog only sends the request.
    /// </summary>
    public partial class AddRouteForm : DorderixBaseForm
    {
        public AddRouteForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 网口下拉框列出网口和网口绑定
        /// </summary>
        private void OnAddRouteFormLoad(object sender, EventArgs e)
        {
            foreach (Eth_Info info in DataInfo.GetEthInfoList())
            {
                comBoxNic.Items.Add(info.GetNic());
            }
            foreach (Nic_Bond bond in DataInfo.GetNicBondList())
            {
                comBoxNic.Items.Add(bond.GetNic());
            }
            if (comBoxNic.Items.Count > 0)
            {
                comBoxNic.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 检查输入，返回要提示的信息；输入无误时返回null
        /// </summary>
        internal string CheckInput()
        {
            if (string.IsNullOrEmpty(comBoxNic.Text))
            {
                return "请选择网口";
            }
            if (string.IsNullOrEmpty(textBoxIp.GetText()))
            {
                return "请输入路由地址";
            }
            if (!ModifyNetworkPortForm.CheckIPAddress(textBoxIp.GetText()))
            {
                return "路由地址格式不正确";
            }
            if (string.IsNullOrEmpty(textBoxMask.GetText()))
            {
                return "请输入网络掩码";
            }
            if (!ModifyNetworkPortForm.CheckIPAddress(textBoxMask.GetText()))
            {
                return "网络掩码格式不正确";
            }
            if (string.IsNullOrEmpty(textBoxGw.GetText()))
            {
                return "请输入网关地址";
            }
            if (!ModifyNetworkPortForm.CheckIPAddress(textBoxGw.GetText()))
            {
                return "网关地址格式不正确";
            }
            return null;
        }

        //确定
        private void OnBtnConfirmClick(object sender, EventArgs e)
        {
            string strTip = CheckInput();
            if (strTip != null)
            {
                DorderixMessageBox.ShowWarningMessageBox(strTip, "提示", DorderixMessageBoxButtons.OK);
                return;
            }
            DeviceControl.Instance().AddRoute(comBoxNic.Text, textBoxIp.GetText(), textBoxMask.GetText(), textBoxGw.GetText());
            // Cleared by the page's timer when the reply is taken from its queue.
            DataInfo.SetLoadCicle(true);
        }

        //取消
        private void OnBtnCancelClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
