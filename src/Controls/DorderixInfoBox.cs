using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    /// <summary>
    /// 盘位框：每个盘位一个框，可单选或多选，禁用的框不能选中
    /// </summary>
    public class DorderixInfoBox : UserControl
    {
        public delegate void EventBoxMouseDown(object sender, EventArgs e);

        /// <summary> 点击可用的框，sender 是框的索引(int) </summary>
        public event EventBoxMouseDown BoxMouseDown;

        private class InfoBox
        {
            public string[] m_texts;
            public Point[] m_textPositions;
            public Font[] m_textFonts;
            public Color[] m_textColors;
            public Point[] m_buttonPositions;
            public Image[] m_images;
            public Point[] m_imagePositions;
            public Rectangle m_rect;
            public int m_nIndex;
            public bool m_bEnable = true;
            public bool m_bSelect = false;
            public bool m_bMouseMove = false;
        }

        private List<InfoBox> m_listBox = new List<InfoBox>();
        private int m_nBoxWidth = 51;
        private int m_nBoxHeight = 223;
        private int m_nBordWidth = 5;
        private int m_nBordHeight = 7;
        private int m_nBord = 20;
        private DISPLAY_FORMAT m_format = DISPLAY_FORMAT.FORMAT_Horizontal;
        private Image m_backImage;

        private Point[] m_textPositions;
        private Font[] m_textFonts;
        private Color[] m_textColors;
        private Point[] m_buttonPositions;
        private List<Image[]> m_images;
        private Point[] m_imagePositions;
        private Image[] m_selectImages;
        private List<Image[]> m_nameImages;
        private Point[] m_nameImagePositions;

        public Color BorderBackColor { get; set; } = Color.FromArgb(245, 245, 245);
        public Color BorderEnableColor { get; set; } = Color.FromArgb(214, 219, 233);
        public Color BorderMouseDownColor { get; set; } = Color.FromArgb(171, 171, 171);
        public Color BorderMouseMoveColor { get; set; } = Color.FromArgb(200, 200, 200);
        public Color BoxBackColor { get; set; } = Color.FromArgb(245, 246, 247);
        public Color BoxEnableColor { get; set; } = Color.FromArgb(214, 219, 233);
        public Color BoxMouseDownColor { get; set; } = Color.FromArgb(171, 171, 171);
        public Color BoxMouseMoveColor { get; set; } = Color.FromArgb(200, 200, 200);
        public bool MutiSelected { get; set; }

        public DorderixInfoBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public void SetInfoBoxWidth(int nWidth) { m_nBoxWidth = nWidth; UpdateBoxRect(); }
        public void SetInfoBoxHeight(int nHeight) { m_nBoxHeight = nHeight; UpdateBoxRect(); }
        public void SetInfoBoxbordWidth(int nWidth) { m_nBordWidth = nWidth; UpdateBoxRect(); }
        public void SetInfoBoxbordHeight(int nHeight) { m_nBordHeight = nHeight; UpdateBoxRect(); }
        public void SetInfoBoxbord(int nBord) { m_nBord = nBord; UpdateBoxRect(); }
        public void SetDisplayFormat(DISPLAY_FORMAT format) { m_format = format; UpdateBoxRect(); }

        public void SetBackImage(Image image)
        {
            m_backImage = image;
            Invalidate();
        }

        /// <summary>
        /// 所有框共用的布局：文字位置/字体/颜色、选择按钮位置、每个盘位的图片及位置、选择图片(未选/悬浮/选中)、盘位名称图片
        /// </summary>
        public void InitBaseInfo(Point[] textPositions, Font[] textFonts, Color[] textColors, Image[] buttonImages, Point[] buttonPositions, List<Image[]> images, Point[] imagePositions, Image[] selectImages, List<Image[]> nameImages, Point[] nameImagePositions)
        {
            m_textPositions = textPositions;
            m_textFonts = textFonts;
            m_textColors = textColors;
            m_buttonPositions = buttonPositions;
            m_images = images;
            m_imagePositions = imagePositions;
            m_selectImages = selectImages;
            m_nameImages = nameImages;
            m_nameImagePositions = nameImagePositions;
            Invalidate();
        }

        public void ClearDiskInfo()
        {
            m_listBox.Clear();
            Invalidate();
        }

        /// <summary>
        /// 增加一个框；文字数组会被复制，调用者可以继续复用自己的数组
        /// </summary>
        public void AddInfoBox(string[] texts, Size boxSize, int nIndex, Point[] textPositions = null, Font[] textFonts = null, Color[] textColors = null, Image[] buttonImages = null, Point[] buttonPositions = null, List<Image[]> images = null, Point[] imagePositions = null)
        {
            InfoBox box = new InfoBox();
            box.m_texts = texts != null ? (string[])texts.Clone() : new string[0];
            box.m_nIndex = nIndex;
            box.m_textPositions = textPositions ?? m_textPositions;
            box.m_textFonts = textFonts ?? m_textFonts;
            box.m_textColors = textColors ?? m_textColors;
            box.m_buttonPositions = buttonPositions ?? m_buttonPositions;
            List<Image[]> listImages = images ?? m_images;
            box.m_images = (listImages != null && nIndex >= 0 && nIndex < listImages.Count && listImages[nIndex] != null) ? (Image[])listImages[nIndex].Clone() : new Image[0];
            box.m_imagePositions = imagePositions ?? m_imagePositions;
            box.m_rect = new Rectangle(0, 0, boxSize.Width, boxSize.Height);
            m_listBox.Add(box);
            UpdateBoxRect();
        }

        public int GetInfoCount()
        {
            return m_listBox.Count;
        }

        /// <summary>
        /// 有硬盘的框数（只有有硬盘的盘位是可用的）
        /// </summary>
        public int GetDiskInfoCount()
        {
            return m_listBox.FindAll(b => b.m_bEnable).Count;
        }

        public void ModifyImageByIndex(int nBox, int nImage, Image image)
        {
            if (nBox < 0 || nBox >= m_listBox.Count || nImage < 0) return;
            InfoBox box = m_listBox[nBox];
            if (nImage >= box.m_images.Length)
            {
                Array.Resize(ref box.m_images, nImage + 1);
            }
            box.m_images[nImage] = image;
            Invalidate();
        }

        public void ModifyTextByIndex(int nBox, int nText, string strText)
        {
            if (nBox < 0 || nBox >= m_listBox.Count || nText < 0) return;
            InfoBox box = m_listBox[nBox];
            if (nText >= box.m_texts.Length)
            {
                Array.Resize(ref box.m_texts, nText + 1);
            }
            box.m_texts[nText] = strText;
            Invalidate();
        }

        /// <summary>
        /// 禁用的框同时取消选中
        /// </summary>
        public void SetInfoBoxEnableByIndex(int nBox, bool bEnable)
        {
            if (nBox < 0 || nBox >= m_listBox.Count) return;
            m_listBox[nBox].m_bEnable = bEnable;
            if (!bEnable)
            {
                m_listBox[nBox].m_bSelect = false;
            }
            Invalidate();
        }

        public List<int> GetSelectInfoBox()
        {
            List<int> listSel = new List<int>();
            for (int i = 0; i < m_listBox.Count; i++)
            {
                if (m_listBox[i].m_bSelect && m_listBox[i].m_bEnable)
                {
                    listSel.Add(i);
                }
            }
            return listSel;
        }

        public void SelectAll()
        {
            foreach (var box in m_listBox)
            {
                box.m_bSelect = box.m_bEnable;
            }
            Invalidate();
        }

        private void UpdateBoxRect()
        {
            for (int i = 0; i < m_listBox.Count; i++)
            {
                Rectangle rect = m_listBox[i].m_rect;
                if (m_format == DISPLAY_FORMAT.FORMAT_Horizontal)
                {
                    rect.Location = new Point(m_nBord + i * (m_nBoxWidth + m_nBordWidth), m_nBordHeight);
                }
                else
                {
                    rect.Location = new Point(m_nBordWidth, m_nBord + i * (m_nBoxHeight + m_nBordHeight));
                }
                m_listBox[i].m_rect = rect;
            }
            Invalidate();
        }

        private int HitBox(Point p)
        {
            for (int i = 0; i < m_listBox.Count; i++)
            {
                if (m_listBox[i].m_rect.Contains(p)) return i;
            }
            return -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            int nHit = HitBox(e.Location);
            for (int i = 0; i < m_listBox.Count; i++)
            {
                bool bMove = (i == nHit) && m_listBox[i].m_bEnable;
                if (m_listBox[i].m_bMouseMove != bMove)
                {
                    m_listBox[i].m_bMouseMove = bMove;
                    Invalidate();
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            foreach (var box in m_listBox)
            {
                box.m_bMouseMove = false;
            }
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int nHit = HitBox(e.Location);
            if (nHit < 0 || !m_listBox[nHit].m_bEnable) return;
            if (MutiSelected)
            {
                m_listBox[nHit].m_bSelect = !m_listBox[nHit].m_bSelect;
            }
            else
            {
                for (int i = 0; i < m_listBox.Count; i++)
                {
                    m_listBox[i].m_bSelect = (i == nHit);
                }
            }
            Invalidate();
            if (BoxMouseDown != null)
            {
                BoxMouseDown(nHit, new EventArgs());
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (m_backImage != null)
            {
                g.DrawImage(m_backImage, new Rectangle(0, 0, Width, Height));
            }
            for (int i = 0; i < m_listBox.Count; i++)
            {
                InfoBox box = m_listBox[i];
                Color back, border;
                if (!box.m_bEnable) { back = BoxEnableColor; border = BorderEnableColor; }
                else if (box.m_bSelect) { back = BoxMouseDownColor; border = BorderMouseDownColor; }
                else if (box.m_bMouseMove) { back = BoxMouseMoveColor; border = BorderMouseMoveColor; }
                else { back = BoxBackColor; border = BorderBackColor; }

                Rectangle rect = box.m_rect;
                using (SolidBrush sb = new SolidBrush(back))
                {
                    g.FillRectangle(sb, rect);
                }
                using (Pen p = new Pen(border))
                {
                    g.DrawRectangle(p, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                }

                Region oldClip = g.Clip;
                g.SetClip(rect);
                // 盘位图片：0 普通，1 悬浮
                Image image = box.m_images.Length > 0 ? box.m_images[0] : null;
                if (box.m_bMouseMove && box.m_images.Length > 1 && box.m_images[1] != null)
                {
                    image = box.m_images[1];
                }
                Point imagePos = (box.m_imagePositions != null && box.m_imagePositions.Length > 0) ? box.m_imagePositions[0] : Point.Empty;
                if (image != null)
                {
                    g.DrawImage(image, rect.X + imagePos.X, rect.Y + imagePos.Y, image.Width, image.Height);
                }
                if (m_nameImages != null && box.m_nIndex < m_nameImages.Count && m_nameImages[box.m_nIndex] != null && m_nameImages[box.m_nIndex].Length > 0 && m_nameImages[box.m_nIndex][0] != null
                    && m_nameImagePositions != null && m_nameImagePositions.Length > 0)
                {
                    Image nameImage = m_nameImages[box.m_nIndex][0];
                    g.DrawImage(nameImage, rect.X + m_nameImagePositions[0].X, rect.Y + m_nameImagePositions[0].Y, nameImage.Width, nameImage.Height);
                }
                if (box.m_bEnable && m_selectImages != null && m_selectImages.Length > 2 && box.m_buttonPositions != null && box.m_buttonPositions.Length > 0)
                {
                    Image selImage = box.m_bSelect ? m_selectImages[2] : (box.m_bMouseMove ? m_selectImages[1] : m_selectImages[0]);
                    if (selImage != null)
                    {
                        g.DrawImage(selImage, rect.X + box.m_buttonPositions[0].X, rect.Y + box.m_buttonPositions[0].Y, selImage.Width, selImage.Height);
                    }
                }
                g.Clip = oldClip;
                for (int t = 0; t < box.m_texts.Length; t++)
                {
                    if (string.IsNullOrEmpty(box.m_texts[t]) || box.m_textPositions == null || t >= box.m_textPositions.Length) continue;
                    Font font = (box.m_textFonts != null && t < box.m_textFonts.Length) ? box.m_textFonts[t] : Font;
                    Color color = (box.m_textColors != null && t < box.m_textColors.Length) ? box.m_textColors[t] : ForeColor;
                    TextRenderer.DrawText(g, box.m_texts[t], font, new Point(rect.X + box.m_textPositions[t].X, rect.Y + box.m_textPositions[t].Y), color, TextFormatFlags.NoPadding);
                }
            }
        }
    }
}
