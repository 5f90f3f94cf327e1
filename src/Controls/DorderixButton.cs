using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    /// <summary>
    /// 自绘按钮：图标区(Left颜色)加文字区，普通/悬浮/按下/禁用四种状态
    /// </summary>
    public class DorderixButton : UserControl
    {
        private bool m_bMouseMove = false;
        private bool m_bMouseDown = false;
        private string m_strText = "";

        private Color m_borderBackColor = Color.FromArgb(73, 119, 240);
        private Color m_buttonBackColor = Color.FromArgb(73, 119, 240);

        /// <summary> 边框颜色（运行中也会修改，所以重绘） </summary>
        public Color BorderBackColor
        {
            get { return m_borderBackColor; }
            set { m_borderBackColor = value; Invalidate(); }
        }
        public Color ButtonBackColor
        {
            get { return m_buttonBackColor; }
            set { m_buttonBackColor = value; Invalidate(); }
        }
        public Color BorderBackColorLeft { get; set; } = Color.FromArgb(73, 119, 240);
        public Color BorderMouseDownBackColor { get; set; } = Color.FromArgb(66, 108, 216);
        public Color BorderMouseDownBackColorLeft { get; set; } = Color.FromArgb(66, 108, 216);
        public Color BorderMouseOverBackColor { get; set; } = Color.FromArgb(109, 146, 243);
        public Color BorderMouseOverBackColorLeft { get; set; } = Color.FromArgb(109, 146, 243);
        public Color ButtonBackColorLeft { get; set; } = Color.FromArgb(73, 119, 240);
        public Color ButtonMouseDownBackColor { get; set; } = Color.FromArgb(66, 108, 216);
        public Color ButtonMouseDownBackColorLeft { get; set; } = Color.FromArgb(66, 108, 216);
        public Color ButtonMouseOverBackColor { get; set; } = Color.FromArgb(109, 146, 243);
        public Color ButtonMouseOverBackColorLeft { get; set; } = Color.FromArgb(109, 146, 243);
        public Image ButtonbackImage { get; set; }
        public Image ButtonMouseDownImage { get; set; }
        public Image ButtonMouseOverImage { get; set; }
        public Point ButtonImagePosition { get; set; }
        public Size ButtonImageSize { get; set; }
        public Color ColorThick { get; set; } = Color.Gray;
        public Color EnableBackColor { get; set; } = Color.FromArgb(200, 200, 200);
        public Color EnableBackColorLeft { get; set; } = Color.FromArgb(200, 200, 200);
        public Color EnableBorderColor { get; set; } = Color.FromArgb(180, 180, 180);
        public Color EnableBorderColorLeft { get; set; } = Color.FromArgb(180, 180, 180);
        public Color EnableForColor { get; set; } = Color.Gray;
        public Image EnableImage { get; set; }
        public Color ForBackColor { get; set; } = Color.White;
        public Color ForMouseDownBackColor { get; set; } = Color.White;
        public Color ForMouseOverBackColor { get; set; } = Color.White;
        public Point ForTextPosition { get; set; }
        public bool HasBorder { get; set; }
        public bool HasThick { get; set; }
        public bool Highlight { get; set; }
        public bool IsChangingColor { get; set; }
        public bool IsRoundRect { get; set; }
        public int Radius { get; set; } = 3;

        /// <summary> 按钮文字 </summary>
        public string ForText
        {
            get { return m_strText; }
            set { m_strText = value ?? ""; Invalidate(); }
        }

        public DorderixButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(100, 30);
            Font = new Font("Microsoft YaHei", 9F);
        }

        /// <summary>
        /// 圆角矩形路径
        /// </summary>
        public static GraphicsPath RoundPath(Rectangle rect, int nRadius)
        {
            GraphicsPath path = new GraphicsPath();
            int d = Math.Max(1, Math.Min(nRadius * 2, Math.Min(rect.Width, rect.Height)));
            path.AddArc(rect.X, rect.Y, d, d, 180, 90);
            path.AddArc(rect.Right - d, rect.Y, d, d, 270, 90);
            path.AddArc(rect.Right - d, rect.Bottom - d, d, d, 0, 90);
            path.AddArc(rect.X, rect.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            Color back, backLeft, border, borderLeft, fore;
            Image image;
            if (!Enabled)
            {
                back = EnableBackColor; backLeft = EnableBackColorLeft; border = EnableBorderColor; borderLeft = EnableBorderColorLeft; fore = EnableForColor; image = EnableImage;
            }
            else if (m_bMouseDown)
            {
                back = ButtonMouseDownBackColor; backLeft = ButtonMouseDownBackColorLeft; border = BorderMouseDownBackColor; borderLeft = BorderMouseDownBackColorLeft; fore = ForMouseDownBackColor; image = ButtonMouseDownImage;
            }
            else if (m_bMouseMove || Highlight)
            {
                back = ButtonMouseOverBackColor; backLeft = ButtonMouseOverBackColorLeft; border = BorderMouseOverBackColor; borderLeft = BorderMouseOverBackColorLeft; fore = ForMouseOverBackColor; image = ButtonMouseOverImage;
            }
            else
            {
                back = ButtonBackColor; backLeft = ButtonBackColorLeft; border = BorderBackColor; borderLeft = BorderBackColorLeft; fore = ForBackColor; image = ButtonbackImage;
            }
            if (image == null)
            {
                image = ButtonbackImage;
            }

            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            // 图标区在左，宽度到图标右边为止；没有图标时整个按钮用主颜色
            int nLeft = image != null ? Math.Min(rect.Width, ButtonImagePosition.X + ButtonImageSize.Width) : 0;
            using (GraphicsPath path = IsRoundRect ? RoundPath(rect, Radius) : null)
            {
                Region old = g.Clip;
                if (path != null)
                {
                    g.SetClip(path);
                }
                using (SolidBrush sb = new SolidBrush(back))
                {
                    g.FillRectangle(sb, rect.X, rect.Y, rect.Width + 1, rect.Height + 1);
                }
                if (nLeft > 0)
                {
                    using (SolidBrush sb = new SolidBrush(backLeft))
                    {
                        g.FillRectangle(sb, 0, 0, nLeft, Height);
                    }
                }
                g.Clip = old;

                if (HasBorder)
                {
                    using (Pen p = new Pen(border))
                    {
                        if (path != null)
                            g.DrawPath(p, path);
                        else
                            g.DrawRectangle(p, rect);
                    }
                    if (nLeft > 0)
                    {
                        using (Pen p = new Pen(borderLeft))
                        {
                            g.DrawLine(p, nLeft, 0, nLeft, rect.Bottom);
                        }
                    }
                }
            }
            if (HasThick)
            {
                using (Pen p = new Pen(ColorThick, 2))
                {
                    g.DrawLine(p, 1, Height - 1, Width - 1, Height - 1);
                }
            }
            if (image != null)
            {
                Size sz = ButtonImageSize.IsEmpty ? image.Size : ButtonImageSize;
                g.DrawImage(image, new Rectangle(ButtonImagePosition, sz));
            }
            TextRenderer.DrawText(g, m_strText, Font, ForTextPosition, fore, TextFormatFlags.NoPadding);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            m_bMouseMove = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_bMouseMove = false;
            m_bMouseDown = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_bMouseDown = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_bMouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }
    }
}
