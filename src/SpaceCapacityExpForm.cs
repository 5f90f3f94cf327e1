using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DalleVex.BaseForms;

namespace DalleVex
{
    /// <summary>
    /// Dialog for growing a storage space. StorageSpaceForm passes the space through SetSpaceInfos
    /// and closes the dialog when the EXTEND_LUN reply reports success; after a failure it stays
    /// open so the size can be changed.
    /// </summary>
    public partial class SpaceCapacityExpForm : DorderixBaseForm
    {
        private string m_strSpaceName = string.Empty;
        // The ceiling for the new total: the array's free size plus the space's total, in MiB.
        private long m_nAvailSize = 0;

        public SpaceCapacityExpForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The space as five strings: name, array, total, used (both as shown in the list) and the
        /// available size in MiB.
        /// </summary>
        public void SetSpaceInfos(List<string> spaceInfos)
        {
            m_strSpaceName = spaceInfos[0];
            long.TryParse(spaceInfos[4], out m_nAvailSize);

            labelNameValue.Text = spaceInfos[0];
            labelArrayValue.Text = spaceInfos[1];
            labelTotalValue.Text = spaceInfos[2];
            labelUsedValue.Text = spaceInfos[3];
            labelAvailValue.Text = WinApi.CapacityToString(m_nAvailSize * 1024 * 1024, false);
        }

        private void OnBtnConfirmClick(object sender, EventArgs e)
        {
            Space space = DataInfo.GetSpaceBySpaceName(m_strSpaceName);
            if (space == null)
            {
                DorderixMessageBox.ShowWarningMessageBox("所选存储空间不存在！", "空间扩展", DorderixMessageBoxButtons.OK);
                return;
            }
            // The new total is typed in GB and sent in MiB, the unit of the space list.
            double dSize = 0;
            if (!double.TryParse(textBoxSize.GetText(), out dSize) || dSize <= 0)
            {
                DorderixMessageBox.ShowWarningMessageBox("请输入正确的空间容量！", "空间扩展", DorderixMessageBoxButtons.OK);
                return;
            }
            long size = (long)(dSize * 1024);
            if (size <= space.GetSpaceTotalSize())
            {
                DorderixMessageBox.ShowWarningMessageBox("扩展后的容量必须大于当前容量！", "空间扩展", DorderixMessageBoxButtons.OK);
                return;
            }
            if (size > m_nAvailSize)
            {
                DorderixMessageBox.ShowWarningMessageBox("扩展后的容量不能超过可用容量" + WinApi.CapacityToString(m_nAvailSize * 1024 * 1024, false) + "！", "空间扩展", DorderixMessageBoxButtons.OK);
                return;
            }
            // One extend request at a time; further clicks do nothing until its reply.
            if (DeviceControl.Instance().HasRequest(ACTION_TYPE.EXTEND_LUN))
            {
                return;
            }
            if (DorderixMessageBox.ShowWarningMessageBox("确定要将存储空间" + m_strSpaceName + "扩展到" + WinApi.CapacityToString(size * 1024 * 1024, false) + "吗?", "空间扩展", DorderixMessageBoxButtons.OKCancel) != DorderixDialogResult.OK)
            {
                return;
            }

            DeviceControl.Instance().ExtendSpace(m_strSpaceName, space.GetSpaceId(), size);
            DataInfo.SetLoadCicle(true);
        }

        private void OnBtnCancelClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
