using System.Drawing;
using System.Windows.Forms;

namespace DalleVex.BaseForms
{
    /// <summary>
    /// 登录窗口基类：无边框，IsRound 时为圆角窗口，按住窗口空白处可拖动
    /// </summary>
    public class BaseLoginForm : Form
    {
        private bool m_bRound = false;
        private Point m_pointDown;
        private bool m_bMouseDown = false;

        public bool IsRound
        {
            get { return m_bRound; }
            set { m_bRound = value; UpdateRegion(); }
        }

        public BaseLoginForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.White;
        }

        private void UpdateRegion()
        {
            if (m_bRound)
            {
                using (var path = DalleVex.Controls.DorderixButton.RoundPath(new Rectangle(0, 0, Width, Height), 8))
                {
                    Region = new Region(path);
                }
            }
            else
            {
                Region = null;
            }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateRegion();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                m_bMouseDown = true;
                m_pointDown = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_bMouseDown)
            {
                Location = new Point(Location.X + e.X - m_pointDown.X, Location.Y + e.Y - m_pointDown.Y);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_bMouseDown = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(Color.FromArgb(204, 204, 204)))
            {
                e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
