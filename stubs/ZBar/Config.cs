// Stand-in for the ZBar barcode library's configuration keys (zbar-sharp with native libzbar, not served by any
// package registry). Only the member LoginForm.ZbarScanBarCode names.
namespace ZBar
{
	/// <summary>
	/// 扫描配置项
	/// </summary>
	public enum Config
	{
		ENABLE = 0
	}
}
