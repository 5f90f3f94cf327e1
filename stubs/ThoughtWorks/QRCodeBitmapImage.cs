// Stand-in for the ThoughtWorks QR code library's Bitmap adapter (not served by any package registry).
// LoginForm only constructs it from a Bitmap.
using System.Drawing;

namespace ThoughtWorks.QRCode.Codec.Data
{
	/// <summary>
	/// 以Bitmap为来源的二维码图像
	/// </summary>
	public class QRCodeBitmapImage : QRCodeImage
	{
		private readonly Bitmap m_image;

		public QRCodeBitmapImage(Bitmap image)
		{
			m_image = image;
		}
	}
}
