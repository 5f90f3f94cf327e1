/*
 * Relays clicks from the three stacked log buttons (operation, performance, upgrade) to
 * host-supplied delegates. Each button's Click is wired in InitializeComponent to its own private
 * handler, which forwards the button's original sender and arguments unchanged.
 */
using System;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    public partial class UserCtlLogMa : UserControl
    {
        /// <summary>
        /// Hosts assign these delegate fields directly, as with UserCtlStorageMa; a field left null
        /// makes that button's click do nothing.
        /// </summary>
        public delegate void EnventButtonClick(object sender, EventArgs e);
        /// <summary>
        /// These are plain public fields, not events, so assigning with = replaces any earlier
        /// handler rather than adding to it.
        /// </summary>
        public EnventButtonClick OperationLogClick;
        public EnventButtonClick PerformanceLogClick;
        public EnventButtonClick UpgradeLogClick;
        public UserCtlLogMa()
        {
            // This call must run first: it creates the buttons and wires their Click events to the
            // handlers below.
            InitializeComponent();
        }
        private void OnBtnOperationLogClick(object sender, EventArgs e)
        {
            if (OperationLogClick != null)
            {
                OperationLogClick(sender, e);
            }
        }
        private void OnBtnPerformanceLogClick(object sender, EventArgs e)
        {
            if (PerformanceLogClick != null)
            {
                PerformanceLogClick(sender, e);
            }
        }
        private void OnBtnUpgradeLogClick(object sender, EventArgs e)
        {
            if (UpgradeLogClick != null)
            {
                UpgradeLogClick(sender, e);
            }
        }
    }
}
