// Stand-in for the ZBar barcode library's decoded symbol (zbar-sharp with native libzbar, not served by any
// package registry). Only the member LoginForm.ZbarScanBarCode names.
namespace ZBar
{
	/// <summary>
	/// 识别出的一个条码
	/// </summary>
	public class Symbol
	{
		internal Symbol(string data)
		{
			Data = data;
		}

		/// <summary>
		/// 条码内容
		/// </summary>
		public string Data { get; private set; }
	}
}
