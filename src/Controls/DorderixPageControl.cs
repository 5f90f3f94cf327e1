using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    /// <summary>
    /// 分页控件：顶部标题栏，点击标题显示对应的页；页的索引即 AddPage 的顺序
    /// </summary>
    public class DorderixPageControl : UserControl
    {
        public enum PageStyle
        {
            /// <summary> 选中标题下画线 </summary>
            UnderLine
        }

        private List<string> m_listTitles = new List<string>();
        private List<UserControl> m_listPages = new List<UserControl>();
        private int m_nSelect = -1;
        private int m_nMouseMove = -1;
        private bool m_bMouseDown = false;

        public PageStyle PageControlStyle { get; set; }
        public Color BarBackColor { get; set; } = Color.White;
        public Color BarBorderBackColor { get; set; } = Color.FromArgb(230, 230, 230);
        public Color BarBorderMouseDownBackColor { get; set; } = Color.FromArgb(230, 230, 230);
        public Color BarBorderMouseOverBackColor { get; set; } = Color.FromArgb(230, 230, 230);
        public int BarHeight { get; set; } = 40;
        public Color BarMouseDownBackColor { get; set; } = Color.FromArgb(235, 240, 248);
        public Color BarMouseOverBackColor { get; set; } = Color.FromArgb(245, 248, 252);
        public Font TextFont { get; set; } = new Font("Microsoft YaHei", 14F, GraphicsUnit.Pixel);
        public Color UnderLineColor { get; set; } = Color.FromArgb(63, 144, 255);

        public DorderixPageControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            AutoScroll = true;
        }

        public void AddPage(string strTitle, UserControl page)
        {
            m_listTitles.Add(strTitle);
            m_listPages.Add(page);
            page.Parent = this;
            page.Location = new Point(0, BarHeight + AutoScrollPosition.Y);
            if (m_nSelect < 0)
            {
                m_nSelect = 0;
            }
            page.Visible = (m_listPages.Count - 1 == m_nSelect);
            Invalidate();
        }

        public void ModifyPageSizeByIndex(int nIndex, Size size)
        {
            if (nIndex < 0 || nIndex >= m_listPages.Count) return;
            m_listPages[nIndex].Size = size;
        }

        private Rectangle TitleRect(int nIndex)
        {
            int nWidth = m_listTitles.Count > 0 ? Math.Min(160, ClientSize.Width / m_listTitles.Count) : 0;
            return new Rectangle(nIndex * nWidth, AutoScrollPosition.Y, nWidth, BarHeight);
        }

        private int HitTitle(Point p)
        {
            for (int i = 0; i < m_listTitles.Count; i++)
            {
                if (TitleRect(i).Contains(p)) return i;
            }
            return -1;
        }

        private void SelectPage(int nIndex)
        {
            m_nSelect = nIndex;
            for (int i = 0; i < m_listPages.Count; i++)
            {
                m_listPages[i].Visible = (i == nIndex);
            }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            int nHit = HitTitle(e.Location);
            if (nHit != m_nMouseMove)
            {
                m_nMouseMove = nHit;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_nMouseMove = -1;
            m_bMouseDown = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int nHit = HitTitle(e.Location);
            if (nHit >= 0)
            {
                m_bMouseDown = true;
                SelectPage(nHit);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_bMouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle rectBar = new Rectangle(0, AutoScrollPosition.Y, ClientSize.Width, BarHeight);
            using (SolidBrush sb = new SolidBrush(BarBackColor))
            {
                g.FillRectangle(sb, rectBar);
            }
            for (int i = 0; i < m_listTitles.Count; i++)
            {
                Rectangle rect = TitleRect(i);
                Color border = BarBorderBackColor;
                if (i == m_nMouseMove)
                {
                    using (SolidBrush sb = new SolidBrush(m_bMouseDown ? BarMouseDownBackColor : BarMouseOverBackColor))
                    {
                        g.FillRectangle(sb, rect);
                    }
                    border = m_bMouseDown ? BarBorderMouseDownBackColor : BarBorderMouseOverBackColor;
                }
                using (Pen p = new Pen(border))
                {
                    g.DrawRectangle(p, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                }
                bool bSelect = (i == m_nSelect);
                TextRenderer.DrawText(g, m_listTitles[i], TextFont, rect, bSelect ? Color.FromArgb(63, 144, 255) : ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                if (bSelect && PageControlStyle == PageStyle.UnderLine)
                {
                    using (Pen p = new Pen(UnderLineColor, 3))
                    {
                        g.DrawLine(p, rect.X + 10, rect.Bottom - 2, rect.Right - 10, rect.Bottom - 2);
                    }
                    using (Pen p = new Pen(Color.FromArgb(63, 144, 255), 1))
                    {
                        g.DrawLine(p, rect.X + 10, rect.Bottom - 1, rect.Right - 10, rect.Bottom - 1);
                    }
                }
            }
        }
    }
}
