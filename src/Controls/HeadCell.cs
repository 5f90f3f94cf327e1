/*
 * Holds a header column's caption and rectangle, with the flags m_bMouseDown, m_bMouseMove,
 * m_bSelect and m_bDrap, which all start false. ListHead creates these columns, positions them and
 * clones them.
 */
using System.Drawing;

namespace DalleVex.Controls
{
    public class HeadCell
    {
        public string m_strText;
        public Rectangle m_rectHeadCell;
        public bool m_bMouseDown;
        public bool m_bMouseMove;
        public bool m_bSelect;
        public bool m_bDrap;

        public HeadCell(string strIext, Rectangle rectHeadCell)
        {
            m_bMouseDown = false;
            m_bMouseMove = false;
            m_bSelect = false;
            m_bDrap = false;
            m_strText = strIext;
            m_rectHeadCell = rectHeadCell;
        }
        public HeadCell(string strIext)
        {
            m_bMouseDown = false;
            m_bMouseMove = false;
            m_bSelect = false;
            m_bDrap = false;
            m_strText = strIext;
            m_rectHeadCell = new Rectangle();
        }
        public HeadCell()
        {
            m_bMouseDown = false;
            m_bMouseMove = false;
            m_bSelect = false;
            m_bDrap = false;
            m_strText = "";
            m_rectHeadCell = new Rectangle();
        }


        /// <summary>
        /// Every field is a string, a Rectangle or a bool, so the member-wise copy shares nothing
        /// that the clone could change.
        /// </summary>
        public HeadCell Clone()
        {
            //需要重载数据成员及   数据成员把自己作为链表的成员变量的拷贝函数  进行赋值
            return (HeadCell)this.MemberwiseClone();
        }
    }
}
