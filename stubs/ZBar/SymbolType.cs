// Stand-in for the ZBar barcode library's symbology enum (zbar-sharp with native libzbar, not served by any
// package registry). Only the member LoginForm.ZbarScanBarCode names.
namespace ZBar
{
	/// <summary>
	/// 条码类型
	/// </summary>
	public enum SymbolType
	{
		QRCODE = 64
	}
}
