using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZXing;
using ZXing.QrCode;

namespace DalleVex.Controls
{
    /// <summary>
    /// 显示并保存二维码（ZXing.Net 编码）
    /// </summary>
    public class QRcodeControl : UserControl
    {
        private Bitmap m_qrImage;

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
            int nSize = Math.Max(100, Math.Min(Width, Height));
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.QR_CODE;
            writer.Options = new QrCodeEncodingOptions { Width = nSize, Height = nSize, Margin = 1, CharacterSet = "UTF-8" };
            if (m_qrImage != null)
            {
                m_qrImage.Dispose();
            }
            m_qrImage = writer.Write(strContent ?? "");
            Invalidate();
        }

        /// <summary>
        /// 把二维码保存到所选文件夹下的 QRcode.png
        /// </summary>
        public void SaveQRcodeImage(string strPath)
        {
            if (m_qrImage == null) return;
            m_qrImage.Save(Path.Combine(strPath, "QRcode.png"), ImageFormat.Png);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_qrImage == null) return;
            int nSize = Math.Min(Width, Height);
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            e.Graphics.DrawImage(m_qrImage, new Rectangle((Width - nSize) / 2, (Height - nSize) / 2, nSize, nSize));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_qrImage != null)
            {
                m_qrImage.Dispose();
                m_qrImage = null;
            }
            base.Dispose(disposing);
        }
    }
}
