using System.Windows.Forms;

namespace DalleVex.Controls
{
    /// <summary>
    /// 密码输入框：输入内容以掩码显示，可画圆角边框
    /// </summary>
    public class DorderixPassWord : DorderixUserName
    {
        public new delegate void TextBoxKeyPressHandle(object sender, KeyPressEventArgs e);

        public new event TextBoxKeyPressHandle TextBoxKeyPress;

        public bool IsRoundRect
        {
            get { return m_bRoundRect; }
            set { m_bRoundRect = value; Invalidate(); }
        }

        public int Radius
        {
            get { return m_nRadius; }
            set { m_nRadius = value; Invalidate(); }
        }

        public DorderixPassWord()
        {
            m_textBox.UseSystemPasswordChar = true;
        }

        protected override void OnInnerKeyPress(KeyPressEventArgs e)
        {
            if (TextBoxKeyPress != null)
            {
                TextBoxKeyPress(this, e);
            }
        }
    }
}
