// Stand-in for the ZBar barcode library's image scanner (zbar-sharp with native libzbar, not served by any
// package registry). Only the members LoginForm.ZbarScanBarCode names; the decoding itself is handed on to
// ZXing.Net.
using System;
using System.Collections.Generic;
using System.Drawing;
using ZXing;

namespace ZBar
{
	/// <summary>
	/// 图片条码扫描器
	/// </summary>
	public class ImageScanner : IDisposable
	{
		private readonly Dictionary<SymbolType, int> m_enabled = new Dictionary<SymbolType, int>();
		private bool m_disposed = false;

		/// <summary>
		/// 设置某类条码的配置项，ENABLE非0时只识读已开启的类型
		/// </summary>
		public void SetConfiguration(SymbolType symbology, Config config, int value)
		{
			if (config == Config.ENABLE)
			{
				m_enabled[symbology] = value;
			}
		}

		/// <summary>
		/// 扫描图片，返回识别出的全部条码
		/// </summary>
		public List<Symbol> Scan(Image image)
		{
			if (m_disposed)
			{
				throw new ObjectDisposedException("ImageScanner");
			}
			List<Symbol> symbols = new List<Symbol>();
			if (image == null)
			{
				return symbols;
			}

			BarcodeReader reader = new BarcodeReader();
			reader.Options.TryHarder = true;
			List<BarcodeFormat> formats = new List<BarcodeFormat>();
			foreach (KeyValuePair<SymbolType, int> item in m_enabled)
			{
				if (item.Value != 0 && item.Key == SymbolType.QRCODE)
				{
					formats.Add(BarcodeFormat.QR_CODE);
				}
			}
			if (formats.Count > 0)
			{
				reader.Options.PossibleFormats = formats;
			}

			using (Bitmap bitmap = new Bitmap(image))
			{
				Result[] results = reader.DecodeMultiple(bitmap);
				if (results != null)
				{
					foreach (Result result in results)
					{
						if (result.BarcodeFormat == BarcodeFormat.QR_CODE)
						{
							symbols.Add(new Symbol(result.Text));
						}
					}
				}
			}
			return symbols;
		}

		public void Dispose()
		{
			m_disposed = true;
			m_enabled.Clear();
		}
	}
}
