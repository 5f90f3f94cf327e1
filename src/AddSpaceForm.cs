using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DalleVex.BaseForms;

namespace DalleVex
{
    /// <summary>
    /// Dialog for creating a storage space on an array. It checks the name, the array, the size
    /// against the array's free size, then sends create_space. StorageSpaceForm closes it when the
    /// CREATE_SPACE reply reports success; after a failure it stays open for another try.
    /// </summary>
    public partial class AddSpaceForm : DorderixBaseForm
    {
        // Uses offered in the use box, in list order; the labels come from DataInfo.FormatSpaceUse.
        private TYPE[] m_arraySpaceTypes = new TYPE[] { TYPE.NAS, TYPE.ISCSI, TYPE.OFFICE, TYPE.CVR };

        public AddSpaceForm()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Only arrays that can still take a space are offered.
            foreach (string strName in DataInfo.GetAvaiRAIDNames())
            {
                comBoxArray.Items.Add(strName);
            }
            if (comBoxArray.Items.Count > 0)
            {
                comBoxArray.SelectedIndex = 0;
            }

            comBoxBlockSize.Items.Add("512");
            comBoxBlockSize.Items.Add("1024");
            comBoxBlockSize.Items.Add("2048");
            comBoxBlockSize.Items.Add("4096");
            comBoxBlockSize.Items.Add("8192");
            comBoxBlockSize.Items.Add("16384");
            comBoxBlockSize.Items.Add("32768");
            comBoxBlockSize.Items.Add("65536");
            // Index 3 is the "4096" entry.
            comBoxBlockSize.SelectedIndex = 3;

            foreach (TYPE type in m_arraySpaceTypes)
            {
                comBoxUse.Items.Add(DataInfo.FormatSpaceUse(type));
            }
            comBoxUse.SelectedIndex = 0;

            // Suggests an unused default name: SPACE, SPACE1, SPACE2 ...
            string spaceName = "SPACE";
            int suffix = 1;
            while (SpaceExists(spaceName))
            {
                spaceName = "SPACE" + suffix;
                suffix++;
            }
            textBoxSpaceName.SetText(spaceName);
        }

        private static bool SpaceExists(string name)
        {
            foreach (Space space in DataInfo.GetSpaceList())
            {
                if (space.GetSpaceName() == name)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the free size of the chosen array (sizes are in MiB).
        /// </summary>
        private void OnArraySelChanged(object sender, EventArgs e)
        {
            RAID_info raid = DataInfo.GetRAIDByName(comBoxArray.Text);
            if (raid != null)
            {
                labelFreeSize.Text = "可用容量：" + WinApi.CapacityToString(raid.GetFreeSize() * 1024 * 1024, false);
            }
        }

        private void OnBtnConfirmClick(object sender, EventArgs e)
        {
            // Checks run in this order: illegal characters (which also clears the name), spaces,
            // empty name, Chinese characters, length, duplicate name, array, size, pending request,
            // and finally the user's confirmation.
            string strName = textBoxSpaceName.GetText();
            if (WinApi.CheckTextIllegal(strName))
            {
                DorderixMessageBox.ShowWarningMessageBox("空间名称不能含有非法字符！", "创建存储空间", DorderixMessageBoxButtons.OK);
                textBoxSpaceName.SetText("");
                return;
            }
            if (strName.Contains(" "))
            {
                DorderixMessageBox.ShowWarningMessageBox("空间名称不能含有空格!", "创建存储空间", DorderixMessageBoxButtons.OK);
                return;
            }
            if (string.IsNullOrEmpty(strName))
            {
                DorderixMessageBox.ShowWarningMessageBox("空间名称不能为空!", "创建存储空间", DorderixMessageBoxButtons.OK);
                return;
            }
            if (Regex.IsMatch(strName, "[一-龥]"))
            {
                DorderixMessageBox.ShowWarningMessageBox("空间名称不能包含中文！", "创建存储空间", DorderixMessageBoxButtons.OK);
                return;
            }
            if (strName.Length > 20)
            {
                DorderixMessageBox.ShowWarningMessageBox("空间名称长度不能超过20！", "创建存储空间", DorderixMessageBoxButtons.OK);
                return;
            }
            if (SpaceExists(strName))
            {
                DorderixMessageBox.ShowWarningMessageBox("空间名称已存在！请重新命名新空间！", "创建存储空间", DorderixMessageBoxButtons.OK);
                return;
            }
            RAID_info raid = DataInfo.GetRAIDByName(comBoxArray.Text);
            if (string.IsNullOrEmpty(comBoxArray.Text) || raid == null)
            {
                DorderixMessageBox.ShowWarningMessageBox("请先选择所属阵列！", "创建存储空间", DorderixMessageBoxButtons.OK);
                return;
            }
            // The size is typed in GB and sent in MiB, the unit of the array and space lists.
            double dSize = 0;
            if (!double.TryParse(textBoxSize.GetText(), out dSize) || dSize <= 0)
            {
                DorderixMessageBox.ShowWarningMessageBox("请输入正确的空间容量！", "创建存储空间", DorderixMessageBoxButtons.OK);
                return;
            }
            long size = (long)(dSize * 1024);
            if (size > raid.GetFreeSize())
            {
                DorderixMessageBox.ShowWarningMessageBox("空间容量超过阵列可用容量" + WinApi.CapacityToString(raid.GetFreeSize() * 1024 * 1024, false) + "！", "创建存储空间", DorderixMessageBoxButtons.OK);
                return;
            }
            // One create request at a time; further clicks do nothing until its reply.
            if (DeviceControl.Instance().HasRequest(ACTION_TYPE.CREATE_SPACE))
            {
                return;
            }
            if (DorderixMessageBox.ShowWarningMessageBox("确定要创建存储空间" + strName + "吗?", "创建存储空间", DorderixMessageBoxButtons.OKCancel) != DorderixDialogResult.OK)
            {
                return;
            }

            int nBlockSize = int.Parse(comBoxBlockSize.Text);
            TYPE type = m_arraySpaceTypes[comBoxUse.SelectedIndex];
            DeviceControl.Instance().CreateSpace(strName, size, nBlockSize, raid.GetDevName(), type);
            DataInfo.SetLoadCicle(true);
        }

        private void OnBtnCancelClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
