using System.Windows.Forms;

namespace DalleVex.LANScanForm
{
    /// <summary>
    /// 设备连接成功界面
    /// </summary>
    public partial class ConnectSuccessPage : Form
    {
        public ConnectSuccessPage()
        {
            InitializeComponent();
        }
    }
}
