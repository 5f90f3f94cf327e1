using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex
{
    /// <summary>
    /// 程序自己的消息框：警告框（模态，返回所按的按钮）和提示框（非模态，数秒后自动关闭）
    /// </summary>
    public partial class DorderixMessageBox : Form
    {
        private DorderixDialogResult m_result = DorderixDialogResult.Cancel;
        private bool m_bWarning = false;

        public DorderixMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 模态警告框；OKCancel 显示确定和取消，其余显示确定。关闭窗口等于取消
        /// </summary>
        public static DorderixDialogResult ShowWarningMessageBox(string strText, string strCaption, DorderixMessageBoxButtons buttons)
        {
            using (DorderixMessageBox msgBox = new DorderixMessageBox())
            {
                msgBox.m_bWarning = true;
                msgBox.SetMessage(strText, strCaption, Properties.Resources.pop_err);
                msgBox.btnCancel.Visible = (buttons == DorderixMessageBoxButtons.OKCancel);
                if (buttons != DorderixMessageBoxButtons.OKCancel)
                {
                    msgBox.btnOK.Left = (msgBox.ClientSize.Width - msgBox.btnOK.Width) / 2;
                }
                msgBox.ShowDialog();
                return msgBox.m_result;
            }
        }

        /// <summary>
        /// 非模态提示框，3 秒后自动关闭
        /// </summary>
        public void ShowToolTipMessageBox(string strText, string strCaption)
        {
            SetMessage(strText, strCaption, Properties.Resources.pop_cor);
            btnCancel.Visible = false;
            btnOK.Left = (ClientSize.Width - btnOK.Width) / 2;
            timerClose.Enabled = true;
            Show();
        }

        private void SetMessage(string strText, string strCaption, Image icon)
        {
            Text = strCaption;
            labelText.Text = strText;
            pictureIcon.Image = icon;
        }

        private void OnBtnOKClick(object sender, EventArgs e)
        {
            m_result = DorderixDialogResult.OK;
            Close();
        }

        private void OnBtnCancelClick(object sender, EventArgs e)
        {
            m_result = DorderixDialogResult.Cancel;
            Close();
        }

        private void OnTimerClose(object sender, EventArgs e)
        {
            timerClose.Enabled = false;
            Close();
        }

        private void OnPaintIcon(object sender, PaintEventArgs e)
        {
            // 图片是空白占位图时也能看出是警告还是提示
            bool bWarning = m_bWarning;
            using (SolidBrush sb = new SolidBrush(bWarning ? Color.FromArgb(255, 118, 112) : Color.FromArgb(101, 146, 255)))
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                e.Graphics.FillEllipse(sb, 2, 2, pictureIcon.Width - 4, pictureIcon.Height - 4);
            }
            TextRenderer.DrawText(e.Graphics, bWarning ? "!" : "i", new Font("Microsoft YaHei", 14F, FontStyle.Bold), new Rectangle(0, 0, pictureIcon.Width, pictureIcon.Height), Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
