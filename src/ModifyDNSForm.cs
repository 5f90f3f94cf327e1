using System;
using DalleVex.BaseForms;

namespace DalleVex
{
    /// <summary>
    /// 修改DNS服务器（add_dns）。NetworkManageForm keeps the open dialog in a field and closes it
    /// when the ADD_DNS reply arrives, so this dialog only sends the request.
    /// </summary>
    public partial class ModifyDNSForm : DorderixBaseForm
    {
        public ModifyDNSForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示当前的DNS服务器
        /// </summary>
        private void OnModifyDNSFormLoad(object sender, EventArgs e)
        {
            Dns_Info dnsInfo = DataInfo.GetDnsInfo();
            if (dnsInfo != null)
            {
                textBoxDns1.SetText(dnsInfo.GetDns1());
                textBoxDns2.SetText(dnsInfo.GetDns2());
            }
        }

        /// <summary>
        /// 检查输入，返回要提示的信息；输入无误时返回null
        /// </summary>
        internal string CheckInput()
        {
            if (string.IsNullOrEmpty(textBoxDns1.GetText()))
            {
                return "请输入首选DNS服务器";
            }
            if (!ModifyNetworkPortForm.CheckIPAddress(textBoxDns1.GetText()))
            {
                return "首选DNS服务器格式不正确";
            }
            // The secondary server may stay empty; the page lists DNS by the primary one.
            if (!string.IsNullOrEmpty(textBoxDns2.GetText()) && !ModifyNetworkPortForm.CheckIPAddress(textBoxDns2.GetText()))
            {
                return "备用DNS服务器格式不正确";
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
            DeviceControl.Instance().AddDns(textBoxDns1.GetText(), textBoxDns2.GetText());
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
