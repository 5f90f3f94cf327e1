// Stand-in for the ThoughtWorks QR code library's decoder (not served by any package registry). LoginForm only
// constructs it and never decodes, so only the constructor is here.
namespace ThoughtWorks.QRCode.Codec
{
	/// <summary>
	/// 二维码解码器
	/// </summary>
	public class QRCodeDecoder
	{
		public QRCodeDecoder()
		{
		}
	}
}
