using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    /// <summary>
    /// 系统概览的"硬盘信息"页：每秒按 DataInfo 的硬盘列表重画一行一块硬盘
    /// </summary>
    public class UserCtrlDiskInfo : UserControl
    {
        private Timer m_timerRefresh;
        private static readonly string[] m_strHeads = { "盘位", "容量", "状态", "属组", "温度" };
        private static readonly int[] m_nWidths = { 90, 130, 110, 160, 80 };

        public UserCtrlDiskInfo()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            Font = new Font("Microsoft YaHei", 9F);
            m_timerRefresh = new Timer();
            m_timerRefresh.Interval = 1000;
            m_timerRefresh.Tick += (s, e) => Invalidate();
            m_timerRefresh.Enabled = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int nRowHeight = 32;
            using (SolidBrush sb = new SolidBrush(Color.FromArgb(242, 245, 250)))
            {
                g.FillRectangle(sb, 0, 0, Width, nRowHeight);
            }
            int nX = 10;
            for (int i = 0; i < m_strHeads.Length; i++)
            {
                TextRenderer.DrawText(g, m_strHeads[i], Font, new Rectangle(nX, 0, m_nWidths[i], nRowHeight), Color.FromArgb(45, 78, 106), TextFormatFlags.VerticalCenter);
                nX += m_nWidths[i];
            }
            List<dev_disk> listDisk = DataInfo.GetDiskList();
            if (listDisk == null || listDisk.Count == 0)
            {
                TextRenderer.DrawText(g, "没有硬盘", Font, new Rectangle(0, nRowHeight, Width, nRowHeight * 2), Color.FromArgb(146, 162, 183), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            int nY = nRowHeight;
            foreach (var disk in listDisk)
            {
                string[] strCells = FormatDiskRow(disk);
                nX = 10;
                for (int i = 0; i < strCells.Length; i++)
                {
                    TextRenderer.DrawText(g, strCells[i], Font, new Rectangle(nX, nY, m_nWidths[i], nRowHeight), Color.FromArgb(51, 51, 51), TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    nX += m_nWidths[i];
                }
                using (Pen p = new Pen(Color.FromArgb(230, 230, 230)))
                {
                    g.DrawLine(p, 0, nY + nRowHeight - 1, Width, nY + nRowHeight - 1);
                }
                nY += nRowHeight;
            }
        }

        /// <summary>
        /// The five cells of one row: bay, size, state, group, temperature.
        /// </summary>
        public static string[] FormatDiskRow(dev_disk disk)
        {
            string strTemp = disk.GetTemperature() == -1 ? "NA" : disk.GetTemperature() + "℃";
            return new string[] { "硬盘 " + disk.GetDiskLocationNum(), WinApi.CapacityToString(disk.GetDiskSize() * 1024L * 1024L, false), InfoTable.Instance().DiskStatus(disk.GetStatus()), InfoTable.Instance().DiskGroup(disk.DiskGroup()), strTemp };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_timerRefresh.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
