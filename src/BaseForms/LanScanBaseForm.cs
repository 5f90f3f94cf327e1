using System.Drawing;
using System.Windows.Forms;

namespace DalleVex.BaseForms
{
    /// <summary>
    /// 局域网扫描向导窗口的基类：固定边框、不可最大化、屏幕居中
    /// </summary>
    public class LanScanBaseForm : Form
    {
        public LanScanBaseForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.White;
        }
    }
}
