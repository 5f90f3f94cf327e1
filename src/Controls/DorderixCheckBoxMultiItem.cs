using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    /// <summary>
    /// 设备卡片：可勾选，三行"名称：值"加一个状态文字
    /// </summary>
    public class DorderixCheckBoxMultiItem : UserControl
    {
        private bool m_bCheck = false;
        private bool m_bMouseMove = false;

        /// <summary> 状态文字（已激活/未激活） </summary>
        public string m_textAct = "";

        public string ForTextKeyX { get; set; } = "";
        public string ForTextKeyY { get; set; } = "";
        public string ForTextKeyZ { get; set; } = "";
        public string ForTextValueX { get; set; } = "";
        public string ForTextValueY { get; set; } = "";
        public string ForTextValueZ { get; set; } = "";
        public Color StateForeColor { get; set; } = Color.FromArgb(101, 146, 255);
        public Color RectBackColor { get; set; } = Color.FromArgb(242, 242, 242);
        public Color RectBorderBackColor { get; set; } = Color.FromArgb(111, 176, 253);
        public Color RectBorderMouseDownBackColor { get; set; } = Color.FromArgb(111, 176, 253);
        public Color RectBorderMouseOverBackColor { get; set; } = Color.FromArgb(111, 176, 253);
        public Color RectMouseDownBackColor { get; set; } = Color.FromArgb(192, 255, 192);
        public Color RectMouseOverBackColor { get; set; } = Color.FromArgb(128, 255, 128);
        public Color TextForeColor { get; set; } = Color.FromArgb(51, 51, 51);
        public Color TextMouseDownColor { get; set; } = Color.FromArgb(111, 176, 253);
        public Color TextMouseOverColor { get; set; } = Color.FromArgb(88, 133, 248);
        public Color TextValueBackColor { get; set; } = Color.LightGray;

        public DorderixCheckBoxMultiItem()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Font = new Font("Microsoft YaHei", 9F);
        }

        protected override void OnMouseEnter(EventArgs e) { m_bMouseMove = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { m_bMouseMove = false; Invalidate(); base.OnMouseLeave(e); }

        protected override void OnClick(EventArgs e)
        {
            m_bCheck = !m_bCheck;
            Invalidate();
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Color back = m_bCheck ? RectMouseDownBackColor : (m_bMouseMove ? RectMouseOverBackColor : RectBackColor);
            Color border = m_bCheck ? RectBorderMouseDownBackColor : (m_bMouseMove ? RectBorderMouseOverBackColor : RectBorderBackColor);
            Color text = m_bCheck ? TextMouseDownColor : (m_bMouseMove ? TextMouseOverColor : TextForeColor);
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            using (SolidBrush sb = new SolidBrush(back)) g.FillRectangle(sb, rect);
            using (Pen p = new Pen(border, m_bCheck ? 2 : 1)) g.DrawRectangle(p, rect);

            // 左上角的勾选框
            Rectangle rectBox = new Rectangle(10, 10, 16, 16);
            Image boxImage = m_bCheck ? Properties.Resources.sy_box_sel_nor : Properties.Resources.sy_box_un_nor;
            using (SolidBrush sb = new SolidBrush(Color.White)) g.FillRectangle(sb, rectBox);
            using (Pen p = new Pen(border)) g.DrawRectangle(p, rectBox);
            if (m_bCheck)
            {
                using (Pen p = new Pen(border, 2))
                    g.DrawLines(p, new Point[] { new Point(13, 18), new Point(17, 22), new Point(23, 13) });
            }
            g.DrawImage(boxImage, rectBox);

            string[] keys = { ForTextKeyX, ForTextKeyY, ForTextKeyZ };
            string[] values = { ForTextValueX, ForTextValueY, ForTextValueZ };
            int nY = 40;
            for (int i = 0; i < 3; i++)
            {
                TextRenderer.DrawText(g, keys[i] + ":", Font, new Point(12, nY), text, TextFormatFlags.NoPadding);
                Rectangle rectValue = new Rectangle(80, nY - 3, Width - 92, 22);
                using (SolidBrush sb = new SolidBrush(TextValueBackColor)) g.FillRectangle(sb, rectValue);
                TextRenderer.DrawText(g, values[i], Font, rectValue, text, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                nY += 34;
            }
            TextRenderer.DrawText(g, m_textAct, Font, new Point(12, nY + 4), StateForeColor, TextFormatFlags.NoPadding);
        }
    }
}
