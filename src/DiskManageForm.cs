/*
 * Shows the device's disk slots as a row of info boxes, shows details for the slot the user
 * clicks, and sends rescan, refresh, initialise and add-hot-spare commands through DeviceControl.
 * Command results come back as MSG objects passed to AddMsg and queued in m_msgManager. The timer
 * takes one message per tick and either redraws the slots or shows a success or failure tooltip.
 * OnLoad sets up the box layout from DeviceControl's device type, builds the slots with
 * AddAllDiskInfoBox, and only then starts the timer. m_disk holds the last clicked disk, and the
 * spare and initialise handlers read it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DalleVex.Controls;
using DalleVex.Properties;

namespace DalleVex
{
    public partial class DiskManageForm : Form
    {
        //Info Box布局基础数据
        private DorderixInfoBox diskInfoBox;
        /// <summary>
        /// These controls are created and wired in InitializeComponent. timerUpdate's Tick goes to
        /// OnTimerUpdate, but the timer is only enabled at the end of OnLoad.
        /// </summary>
        private DorderixDiskDetails dorderixDiskDetailsInfo;
        private DorderixButton btnReScanDisk;
        private Timer timerUpdate;

        private Image BackImage = Properties.Resources.a_d_backgro;
        private Image[] m_arrayImage = new Image[] { Properties.Resources.a_d_blue_nor, Properties.Resources.a_d_blue_hov, Properties.Resources.a_d_dis_nor, Properties.Resources.a_d_dis_hov };
        private Image[] m_arrayImageSel = new Image[] { Properties.Resources.a_check_nor, Properties.Resources.a_check_hov, Properties.Resources.a_check_dow};
        private Point[] m_arrayImagePositions = new Point[] { new Point(0, 0), new Point(13, 56) };
        /// <summary>
        /// Working buffer for the three text lines of one box (index 0, 1, 2). Every use blanks it
        /// first, so these starting values are never shown.
        /// </summary>
        private string[] m_arrayStrTexts = new string[] { "硬盘1", "容量", "槽位1" };
        /// <summary>
        /// Positions, fonts and colors are parallel arrays, matched by index to the three entries
        /// of m_arrayStrTexts.
        /// </summary>
        private Point[] m_arrayTextPositions = new Point[] { new Point(10, 0), new Point(10, 20), new Point(20, 260) };
        private Font[] m_arrayTextFonts = new Font[] { new Font("微软雅黑", 10.50F), new Font("微软雅黑", 10F), new Font("微软雅黑", 10F) };
        private Color[] m_arrayTextColors = new Color[] { Color.FromArgb(255, (51), (51), (51)), Color.FromArgb(255, (51), (51), (51)), Color.FromArgb(255, (51), (51), (51)) };
        /// <summary>
        /// Position of the box's button, passed to each InitBaseInfo call.
        /// </summary>
        private Point[] m_arrayButtonPositions = new Point[] { new Point(326, 50) };

        /// <summary>
        /// Filled by AddMsg and drained one message per timer tick in OnTimerUpdate.
        /// </summary>
        MessageManager m_msgManager = new MessageManager();

        /// <summary>
        /// A new SelectArrayForm replaces this on each add-spare dialog. The ADD_SPARE message
        /// handler closes whichever instance this field holds.
        /// </summary>
        private SelectArrayForm m_selectArrayForm = new SelectArrayForm();
        /// <summary>
        /// The last disk chosen in OnDiskMouseDown. It becomes null when an empty slot is clicked,
        /// and both action handlers check for that.
        /// </summary>
        private dev_disk m_disk = new dev_disk();

        public DiskManageForm()
        {
            InitializeComponent();
        }

        #region 主界面初始化

        /// <summary>
        /// Box size and border settings are applied before InitBaseInfo and the slot build. The
        /// event handlers are attached only here, so they are attached once.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            diskInfoBox.SetInfoBoxWidth(DeviceControl.Instance().m_Devicetype.InfoBoxWidth);
            diskInfoBox.SetInfoBoxHeight(DeviceControl.Instance().m_Devicetype.InfoBoxHeight);
            diskInfoBox.SetInfoBoxbordWidth(DeviceControl.Instance().m_Devicetype.Infoboxbordwidth);
            diskInfoBox.SetInfoBoxbordHeight(DeviceControl.Instance().m_Devicetype.Infoboxbordheight);
            diskInfoBox.SetInfoBoxbord(DeviceControl.Instance().m_Devicetype.Infoboxbord);
            diskInfoBox.SetDisplayFormat(DISPLAY_FORMAT.FORMAT_Horizontal);
            diskInfoBox.BoxMouseDown += OnDiskMouseDown;

            dorderixDiskDetailsInfo.RefreshClick += OnBtnRefreshClick;
            dorderixDiskDetailsInfo.AddHotSpareDiskClick += OnBtnAddHotSpareDiskClick;
            dorderixDiskDetailsInfo.DiskInitClick += OnBtnDiskInitClick;

            // This first InitBaseInfo passes null for the name image and its position.
            // AddAllDiskInfoBox calls InitBaseInfo again with the device type's name image.
            diskInfoBox.InitBaseInfo(m_arrayTextPositions, m_arrayTextFonts, m_arrayTextColors, null, m_arrayButtonPositions, DeviceControl.Instance().m_Devicetype.m_arrayImage, DeviceControl.Instance().m_Devicetype.m_arrayImagePositions, DeviceControl.Instance().m_Devicetype.m_arrayImageSel, null, null);
            diskInfoBox.SetBackImage(DeviceControl.Instance().m_Devicetype.BackImage);
            AddAllDiskInfoBox();
            dorderixDiskDetailsInfo.SetDefaultDisplay();
            dorderixDiskDetailsInfo.SetAddHotDiskButtonVisiable(true);
            // Enabling the timer last means no queued message is handled before the slots exist.
            timerUpdate.Enabled = true;
        }

        /// <summary>
        /// Rebuilds every slot from scratch. It clears the box, adds InfoBoxNums blank slots and
        /// disables each one. Then it enables one slot per disk in DataInfo's list, at index
        /// location number minus one.
        /// </summary>
        public void AddAllDiskInfoBox()
        {
            List<dev_disk> listDisk = DataInfo.GetDiskList();

            diskInfoBox.ClearDiskInfo();
            diskInfoBox.InitBaseInfo(m_arrayTextPositions, m_arrayTextFonts, m_arrayTextColors, null, m_arrayButtonPositions, DeviceControl.Instance().m_Devicetype.m_arrayImage, DeviceControl.Instance().m_Devicetype.m_arrayImagePositions, DeviceControl.Instance().m_Devicetype.m_arrayImageSel, DeviceControl.Instance().m_Devicetype.m_nameImage, DeviceControl.Instance().m_Devicetype.m_nameimageposition);
            Size ssize = new Size(DeviceControl.Instance().m_Devicetype.InfoBoxWidth, DeviceControl.Instance().m_Devicetype.InfoBoxHeight);

            // Blanked so every slot, empty or occupied, shows no text lines.
            m_arrayStrTexts[0] = string.Empty;
            m_arrayStrTexts[1] = string.Empty;
            m_arrayStrTexts[2] = string.Empty;

            // m_Devicetype.m_arrayImage must have at least InfoBoxNums rows, each with at least
            // picturenums entries, because it is indexed as [i][n].
            for (int i = 0; i < DeviceControl.Instance().m_Devicetype.InfoBoxNums; i++)
            {
                diskInfoBox.AddInfoBox(m_arrayStrTexts, ssize, i);
                for (var n = 0; n < DeviceControl.Instance().m_Devicetype.picturenums; n++)
                {
                    if (DeviceControl.Instance().m_Devicetype.m_arrayImage[i][n] != null)
                    {
                        Image image;
                        image = DeviceControl.Instance().m_Devicetype.m_arrayImage[i][n];
                        // Targets the box just added, through GetInfoCount() - 1. Null entries are
                        // skipped, so that image position keeps whatever InitBaseInfo gave it.
                        diskInfoBox.ModifyImageByIndex(diskInfoBox.GetInfoCount() - 1, n, image);
                    }
                }
                // Each slot stays disabled unless a disk in the list below claims it.
                diskInfoBox.SetInfoBoxEnableByIndex(i, false);
            }

            foreach (var disk in listDisk)
            {
                // Location numbers are 1-based. A disk only addresses an existing slot when its
                // location is between 1 and InfoBoxNums.
                var locationNum = disk.GetDiskLocationNum();
                m_arrayStrTexts[0] = string.Empty;
                m_arrayStrTexts[1] = string.Empty;
                m_arrayStrTexts[2] = string.Empty;

                // On H202 devices, location 1 maps to slot 2 and every other location maps to slot
                // 1. For example, a disk at location 2 lands in box index 0.
                if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
                {
                    if (locationNum==1)
                    {
                        locationNum = 2;
                    }else
                        locationNum = 1;
                }
                diskInfoBox.ModifyTextByIndex(locationNum - 1, 0, m_arrayStrTexts[0]);
                diskInfoBox.ModifyTextByIndex(locationNum - 1, 1, m_arrayStrTexts[1]);
                diskInfoBox.ModifyTextByIndex(locationNum - 1, 2, m_arrayStrTexts[2]);

                diskInfoBox.SetInfoBoxEnableByIndex(locationNum - 1, true);
            }

            Refresh();
        }

        /// <summary>
        /// Used when the disk count matches the existing boxes. Slots are not added or disabled
        /// here. Each listed disk's text is blanked again and its two images are chosen by status
        /// from DeviceControl's m_InitDevice table, not m_Devicetype.
        /// </summary>
        public void UpdateDiskInfoBox()
        {
            List<dev_disk> listDisk = DataInfo.GetDiskList();

            for (int i = 0; i < listDisk.Count; i++)
            {
                int iLocationNum = listDisk[i].GetDiskLocationNum();
                // Same H202 remap as AddAllDiskInfoBox: location 1 becomes 2 and any other
                // location becomes 1.
                if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
                {
                    if (iLocationNum == 1)
                    {
                        iLocationNum = 2;
                    }
                    else
                        iLocationNum = 1;
                }
                m_arrayStrTexts[0] = string.Empty;
                m_arrayStrTexts[1] = string.Empty;
                m_arrayStrTexts[2] = string.Empty;
                diskInfoBox.ModifyTextByIndex(iLocationNum - 1, 0, m_arrayStrTexts[0]);
                diskInfoBox.ModifyTextByIndex(iLocationNum - 1, 1, m_arrayStrTexts[1]);
                diskInfoBox.ModifyTextByIndex(iLocationNum - 1, 2, m_arrayStrTexts[2]);

                // ERROR or BAD puts entries 2 and 3 of the slot's image row into image positions 0
                // and 1. Any other status uses entries 0 and 1. Example: a BAD disk at location 3
                // on a non-H202 device gets m_arrayImage[2][2] and m_arrayImage[2][3]. Both
                // device-type branches pick the same entries.
                if (listDisk[i].GetStatus() == DISK_STATUS.ERROR || listDisk[i].GetStatus() == DISK_STATUS.BAD)
                {
                    if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
                    {
                        Image img;
                        img = DeviceControl.Instance().m_InitDevice.m_arrayImage[iLocationNum - 1][2];
                        diskInfoBox.ModifyImageByIndex(iLocationNum - 1, 0, img);
                        img = DeviceControl.Instance().m_InitDevice.m_arrayImage[iLocationNum - 1][3];
                        diskInfoBox.ModifyImageByIndex(iLocationNum - 1, 1, img);
                    }else
                    {
                        Image img;
                        img = DeviceControl.Instance().m_InitDevice.m_arrayImage[iLocationNum - 1][2];
                        diskInfoBox.ModifyImageByIndex(iLocationNum - 1, 0, img);
                        img = DeviceControl.Instance().m_InitDevice.m_arrayImage[iLocationNum - 1][3];
                        diskInfoBox.ModifyImageByIndex(iLocationNum - 1, 1, img);
                    }
                }
                else
                {
                    if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
                    {
                        Image img;
                        img = DeviceControl.Instance().m_InitDevice.m_arrayImage[iLocationNum - 1][0];
                        diskInfoBox.ModifyImageByIndex(iLocationNum - 1, 0, img);
                        img = DeviceControl.Instance().m_InitDevice.m_arrayImage[iLocationNum - 1][1];
                        diskInfoBox.ModifyImageByIndex(iLocationNum - 1, 1, img);
                    }else
                    {
                        Image img;
                        img = DeviceControl.Instance().m_InitDevice.m_arrayImage[iLocationNum - 1][0];
                        diskInfoBox.ModifyImageByIndex(iLocationNum - 1, 0, img);
                        img = DeviceControl.Instance().m_InitDevice.m_arrayImage[iLocationNum - 1][1];
                        diskInfoBox.ModifyImageByIndex(iLocationNum - 1, 1, img);
                    }
                    
                }
            }

            Refresh();
        }
        #endregion

        #region 事件

        /// <summary>
        /// Runs from the box's BoxMouseDown event and also directly from OnTimerUpdate. In both
        /// cases sender is the clicked box index boxed as an int, so the cast needs an int sender.
        /// </summary>
        private void OnDiskMouseDown(object sender, EventArgs e)
        {
            int selIndex = (int)sender;
            List<dev_disk> listDisk = DataInfo.GetDiskList();

            var strGroup = string.Empty;
            string strTemperature = string.Empty;
            // On H202 devices, box indexes 0 and 1 are swapped. Any other index is left unchanged
            // before it is turned into a 1-based location.
            if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
            {
                if (selIndex==0)
                {
                    selIndex = 1;
                }
                else if (selIndex==1)
                {
                    selIndex = 0;
                }
            }
            // Assigned even when no disk is at that location. The details pane then keeps its
            // previous content, and later spare or init clicks see no selection.
            m_disk = DataInfo.GetDiskByLocation(selIndex + 1);
            if (m_disk != null)
            {
                // RAID, SPARE, PV, REBUILD, RESHAPE and FAULTY append the spare group in
                // parentheses. KICKED, UNINIT and NOREAD show a label only. Any other group, such
                // as UNKNOWN, leaves the string empty.
                if (m_disk.DiskGroup() == DISK_GROUP.FREE)
                {
                    strGroup = "空闲";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.RAID)
                {
                    strGroup = "使用中";
                    strGroup = strGroup + "(" + m_disk.GetSpGroup() + ")";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.SPARE)
                {
                    strGroup = "热备盘";
                    strGroup = strGroup + "(" + m_disk.GetSpGroup() + ")";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.PV)
                {
                    strGroup = "使用中";
                    strGroup = strGroup + "(" + m_disk.GetSpGroup() + ")";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.REBUILD)
                {
                    strGroup = "重构";
                    strGroup = strGroup + "(" + m_disk.GetSpGroup() + ")";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.RESHAPE)
                {
                    strGroup = "reshape";
                    strGroup = strGroup + "(" + m_disk.GetSpGroup() + ")";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.FAULTY)
                {
                    strGroup = "无效盘";
                    strGroup = strGroup + "(" + m_disk.GetSpGroup() + ")";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.KICKED)
                {
                    strGroup = "阵列踢出";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.UNINIT)
                {
                    strGroup = "未初始化";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.NOREAD)
                {
                    strGroup = "不可读";
                }

                strTemperature = m_disk.GetTemperature().ToString();

                // A temperature of -1 is shown as "NA".
                if (strTemperature == "-1")
                {
                    strTemperature = "NA";
                }

                // The title uses the remapped index plus one, so it matches the disk's location.
                // The size is multiplied by 1024L twice, which keeps the arithmetic in long. For
                // example, 2,000,000 × 1,048,576 is about 2.1e12, well past int's range.
                dorderixDiskDetailsInfo.SetDiskInformation("硬盘 " + (selIndex + 1), m_disk.GetRotationRate().ToString(), strTemperature, m_disk.GetDiskSN(), WinApi.CapacityToString(m_disk.GetDiskSize() * 1024L * 1024L, false), InfoTable.Instance().DiskStatus(m_disk.GetStatus()), strGroup, m_disk.GetDiskVendor());

                // The add-hot-spare button is only shown for FREE disks. This matches the FREE
                // check in OnBtnAddHotSpareDiskClick.
                if (m_disk.DiskGroup() == DISK_GROUP.FREE)
                {
                    dorderixDiskDetailsInfo.SetAddHotDiskButtonVisiable(true);
                }
                else
                {
                    dorderixDiskDetailsInfo.SetAddHotDiskButtonVisiable(false);
                }

                // The initialise button is only shown for UNINIT or UNKNOWN disks.
                if (m_disk.DiskGroup() == DISK_GROUP.UNINIT || m_disk.DiskGroup() == DISK_GROUP.UNKNOWN)
                {
                    dorderixDiskDetailsInfo.SetDiskInitButtonVisiable(true);
                }
                else
                {
                    dorderixDiskDetailsInfo.SetDiskInitButtonVisiable(false);
                }
            }
            
        }

        /// <summary>
        /// Runs only after OK in the confirmation box. The result comes back later as a RESCAN_DISK
        /// message. SetLoadCicle(true) is reset to false by OnTimerUpdate when any message is
        /// dequeued.
        /// </summary>
        private void OnBtnReScanDiskClick(object sender, EventArgs e)
        {
            DorderixDialogResult result = DorderixMessageBox.ShowWarningMessageBox("确定要重新刷新硬盘？", "提示", DorderixMessageBoxButtons.OKCancel);
            if (result == DorderixDialogResult.OK)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "55555555555555555555555555555555555555555555555555555555555555555");
                DeviceControl.Instance().RescanDiskInfo();
                DataInfo.SetLoadCicle(true);
            }
        }

        /// <summary>
        /// Asks DeviceControl to re-read information for all disks after confirmation. Redrawing
        /// only happens once a REPORT_DISK_INFO message is processed by the timer.
        /// </summary>
        private void OnBtnRefreshClick(object sender, EventArgs e)
        {
            DorderixDialogResult result = DorderixMessageBox.ShowWarningMessageBox("确定要重新获取硬盘信息？", "提示", DorderixMessageBoxButtons.OKCancel);
            if (result == DorderixDialogResult.OK)
            {
                DeviceControl.Instance().RefreshDiskInfo("ALL", ACTION_FROM.FROM_DEFAULT);
                DataInfo.SetLoadCicle(true);
            }
        }

        /// <summary>
        /// Checks run in this order: a RAID that can take a spare must exist, a disk with a
        /// non-empty name must be selected, and that disk must be FREE. Only the first failing
        /// check's tooltip is shown.
        /// </summary>
        private void OnBtnAddHotSpareDiskClick(object sender, EventArgs e)
        {
            DorderixMessageBox messageBox = new DorderixMessageBox();
            if (DataInfo.GetRAIDNamesForSpare().Count == 0)
            {
                messageBox.ShowToolTipMessageBox("无法添加热备盘，请先创建合适的阵列！", "提示");
            }
            else if (m_disk == null || string.IsNullOrEmpty(m_disk.GetDiskName()))
            {
                messageBox.ShowToolTipMessageBox("请先选中需要添加为热备盘的硬盘！", "提示");
            }
            else if (m_disk.DiskGroup() != DISK_GROUP.FREE)
            {
                messageBox.ShowToolTipMessageBox("该硬盘非空闲，请重新选择！", "提示");
            }
            else
            {
                // The dialog is modal and is disposed once ShowDialog returns. The field still
                // refers to it afterwards, and the ADD_SPARE handler calls Close on that
                // reference.
                m_selectArrayForm = new SelectArrayForm();
                m_selectArrayForm.SetDisk(m_disk);
                m_selectArrayForm.ShowDialog();
                m_selectArrayForm.Dispose();
            }
        }

        /// <summary>
        /// Needs a selected disk with a non-empty name. The disk's group is not checked again here.
        /// The outcome arrives as an INITDISK message.
        /// </summary>
        private void OnBtnDiskInitClick(object sender, EventArgs e)
        {
            if (m_disk == null || string.IsNullOrEmpty(m_disk.GetDiskName()))
            {
                DorderixMessageBox messageBox = new DorderixMessageBox();
                messageBox.ShowToolTipMessageBox("请先选中需要进行初始化的硬盘！", "提示");
            }
            else
            {
                DorderixDialogResult result = DorderixMessageBox.ShowWarningMessageBox("初始化将删除硬盘中的所有数据,确定要初始化此硬盘吗?", "提示", DorderixMessageBoxButtons.OKCancel);
                if (result == DorderixDialogResult.OK)
                {
                    string diskName = m_disk.GetDiskName();
                    DeviceControl.Instance().InitDisk(diskName);
                    DataInfo.SetLoadCicle(true);
                }
            }
        }

        /// <summary>
        /// Handles at most one message per tick, so a burst of results is worked through over
        /// several ticks. Message types not matched below are dequeued and dropped.
        /// </summary>
        private void OnTimerUpdate(object sender, EventArgs e)
        {
            if (m_msgManager.GetMsgCount() > 0)
            {
                MSG msg = m_msgManager.DeQueueMsg();
                // Cleared for every dequeued message, whatever its type or result.
                DataInfo.SetLoadCicle(false);
                switch (msg.actionType)
                {
                    case ACTION_TYPE.RESCAN_DISK:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                            // A successful rescan triggers a fresh disk-info request. The slots
                            // are redrawn only when that request's REPORT_DISK_INFO message is
                            // handled.
                            DeviceControl.Instance().RefreshDiskInfo("ALL", ACTION_FROM.FROM_DEFAULT);
                            DorderixMessageBox messageBox = new DorderixMessageBox();
                            messageBox.ShowToolTipMessageBox("硬盘刷新成功！", "提示");
                        }
                        else
                        {
                            DorderixMessageBox messageBox = new DorderixMessageBox();
                            messageBox.ShowToolTipMessageBox("硬盘刷新失败！", "提示");
                        }
                        break;

                    case ACTION_TYPE.REPORT_DISK_INFO:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                            List<dev_disk> listDisk = DataInfo.GetDiskList();
                            // When the disk count differs from the box's disk count, all slots are
                            // rebuilt and the OnLoad layout settings are applied again. Otherwise
                            // only text and images are refreshed in place.
                            if (listDisk.Count != diskInfoBox.GetDiskInfoCount())
                            {
                                diskInfoBox.InitBaseInfo(m_arrayTextPositions, m_arrayTextFonts, m_arrayTextColors, null, m_arrayButtonPositions, DeviceControl.Instance().m_Devicetype.m_arrayImage, DeviceControl.Instance().m_Devicetype.m_arrayImagePositions, DeviceControl.Instance().m_Devicetype.m_arrayImageSel, null, null);
                                diskInfoBox.SetBackImage(DeviceControl.Instance().m_Devicetype.BackImage);
                                AddAllDiskInfoBox();
                                diskInfoBox.SetInfoBoxWidth(DeviceControl.Instance().m_Devicetype.InfoBoxWidth);
                                diskInfoBox.SetInfoBoxHeight(DeviceControl.Instance().m_Devicetype.InfoBoxHeight);
                                diskInfoBox.SetInfoBoxbordWidth(DeviceControl.Instance().m_Devicetype.Infoboxbordwidth);
                                diskInfoBox.SetInfoBoxbordHeight(DeviceControl.Instance().m_Devicetype.Infoboxbordheight);
                                diskInfoBox.SetInfoBoxbord(DeviceControl.Instance().m_Devicetype.Infoboxbord);
                                diskInfoBox.SetBackImage(DeviceControl.Instance().m_Devicetype.BackImage);
                            }
                            else
                            {
                                UpdateDiskInfoBox();
                            }

                            // With no disks, the details pane goes back to its default. Otherwise
                            // the handler re-runs the first selected box's click handler, so the
                            // details reflect the new data.
                            if (listDisk.Count == 0)
                            {
                                dorderixDiskDetailsInfo.SetDefaultDisplay();
                            }
                            else
                            {
                                List<int> listSelIndex = diskInfoBox.GetSelectInfoBox();
                                if (listSelIndex.Count > 0)
                                {
                                    OnDiskMouseDown(listSelIndex[0], new EventArgs());
                                }
                            }
                        }
                        break;

                    case ACTION_TYPE.INITDISK:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                            DeviceControl.Instance().RefreshDiskInfo("ALL", ACTION_FROM.FROM_DEFAULT);
                            DorderixMessageBox messageBox = new DorderixMessageBox();
                            messageBox.ShowToolTipMessageBox("硬盘初始化成功！", "提示");
                        }
                        else
                        {
                            DorderixMessageBox messageBox = new DorderixMessageBox();
                            messageBox.ShowToolTipMessageBox("硬盘初始化失败！", "提示");
                        }
                        break;

                    case ACTION_TYPE.ADD_SPARE:
                        // Closed before checking the result. Because the form's timer keeps
                        // ticking while the modal dialog pumps messages, this ends that dialog's
                        // ShowDialog if it is still open.
                        m_selectArrayForm.Close();
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                            // Adding a spare changes both RAID and disk state, so both are
                            // requested again.
                            DeviceControl.Instance().GetRAIDInfo("ALL", ACTION_FROM.FROM_DEFAULT);
                            DeviceControl.Instance().RefreshDiskInfo("ALL", ACTION_FROM.FROM_DEFAULT);
                            DorderixMessageBox messageBox = new DorderixMessageBox();
                            messageBox.ShowToolTipMessageBox("添加热备盘成功！", "提示");
                        }
                        else if (msg.errCode == ERR_CODE.DISK_UNDERCAPACTIY)
                        {
                            DorderixMessageBox messageBox = new DorderixMessageBox();
                            messageBox.ShowToolTipMessageBox("所选磁盘容量不足！" + "\r\n" + "添加热备盘失败！", "提示");
                        }
                        else if (msg.errCode == ERR_CODE.DISK_DAMAGE)
                        {
                            DorderixMessageBox messageBox = new DorderixMessageBox();
                            messageBox.ShowToolTipMessageBox("所选磁盘可能损坏！" + "\r\n" + "添加热备盘失败！", "提示");
                        }
                        else if (msg.errCode == ERR_CODE.DISK_UESD)
                        {
                            DorderixMessageBox messageBox = new DorderixMessageBox();
                            messageBox.ShowToolTipMessageBox("所选磁盘已被使用！" + "\r\n" + "添加热备盘失败！", "提示");
                        }
                        else
                        {
                            DorderixMessageBox messageBox = new DorderixMessageBox();
                            messageBox.ShowToolTipMessageBox("添加热备盘失败！", "提示");
                        }
                        break;
                }
            }
        }

        #endregion

        /// <summary>
        /// Entry point for results from DeviceControl's operations. It only enqueues; the message
        /// is handled on a later tick of timerUpdate.
        /// </summary>
        public void AddMsg(MSG msg)
        {
            m_msgManager.AddMsg(msg);
        }
    }
}
