using System.Windows.Forms;

namespace DalleVex.LANScanForm
{
    /// <summary>
    /// 设置登录密码界面（激活设备）
    /// </summary>
    public partial class SetPasswordPage : Form
    {
        public SetPasswordPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示设备序列号
        /// </summary>
        public void SetDevNo(string strSerialNo)
        {
            labelDevNo.Text = "设备序列号：" + strSerialNo;
        }

        /// <summary>
        /// 根据设备型号显示设备图片
        /// </summary>
        public void SetBackImage(string strDeviceDesc)
        {
            if (!string.IsNullOrEmpty(strDeviceDesc) && strDeviceDesc.Contains("H202"))
            {
                pictureBoxDevice.Image = DeviceControl.Instance().m_H202Device.poweroffimage;
            }
            else
            {
                pictureBoxDevice.Image = DeviceControl.Instance().m_H304Device.poweroffimage;
            }
        }

        /// <summary>
        /// 密码校验：不能为空，8至16位数字字母组合，两次输入一致
        /// </summary>
        /// <returns>校验通过返回true</returns>
        public bool CheckPassword()
        {
            string strPassword = textBoxPassWord.GetText();
            if (string.IsNullOrEmpty(strPassword))
            {
                SetMsgShow(true, "密码不能为空...");
                return false;
            }

            if (!DataInfo.CheckPasswordFormat(strPassword))
            {
                SetMsgShow(true, "格式错误，密码由8至16位数字字母组合！");
                return false;
            }

            if (strPassword != textBoxConfirm.GetText())
            {
                SetMsgShow(true, "两次输入的密码不一致！");
                return false;
            }

            SetMsgShow(false, "");
            return true;
        }

        public string GetPassWord()
        {
            return textBoxPassWord.GetText();
        }

        /// <summary>
        /// 显示/隐藏提示信息
        /// </summary>
        public void SetMsgShow(bool bShow, string strMsg)
        {
            passwordMsg.ForText = strMsg;
            if (bShow)
            {
                passwordMsg.Show();
            }
            else
            {
                passwordMsg.Hide();
            }
            passwordMsg.Refresh();
        }
    }
}
