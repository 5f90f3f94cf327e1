/*
 * Holds the header row of the list: a rectangle and the HeadCell columns inside it. AddHeadCell
 * appends a column and re-splits the header width equally. SetHeadCellWidth lets a column take its
 * own width, and UpdateHeadCellRect packs the columns side by side from a new header origin. Clone
 * copies the column list along with each column.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DalleVex.Controls
{
    public class ListHead
    {

        public Rectangle m_rectHead;
        public List<HeadCell> m_listHeadCells;

        public ListHead()
        {
            m_rectHead = new Rectangle();
            m_listHeadCells = new List<HeadCell>();
            
        }

        public ListHead Clone()
        {
            //需要重载数据成员及   数据成员把自己作为链表的成员变量的拷贝函数  进行赋值
            var tmpItem = (ListHead)this.MemberwiseClone();
            // The copy gets a new list of cloned HeadCells, so column rectangles and flags on it
            // change independently of the original.
            tmpItem.m_listHeadCells = new List<HeadCell>();
            foreach (var temp in m_listHeadCells)
            {
                tmpItem.m_listHeadCells.Add(temp.Clone());
            }
      
            return tmpItem;
        }
        public void AddHeadCell(string strText)
        {
            //判空
            if (m_listHeadCells == null)
            {
                m_listHeadCells = new List<HeadCell>();
            }

            m_listHeadCells.Add(new HeadCell(strText));
            // Adding a column re-splits the width equally, which overwrites any widths set earlier
            // through SetHeadCellWidth.
            InitHeadCellRect();
        }

        public void InitHeadCellRect()
        {
            if(m_listHeadCells == null)
            {
                return;

            }
            if (m_listHeadCells.Count > 0)
            {
                for (int i = 0; i < m_listHeadCells.Count; i++)
                {
                    // For a header 300 wide with four columns, each column is 75 wide at X 0, 75,
                    // 150 and 225. With integer division, 100 split three ways gives widths of 33
                    // at X 0, 33 and 66. X is not offset by m_rectHead.X.
                    m_listHeadCells[i].m_rectHeadCell = new Rectangle(i * m_rectHead.Width / (m_listHeadCells.Count) , m_rectHead.Y, m_rectHead.Width / (m_listHeadCells.Count), m_rectHead.Height);
                }
            }
        }

        public void SetHeadCellWidth(int nCellIndex, int nWidth)
        {
            if (m_listHeadCells == null)
            {
                return;
            }
            if (nCellIndex < 0 ||nCellIndex >= m_listHeadCells.Count) return;
            // Only this width changes. Neighbouring columns are not moved until UpdateHeadCellRect
            // packs the columns again.
            m_listHeadCells[nCellIndex].m_rectHeadCell.Width = nWidth;
        }

        public void UpdateHeadCellRect(Rectangle rectHead)
        {
            if (m_listHeadCells == null)
            {
                return;
            }
       
            if (m_listHeadCells.Count > 0)
            {
               var tmpRect = new Rectangle(rectHead.X, rectHead.Y, rectHead.Width, rectHead.Height);
  
                foreach (var item in m_listHeadCells)
                {
                    // Each column keeps its own width, takes rectHead's height and starts where
                    // the previous one ended. m_rectHead itself is not updated.
                    item.m_rectHeadCell = new Rectangle(tmpRect.X, tmpRect.Y, item.m_rectHeadCell.Width, rectHead.Height);                
                    tmpRect.X += item.m_rectHeadCell.Width;
                }
            }
        }

    }

}
