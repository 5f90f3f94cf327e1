using System;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    /// <summary>
    /// 列表基类：列表向外通知的三个事件
    /// </summary>
    public class BaseList : UserControl
    {
        public delegate void CellEventHandle(object sender, EventArgs e);

        /// <summary> 需要某一行的数据，sender 是行号(int) </summary>
        public event CellEventHandle DataRefreshHandle;
        /// <summary> 编辑完成，sender 是 (行号 &lt;&lt; 32) | 列号 (Int64) </summary>
        public event CellEventHandle DataEditHandle;
        /// <summary> 点击单元格，sender 是所在行的 Item </summary>
        public event CellEventHandle CellClickHandle;

        protected void OnDataRefresh(int nRow)
        {
            if (DataRefreshHandle != null)
            {
                DataRefreshHandle(nRow, new EventArgs());
            }
        }

        protected void OnDataEdit(int nRow, int nCol)
        {
            if (DataEditHandle != null)
            {
                DataEditHandle(((Int64)nRow << 32) | (UInt32)nCol, new EventArgs());
            }
        }

        protected void OnCellClick(Item item)
        {
            if (CellClickHandle != null)
            {
                CellClickHandle(item, new EventArgs());
            }
        }
    }
}
