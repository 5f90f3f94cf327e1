// Stand-in for the ThoughtWorks QR code library's image abstraction (not served by any package registry).
// LoginForm only names it as a variable type.
namespace ThoughtWorks.QRCode.Codec.Data
{
	/// <summary>
	/// 待解码的二维码图像
	/// </summary>
	public interface QRCodeImage
	{
	}
}
