using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

namespace DalleVex
{
    /// <summary>
    /// Storage-array page, hosted by MainForm like StorageSpaceForm. It lists the arrays of
    /// DataInfo's RAID list, opens AddStorArrayForm to create one, and deletes an array or its
    /// hot spare. Public surface: StorageArrayForm() and AddMsg(MSG), through which the host hands
    /// in the CREATE_ARRAY, DELETE_ARRAY and DELETE_SPARE replies.
    /// </summary>
    public partial class StorageArrayForm : Form
    {
        private bool m_bSetInfo = false;
        private MessageManager m_msgManager = new MessageManager();
        // Created on each click, so that the CREATE_ARRAY reply reaches the dialog that is open.
        private AddStorArrayForm m_addArrayForm = null;

        public StorageArrayForm()
        {
            InitializeComponent();
        }

        private void OnBtnCreateArrayClick(object sender, EventArgs e)
        {
            if (DataInfo.GetFreeDiskList().Count == 0)
            {
                DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                dorderixMsgBox.ShowToolTipMessageBox("没有空闲硬盘，无法创建存储阵列！", "提示");
                return;
            }

            m_addArrayForm = new AddStorArrayForm();
            m_addArrayForm.ShowDialog();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            if (DataInfo.GetRAIDList().Count > 0)
            {//有存储阵列
                SetArrayListInfo();
                ShowArrayList();
            }
            else
            {
                label1.Text = "还未创建存储阵列,点击开始创建";
                label1.Location = new System.Drawing.Point((this.Width - label1.Width) / 2, 330);
                pictureBox1.Show();
                BtnCreate.Visible = false;
                btnDeleteArray.Visible = false;
                btnDeleteSpare.Visible = false;
                btnCreateArray.Visible = true;
                StorageArrayList.Visible = false;
            }
        }

        private void ShowArrayList()
        {
            label1.Text = "存储阵列";
            label1.Location = new System.Drawing.Point(38, 20);
            pictureBox1.Hide();
            btnCreateArray.Visible = false;
            StorageArrayList.Visible = true;
            BtnCreate.Visible = true;
            btnDeleteArray.Visible = true;
            btnDeleteSpare.Visible = true;
        }

        public void SetArrayListInfo()
        {
            // Row i mirrors DataInfo.GetRAIDList()[i]; the delete handlers index the list by row.
            string[] strHead = { "Name", "Level", "Status", "Capacity", "Disks", "Spares" };
            string[] strHeadName = { "阵列名称", "RAID级别", "状态", "总容量", "硬盘", "热备盘" };

            StorageArrayList.InitList(strHead);
            StorageArrayList.InitHead(strHeadName);
            StorageArrayList.SetItemHeight(42);
            StorageArrayList.SetDisplayMode(DalleVex.Controls.DISPLAY_MODE.MODE_LIST);
            for (int i = 0; i < strHeadName.Length; ++i)
            {
                StorageArrayList.m_listHead.AddHeadCell(strHeadName[i]);
            }
            StorageArrayList.SetHeadCellWidthByIndex(0, 130);
            StorageArrayList.SetHeadCellWidthByIndex(1, 90);
            StorageArrayList.SetHeadCellWidthByIndex(2, 80);
            StorageArrayList.SetHeadCellWidthByIndex(3, 110);
            StorageArrayList.SetHeadCellWidthByIndex(4, 152);
            StorageArrayList.SetHeadCellWidthByIndex(5, 110);
            StorageArrayList.DataRefreshHandle += new Controls.BaseList.CellEventHandle(ArrayListRefresh);
            m_bSetInfo = true;
        }

