using System;
using System.Windows.Forms;

namespace DalleVex
{
    public partial class MainForm : Form
    {
        #region 变量定义
        /// <summary>
        /// OK 表示重新登录 (Program.cs 重启程序)，其他值表示退出
        /// </summary>
        private DialogResult m_exitResult = DialogResult.Cancel;
        #endregion

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 主窗口关闭方式：OK 重新登录，其他退出
        /// </summary>
        public DialogResult GetExitResult()
        {
            return m_exitResult;
        }
    }
}
