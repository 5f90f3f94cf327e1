using System.IO.Pipes;
using System.Net.Sockets;
using System.Timers;
using System.Web;
using System.Windows.Forms;

namespace DalleVex.Controls
{
	/// <summary>
	/// 显示模式
	/// </summary>
	public enum DISPLAY_MODE
	{
		/// <summary> 换行排序 </summary>
		MODE_LIST,
		/// <summary> 垂直排序 </summary>
		MODE_ICON,
		/// <summary> 文件空间模式 </summary>
		MODE_LARGEICON
	};

	/// <summary>
	/// 显示排列模式
	/// </summary>
	public enum DISPLAY_FORMAT
	{
		/// <summary> 换行排序 </summary>
		FORMAT_Horizontal,
		/// <summary> 垂直排序 </summary>
		FORMAT_Vertical
	};

	/// <summary>
	/// 单元格样式
	/// </summary>
	public enum CellStyle
	{
		/// <summary> 图片在上文字在下 </summary>
		IMAGETOP_TXTBOTTOM,
		/// <summary> 图片在左文字在右 </summary>
		IMAGELEFT_TXTRIGHT,
		/// <summary> 只有文字 </summary>
		ONLYTXT,
		/// <summary> 有按钮 </summary>
		BUTTONS
	};

	/// <summary>
	/// 按钮状态
	/// </summary>
	public enum BtnState
	{
		/// <summary>
		/// Values run from BTN_NORMAL = 0 to BTN_CLICK = 4, so a zero-initialized field starts in
		/// the normal state.
		/// </summary>
		BTN_NORMAL,
		BTN_MOUSEDOWN,
		BTN_MOUSEUP,
		BTN_MOUSEMOVE,
		BTN_CLICK
	}

	/// <summary>
	/// 文字位置
	/// </summary>
	public enum ItemTxtPos
	{
		/// <summary> 文字在下方 </summary>
		TXT_BOTTOM,
		/// <summary> 文字在左方 </summary>
		TXT_LEFT,
		/// <summary> 焦点和非焦点状态下位置不同 </summary>
		TXT_DETIALLIST
	};

	/// <summary>
	/// 文字对齐方式
	/// </summary>
	public enum TextAlignment
	{
		/// <summary> 左对齐 </summary>
		TXT_LEFT,
		/// <summary> 居中对齐 </summary>
		TXT_CENTER,
		/// <summary> 右对齐</summary>
		TXT_RIGHT
	}
}
