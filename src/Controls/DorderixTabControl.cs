using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    /// <summary>
    /// 自绘标签页：标签背景、选中/未选中文字颜色、选中下划线、标签间虚线分隔
    /// </summary>
    public class DorderixTabControl : TabControl
    {
        public bool DrawSelectUnderLine { get; set; }
        /// <summary> 标签间分隔线的颜色 </summary>
        public Color HasDorpTranigle { get; set; } = Color.FromArgb(215, 215, 215);
        public bool IsDotLint { get; set; }
        public Color NormalTabTextColor { get; set; } = Color.FromArgb(146, 162, 183);
        public Color SelectedTabTextColor { get; set; } = Color.FromArgb(63, 144, 255);
        public Color TabBackColor { get; set; } = Color.White;
        public Font TabFont { get; set; } = new Font("Microsoft YaHei", 12F);

        public DorderixTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= TabPages.Count) return;
            Graphics g = e.Graphics;
            Rectangle rect = GetTabRect(e.Index);
            bool bSelect = (e.Index == SelectedIndex);
            using (SolidBrush sb = new SolidBrush(TabBackColor))
            {
                g.FillRectangle(sb, rect);
            }
            TextRenderer.DrawText(g, TabPages[e.Index].Text, TabFont, rect, bSelect ? SelectedTabTextColor : NormalTabTextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (bSelect && DrawSelectUnderLine)
            {
                using (Pen p = new Pen(SelectedTabTextColor, 2))
                {
                    g.DrawLine(p, rect.X + 4, rect.Bottom - 2, rect.Right - 4, rect.Bottom - 2);
                }
            }
            if (e.Index < TabPages.Count - 1)
            {
                using (Pen p = new Pen(HasDorpTranigle))
                {
                    if (IsDotLint)
                    {
                        p.DashStyle = DashStyle.Dot;
                    }
                    g.DrawLine(p, rect.Right - 1, rect.Y + 8, rect.Right - 1, rect.Bottom - 8);
                }
            }
        }
    }
}
