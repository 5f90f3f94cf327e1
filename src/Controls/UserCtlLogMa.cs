using System.Windows.Forms;

namespace DalleVex.Controls
{
    public partial class UserCtlLogMa : UserControl
    {
        /// <summary>
        /// Stacks three 48-pixel log buttons at Y 0, 48 and 96.
        /// </summary>
        public UserCtlLogMa()
        {
            InitializeComponent();
        }
    }
}
