/*
 * A TextBox for entering a file name: it refuses the nine characters that file names cannot
 * contain, stops typing at 20 characters except Backspace, raises EnterPress on Enter, and hides
 * itself when it loses focus. One tooltip, created only when needed, shows the warning for
 * whichever rule was broken and is disposed on the next accepted key.
 */
using System;
using System.Windows.Forms;


namespace DalleVex.Controls
{
    /**********************************************************
    ** 描    述：文件编辑输入框
    ***********************************************************/
    public class DorderixEditBox : TextBox
    {
        public delegate void EnterHandle(object sender, System.EventArgs e);

        public event EnterHandle EnterPress;
        /// <summary>
        /// 限制特殊字符的输入重写文本框的OnKeyPress消息 
        /// </summary>
        ToolTip m_ToolTip;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // This check runs before the Enter and length checks, so a forbidden character is
            // refused at any length. Returning early skips base.OnKeyPress, so KeyPress
            // subscribers never see it.
            if ((e.KeyChar == '\\') || (e.KeyChar == '/') || (e.KeyChar == ':') || (e.KeyChar == '?') || (e.KeyChar == '*') || (e.KeyChar == '"') || (e.KeyChar == '<') || (e.KeyChar == '>') || (e.KeyChar == '|'))
            {
                if (m_ToolTip == null)
                {
                    m_ToolTip = new ToolTip();
                    m_ToolTip.AutomaticDelay = 500;
                    m_ToolTip.AutoPopDelay   = 2500;
                }

                m_ToolTip.SetToolTip(this, "文件名不能包含下列任何字符:\r\n   \\ / : * ? \" < > |");
                e.Handled = true;
                return;
            }
            if (e.KeyChar == '\r')
            {
                if (null != EnterPress)
                {
                    EnterPress(this, new System.EventArgs());
                }
            }
            else if (TextLength > 19 && e.KeyChar != 8)
            {
                if (null == m_ToolTip)
                {
                    m_ToolTip = new ToolTip();
                    m_ToolTip.AutomaticDelay = 500;
                    m_ToolTip.AutoPopDelay = 2500;
                }
                // Once TextLength reaches 20, every key except Backspace (char 8) is refused, so a
                // 20-character text stays at 20.
                m_ToolTip.SetToolTip(this, "描述信息不能超过20字");
                e.Handled = true;
            }
            else
            {
                if (null != m_ToolTip)
                {
                    // Disposing here clears the old warning once a key is accepted.
                    m_ToolTip.Dispose();
                    m_ToolTip = null;
                }

            }

            base.OnKeyPress(e);
            return;

        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.Hide();
            this.Visible = false;
        }
    }
}
