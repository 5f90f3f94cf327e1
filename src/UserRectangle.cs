using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DalleVex
{
    /// <summary>
    /// 进度格：可填充的矩形，边框可为虚线，可显示进度值和标题
    /// </summary>
    public class UserRectangle : UserControl
    {
        private bool m_bFilled = false;
        private Color m_filledColor = Color.FromArgb(61, 132, 205);
        private int m_nProgressValue = -1;

        public float DashPattern { get; set; } = 1F;
        public bool IsDashStyle { get; set; }
        public Color LineColor { get; set; } = Color.Gray;
        public int LineWidth { get; set; } = 1;
        public string TextTile { get; set; } = "";

        public bool IsFilled
        {
            get { return m_bFilled; }
            set { m_bFilled = value; Invalidate(); }
        }

        public Color FilledColor
        {
            get { return m_filledColor; }
            set { m_filledColor = value; Invalidate(); }
        }

        /// <summary> 进度值(0~100)，-1 表示不显示 </summary>
        public int ProgressValue
        {
            get { return m_nProgressValue; }
            set { m_nProgressValue = value; Invalidate(); }
        }

        public UserRectangle()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            if (m_bFilled)
            {
                using (SolidBrush sb = new SolidBrush(m_filledColor)) g.FillRectangle(sb, rect);
            }
            else if (m_nProgressValue >= 0)
            {
                using (SolidBrush sb = new SolidBrush(m_filledColor))
                    g.FillRectangle(sb, 0, 0, rect.Width * System.Math.Min(m_nProgressValue, 100) / 100, rect.Height);
            }
            if (LineWidth > 0)
            {
                using (Pen p = new Pen(LineColor, LineWidth))
                {
                    if (IsDashStyle)
                    {
                        p.DashStyle = DashStyle.Custom;
                        p.DashPattern = new float[] { DashPattern > 0 ? DashPattern : 1F, DashPattern > 0 ? DashPattern : 1F };
                    }
                    g.DrawRectangle(p, rect);
                }
            }
            string strText = m_nProgressValue >= 0 ? TextTile + m_nProgressValue + "%" : TextTile;
            if (!string.IsNullOrEmpty(strText))
            {
                TextRenderer.DrawText(g, strText, Font, rect, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
