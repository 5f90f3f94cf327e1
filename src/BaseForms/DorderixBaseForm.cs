using System.Drawing;
using System.Windows.Forms;

namespace DalleVex.BaseForms
{
    /// <summary>
    /// 对话框基类：固定边框、不可最大化、白色背景、居中于父窗口
    /// </summary>
    public class DorderixBaseForm : Form
    {
        public DorderixBaseForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Color.White;
        }
    }
}
