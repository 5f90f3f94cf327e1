using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    /// <summary>
    /// 带图标和空白提示文字的输入框
    /// </summary>
    public partial class DorderixUserName : UserControl
    {
        public delegate void TextBoxKeyPressHandle(object sender, KeyPressEventArgs e);
        public delegate void TextBoxEventHandle(object sender, EventArgs e);

        public event TextBoxKeyPressHandle TextBoxKeyPress;
        public event TextBoxEventHandle TextBoxTextChanged;

        private Point m_textBoxLocation = new Point(0, 0);
        protected bool m_bRoundRect = false;
        protected int m_nRadius = 3;

        public Image ButtonBackImage { get; set; }
        public Point ButtonImagePosition { get; set; }
        public Size ButtonImageSize { get; set; }
        public bool HasDorpTranigle { get; set; }

        /// <summary> 空白时的提示文字 </summary>
        public string EmptyTextTip
        {
            get { return m_labelTip.Text; }
            set { m_labelTip.Text = value; }
        }

        public Color EmptyTextTipColor
        {
            get { return m_labelTip.ForeColor; }
            set { m_labelTip.ForeColor = value; }
        }

        /// <summary> 内部输入框的位置 </summary>
        public Point TextBoxLocation
        {
            get { return m_textBoxLocation; }
            set { m_textBoxLocation = value; LayoutTextBox(); }
        }

        public DorderixUserName()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            InitializeComponent();
        }

        public string GetText()
        {
            return m_textBox.Text;
        }

        public void SetText(string strText)
        {
            m_textBox.Text = strText;
        }

        private void LayoutTextBox()
        {
            int nRight = HasDorpTranigle ? 20 : 4;
            m_textBox.Location = m_textBoxLocation;
            m_textBox.Width = Math.Max(10, Width - m_textBoxLocation.X - nRight);
            m_labelTip.Location = m_textBoxLocation;
            m_labelTip.Size = m_textBox.Size;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutTextBox();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutTextBox();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            m_textBox.BackColor = BackColor;
            m_labelTip.BackColor = BackColor;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            m_textBox.Focus();
        }

        protected virtual void OnInnerKeyPress(KeyPressEventArgs e)
        {
            if (TextBoxKeyPress != null)
            {
                TextBoxKeyPress(this, e);
            }
        }

        private void OnTextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            OnInnerKeyPress(e);
        }

        private void OnTextBoxTextChanged(object sender, EventArgs e)
        {
            m_labelTip.Visible = m_textBox.Text.Length == 0;
            if (TextBoxTextChanged != null)
            {
                TextBoxTextChanged(this, e);
            }
        }

        private void OnTipClick(object sender, EventArgs e)
        {
            m_textBox.Focus();
            OnClick(e);
        }

        private void OnTextBoxClick(object sender, EventArgs e)
        {
            OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            Color border = m_textBox.Focused ? Color.FromArgb(101, 146, 255) : Color.FromArgb(204, 204, 204);
            using (Pen p = new Pen(border))
            {
                if (m_bRoundRect)
                {
                    using (var path = DorderixButton.RoundPath(rect, m_nRadius))
                    {
                        g.DrawPath(p, path);
                    }
                }
                else
                {
                    g.DrawRectangle(p, rect);
                }
            }
            if (ButtonBackImage != null)
            {
                Size sz = ButtonImageSize.IsEmpty ? ButtonBackImage.Size : ButtonImageSize;
                g.DrawImage(ButtonBackImage, new Rectangle(ButtonImagePosition, sz));
            }
            if (HasDorpTranigle)
            {
                using (SolidBrush sb = new SolidBrush(Color.FromArgb(153, 153, 153)))
                {
                    g.FillPolygon(sb, new Point[] { new Point(Width - 16, Height / 2 - 2), new Point(Width - 6, Height / 2 - 2), new Point(Width - 11, Height / 2 + 4) });
                }
            }
        }

        private void OnTextBoxFocusChanged(object sender, EventArgs e)
        {
            Invalidate();
        }
    }
}
