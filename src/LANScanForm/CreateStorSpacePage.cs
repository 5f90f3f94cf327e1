using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DalleVex.LANScanForm
{
    /// <summary>
    /// 创建存储空间界面
    /// </summary>
    public partial class CreateStorSpacePage : Form
    {
        public delegate void AddArrayEvent(object sender, EventArgs e);
        /// <summary>
        /// 点击 [创建存储阵列]
        /// </summary>
        public event AddArrayEvent AddStorArray = null;

        /// <summary>
        /// 空间用途，与comBoxSpaceType的选项一一对应
        /// </summary>
        private readonly TYPE[] m_arraySpaceType = { TYPE.NAS, TYPE.ISCSI, TYPE.OFFICE };

        /// <summary>
        /// 刚创建的阵列名称，LoadUpdate时默认选中
        /// </summary>
        private string m_strRAIDName = "";

        public CreateStorSpacePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 载入阵列列表和默认的空间参数
        /// </summary>
        public void LoadUpdate()
        {
            comBoxArray.Items.Clear();
            foreach (string strName in DataInfo.GetAvaiRAIDNames())
            {
                comBoxArray.Items.Add(strName);
            }
            if (comBoxArray.Items.Count > 0)
            {
                int nIndex = comBoxArray.Items.IndexOf(m_strRAIDName);
                comBoxArray.SelectedIndex = nIndex >= 0 ? nIndex : 0;
            }

            comBoxSpaceType.Items.Clear();
            foreach (TYPE type in m_arraySpaceType)
            {
                comBoxSpaceType.Items.Add(DataInfo.FormatSpaceUse(type));
            }
            comBoxSpaceType.SelectedIndex = 0;

            if (comBoxBlockSize.Items.Count == 0)
            {
                comBoxBlockSize.Items.Add("512");
                comBoxBlockSize.Items.Add("1024");
                comBoxBlockSize.Items.Add("2048");
                comBoxBlockSize.Items.Add("4096");
            }
            comBoxBlockSize.SelectedIndex = 3;

            // 默认名称依次为 SMART_SPACE、SMART_SPACE1、SMART_SPACE2……
            List<string> listSpaceName = new List<string>();
            foreach (Space space in DataInfo.GetSpaceList())
            {
                listSpaceName.Add(space.GetSpaceName());
            }
            string strSpaceName = "SMART_SPACE";
            int remark = 1;
            while (listSpaceName.Contains(strSpaceName))
            {
                strSpaceName = "SMART_SPACE" + remark;
                remark++;
            }
            textBoxSpaceName.SetText(strSpaceName);

            ShowFreeSize();
        }

        /// <summary>
        /// 传入刚创建的阵列名称
        /// </summary>
        public void TransRAIDName(string strRAIDName)
        {
            m_strRAIDName = strRAIDName;
        }

        /// <summary>
        /// 创建存储空间，容量以GB输入，按MB下发
        /// </summary>
        public void CreateSpace()
        {
            DorderixMessageBox tip = new DorderixMessageBox();
            string strRAIDName = comBoxArray.Text;
            if (string.IsNullOrEmpty(strRAIDName))
            {
                tip.ShowToolTipMessageBox("无法创建存储空间，请先创建阵列！", "提示");
                return;
            }

            string strName = textBoxSpaceName.GetText();
            if (string.IsNullOrEmpty(strName))
            {
                DorderixMessageBox.ShowWarningMessageBox("空间名称不能为空!", "创建存储空间", DorderixMessageBoxButtons.OK);
                return;
            }
            if (WinApi.CheckTextIllegal(strName))
            {
                DorderixMessageBox.ShowWarningMessageBox("空间名称不能含有非法字符！", "创建存储空间", DorderixMessageBoxButtons.OK);
                return;
            }
            if (strName.Contains(" "))
            {
                DorderixMessageBox.ShowWarningMessageBox("空间名称不能含有空格!", "创建存储空间", DorderixMessageBoxButtons.OK);
                return;
            }
            if (Regex.IsMatch(strName.Trim(), "[\u4e00-\u9fa5]"))
            {
                DorderixMessageBox.ShowWarningMessageBox("空间名称不能包含中文！", "创建存储空间", DorderixMessageBoxButtons.OK);
                return;
            }
            if (strName.Length > 20)
            {
                DorderixMessageBox.ShowWarningMessageBox("空间名称长度不能超过20！", "创建存储空间", DorderixMessageBoxButtons.OK);
                return;
            }

            long nSize = 0;
            if (!long.TryParse(textBoxSize.GetText().Trim(), out nSize) || nSize <= 0)
            {
                DorderixMessageBox.ShowWarningMessageBox("请输入正确的空间容量！", "创建存储空间", DorderixMessageBoxButtons.OK);
                return;
            }
            RAID_info raid = DataInfo.GetRAIDByName(strRAIDName);
            nSize = nSize * 1024;
            if (nSize > raid.GetFreeSize())
            {
                DorderixMessageBox.ShowWarningMessageBox("空间容量不能超过阵列可用容量！", "创建存储空间", DorderixMessageBoxButtons.OK);
                return;
            }

            int nBlockSize = Int32.Parse(comBoxBlockSize.Text);
            DeviceControl.Instance().CreateSpace(strName, nSize, nBlockSize, raid.GetDevName(),
                m_arraySpaceType[comBoxSpaceType.SelectedIndex]);
        }

        /// <summary>
        /// 显示所选阵列的可用容量，空间容量默认为全部可用容量（GB）
        /// </summary>
        private void ShowFreeSize()
        {
            if (string.IsNullOrEmpty(comBoxArray.Text))
            {
                labelFreeSize.Text = "";
                textBoxSize.SetText("");
                return;
            }

            long nFreeSize = DataInfo.GetRAIDByName(comBoxArray.Text).GetFreeSize();
            labelFreeSize.Text = "可用容量：" + WinApi.CapacityToString(nFreeSize * 1024L * 1024L, false);
            textBoxSize.SetText((nFreeSize / 1024).ToString());
        }

        private void OnArraySelectedIndexChanged(object sender, EventArgs e)
        {
            ShowFreeSize();
        }

        private void OnAddArrayClick(object sender, EventArgs e)
        {
            if (AddStorArray != null)
            {
                AddStorArray(this, e);
            }
        }
    }
}
