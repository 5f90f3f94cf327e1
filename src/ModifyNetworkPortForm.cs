using System;
using System.Net;
using DalleVex.BaseForms;

namespace DalleVex
{
    /// <summary>
    /// 修改网口或网口绑定的设置（set_eth_info）。NetworkManageForm keeps the open dialog in a field
    /// and closes it when the SET_ETH_INFO reply arrives, so this dialog only sends the request.
    /// </summary>
    public partial class ModifyNetworkPortForm : DorderixBaseForm
    {
        private string m_strNic = string.Empty;
        /// <summary>
        /// True when set_eth_info carries the DNS fields: the test RequestManager.SetEthInfo makes
        /// (IsNewVersion true and model H304). Otherwise the DNS fields are hidden.
        /// </summary>
        private bool m_bSendDns = false;

        public ModifyNetworkPortForm(string nic)
        {
            InitializeComponent();
            m_strNic = nic;
            labelNic.Text = "网口：" + nic;
            string version = DataInfo.GetLoginDevice().m_strDeviceSoftVersion;
            m_bSendDns = DataInfo.IsNewVersion(version) && DeviceControl.Instance().m_Devicetype.devtype == "H304";
            panelDns.Visible = m_bSendDns;
            radioBtnStatic.Checked = true;
            radioBtnDnsAuto.Checked = true;
        }

        /// <summary>
        /// 用选中网口的当前设置填写对话框
        /// </summary>
        public void SetNicInfo(Eth_Info info)
        {
            // The page passes its list entry unchecked, and that entry can be null.
            if (info != null)
            {
                SetValues(info.GetConnectType(), info.GetIp(), info.Getmask(), info.GetGw(), info.GetMtu(), info.Getpeerdns(), info.Getdns1(), info.Getdns2());
            }
        }

        /// <summary>
        /// 用选中网口绑定的当前设置填写对话框
        /// </summary>
        public void SetNic_Bond(Nic_Bond bond)
        {
            if (bond != null)
            {
                SetValues(bond.GetConnectType(), bond.GetIp(), bond.GetMask(), bond.GetGw(), bond.GetMtu(), bond.Getpeerdns(), bond.Getdns1(), bond.Getdns2());
            }
        }

        private void SetValues(string connectType, string ip, string mask, string gw, int mtu, string peerdns, string dns1, string dns2)
        {
            // The page shows "dhcp" as 动态IP and everything else as 静态IP; so does this dialog.
            if (connectType != null && connectType.Contains("dhcp"))
            {
                radioBtnDhcp.Checked = true;
            }
            else
            {
                radioBtnStatic.Checked = true;
            }
            textBoxIp.SetText(ip);
            textBoxMask.SetText(mask);
            textBoxGw.SetText(gw);
            textBoxMtu.SetText(mtu.ToString());
            // The page shows a peerdns of exactly "no" as 自动 and any other non-empty value as 手动.
            if (!string.IsNullOrEmpty(peerdns) && peerdns != "no")
            {
                radioBtnDnsManual.Checked = true;
            }
            else
            {
                radioBtnDnsAuto.Checked = true;
            }
            textBoxDns1.SetText(dns1);
            textBoxDns2.SetText(dns2);
        }

        /// <summary>
        /// 检查输入，返回要提示的信息；输入无误时返回null
        /// </summary>
        internal string CheckInput()
        {
            // A DHCP port takes its address from the network, so only a static one is checked.
            if (radioBtnStatic.Checked)
            {
                if (string.IsNullOrEmpty(textBoxIp.GetText()))
                {
                    return "请输入IP地址";
                }
                if (!CheckIPAddress(textBoxIp.GetText()))
                {
                    return "IP地址格式不正确";
                }
                if (string.IsNullOrEmpty(textBoxMask.GetText()))
                {
                    return "请输入子网掩码";
                }
                if (!CheckIPAddress(textBoxMask.GetText()))
                {
                    return "子网掩码格式不正确";
                }
                // The gateway may stay empty (the page shows bonds without one).
                if (!string.IsNullOrEmpty(textBoxGw.GetText()) && !CheckIPAddress(textBoxGw.GetText()))
                {
                    return "网关格式不正确";
                }
            }
            int mtu = 0;
            if (string.IsNullOrEmpty(textBoxMtu.GetText()))
            {
                return "请输入MTU大小";
            }
            if (!int.TryParse(textBoxMtu.GetText(), out mtu) || mtu < 68 || mtu > 9000)
            {
                return "MTU大小应为68~9000之间的整数";
            }
            if (m_bSendDns && radioBtnDnsManual.Checked)
            {
                if (string.IsNullOrEmpty(textBoxDns1.GetText()))
                {
                    return "请输入首选DNS";
                }
                if (!CheckIPAddress(textBoxDns1.GetText()))
                {
                    return "首选DNS格式不正确";
                }
                if (!string.IsNullOrEmpty(textBoxDns2.GetText()) && !CheckIPAddress(textBoxDns2.GetText()))
                {
                    return "备用DNS格式不正确";
                }
            }
            return null;
        }

        /// <summary>
        /// The address check LoginForm.CheckIPAddress makes; AddRouteForm and ModifyDNSForm use it too.
        /// </summary>
        internal static bool CheckIPAddress(string strIP)
        {
            bool nRet = false;
            try
            {
                IPAddress ipINetSetting = IPAddress.Parse(strIP);
                nRet = true;
            }
            catch (System.FormatException)
            {
                nRet = false;
            }

            return nRet;
        }

        private void OnConnectTypeChanged(object sender, EventArgs e)
        {
            textBoxIp.Enabled = radioBtnStatic.Checked;
            textBoxMask.Enabled = radioBtnStatic.Checked;
            textBoxGw.Enabled = radioBtnStatic.Checked;
        }

        private void OnDnsTypeChanged(object sender, EventArgs e)
        {
            textBoxDns1.Enabled = radioBtnDnsManual.Checked;
            textBoxDns2.Enabled = radioBtnDnsManual.Checked;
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
            string connectType = radioBtnDhcp.Checked ? "dhcp" : "static";
            string peerdns = radioBtnDnsManual.Checked ? "yes" : "no";
            DeviceControl.Instance().SetEthInfo(m_strNic, textBoxIp.GetText(), textBoxMask.GetText(), textBoxGw.GetText(), int.Parse(textBoxMtu.GetText()),
                textBoxDns1.GetText(), textBoxDns2.GetText(), connectType, peerdns);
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
