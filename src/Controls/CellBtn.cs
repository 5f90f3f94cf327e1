/*
 * A Windows Forms button that also keeps its own hit rectangle, state and name for hit testing.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex.Controls
{

    public class CellBtn : Button
    {
        public Rectangle m_rect;
        public BtnState m_state;
        public string m_btnName;

        /// <summary>
        /// Records state only when p lies inside m_rect, and returns whether it did. A miss leaves
        /// m_state unchanged.
        /// </summary>
        public bool CheckBtnState(Point p, BtnState state)
        {
            var ret = false;
            if (m_rect.Contains(p))
            {
                m_state = state;
                ret = true;
            }
            return ret;

        }
    }
}
