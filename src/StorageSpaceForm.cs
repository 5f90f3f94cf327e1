/*
 * Shows the device's storage spaces in a list and drives creating, deleting, describing and
 * expanding them from the UI thread. Button clicks and list edits send requests through
 * DeviceControl and call DataInfo.SetLoadCicle(true). Results come back later as MSG objects that
 * AddMsg queues. The refresh timer takes them off the queue one per tick, reports each outcome and
 * asks for fresh space and RAID data. The form switches between an empty-state view (picture,
 * centred label, large create button) and a list view. m_bSetInfo makes sure the list columns and
 * the refresh handler are set up only once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

namespace DalleVex
{
    public partial class StorageSpaceForm : Form
    {
        /// <summary>
        /// Row index checked by SpaceListRefresh before redrawing. Nothing here changes it, so at 0
        /// the guard only stops the redraw when the space list is empty.
        /// </summary>
        private int m_nSelSpace = 0;
        /// <summary>
        /// Becomes true once SetSpaceListInfo has built the columns and hooked DataRefreshHandle.
        /// OnTimerRefresh and the CREATE_SPACE result check it so the list is not set up a second
        /// time.
        /// </summary>
        private bool m_bSetInfo = false;
        /// <summary>
        /// Queue of asynchronous operation results. AddMsg fills it and OnTimerRefresh empties it.
        /// </summary>
        private MessageManager m_msgManager = new MessageManager();
        /// <summary>
        /// Kept as a field so a successful CREATE_SPACE message can close the dialog that is still
        /// open. Each create click replaces it with a new instance.
        /// </summary>
        private AddSpaceForm m_addSpaceForm = new AddSpaceForm();
        /// <summary>
        /// Held for the same reason as m_addSpaceForm: an EXTEND_LUN success closes it from the
        /// timer handler.
        /// </summary>
        private SpaceCapacityExpForm m_spaceCapExpForm = new SpaceCapacityExpForm();

        public StorageSpaceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both the large empty-state button and the small toolbar button are wired here. Creation
        /// needs at least one RAID name from DataInfo. On an H202, a space of the type that
        /// HasOfficeInSystem detects blocks any further space. ShowDialog blocks until the dialog
        /// closes, and the form is disposed right after. Because the WinForms timer still ticks
        /// inside the modal loop, OnTimerRefresh can close this dialog when the create result
        /// arrives.
        /// </summary>
        private void OnBtnCreateSpaceClick(object sender, EventArgs e)
        {
            bool bFlag = false;
            if (DataInfo.GetAvaiRAIDNames().Count == 0)
            {
                DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                dorderixMsgBox.ShowToolTipMessageBox("无法创建存储空间，请先创建阵列！", "提示");
            }
            else
            {
                if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
                {
                    bFlag = DataInfo.HasOfficeInSystem();
                    if (bFlag)
                    {
                        DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                        dorderixMsgBox.ShowToolTipMessageBox("H202已经创建了协同办公空间，无法再创建其他空间！", "提示");
                        return;
                    }
                }

                m_addSpaceForm = new AddSpaceForm();
                m_addSpaceForm.ShowDialog();
                m_addSpaceForm.Dispose();
            }
        }

        /// <summary>
        /// Chooses the starting view from the current DataInfo space list. With one or more spaces,
        /// the columns are set up and the list and toolbar buttons are shown. With none, the
        /// picture and the large create button are shown, and the label is centred across the
        /// form's width at y = 330. The edit and click handlers are attached in either case, so
        /// they are ready when the timer later switches to the list view.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            List<Space> pLists = DataInfo.GetSpaceList();

            if (pLists.Count > 0)
            {//有存储空间
                SetSpaceListInfo();
                label1.Text = "阵列中的存储空间";
                label1.Location = new System.Drawing.Point(38, 20);
                pictureBox1.Hide();
                btnCreateSpace.Visible = false;
                StorageSpaceList.Visible = true;
                BtnCreate.Visible = true;
                dorderixButton1.Visible = true;
            }
            else
            {
                label1.Text = "还未创建存储空间,点击开始创建";
                label1.Location = new System.Drawing.Point((this.Width - label1.Width) / 2, 330);
                pictureBox1.Show();
                BtnCreate.Visible = false;
                btnCreateSpace.Visible = true;
                StorageSpaceList.Visible = false;
                dorderixButton1.Visible = false;
            }

            StorageSpaceList.DataEditHandle += new Controls.BaseList.CellEventHandle(SpaceListDataEdit);
            StorageSpaceList.CellClickHandle += new Controls.BaseList.CellEventHandle(SpaceListCellClick);
            
        }

        /// <summary>
        /// The list passes the edited cell as a packed Int64 in sender: the row is in the high 32
        /// bits and the column in the low 32. For example, row 2, column 5 gives (2 &lt;&lt; 32) |
        /// 5; shifting right 32 gives 2 and truncating to int gives 5.
        /// </summary>
        public void SpaceListDataEdit(object sender, EventArgs e)
        {
            int index = (int)((Int64)sender>>32);
            int column = (int)((Int64)sender);

            string spaceDesc = StorageSpaceList.GetEditBoxText();
            string spaceName = StorageSpaceList.GetCellValue(index, 0);
            List<Space> pLists = DataInfo.GetSpaceList();
            // The row index is matched against DataInfo's list by position, so this assumes the
            // list rows are in the same order as GetSpaceList. A row past the end of that list is
            // ignored.
            if (index < pLists.Count)
            {
                var sinfo = pLists[index];
                // Only a changed description is sent to the device. The result comes back later as
                // a SET_LUN_TAG message.
                if (spaceDesc != sinfo.GetSpaceDesc())
                {
                    DeviceControl.Instance().ModifySpaceDescription(sinfo.GetSpaceName(), spaceDesc);
                    DataInfo.SetLoadCicle(true);
                }
            }
        }

        /// <summary>
        /// Opens the capacity-expansion dialog only for spaces whose use column (cell 4) reads
        /// "协同办公". This is allowed on an H202, or on an H304 whose version string contains neither
        /// "V1.0.1" nor "V1.0.0".
        /// </summary>
        public void SpaceListCellClick(object sender, EventArgs e)
        {
            Controls.Item item = sender as Controls.Item;

            if (item.m_listCell[4].m_strText == "协同办公" &&
                ((DeviceControl.Instance().m_Devicetype.devtype == "H304"
                && (!DataInfo.GetDevInfo().GetVersion().Contains("V1.0.1") && !DataInfo.GetDevInfo().GetVersion().Contains("V1.0.0")))
                || DeviceControl.Instance().m_Devicetype.devtype == "H202"))
            {
                List<string> strSpace = new List<string>();
                strSpace.Add(item.m_listCell[0].m_strText);
                strSpace.Add(item.m_listCell[1].m_strText);

                // Column 2 holds "used/total" as built by SpaceListRefresh. For example, "20
                // GB/100 GB" splits into temp[0] = "20 GB" and temp[1] = "100 GB". An "NA/..."
                // value gives temp[0] = "NA".
                string[] temp = item.m_listCell[2].m_strText.Split('/');
                if (String.IsNullOrEmpty(strSpace[0]) || String.IsNullOrEmpty(strSpace[1]))
                {
                    return;
                }

                // Capacity the space could grow to: the owning RAID's free size plus the space's
                // current total. For example, 300 free plus 100 total gives 400, in the same units
                // the getters return.
                long availSize = DataInfo.GetRAIDByName(strSpace[1]).GetFreeSize() + DataInfo.GetSpaceBySpaceName(strSpace[0]).GetSpaceTotalSize();

                // SetSpaceInfos receives five entries in this order: name, RAID, total, used,
                // available.
                strSpace.Add(temp[1]);             //总容量
                strSpace.Add(temp[0]);             //已用容量
                strSpace.Add(availSize.ToString());//可用空间
                m_spaceCapExpForm = new SpaceCapacityExpForm();
                m_spaceCapExpForm.SetSpaceInfos(strSpace);
                m_spaceCapExpForm.ShowDialog();
            }
        }
        /// <summary>
        /// Sets up the list columns once. It uses the internal keys, then the displayed Chinese
        /// titles, a 42-pixel row height and list mode. It then adds header cells up to the device
        /// type's Spacehead count. Widths are set only when the header count equals Spacehead.
        /// </summary>
        public void SetSpaceListInfo()
        {
            string[] strHead = { "Name", "Group", "Capacity","BlockSize", "Use","Description" };
            string[] strHeadName = { "空间名称", "所属阵列", "已用/总容量", "块大小", "用途", "描述信息" };

            StorageSpaceList.InitList(strHead);
            StorageSpaceList.InitHead(strHeadName);
            StorageSpaceList.SetItemHeight(42);
            StorageSpaceList.SetDisplayMode(DalleVex.Controls.DISPLAY_MODE.MODE_LIST);
            //根据UI界面显示的参数进行指定
            for (int i = 0; i < DeviceControl.Instance().m_Devicetype.Spacehead; ++i)
            {
                if (strHeadName[i] != null)
                    StorageSpaceList.m_listHead.AddHeadCell(strHeadName[i]);
            }
            // 设置表头宽度
            if (StorageSpaceList.m_listHead.m_listHeadCells.Count == DeviceControl.Instance().m_Devicetype.Spacehead)
            {
                StorageSpaceList.SetHeadCellWidthByIndex(0, 110);
                StorageSpaceList.SetHeadCellWidthByIndex(1, 110);
                StorageSpaceList.SetHeadCellWidthByIndex(2, 130);
                StorageSpaceList.SetHeadCellWidthByIndex(3, 90);
                StorageSpaceList.SetHeadCellWidthByIndex(4, 90);
                StorageSpaceList.SetHeadCellWidthByIndex(5, 172);
            }
            // Registering the row-fill callback here is what lets the list request data. Calling
            // this method again would attach it a second time, which is why m_bSetInfo guards the
            // callers.
            StorageSpaceList.DataRefreshHandle += new Controls.BaseList.CellEventHandle(SpaceListRefresh);
            m_bSetInfo = true;
        }

        /// <summary>
        /// Fills every row from DataInfo each time the list asks for data. The sender index is not
        /// used, so all rows are rewritten on each call. The strTemp array is filled again for each
        /// row before UpdateItemInfo.
        /// </summary>
        private void SpaceListRefresh(object sender, EventArgs e)
        {
            List<Space> pLists = DataInfo.GetSpaceList();
            int index = (int)sender;
            if (m_nSelSpace >= pLists.Count)
            {
                return;
            }
            try
            {
                string[] strTemp = new string[6];
                for (int i = 0; i < pLists.Count; ++i)
                {
                    strTemp[0] = pLists[i].GetSpaceName();
                    strTemp[1] = pLists[i].GetSpaceSubArray();
                    // A used size of -1 is shown as "NA" in front of the total.
                    if (pLists[i].GetSpaceUsedSize() == -1)
                    {
                        // Sizes are multiplied by 1024 * 1024 before they go to
                        // WinApi.CapacityToString for display.
                        strTemp[2] = "NA/" + WinApi.CapacityToString(pLists[i].GetSpaceTotalSize() * 1024 * 1024, false);
                    }
                    else
                    {
                        strTemp[2] = WinApi.CapacityToString(pLists[i].GetSpaceUsedSize() * 1024 * 1024, false) + "/" +
                                     WinApi.CapacityToString(pLists[i].GetSpaceTotalSize() * 1024 * 1024, false);   //容量
                    }
                    strTemp[3] = pLists[i].GetSpaceBlockSize().ToString();                        //块大小
                    strTemp[4] = DataInfo.FormatSpaceUse(pLists[i].GetSpaceType());    //用途
                    strTemp[5] = pLists[i].GetSpaceDesc();                             //描述
                    StorageSpaceList.UpdateItemInfo(strTemp, i);
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Runs on every tick of timerRefresh. The designer enables it and sets no Interval, so it
        /// uses the Timer default. First it keeps the list row count and the editable description
        /// column in step with DataInfo. Then it handles at most one queued result message, so a
        /// backlog drains one message per tick.
        /// </summary>
        private void OnTimerRefresh(object sender, EventArgs e)
        {
            List<Space> pLists = DataInfo.GetSpaceList();

            if (StorageSpaceList.IsLoaded())
            {
                if (pLists.Count > 0)
                {
                    // This covers the first space appearing while the empty-state view is showing,
                    // for example after a create made elsewhere.
                    if (!m_bSetInfo)
                    {
                        SetSpaceListInfo();

                        label1.Text = "阵列中的存储空间";
                        label1.Location = new System.Drawing.Point(38, 20);
                        pictureBox1.Hide();
                        btnCreateSpace.Visible = false;
                        StorageSpaceList.Visible = true;
                        BtnCreate.Visible = true;
                        dorderixButton1.Visible = true;
                    }

                    StorageSpaceList.SetListItemCount(pLists.Count);
                    for (int i = 0; i < pLists.Count; ++i)
                    {
                        // Column 5 is the description, the only column a user may edit, which
                        // feeds SpaceListDataEdit.
                        StorageSpaceList.EnableCellEdit(i, 5, true);
                    }
                }
                else
                {
                    StorageSpaceList.SetListItemCount(0);
                }
            }

            if (m_msgManager.GetMsgCount() > 0)
            {
                MSG msg = m_msgManager.DeQueueMsg();
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + MethodBase.GetCurrentMethod().DeclaringType.FullName + "] -- Funcation : [" + MethodBase.GetCurrentMethod().Name + " Line:" + new StackTrace(new StackFrame(true)).GetFrame(0).GetFileLineNumber() + "] : 空间消息msg.actionType:" + msg.actionType + "  msg.errCode:" + msg.errCode);
                // Clears the flag that the request handlers set to true when they sent an
                // operation.
                DataInfo.SetLoadCicle(false);
                switch (msg.actionType)
                {
                    case ACTION_TYPE.CREATE_SPACE:

                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                            DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                            dorderixMsgBox.ShowToolTipMessageBox("存储空间创建成功,正在获取空间信息...", "提示");
                            // After a success, the space list and the RAID info are both requested
                            // again, because creating, deleting or expanding a space changes the
                            // RAID's free size.
                            DeviceControl.Instance().GetSpaceList("ALL");
                            //重新获取阵列信息
                            DeviceControl.Instance().GetRAIDInfo("ALL");
                            // Closes the create dialog that may still be shown modally from
                            // OnBtnCreateSpaceClick. Its ShowDialog call then returns and the form
                            // is disposed.
                            m_addSpaceForm.Close();
                            if (!m_bSetInfo)
                            {
                                SetSpaceListInfo();

                                label1.Text = "阵列中的存储空间";
                                label1.Location = new System.Drawing.Point(38, 20);
                                pictureBox1.Hide();
                                btnCreateSpace.Visible = false;
                                StorageSpaceList.Visible = true;
                                BtnCreate.Visible = true;
                                dorderixButton1.Visible = true;
                            }
                        }
                        else if (msg.errCode == ERR_CODE.CVR_DEV_ERROR)
                        {
                            DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                            dorderixMsgBox.ShowToolTipMessageBox("创建录像卷的阵列非独立阵列！", "提示");
                        }
                        else if (msg.errCode == ERR_CODE.CVR_EXIST_ERROR)
                        {
                            DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                            dorderixMsgBox.ShowToolTipMessageBox("创建录像卷已经创建过了，不允许创建2个！", "提示");
                        }
                        else
                        {
                            DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                            dorderixMsgBox.ShowToolTipMessageBox("存储空间创建失败！", "提示");
                        }
                        break;
                    case ACTION_TYPE.DELETE_SPACE:
                        {
                            if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                            {
                                DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                                dorderixMsgBox.ShowToolTipMessageBox("存储空间删除成功！", "提示");
                                DeviceControl.Instance().GetSpaceList("ALL");
                                //重新获取阵列信息
                                DeviceControl.Instance().GetRAIDInfo("ALL");
                            }
                            else
                            {
                                DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                                dorderixMsgBox.ShowToolTipMessageBox("存储空间删除失败！", "提示");
                            }
                        }
                        break;
                    case ACTION_TYPE.SET_LUN_TAG:
                        {
                            if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                            {
                                DeviceControl.Instance().GetSpaceList("ALL");
                                //重新获取阵列信息
                                DeviceControl.Instance().GetRAIDInfo("ALL");
                                DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                                dorderixMsgBox.ShowToolTipMessageBox("空间描述设置成功！", "提示");
                            }
                            else
                            {
                                DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                                dorderixMsgBox.ShowToolTipMessageBox("空间描述设置失败！", "提示");
                            }
                        }
                        break;
                    case ACTION_TYPE.EXTEND_LUN:
                        {
                            if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                            {
                                // Closes the expansion dialog opened by SpaceListCellClick. A
                                // failed expansion leaves it open.
                                m_spaceCapExpForm.Close();
                                DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                                dorderixMsgBox.ShowToolTipMessageBox("空间扩展操作成功！", "提示");
                                DeviceControl.Instance().GetSpaceList("ALL");
                                //重新获取阵列信息
                                DeviceControl.Instance().GetRAIDInfo("ALL");
                            }
                            else if(msg.errCode == ERR_CODE.SPACE_CANTEXP)
                            {
                                DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                                dorderixMsgBox.ShowToolTipMessageBox("空间类型不支持扩展！", "提示");
                            }
                            else if (msg.errCode == ERR_CODE.SPACE_MOUNT_FAILED)
                            {
                                DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                                dorderixMsgBox.ShowToolTipMessageBox("空间扩展出现严重错误，挂载失败，需要重启设备！", "提示");
                            }
                            else if (msg.errCode == ERR_CODE.SPACE_SEVER_FAILED)
                            {
                                DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                                dorderixMsgBox.ShowToolTipMessageBox("空间扩展出现严重错误，服务启动失败，需要重启设备！", "提示");
                            }
                            else
                            {
                                DorderixMessageBox dorderixMsgBox = new DorderixMessageBox();
                                dorderixMsgBox.ShowToolTipMessageBox("空间扩展操作失败！", "提示");
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Deletes only the first selected row, and does nothing when no row is selected. While a
        /// DELETE_SPACE request is still pending, the user gets a wait warning instead of a second
        /// request. The selected index is used directly as a position in DataInfo's list.
        /// </summary>
        private void OnBtnDeleteSpaceClick(object sender, EventArgs e)
        {
            int[] indexs = StorageSpaceList.GetSelectFileIndex();
            if (indexs.Count() == 0)
            {
                return;
            }

            if (DeviceControl.Instance().HasRequest(ACTION_TYPE.DELETE_SPACE))
            {
                DorderixMessageBox.ShowWarningMessageBox("正在删除空间操作，请等待删除完成后重试！", "提示",DorderixMessageBoxButtons.OK);
            }
            else
            {
                List<Space> pLists = DataInfo.GetSpaceList();

                Space space = pLists[indexs[0]];
                string spaceName = space.GetSpaceName();
                TYPE type = space.GetSpaceType();
                int id = space.GetSpaceId();

                // The delete request is sent only after the user confirms with OK. The outcome
                // comes back later as a DELETE_SPACE message.
                if (DorderixDialogResult.OK == DorderixMessageBox.ShowWarningMessageBox("确定要删除存储空间" + spaceName + "吗?", "提示",DorderixMessageBoxButtons.OKCancel))
                {
                    DeviceControl.Instance().DeleteSpace(spaceName, type, id);
                    DataInfo.SetLoadCicle(true);
                }
            }
        }


        /// <summary>
        /// Entry point for operation results. They are only queued here, and OnTimerRefresh shows
        /// them on a later tick.
        /// </summary>
        public void AddMsg(MSG msg)
        {
            m_msgManager.AddMsg(msg);
        }
    }
}