        private void ArrayListRefresh(object sender, EventArgs e)
        {
            List<RAID_info> pLists = DataInfo.GetRAIDList();
            try
            {
                for (int i = 0; i < pLists.Count; ++i)
                {
                    StorageArrayList.UpdateItemInfo(FormatArrayRow(pLists[i]), i);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The six cells of one row: name, level, state, size, disks, spares. Sizes are in MiB.
        /// </summary>
        public static string[] FormatArrayRow(RAID_info raid)
        {
            string[] strTemp = new string[6];
            strTemp[0] = raid.GetRAIDName();
            strTemp[1] = InfoTable.Instance().RAIDLevel(raid.GetRAIDLevel());              //级别
            strTemp[2] = InfoTable.Instance().RAIDStatus(raid.GetStatus());                //状态
            strTemp[3] = WinApi.CapacityToString(raid.GetTotalSize() * 1024 * 1024, false); //容量
            strTemp[4] = string.Join(",", raid.GetDiskList());                            //硬盘
            strTemp[5] = string.Join(",", raid.GetShareList());                           //热备盘
            return strTemp;
        }

        /// <summary>
        /// Each tick switches from the empty layout on the first appearance of arrays, keeps the
        /// row count in step with the data, and handles at most one queued reply.
        /// </summary>
        private void OnTimerRefresh(object sender, EventArgs e)
        {
            List<RAID_info> pLists = DataInfo.GetRAIDList();

            if (StorageArrayList.IsLoaded())
            {
                if (pLists.Count > 0)
                {
                    if (!m_bSetInfo)
                    {
                        SetArrayListInfo();
                        ShowArrayList();
                    }
                    StorageArrayList.SetListItemCount(pLists.Count);
                }
                else
                {
                    StorageArrayList.SetListItemCount(0);
                }
            }

            if (m_msgManager.GetMsgCount() > 0)
            {
                MSG msg = m_msgManager.DeQueueMsg();
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + MethodBase.GetCurrentMethod().DeclaringType.FullName + "] -- Funcation : [" + MethodBase.GetCurrentMethod().Name + "] : 阵列消息msg.actionType:" + msg.actionType + "  msg.errCode:" + msg.errCode);
                DataInfo.SetLoadCicle(false);
                switch (msg.actionType)
                {
                    case ACTION_TYPE.CREATE_ARRAY:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                            if (m_addArrayForm != null)
                            {
                                m_addArrayForm.SetCreateSuccess();
                            }
                            DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                            dorderixMsgBox.ShowToolTipMessageBox("存储阵列创建成功,正在获取阵列信息...", "提示");
                            // The new array uses disks, so both lists are requested again.
                            DeviceControl.Instance().GetRAIDInfo("ALL");
                            DeviceControl.Instance().RefreshDiskInfo("ALL", ACTION_FROM.FROM_DEFAULT);
                        }
                        else
                        {
                            // The dialog stays open for another try.
                            if (m_addArrayForm != null)
                            {
                                m_addArrayForm.SetCreateFailed();
                            }
                            DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                            if (msg.errCode == ERR_CODE.OPERATION_REPEATNAME)
                            {
                                dorderixMsgBox.ShowToolTipMessageBox("阵列名重复，请更换阵列名！", "提示");
                            }
                            else
                            {
                                dorderixMsgBox.ShowToolTipMessageBox("存储阵列创建失败！", "提示");
                            }
                        }
                        break;
                    case ACTION_TYPE.DELETE_ARRAY:
                        {
                            DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                            if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                            {
                                dorderixMsgBox.ShowToolTipMessageBox("存储阵列删除成功！", "提示");
                                // The array's disks are free again and its spaces are gone.
                                DeviceControl.Instance().GetRAIDInfo("ALL");
                                DeviceControl.Instance().RefreshDiskInfo("ALL", ACTION_FROM.FROM_DEFAULT);
                                DeviceControl.Instance().GetSpaceList("ALL");
                            }
                            else
                            {
                                dorderixMsgBox.ShowToolTipMessageBox("存储阵列删除失败！", "提示");
                            }
                        }
                        break;
                    case ACTION_TYPE.DELETE_SPARE:
                        {
                            DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                            if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                            {
                                dorderixMsgBox.ShowToolTipMessageBox("热备盘删除成功！", "提示");
                                DeviceControl.Instance().GetRAIDInfo("ALL");
                                DeviceControl.Instance().RefreshDiskInfo("ALL", ACTION_FROM.FROM_DEFAULT);
                            }
                            else
                            {
                                dorderixMsgBox.ShowToolTipMessageBox("热备盘删除失败！", "提示");
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The array of the first selected row, or null when no row is selected.
        /// </summary>
        private RAID_info GetSelectedArray()
        {
            int[] indexs = StorageArrayList.GetSelectFileIndex();
            List<RAID_info> pLists = DataInfo.GetRAIDList();
            if (indexs.Count() == 0 || indexs[0] >= pLists.Count)
            {
                return null;
            }
            return pLists[indexs[0]];
        }

        private void OnBtnDeleteArrayClick(object sender, EventArgs e)
        {
            RAID_info raid = GetSelectedArray();
            if (raid == null)
            {
                return;
            }

            if (DeviceControl.Instance().HasRequest(ACTION_TYPE.DELETE_ARRAY))
            {
                DorderixMessageBox.ShowWarningMessageBox("正在删除阵列操作，请等待删除完成后重试！", "提示", DorderixMessageBoxButtons.OK);
            }
            else if (DorderixDialogResult.OK == DorderixMessageBox.ShowWarningMessageBox("删除阵列将删除阵列中的所有存储空间和数据,确定要删除存储阵列" + raid.GetRAIDName() + "吗?", "提示", DorderixMessageBoxButtons.OKCancel))
            {
                DeviceControl.Instance().DeleteArry(raid.GetDevName(), raid.GetRAIDName());
                DataInfo.SetLoadCicle(true);
            }
        }

        private void OnBtnDeleteSpareClick(object sender, EventArgs e)
        {
            RAID_info raid = GetSelectedArray();
            if (raid == null)
            {
                return;
            }

            if (raid.GetShareList().Count == 0)
            {
                DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                dorderixMsgBox.ShowToolTipMessageBox("该阵列没有热备盘！", "提示");
            }
            else if (DorderixDialogResult.OK == DorderixMessageBox.ShowWarningMessageBox("确定要删除阵列" + raid.GetRAIDName() + "的热备盘吗?", "提示", DorderixMessageBoxButtons.OKCancel))
            {
                DeviceControl.Instance().DelSpareDrives(raid.GetDevName());
                DataInfo.SetLoadCicle(true);
            }
        }

        /// <summary>
        /// Replies are queued here and shown later by the timer on the form's thread.
        /// </summary>
        public void AddMsg(MSG msg)
        {
            m_msgManager.AddMsg(msg);
        }
    }
}
