/*
 * Wraps a WinForms data object so that the first file-drop read made outside the shell drag loop
 * sets a one-time flag; the returned data is unchanged.
 */
using System.Windows.Forms;

namespace DalleVex.Controls
{
	public class ShellDataObject : System.Windows.Forms.DataObject
    {
        /// <summary>
        /// 是否已下载
        /// </summary>
        private bool downloaded = false;
        public override object GetData(string format)
        {
            var data = base.GetData(format);
            if ((DataFormats.FileDrop == format) && (!InDragLoop()) && !downloaded)
            {
                    downloaded = true;
            }
            return data;
        }

        private bool InDragLoop()
        {
            // Calls GetData again with another format, so the file-drop branch is not re-entered.
            return (int)GetData("InShellDragLoop") != 0;
        }

    }
}
