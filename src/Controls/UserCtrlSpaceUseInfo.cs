/*
 * Keeps a list of round progress bars, lays them out in a grid and sizes its own height from the
 * number of rows. Being in the list and being on the control are separate: adding a bar only
 * stores it and resizes the control, so the caller must also add it to Controls and place it.
 * Index-based calls ignore indices that are out of range. A timer shows or hides the "no content"
 * label depending on whether the list is empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    public partial class UserCtrlSpaceUseInfo : UserControl
    {
        /// <summary>
        /// The index used by the public methods is a bar's position in this list.
        /// </summary>
        private List<DorderixRoundProgressBar> m_listProgressBar = new List<DorderixRoundProgressBar>();
        /// <summary>
        /// Used as a divisor in layout and row counting, so it must stay positive.
        /// </summary>
        private int m_nColCount = 3;            //目前一行最大进度条数量
        /// <summary>
        /// This value is cached and only CalRowAndCol updates it. Other changes to the list leave
        /// it stale until CalRowAndCol runs again.
        /// </summary>
        private int m_nRowCount = 0;            //目前行数
        private int m_nProgressItemWidth = 230; //目前每个进度条宽度
        /// <summary>
        /// This is the vertical step of the full layout and also the height of one row when sizing
        /// the control.
        /// </summary>
        private int m_nProgressIremHeight = 160; //每个进度条之间的高度
        public UserCtrlSpaceUseInfo()
        {
            // Painting goes through a double buffer and the control redraws itself on resize,
            // which avoids flicker.
            this.SetStyle(
                ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);            
            InitializeComponent();
        }

        /// <summary>
        /// Recounts the rows before setting the size, because SetControlSize reads the cached row
        /// count. A null bar is ignored.
        /// </summary>
        public void AddRoundProgressBar(DorderixRoundProgressBar proBar)
        {
            if (proBar != null && m_listProgressBar != null)
            {
                m_listProgressBar.Add(proBar);
                CalRowAndCol();
                SetControlSize();
            }
        }

        /// <summary>
        /// If nIndexCircle is outside the list, the call does nothing and gives no error.
        /// </summary>
        public void ModifyCircleTextByIndex(int nIndexCircle, int textIndex, ExpendString strText)
        {
            if (m_listProgressBar == null || nIndexCircle < 0 || nIndexCircle >= m_listProgressBar.Count)
            {
                return;
            }
            
            m_listProgressBar[nIndexCircle].ModifyTextByIndex(textIndex, strText);
        }

        public void ModifyCircleTextByIndex(int nIndexCircle, int textIndex, string strText)
        {
            if (m_listProgressBar == null || nIndexCircle < 0 || nIndexCircle >= m_listProgressBar.Count)
            {
                return;
            }

            m_listProgressBar[nIndexCircle].ModifyTextByIndex(textIndex, strText);   
        }

        /// <summary>
        /// This changes the center text of the chosen bar, not the text around its ring.
        /// </summary>
        public void ModifyCenterTextByIndex(int nIndexCircle, int textIndex, ExpendString strText)
        {
            if (m_listProgressBar == null || nIndexCircle < 0 || nIndexCircle >= m_listProgressBar.Count)
            {
                return;
            }
            m_listProgressBar[nIndexCircle].ModifyCenterTextByIndex(textIndex, strText);
        }

        public void ModifyCenterTextColorByIndex(int nIndexCircle, int textIndex, Color color)
        {
            if (m_listProgressBar == null || nIndexCircle < 0 || nIndexCircle >= m_listProgressBar.Count)
            {
                return;
            }
            m_listProgressBar[nIndexCircle].ModifyCenterTextColorByIndex(textIndex, color);
        }

        public void ModifyCircleStep(int nIndexCircle, int nStep)
        {
            if (m_listProgressBar == null || nIndexCircle < 0 || nIndexCircle >= m_listProgressBar.Count)
            {
                return;
            }

            // The step value goes to the bar unchanged.
            m_listProgressBar[nIndexCircle].setCurStep(nStep);
        }

        public void ClearAllCircle()
        {
            // The bars must leave Controls first; once the list is cleared, there would be nothing
            // left to remove them by. The row count is not reset here.
            DeleteAllCircleFromForm();
            m_listProgressBar.Clear();
        }

        public int GetCircleCount()
        {
            return m_listProgressBar.Count;
        }
        public void AddAllCircleToForm()
        {
            if (m_listProgressBar == null)
            {
                return;
            }
            for (int i = 0; i < m_listProgressBar.Count; ++i)
            {
                this.Controls.Add(m_listProgressBar[i]);
            }
        }
        public void AddSingleCircleToForm(int nIndex)
        {
            // Adding a bar to Controls does not place it; call one of the location methods as
            // well.
            if (m_listProgressBar == null || nIndex >= m_listProgressBar.Count || nIndex < 0)
            {
                return;
            }

            this.Controls.Add(m_listProgressBar[nIndex]);
        }
        public void DeleteAllCircleFromForm()
        {
            if (m_listProgressBar == null)
            {
                return;
            }
            for (int i = 0; i < m_listProgressBar.Count; ++i)
            {
                this.Controls.Remove(m_listProgressBar[i]);
            }
        }

        /// <summary>
        /// Removes the last deleteCount bars from both Controls and the list. With 5 bars and
        /// deleteCount 2, nKeepCount is 3 and indices 4 and then 3 are removed. A count larger than
        /// the list, or zero, removes nothing.
        /// </summary>
        public void DeleteCircle(int deleteCount)
        {
            if (m_listProgressBar == null || m_listProgressBar.Count < deleteCount)
            {
                return;
            }
            int nKeepCount = m_listProgressBar.Count - deleteCount;
            for (int i = m_listProgressBar.Count - 1; i >= nKeepCount; --i)
            {
                this.Controls.Remove(m_listProgressBar[i]);
                // Index i is always the last element here, so removing at Count - 1 takes the same
                // bar that was just taken out of Controls.
                m_listProgressBar.RemoveAt(m_listProgressBar.Count - 1);
            }
        }

        public void CalculateAllProBarLocation()
        {
            if (m_listProgressBar == null)
            {
                return;
            }

            // The grid starts at (20, 20). With 3 columns, index 4 is in row 1 and column 1, which
            // puts it at (250, 180).
            Point pStart = new Point(20, 20);
            for (int i = 0; i < m_listProgressBar.Count; ++i)
            {
                if (i != 0 && i % m_nColCount == 0)
                {
                    pStart.Y = pStart.Y + m_nProgressIremHeight;      //换行
                }
                m_listProgressBar[i].Location = new Point(pStart.X + (i%m_nColCount) * m_nProgressItemWidth, pStart.Y);
            }
        }

        //计算单个进度条位置
        public void CalculateSingleProBarLocation(int nIndex)
        {
            if (m_listProgressBar == null || nIndex >= m_listProgressBar.Count || nIndex < 0)
            {
                return;
            }
            // This layout starts at (0, 0) and steps by the bar's own size, not by the 230 and 160
            // fields. For index 4, 3 columns and a 200 by 150 bar, the result is (200, 150).
            Point pStart = new Point(0, 0);

            CalRowAndCol();
            m_listProgressBar[nIndex].Location = new Point(pStart.X + (nIndex % m_nColCount) * m_listProgressBar[nIndex].Width,
                pStart.Y + (nIndex / m_nColCount) * m_listProgressBar[nIndex].Height);
        }

        //计算当前行数
        public void CalRowAndCol()
        {
            // Counts the indices that begin a row, which is the ceiling of Count over the column
            // count. For 7 bars in 3 columns, i = 0, 3 and 6 give 3 rows. An empty list gives 0.
            int nRowCount = 0;

            for (int i = 0; i < m_listProgressBar.Count; ++i)
            {
                if (i % m_nColCount == 0)
                {
                    ++nRowCount;
                }
            }
            m_nRowCount = nRowCount;
        }

        public void SetControlSize()
        {
            int nHeight = 0;

            if (m_listProgressBar != null && m_listProgressBar.Count > 0)
            {
                // The width is left as it is. For 2 rows the height is 320, and an empty list gets
                // 130.
                nHeight = m_nRowCount * m_nProgressIremHeight;
            }
            else
            {
                nHeight = 130;
            }

            this.Size = new Size(this.Width, nHeight);
        }

        public Size GetControlSize()
        {
            // Gives the same size as SetControlSize without applying it, but checks the cached row
            // count instead of the list.
            if (m_nRowCount == 0)
            {
                return new Size(this.Width, 130); 
            }
            return new Size(this.Width, m_nProgressIremHeight * m_nRowCount);
        }

        public int GetRowCount()
        {
            return m_nRowCount;
        }

        public void SetColCount(int nColCn)
        {
            // The value is not checked, and existing bars keep their positions until a location
            // method is called again.
            m_nColCount = nColCn;
        }

        public int GetColCount()
        {
            return m_nColCount;
        }

        private void OnTimer(object sender, EventArgs e)
        {
            // The label is checked on every tick rather than on each list change, so it can lag
            // briefly behind a change.
            SetNoContentLabel();
        }

        private void SetNoContentLabel()
        {
            if (m_listProgressBar.Count == 0)
            {
                lableNoContent.Visible = true;
            }
            else
            {
                lableNoContent.Visible = false; 
            }
        }
    }
}
