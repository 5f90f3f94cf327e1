/*
 * A blank 475 by 188 user control with no child controls or logic of its own.
 */
using System.Windows.Forms;

namespace DalleVex.Controls
{
    public partial class UserCtrlDeviceStatus : UserControl
    {
        public UserCtrlDeviceStatus()
        {
            InitializeComponent();
        }
    }
}
