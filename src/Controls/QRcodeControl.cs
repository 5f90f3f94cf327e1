using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace DalleVex.Controls
{
    /// <summary>
    /// 显示并保存二维码（ZXing.Net 编码，按模块自己画出）
    /// </summary>
    public class QRcodeControl : UserControl
    {
        /// <summary> 每个模块一个点，含一圈空白边 </summary>
        private BitMatrix m_matrix;

        public QRcodeControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        /// <summary>
        /// 把文字编码成二维码并显示
        /// </summary>
        public void SetQRcodeContent(string strContent)
        {
            var hints = new Dictionary<EncodeHintType, object>();
            hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
            hints[EncodeHintType.MARGIN] = 1;
            m_matrix = new QRCodeWriter().encode(strContent ?? "", BarcodeFormat.QR_CODE, 0, 0, hints);
            Invalidate();
        }

        /// <summary>
        /// 把二维码保存到所选文件夹下的 QRcode.png（每个模块 8 像素）
        /// </summary>
        public void SaveQRcodeImage(string strPath)
        {
            if (m_matrix == null) return;
            int nModule = 8;
            using (Bitmap bmp = new Bitmap(m_matrix.Width * nModule, m_matrix.Height * nModule))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    DrawMatrix(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
                }
                bmp.Save(Path.Combine(strPath, "QRcode.png"), ImageFormat.Png);
            }
        }

        private void DrawMatrix(Graphics g, Rectangle rect)
        {
            g.FillRectangle(Brushes.White, rect);
            int nModule = Math.Min(rect.Width / m_matrix.Width, rect.Height / m_matrix.Height);
            if (nModule <= 0) return;
            int nX = rect.X + (rect.Width - nModule * m_matrix.Width) / 2;
            int nY = rect.Y + (rect.Height - nModule * m_matrix.Height) / 2;
            for (int y = 0; y < m_matrix.Height; y++)
            {
                for (int x = 0; x < m_matrix.Width; x++)
                {
                    if (m_matrix[x, y])
                    {
                        g.FillRectangle(Brushes.Black, nX + x * nModule, nY + y * nModule, nModule, nModule);
                    }
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_matrix == null) return;
            DrawMatrix(e.Graphics, ClientRectangle);
        }
    }
}
