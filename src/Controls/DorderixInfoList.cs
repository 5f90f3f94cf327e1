using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    /// <summary>
    /// 信息列表：表头加若干行，行的数据通过 DataRefreshHandle 向窗体索取，
    /// 行号与窗体数据链表的下标一一对应，所以行始终按数据顺序排列
    /// </summary>
    public class DorderixInfoList : BaseList
    {
        public ListHead m_listHead = new ListHead();

        private List<Item> m_listItems = new List<Item>();
        private string[] m_strKeys = new string[0];
        private string[] m_strHeadNames = new string[0];
        private DISPLAY_MODE m_displayMode = DISPLAY_MODE.MODE_LIST;
        private int m_nItemHeight = 30;
        private int m_nHeadHeight = 30;
        private bool m_bHScroll = false;
        private bool m_bCheckBox = false;
        private bool m_bMutliSel = false;
        private bool m_bLoaded = false;
        private Image m_checkSelImage;
        private Image m_checkUnselImage;
        private DorderixEditBox m_editBox;
        private int m_nEditRow = -1;
        private int m_nEditCol = -1;
        private Font m_textFont = new Font("Microsoft YaHei", 9F);

        public bool BeSort { get; set; }
        public int boderWidth { get; set; }

        public DorderixInfoList()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            Font = new Font("Microsoft YaHei", 9F);
            m_editBox = new DorderixEditBox();
            m_editBox.Visible = false;
            m_editBox.EnterPress += OnEditEnter;
            m_editBox.VisibleChanged += OnEditVisibleChanged;
            Controls.Add(m_editBox);
            m_listHead.m_rectHead = new Rectangle(0, 0, Width, m_nHeadHeight);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            m_bLoaded = true;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (m_listHead.m_listHeadCells.Count == 0)
            {
                m_listHead.m_rectHead = new Rectangle(0, 0, ClientSize.Width, m_nHeadHeight);
            }
        }

        public bool IsLoaded()
        {
            return m_bLoaded;
        }

        /// <summary> 列的关键字 </summary>
        public void InitList(string[] strKeys)
        {
            m_strKeys = strKeys;
        }

        /// <summary> 列的标题；表头单元格由 m_listHead.AddHeadCell 加入 </summary>
        public void InitHead(string[] strNames)
        {
            m_strHeadNames = strNames;
        }

        public void SetDisplayMode(DISPLAY_MODE mode)
        {
            m_displayMode = mode;
        }

        public void SetItemHeight(int nHeight)
        {
            m_nItemHeight = nHeight;
            UpdateLayout();
        }

        public void SetHeadCellWidthByIndex(int nIndex, int nWidth)
        {
            m_listHead.SetHeadCellWidth(nIndex, nWidth);
            UpdateLayout();
        }

        public void setHScroll(bool bEnable)
        {
            m_bHScroll = bEnable;
            UpdateLayout();
        }

        /// <summary>
        /// 按当前表头单元格的宽度重新排列表头和各行
        /// </summary>
        public void SetListHead()
        {
            m_listHead.m_rectHead = new Rectangle(0, 0, Math.Max(ClientSize.Width, HeadWidth()), m_nHeadHeight);
            UpdateLayout();
        }

        public void SetCheckBox(bool bShow)
        {
            m_bCheckBox = bShow;
            Invalidate();
        }

        public void SetCheckBoxImage(Image selImage, Image unselImage)
        {
            m_checkSelImage = selImage;
            m_checkUnselImage = unselImage;
            Invalidate();
        }

        public void SetMutliSel(bool bMutli)
        {
            m_bMutliSel = bMutli;
        }

        /// <summary>
        /// 设置行数，然后逐行通过 DataRefreshHandle 取数据；已有的行保留选中状态
        /// </summary>
        public void SetListItemCount(int nCount)
        {
            if (nCount < 0) nCount = 0;
            while (m_listItems.Count > nCount)
            {
                m_listItems.RemoveAt(m_listItems.Count - 1);
            }
            while (m_listItems.Count < nCount)
            {
                Item item = new Item(m_listItems.Count, m_strKeys.Length);
                foreach (string strKey in m_strKeys)
                {
                    item.AddInfo(strKey, "");
                    item.AddCell("", new Rectangle(0, 0, 0, m_nItemHeight), CellStyle.ONLYTXT, TextAlignment.TXT_LEFT);
                }
                m_listItems.Add(item);
            }
            UpdateLayout();
            for (int i = 0; i < m_listItems.Count; i++)
            {
                OnDataRefresh(i);
            }
            Invalidate();
        }

        public void UpdateItemInfo(string[] itemInfo, int nIndex)
        {
            if (itemInfo == null || nIndex < 0 || nIndex >= m_listItems.Count) return;
            for (int i = 0; i < itemInfo.Length && i < m_strKeys.Length; i++)
            {
                m_listItems[nIndex].SetCellValue(m_strKeys[i], itemInfo[i] ?? "");
            }
            Invalidate();
        }

        public void EnableCellEdit(int nRow, int nCol, bool bEnable)
        {
            if (nRow < 0 || nRow >= m_listItems.Count) return;
            m_listItems[nRow].SetCellEdit(nCol, bEnable);
        }

        public string GetCellValue(int nRow, int nCol)
        {
            if (nRow < 0 || nRow >= m_listItems.Count) return "";
            return m_listItems[nRow].GetCellValue(nCol);
        }

        public string GetEditBoxText()
        {
            return m_editBox.Text;
        }

        public int GetSelectCount()
        {
            return GetSelectFileIndex().Length;
        }

        public int[] GetSelectFileIndex()
        {
            List<int> listSel = new List<int>();
            for (int i = 0; i < m_listItems.Count; i++)
            {
                if (m_listItems[i].m_bSelect) listSel.Add(i);
            }
            return listSel.ToArray();
        }

        private int HeadWidth()
        {
            int nWidth = 0;
            foreach (var cell in m_listHead.m_listHeadCells)
            {
                nWidth += cell.m_rectHeadCell.Width;
            }
            return nWidth;
        }

        private void UpdateLayout()
        {
            m_listHead.m_rectHead.Height = m_nHeadHeight;
            m_listHead.UpdateHeadCellRect(m_listHead.m_rectHead);
            int nWidth = Math.Max(m_listHead.m_rectHead.Width, HeadWidth());
            for (int i = 0; i < m_listItems.Count; i++)
            {
                Item item = m_listItems[i];
                item.m_nID = i;
                item.m_rectItem = new Rectangle(0, m_nHeadHeight + i * m_nItemHeight, nWidth, m_nItemHeight);
                for (int c = 0; c < item.m_listCell.Count; c++)
                {
                    int nCellWidth = c < m_listHead.m_listHeadCells.Count ? m_listHead.m_listHeadCells[c].m_rectHeadCell.Width : 0;
                    item.m_listCell[c].m_rectCell = new Rectangle(0, 0, nCellWidth, m_nItemHeight);
                }
                item.UpdateCellRect(item.m_rectItem);
            }
            AutoScrollMinSize = new Size(m_bHScroll ? HeadWidth() : 0, m_nHeadHeight + m_listItems.Count * m_nItemHeight);
            Invalidate();
        }

        private Point ToContent(Point p)
        {
            return new Point(p.X - AutoScrollPosition.X, p.Y - AutoScrollPosition.Y);
        }

        private int HitRow(Point p)
        {
            for (int i = 0; i < m_listItems.Count; i++)
            {
                if (m_listItems[i].m_rectItem.Contains(p)) return i;
            }
            return -1;
        }

        private int HitCol(Item item, Point p)
        {
            for (int c = 0; c < item.m_listCell.Count; c++)
            {
                if (item.m_listCell[c].m_rectCell.Contains(p)) return c;
            }
            return -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            Point p = ToContent(e.Location);
            foreach (var item in m_listItems)
            {
                bool bMove = item.m_rectItem.Contains(p);
                if (item.m_bMouseMove != bMove)
                {
                    item.m_bMouseMove = bMove;
                    Invalidate();
                }
            }
            foreach (var cell in m_listHead.m_listHeadCells)
            {
                bool bMove = cell.m_rectHeadCell.Contains(p);
                if (cell.m_bMouseMove != bMove)
                {
                    cell.m_bMouseMove = bMove;
                    Invalidate();
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            foreach (var item in m_listItems) item.m_bMouseMove = false;
            foreach (var cell in m_listHead.m_listHeadCells) cell.m_bMouseMove = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// 单击选中行（多选时单击切换该行）；再次单击已选中行的可编辑单元格开始编辑，否则通知 CellClickHandle
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            Point p = ToContent(e.Location);
            int nRow = HitRow(p);
            if (nRow < 0)
            {
                if (!m_bMutliSel && p.Y >= m_nHeadHeight)
                {
                    foreach (var item in m_listItems) item.m_bSelect = false;
                    Invalidate();
                }
                return;
            }
            Item hitItem = m_listItems[nRow];
            int nCol = HitCol(hitItem, p);
            if (hitItem.m_bSelect && nCol >= 0 && hitItem.GetCellEdit(nCol))
            {
                BeginEdit(nRow, nCol);
                return;
            }
            if (m_bMutliSel)
            {
                hitItem.m_bSelect = !hitItem.m_bSelect;
            }
            else
            {
                foreach (var item in m_listItems) item.m_bSelect = (item == hitItem);
            }
            Invalidate();
            OnCellClick(hitItem);
        }

        private void BeginEdit(int nRow, int nCol)
        {
            Cell cell = m_listItems[nRow].m_listCell[nCol];
            m_nEditRow = nRow;
            m_nEditCol = nCol;
            m_editBox.Text = cell.m_strText;
            m_editBox.Font = m_textFont;
            m_editBox.Location = new Point(cell.m_rectCell.X + AutoScrollPosition.X + 2, cell.m_rectCell.Y + AutoScrollPosition.Y + (cell.m_rectCell.Height - m_editBox.Height) / 2);
            m_editBox.Width = Math.Max(20, cell.m_rectCell.Width - 4);
            m_editBox.Visible = true;
            m_editBox.Focus();
            m_editBox.SelectAll();
        }

        private void OnEditEnter(object sender, EventArgs e)
        {
            m_editBox.Visible = false;
        }

        /// <summary>
        /// 编辑框隐藏（回车或失去焦点）时提交一次
        /// </summary>
        private void OnEditVisibleChanged(object sender, EventArgs e)
        {
            if (m_editBox.Visible || m_nEditRow < 0) return;
            int nRow = m_nEditRow;
            int nCol = m_nEditCol;
            m_nEditRow = -1;
            m_nEditCol = -1;
            OnDataEdit(nRow, nCol);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            Color lineColor = Color.FromArgb(230, 230, 230);
            Color textColor = Color.FromArgb(51, 51, 51);

            using (SolidBrush sb = new SolidBrush(Color.FromArgb(242, 245, 250)))
            {
                g.FillRectangle(sb, 0, 0, Math.Max(ClientSize.Width, HeadWidth()), m_nHeadHeight);
            }
            foreach (var cell in m_listHead.m_listHeadCells)
            {
                if (cell.m_bMouseMove)
                {
                    using (SolidBrush sb = new SolidBrush(Color.FromArgb(228, 236, 248)))
                    {
                        g.FillRectangle(sb, cell.m_rectHeadCell);
                    }
                }
                TextRenderer.DrawText(g, cell.m_strText, m_textFont, cell.m_rectHeadCell, Color.FromArgb(45, 78, 106), TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                using (Pen p = new Pen(lineColor))
                {
                    g.DrawLine(p, cell.m_rectHeadCell.Right - 1, cell.m_rectHeadCell.Y + 6, cell.m_rectHeadCell.Right - 1, cell.m_rectHeadCell.Bottom - 6);
                }
            }

            foreach (var item in m_listItems)
            {
                Color back = item.m_bSelect ? Color.FromArgb(204, 228, 255) : (item.m_bMouseMove ? Color.FromArgb(235, 243, 255) : BackColor);
                using (SolidBrush sb = new SolidBrush(back))
                {
                    g.FillRectangle(sb, item.m_rectItem);
                }
                for (int c = 0; c < item.m_listCell.Count; c++)
                {
                    Cell cell = item.m_listCell[c];
                    if (m_bCheckBox && c == 0)
                    {
                        Rectangle rectBox = new Rectangle(cell.m_rectCell.X + (cell.m_rectCell.Width - 13) / 2, cell.m_rectCell.Y + (cell.m_rectCell.Height - 13) / 2, 12, 12);
                        using (Pen p = new Pen(Color.FromArgb(150, 160, 175)))
                        {
                            g.DrawRectangle(p, rectBox);
                        }
                        if (item.m_bSelect)
                        {
                            using (Pen p = new Pen(Color.FromArgb(73, 119, 240), 2))
                            {
                                g.DrawLines(p, new Point[] { new Point(rectBox.X + 2, rectBox.Y + 6), new Point(rectBox.X + 5, rectBox.Y + 9), new Point(rectBox.X + 10, rectBox.Y + 3) });
                            }
                        }
                        Image check = item.m_bSelect ? m_checkSelImage : m_checkUnselImage;
                        if (check != null)
                        {
                            g.DrawImage(check, rectBox.X, rectBox.Y, check.Width, check.Height);
                        }
                        continue;
                    }
                    TextRenderer.DrawText(g, cell.m_strText, m_textFont, cell.m_rectText, textColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                }
                using (Pen p = new Pen(lineColor))
                {
                    g.DrawLine(p, item.m_rectItem.X, item.m_rectItem.Bottom - 1, item.m_rectItem.Right, item.m_rectItem.Bottom - 1);
                }
            }
            g.ResetTransform();
            if (boderWidth > 0)
            {
                using (Pen p = new Pen(Color.FromArgb(214, 219, 233), boderWidth))
                {
                    g.DrawRectangle(p, boderWidth / 2, boderWidth / 2, ClientSize.Width - boderWidth, ClientSize.Height - boderWidth);
                }
            }
        }
    }
}
