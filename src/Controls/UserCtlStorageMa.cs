/*
 * Shows three stacked buttons (storage array at the top, storage space below it, disk management
 * at the bottom) and passes their clicks on to public delegate fields that the host assigns. A
 * click whose delegate was never assigned does nothing. The sender passed on is the inner button,
 * not this control.
 */
using System;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    public partial class UserCtlStorageMa : UserControl
    {
        public delegate void EnventButtonClick(object sender, EventArgs e);
        public EnventButtonClick StorageArrayClick;
        public EnventButtonClick StorageSpaceClick;
        public EnventButtonClick DiskManageClick;
        public EnventButtonClick ISCSIClick;
        public UserCtlStorageMa()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The null check lets the host leave any delegate unassigned without a click throwing.
        /// </summary>
        private void OnBtnStorageArrayClick(object sender, EventArgs e)
        {
            if (StorageArrayClick != null)
            {
                StorageArrayClick(sender, e);
            }
        }
        private void OnBtnStorSpaceClick(object sender, EventArgs e)
        {
            if (StorageSpaceClick != null)
            {
                StorageSpaceClick(sender, e);
            }
        }
        private void OnBtnDiskManageClick(object sender, EventArgs e)
        {
            if (DiskManageClick != null)
            {
                DiskManageClick(sender, e);
            }
        }
        private void OnBtnISCSIClick(object sender, EventArgs e)
        {
            if (ISCSIClick != null)
            {
                ISCSIClick(sender, e);
            }
        }
    }
}
