/*
 * Shows a dialog that builds a new storage array from the device's disk slots and sends the chosen
 * settings to DeviceControl.CreateArray. On load it draws one box per slot from DataInfo's disk
 * list and enables only the boxes of free disks. It fills the RAID type, block size and
 * read-strategy lists and picks defaults from the number of free disks. Confirm runs CheckRAID and
 * a chain of name and strategy checks, then joins the selected disks' names and starts creation.
 * m_nCreateSuccess tracks the request: SetCreateSuccess or SetCreateFailed ends the wait, and
 * while it waits a new request is not sent and Cancel does not close. On the H202 device type,
 * slots 1 and 2 appear in swapped boxes.
 */
using DalleVex;
using DalleVex.BaseForms;
using DalleVex.Controls;
using DalleVex.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DalleVex
{
    public class AddStorArrayForm : DorderixBaseForm
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label5;
        private DorderixUserName textBoxArrayName;
        private DorderixComboBox comBoxRAIDType;
        private DorderixComboBox comBoxReadStrategy;
        private DorderixComboBox comBoxBlockSize;
        private Label label4;
        private RadioButton radioBtnDefault;
        private RadioButton radioBtnUserDefine;
        private DorderixButton btnCancel;
        private DorderixButton btnConfirm;
        private DorderixInfoBox diskInfoBox;
        /// <summary>
        /// Holds the two text lines of a disk box, status first and capacity second.
        /// AddAllDiskInfoBox overwrites both entries before it adds any box, so these starting
        /// values never reach a box.
        /// </summary>
        private string[] m_arrayStrTexts = new string[]
        {
            "容量",
            "槽位1"
        };
        /// <summary>
        /// Holds one position per text line of a box, matching the two entries of m_arrayStrTexts.
        /// The constructor sets the Y values for the device type before OnLoad passes the array to
        /// InitBaseInfo.
        /// </summary>
        private Point[] m_arrayTextPositions = new Point[]
        {
            new Point(5, 228),
            new Point(5, 248)
        };
        private Font[] m_arrayTextFonts = new Font[]
        {
            new Font("微软雅黑", 10.5f),
            new Font("微软雅黑", 9f)
        };
        private Color[] m_arrayTextColors = new Color[]
        {
            Color.FromArgb(255, 45, 78, 106),
            Color.FromArgb(255, 146, 162, 183)
        };
        private Image BackImage = DalleVex.Properties.Resources.a_d_backgro;
        private Image[] m_arrayImage = new Image[]
        {
            DalleVex.Properties.Resources.a_d_blue_nor,
            DalleVex.Properties.Resources.a_d_blue_hov,
            DalleVex.Properties.Resources.a_d_dis_nor,
            DalleVex.Properties.Resources.a_d_dis_hov
        };
        private Image[] m_arrayImageSel = new Image[]
        {
            DalleVex.Properties.Resources.a_check_nor,
            DalleVex.Properties.Resources.a_check_hov,
            DalleVex.Properties.Resources.a_check_dow
        };
        private Point[] m_arrayImagePositions = new Point[]
        {
            new Point(0, 0),
            new Point(13, 56)
        };
        /// <summary>
        /// Passed to InitBaseInfo as the button position for every disk box.
        /// </summary>
        private Point[] m_arrayButtonPositions = new Point[]
        {
            new Point(326, 50)
        };
        private int m_nDiskSelLimit = 0;
        /// <summary>
        /// Starts at INIT_CREATE, and OnBtnConfirmClick sets it to WAIT_RESAULT once the request is
        /// sent. SetCreateSuccess and SetCreateFailed record the outcome. A new request goes out
        /// only from INIT_CREATE or CREATE_FAILED, and Cancel closes in every state except
        /// WAIT_RESAULT.
        /// </summary>
        private CREATE_STA m_nCreateSuccess = CREATE_STA.INIT_CREATE;
        /// <summary>
        /// Holds the disk at the slot the user last clicked. It is null when DataInfo has no disk
        /// at that location.
        /// </summary>
        private dev_disk m_disk = new dev_disk();
        private IContainer components = null;
        public AddStorArrayForm()
        {
            InitializeComponent();
            // On H202 both text lines sit 20 pixels higher, at 208 and 228 instead of 228 and 248.
            // This must run before OnLoad, which hands these positions to the info box.
            if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
            {
                this.m_arrayTextPositions[0].Y = 208;
                this.m_arrayTextPositions[1].Y = 228;
            }
            else
            {
                this.m_arrayTextPositions[0].Y = 228;
                this.m_arrayTextPositions[1].Y = 248;
            }
        }
        private void OnLoad(object sender, System.EventArgs e)
        {
            // The CheckedChanged handler is already wired, so this raises radioBtnCheckedChanged
            // while the RAID list is still empty. The Items.Count guard there keeps
            // SetRadioBtnDefaultCheck from setting an index on an empty list.
            this.radioBtnDefault.Checked = true;
            this.diskInfoBox.SetInfoBoxWidth(DeviceControl.Instance().m_Devicetype.InfoBoxWidth);
            this.diskInfoBox.SetInfoBoxHeight(DeviceControl.Instance().m_Devicetype.InfoBoxHeight);
            this.diskInfoBox.SetInfoBoxbordWidth(DeviceControl.Instance().m_Devicetype.Infoboxbordwidth);
            this.diskInfoBox.SetInfoBoxbordHeight(DeviceControl.Instance().m_Devicetype.Infoboxbordheight);
            this.diskInfoBox.SetInfoBoxbord(DeviceControl.Instance().m_Devicetype.Infoboxbord);
            this.diskInfoBox.SetDisplayFormat(DISPLAY_FORMAT.FORMAT_Horizontal);
            // The images and image positions come from the device type, not from this form's own
            // image arrays.
            this.diskInfoBox.InitBaseInfo(this.m_arrayTextPositions, this.m_arrayTextFonts, this.m_arrayTextColors, null, this.m_arrayButtonPositions, DeviceControl.Instance().m_Devicetype.m_arrayImage, DeviceControl.Instance().m_Devicetype.m_arrayImagePositions, DeviceControl.Instance().m_Devicetype.m_arrayImageSel, DeviceControl.Instance().m_Devicetype.m_nameImage, DeviceControl.Instance().m_Devicetype.m_nameimageposition);
            this.diskInfoBox.SetBackImage(DeviceControl.Instance().m_Devicetype.BackImage);
            this.AddAllDiskInfoBox();
            // The click handler is attached only after AddAllDiskInfoBox has built the boxes.
            this.diskInfoBox.BoxMouseDown += new DorderixInfoBox.EventBoxMouseDown(this.OnDiskMouseDown);
            // Item order fixes the indices used by SetRadioBtnDefaultCheck. Without H304 the list
            // is RAID0, RAID1, basic (basic at index 2). With H304 it is RAID0, RAID1, RAID5,
            // RAID6, basic (basic at index 4).
            this.comBoxRAIDType.Items.Add("RAID0");
            this.comBoxRAIDType.Items.Add("RAID1");
            if (DeviceControl.Instance().m_Devicetype.devtype == "H304")
            {
                this.comBoxRAIDType.Items.Add("RAID5");
                this.comBoxRAIDType.Items.Add("RAID6");
            }
            this.comBoxRAIDType.Items.Add("basic");
            // Index 3 of this list is "4096", the default block size.
            this.comBoxBlockSize.Items.Add("512");
            this.comBoxBlockSize.Items.Add("1024");
            this.comBoxBlockSize.Items.Add("2048");
            this.comBoxBlockSize.Items.Add("4096");
            this.comBoxBlockSize.Items.Add("8192");
            this.comBoxBlockSize.Items.Add("16384");
            this.comBoxBlockSize.Items.Add("32768");
            this.comBoxBlockSize.Items.Add("65536");
            // Index 2 of this list is the only strategy that OnBtnConfirmClick accepts for basic
            // and for H202 RAID0.
            this.comBoxReadStrategy.Items.Add("性能优先");
            this.comBoxReadStrategy.Items.Add("安全性优先");
            this.comBoxReadStrategy.Items.Add("平衡IO");
            this.comBoxReadStrategy.Items.Add("智能模式");
            // Applies the defaults again now that all three lists are filled.
            this.SetRadioBtnDefaultCheck();
            this.textBoxArrayName.TextBoxTextChanged += new DorderixUserName.TextBoxEventHandle(this.NameBoxTextChangeed);
        }
        public void NameBoxTextChangeed(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Ends the wait, stops the load cycle and closes the dialog.
        /// </summary>
        public void SetCreateSuccess()
        {
            this.m_nCreateSuccess = CREATE_STA.CREATE_SUCCESS;
            DataInfo.SetLoadCicle(false);
            Close();
        }
        /// <summary>
        /// Ends the wait but leaves the dialog open. The confirm guard accepts CREATE_FAILED, so
        /// the user can retry.
        /// </summary>
        public void SetCreateFailed()
        {
            this.m_nCreateSuccess = CREATE_STA.CREATE_FAILED;
            DataInfo.SetLoadCicle(false);
        }
        /// <summary>
        /// Rebuilds every box from scratch. It clears the info box, sets it up again, adds a
        /// disabled empty-slot box for each slot, then overwrites the text of each slot that holds
        /// a disk. It ends by selecting all boxes and proposing an unused array name.
        /// </summary>
        public void AddAllDiskInfoBox()
        {
            List<dev_disk> diskList = DataInfo.GetDiskList();
            this.diskInfoBox.ClearDiskInfo();
            this.diskInfoBox.InitBaseInfo(this.m_arrayTextPositions, this.m_arrayTextFonts, this.m_arrayTextColors, null, this.m_arrayButtonPositions, DeviceControl.Instance().m_Devicetype.m_arrayImage, DeviceControl.Instance().m_Devicetype.m_arrayImagePositions, DeviceControl.Instance().m_Devicetype.m_arrayImageSel, DeviceControl.Instance().m_Devicetype.m_nameImage, DeviceControl.Instance().m_Devicetype.m_nameimageposition);
            Size boxSize = new Size(DeviceControl.Instance().m_Devicetype.InfoBoxWidth, DeviceControl.Instance().m_Devicetype.InfoBoxHeight);
            this.m_arrayStrTexts[0] = "空盘位";
            this.m_arrayStrTexts[1] = "";
            // Adds one placeholder per slot of the device type, whether or not a disk is present.
            for (int i = 0; i < DeviceControl.Instance().m_Devicetype.InfoBoxNums; i++)
            {
                this.diskInfoBox.AddInfoBox(this.m_arrayStrTexts, boxSize, i, null, null, null, null, null, null, null);
                for (int j = 0; j < DeviceControl.Instance().m_Devicetype.picturenums; j++)
                {
                    if (DeviceControl.Instance().m_Devicetype.m_arrayImage[i][j] != null)
                    {
                        Image image = DeviceControl.Instance().m_Devicetype.m_arrayImage[i][j];
                        // GetInfoCount() - 1 addresses the box that AddInfoBox just appended, so
                        // each slot gets its own images from m_arrayImage[i].
                        this.diskInfoBox.ModifyImageByIndex(this.diskInfoBox.GetInfoCount() - 1, j, image);
                    }
                }
                // Every box starts disabled; the disk loop below enables only the boxes of free
                // disks.
                this.diskInfoBox.SetInfoBoxEnableByIndex(i, false);
            }
            foreach (dev_disk current in diskList)
            {
                int diskLocationNum = current.GetDiskLocationNum();
                // Locations are 1-based and boxes 0-based. On H202, location 1 goes to box 1 and
                // any other location goes to box 0. For example, a disk at location 2 becomes 1
                // and is written to box 0.
                if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
                {
                    if (diskLocationNum == 1)
                        diskLocationNum = 2;
                    else
                        diskLocationNum = 1;
                }
                if (current.DiskGroup() == DISK_GROUP.FREE)
                {
                    // Free disks get the available label and an enabled box; bad and in-use disks
                    // keep their boxes disabled.
                    this.diskInfoBox.SetInfoBoxEnableByIndex(diskLocationNum - 1, true);
                    this.m_arrayStrTexts[0] = "可用";
                }
                else
                {
                    if (current.GetStatus() == DISK_STATUS.BAD)
                    {
                        this.m_arrayStrTexts[0] = "坏盘";
                    }
                    else
                    {
                        this.m_arrayStrTexts[0] = "使用中";
                    }
                }
                // The size is a long, so the product cannot overflow 32 bits.
                // For example, 4096 × 1024 × 1024 = 4,294,967,296, which is above int.MaxValue.
                this.m_arrayStrTexts[1] = WinApi.CapacityToString(current.GetDiskSize() * 1024L * 1024L, false);
                this.diskInfoBox.ModifyTextByIndex(diskLocationNum - 1, 0, this.m_arrayStrTexts[0]);
                this.diskInfoBox.ModifyTextByIndex(diskLocationNum - 1, 1, this.m_arrayStrTexts[1]);
            }
            this.diskInfoBox.SelectAll();
            // Tries names until DataInfo.RAIDExists rejects none. If SMART_RAID and SMART_RAID1
            // both exist, the loop tries SMART_RAID1, then SMART_RAID2, and stops at the first
            // free one.
            string arrayName = "SMART_RAID";
            int suffix = 1;
            while (DataInfo.RAIDExists(arrayName))
            {
                arrayName = "SMART_RAID" + suffix;
                suffix++;
            }
            this.textBoxArrayName.SetText(arrayName);
            Refresh();
        }
        /// <summary>
        /// Runs for both radio buttons. Default locks the three lists and reapplies the computed
        /// defaults, while user-defined unlocks them and keeps the current values.
        /// </summary>
        private void radioBtnCheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioBtnDefault.Checked && this.comBoxRAIDType.Items.Count > 0)
            {
                this.SetRadioBtnDefaultCheck();
            }
            if (this.radioBtnUserDefine.Checked)
            {
                this.comBoxRAIDType.Enabled = true;
                this.comBoxBlockSize.Enabled = true;
                this.comBoxReadStrategy.Enabled = true;
            }
        }
        /// <summary>
        /// Locks the lists, then picks the RAID type from the number of free disks and a read
        /// strategy that passes the checks in OnBtnConfirmClick.
        /// </summary>
        private void SetRadioBtnDefaultCheck()
        {
            this.comBoxRAIDType.Enabled = false;
            this.comBoxBlockSize.Enabled = false;
            this.comBoxReadStrategy.Enabled = false;
            List<dev_disk> freeDiskList = DataInfo.GetFreeDiskList();
            // Two free disks select RAID1, and three or four select index 2. Index 2 is basic
            // without H304 and RAID5 with H304. Any other count leaves the RAID selection
            // unchanged.
            switch (freeDiskList.Count)
            {
                case 1:
                    // With H304 the list has five items, so index 4 is basic; otherwise it has
                    // three, and index 2 is basic. Either way, one free disk defaults to basic.
                    if (this.comBoxRAIDType.Items.Count >= 4)
                        this.comBoxRAIDType.SelectedIndex = 4;
                    else
                        this.comBoxRAIDType.SelectedIndex = 2;
                    break;
                case 2:
                    this.comBoxRAIDType.SelectedIndex = 1;
                    break;
                case 3:
                    this.comBoxRAIDType.SelectedIndex = 2;
                    break;
                case 4:
                    this.comBoxRAIDType.SelectedIndex = 2;
                    break;
            }
            this.comBoxBlockSize.SelectedIndex = 3;
            // On H304, basic (index 4) gets strategy index 2, which the basic rule requires. On
            // H202, RAID0 (index 0) and basic (index 2) get index 2, matching the H202 RAID0 rule.
            // Other device types keep whatever strategy is selected.
            if (DeviceControl.Instance().m_Devicetype.devtype == "H304")
            {
                if (this.comBoxRAIDType.SelectedIndex == 4)
                {
                    this.comBoxReadStrategy.SelectedIndex = 2;
                }
                else
                {
                    this.comBoxReadStrategy.SelectedIndex = 3;
                }
            }
            else if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
            {
                if (this.comBoxRAIDType.SelectedIndex == 2 || this.comBoxRAIDType.SelectedIndex == 0)
                {
                    this.comBoxReadStrategy.SelectedIndex = 2;
                }
                else
                {
                    this.comBoxReadStrategy.SelectedIndex = 3;
                }
            }
        }
        /// <summary>
        /// Validates the disk count with CheckRAID and then the name, state and strategy rules.
        /// Each failed check shows a warning and returns. After the user confirms, it sends the
        /// create request and starts waiting for the result.
        /// </summary>
        private void OnBtnConfirmClick(object sender, System.EventArgs e)
        {
            if (!this.CheckRAID())
            {
                return;
            }
            // An illegal character also clears the name box, unlike the later name checks, which
            // keep the text.
            if (WinApi.CheckTextIllegal(this.textBoxArrayName.GetText()))
            {
                DorderixMessageBox.ShowWarningMessageBox("阵列名称不能含有非法字符！", "创建存储阵列", DorderixMessageBoxButtons.OK);
                this.textBoxArrayName.SetText("");
                return;
            }
            if (this.textBoxArrayName.GetText().Contains(" "))
            {
                DorderixMessageBox.ShowWarningMessageBox("阵列名称不能含有空格!", "创建存储阵列", DorderixMessageBoxButtons.OK);
                return;
            }
            if (string.IsNullOrEmpty(this.textBoxArrayName.GetText()))
            {
                DorderixMessageBox.ShowWarningMessageBox("阵列名称不能为空!", "创建存储阵列", DorderixMessageBoxButtons.OK);
                return;
            }
            // The range 一 to 龥 covers the CJK Unified Ideographs block U+4E00 to U+9FA5, so any
            // Chinese character in the trimmed name is rejected.
            if (Regex.IsMatch(this.textBoxArrayName.GetText().Trim(), "[一-龥]"))
            {
                DorderixMessageBox.ShowWarningMessageBox("阵列名称不能包含中文！", "创建存储阵列", DorderixMessageBoxButtons.OK);
                return;
            }
            // Blocks a second request while one is pending (WAIT_RESAULT) and after a success. The
            // checks above still run and can show warnings in those states.
            if (this.m_nCreateSuccess != CREATE_STA.INIT_CREATE && this.m_nCreateSuccess != CREATE_STA.CREATE_FAILED)
            {
                return;
            }
            if (DataInfo.RAIDExists(this.textBoxArrayName.GetText()))
            {
                DorderixMessageBox.ShowWarningMessageBox("阵列名称已存在！请重新命名新阵列！", "创建存储阵列", DorderixMessageBoxButtons.OK);
                return;
            }
            // The lists use DropDownList style, so Text is the selected item and can be compared
            // with the item strings directly.
            if (this.comBoxRAIDType.Text == "basic" && this.comBoxReadStrategy.Text != "平衡IO")
            {
                DorderixMessageBox.ShowWarningMessageBox("basic读写策略仅支持平衡IO模式！", "创建存储阵列", DorderixMessageBoxButtons.OK);
                return;
            }
            if (DeviceControl.Instance().m_Devicetype.devtype == "H202" && this.comBoxRAIDType.Text == "RAID0" && this.comBoxReadStrategy.Text != "平衡IO")
            {
                DorderixMessageBox.ShowWarningMessageBox("H202 RAID0读写策略仅支持平衡IO模式！", "创建存储阵列", DorderixMessageBoxButtons.OK);
                return;
            }
            DorderixDialogResult dorderixDialogResult = DorderixMessageBox.ShowWarningMessageBox("确定要创建此存储阵列吗?", "创建存储阵列", DorderixMessageBoxButtons.OKCancel);
            if (dorderixDialogResult != DorderixDialogResult.OK)
            {
                return;
            }
            string arrayName = this.textBoxArrayName.GetText();
            // InfoTable converts the displayed RAID type and strategy text into the numeric codes
            // that CreateArray takes.
            int level = InfoTable.Instance().RAIDLevel(this.comBoxRAIDType.Text);
            int blocksize = int.Parse(this.comBoxBlockSize.Text);
            int readStrategy = InfoTable.Instance().RAIDIO(this.comBoxReadStrategy.Text);
            List<int> selectInfoBox = this.diskInfoBox.GetSelectInfoBox();
            string diskNames = string.Empty;
            foreach (int boxIndex in selectInfoBox)
            {
                dev_disk dev_disk = null;
                // Reverses the H202 swap from AddAllDiskInfoBox: box 1 reads location 1 and any
                // other box reads location 2.
                if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
                {
                    int locationIndex = 0;
                    if (boxIndex == 1)
                        locationIndex = 0;
                    else
                    {
                        if (boxIndex == 0)
                            locationIndex = 1;
                    }
                    dev_disk = DataInfo.GetDiskByLocation(locationIndex + 1);
                }
                else
                    dev_disk = DataInfo.GetDiskByLocation(boxIndex + 1);
                if (dev_disk != null)
                {
                    diskNames = diskNames + dev_disk.GetDiskName() + ",";
                }
            }
            // Drops the trailing comma. Selected disks named sda and sdb first build "sda,sdb,"
            // and end as "sda,sdb".
            if (diskNames.Length > 0)
            {
                diskNames = diskNames.Remove(diskNames.Length - 1, 1);
            }
            DeviceControl.Instance().CreateArray(arrayName, level, blocksize, readStrategy, selectInfoBox.Count, diskNames);
            // The load cycle and the waiting state are set only after CreateArray is called. Until
            // SetCreateSuccess or SetCreateFailed runs, Cancel cannot close the dialog.
            DataInfo.SetLoadCicle(true);
            this.m_nCreateSuccess = CREATE_STA.WAIT_RESAULT;
        }
        private void OnRAIDSelChanged(object sender, System.EventArgs e)
        {
            int num = 0;
            while (num < 4)
            {
                num++;
            }
        }
        /// <summary>
        /// Checks the number of selected boxes against the level code from InfoTable. Level 0 needs
        /// at least 2, level 1 exactly 2, level 5 at least 3, level 6 at least 4 and level 11
        /// exactly 1. Any other level accepts any non-zero count. It returns false after showing
        /// the first warning.
        /// </summary>
        private bool CheckRAID()
        {
            bool result = true;
            string arrayName = this.textBoxArrayName.GetText();
            int level = InfoTable.Instance().RAIDLevel(this.comBoxRAIDType.Text);
            int blocksize = int.Parse(this.comBoxBlockSize.Text);
            int readStrategy = InfoTable.Instance().RAIDIO(this.comBoxReadStrategy.Text);
            List<int> selectInfoBox = this.diskInfoBox.GetSelectInfoBox();
            if (selectInfoBox.Count == 0)
            {
                DorderixMessageBox.ShowWarningMessageBox("未选中硬盘!", "创建存储阵列", DorderixMessageBoxButtons.OK);
                result = false;
            }
            else
            {
                switch (level)
                {
                    case 0:
                        if (selectInfoBox.Count < 2)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("RAID0 至少需要2块硬盘!", "创建存储阵列", DorderixMessageBoxButtons.OK);
                            result = false;
                        }
                        break;
                    case 1:
                        if (selectInfoBox.Count != 2)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("组建RAID1 需要2块硬盘!", "创建存储阵列", DorderixMessageBoxButtons.OK);
                            result = false;
                        }
                        break;
                    case 5:
                        if (selectInfoBox.Count < 3)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("RAID5 至少需要3块硬盘!", "创建存储阵列", DorderixMessageBoxButtons.OK);
                            result = false;
                        }
                        break;
                    case 6:
                        if (selectInfoBox.Count < 4)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("RAID6 至少需要4块硬盘!", "创建存储阵列", DorderixMessageBoxButtons.OK);
                            result = false;
                        }
                        break;
                    case 11:
                        if (selectInfoBox.Count != 1)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("basic 只需一块硬盘!", "创建存储阵列", DorderixMessageBoxButtons.OK);
                            result = false;
                        }
                        break;
                }
            }
            return result;
        }
        /// <summary>
        /// Closing is refused while a create request waits for its result.
        /// </summary>
        private void OnCancelClick(object sender, System.EventArgs e)
        {
            if (this.m_nCreateSuccess != CREATE_STA.WAIT_RESAULT)
            {
                Close();
            }
        }
        /// <summary>
        /// Handles a click on a disk box and stores that slot's disk in m_disk.
        /// </summary>
        private void OnDiskMouseDown(object sender, System.EventArgs e)
        {
            // The info box passes the clicked box index as the sender, boxed as an int.
            int selIndex = (int)sender;
            List<dev_disk> diskList = DataInfo.GetDiskList();
            string strGroup = string.Empty;
            // On H202, boxes 0 and 1 are swapped back to slot order; other indices stay unchanged.
            if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
            {
                if (selIndex == 0)
                    selIndex = 1;
                else
                {
                    if (selIndex == 1)
                        selIndex = 0;
                }
            }
            this.m_disk = DataInfo.GetDiskByLocation(selIndex + 1);
            if (this.m_disk != null)
            {
                // Builds a group label for the disk. The RAID, spare, PV, rebuild, reshape and
                // faulty groups append the disk's GetSpGroup value in parentheses, so a RAID
                // member in group md0 reads as the in-use label followed by "(md0)".
                if (this.m_disk.DiskGroup() == DISK_GROUP.FREE)
                {
                    strGroup = "空闲";
                }
                else
                {
                    if (this.m_disk.DiskGroup() == DISK_GROUP.RAID)
                    {
                        strGroup = "使用中";
                        strGroup = strGroup + "(" + this.m_disk.GetSpGroup() + ")";
                    }
                    else
                    {
                        if (this.m_disk.DiskGroup() == DISK_GROUP.SPARE)
                        {
                            strGroup = "热备盘";
                            strGroup = strGroup + "(" + this.m_disk.GetSpGroup() + ")";
                        }
                        else
                        {
                            if (this.m_disk.DiskGroup() == DISK_GROUP.PV)
                            {
                                strGroup = "使用中";
                                strGroup = strGroup + "(" + this.m_disk.GetSpGroup() + ")";
                            }
                            else
                            {
                                if (this.m_disk.DiskGroup() == DISK_GROUP.REBUILD)
                                {
                                    strGroup = "重构";
                                    strGroup = strGroup + "(" + this.m_disk.GetSpGroup() + ")";
                                }
                                else
                                {
                                    if (this.m_disk.DiskGroup() == DISK_GROUP.RESHAPE)
                                    {
                                        strGroup = "reshape";
                                        strGroup = strGroup + "(" + this.m_disk.GetSpGroup() + ")";
                                    }
                                    else
                                    {
                                        if (this.m_disk.DiskGroup() == DISK_GROUP.FAULTY)
                                        {
                                            strGroup = "无效盘";
                                            strGroup = strGroup + "(" + this.m_disk.GetSpGroup() + ")";
                                        }
                                        else
                                        {
                                            if (this.m_disk.DiskGroup() == DISK_GROUP.KICKED)
                                            {
                                                strGroup = "阵列踢出";
                                            }
                                            else
                                            {
                                                if (this.m_disk.DiskGroup() == DISK_GROUP.UNINIT)
                                                {
                                                    strGroup = "未初始化";
                                                }
                                                else
                                                {
                                                    if (this.m_disk.DiskGroup() == DISK_GROUP.NOREAD)
                                                    {
                                                        strGroup = "不可读";
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs when the pointer leaves the name box. It trims the name to 20 characters, then
        /// clears it if WinApi.CheckTextIllegal flags it.
        /// </summary>
        private void textBoxArrayName_MouseLeave(object sender, System.EventArgs e)
        {
            string arrayName = this.textBoxArrayName.GetText();
            if (arrayName.Length > 20)
            {
                // For a 25-character name, excess is 5, and Remove(20, 5) keeps the first 20
                // characters.
                int excess = arrayName.Length - 20;
                DorderixMessageBox.ShowWarningMessageBox("创建阵列名称长度应小于20个字符", "创建存储阵列", DorderixMessageBoxButtons.OK);
                arrayName = arrayName.Remove(arrayName.Length - excess, excess);
                this.textBoxArrayName.SetText(arrayName);
            }
            if (WinApi.CheckTextIllegal(arrayName))
            {
                DorderixMessageBox.ShowWarningMessageBox("阵列名称不能含有非法字符！", "创建存储阵列", DorderixMessageBoxButtons.OK);
                this.textBoxArrayName.SetText("");
            }
        }
        /// <summary>
        /// Disposes the designer component container, if one exists, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and places every control and wires the handlers: Confirm, Cancel, both radio
        /// buttons, RAID type changes, the name box's MouseLeave and the form's Load. The disk box
        /// allows multiple selection, and all three lists use DropDownList, so their Text is always
        /// an item string or empty.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AddStorArrayForm));
            this.diskInfoBox = new DorderixInfoBox();
            this.btnConfirm = new DorderixButton();
            this.btnCancel = new DorderixButton();
            this.radioBtnUserDefine = new RadioButton();
            this.radioBtnDefault = new RadioButton();
            this.label4 = new Label();
            this.comBoxBlockSize = new DorderixComboBox();
            this.comBoxReadStrategy = new DorderixComboBox();
            this.comBoxRAIDType = new DorderixComboBox();
            this.textBoxArrayName = new DorderixUserName();
            this.label5 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.SuspendLayout();
            this.diskInfoBox.BackColor = Color.White;
            this.diskInfoBox.BorderBackColor = Color.FromArgb(245, 245, 245);
            this.diskInfoBox.BorderEnableColor = Color.FromArgb(214, 219, 233);
            this.diskInfoBox.BorderMouseDownColor = Color.FromArgb(151, 151, 151);
            this.diskInfoBox.BorderMouseMoveColor = Color.FromArgb(171, 171, 171);
            this.diskInfoBox.BoxBackColor = Color.FromArgb(245, 246, 247);
            this.diskInfoBox.BoxEnableColor = Color.FromArgb(214, 219, 233);
            this.diskInfoBox.BoxMouseDownColor = Color.FromArgb(151, 151, 151);
            this.diskInfoBox.BoxMouseMoveColor = Color.FromArgb(171, 171, 171);
            this.diskInfoBox.Location = new Point(37, 61);
            this.diskInfoBox.Margin = new Padding(3, 16, 3, 16);
            this.diskInfoBox.MutiSelected = true;
            this.diskInfoBox.Name = "diskInfoBox";
            this.diskInfoBox.Size = new Size(317, 354);
            this.diskInfoBox.TabIndex = 18;
            this.btnConfirm.BackColor = SystemColors.ButtonHighlight;
            this.btnConfirm.BorderBackColor = Color.FromArgb(101, 146, 255);
            this.btnConfirm.BorderBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnConfirm.BorderMouseDownBackColor = Color.FromArgb(66, 108, 216);
            this.btnConfirm.BorderMouseDownBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnConfirm.BorderMouseOverBackColor = Color.FromArgb(109, 146, 243);
            this.btnConfirm.BorderMouseOverBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnConfirm.ButtonBackColor = Color.FromArgb(101, 146, 255);
            this.btnConfirm.ButtonBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnConfirm.ButtonbackImage = null;
            this.btnConfirm.ButtonImagePosition = new Point(0, 0);
            this.btnConfirm.ButtonImageSize = new Size(25, 25);
            this.btnConfirm.ButtonMouseDownBackColor = Color.FromArgb(66, 108, 216);
            this.btnConfirm.ButtonMouseDownBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnConfirm.ButtonMouseDownImage = null;
            this.btnConfirm.ButtonMouseOverBackColor = Color.FromArgb(109, 146, 243);
            this.btnConfirm.ButtonMouseOverBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnConfirm.ButtonMouseOverImage = null;
            this.btnConfirm.ColorThick = Color.FromArgb(128, 128, 128);
            this.btnConfirm.EnableBackColor = Color.FromArgb(192, 255, 192);
            this.btnConfirm.EnableBackColorLeft = Color.FromArgb(53, 53, 53);
            this.btnConfirm.EnableBorderColor = Color.FromArgb(192, 155, 155);
            this.btnConfirm.EnableBorderColorLeft = Color.FromArgb(53, 53, 53);
            this.btnConfirm.EnableForColor = Color.FromArgb(192, 155, 155);
            this.btnConfirm.EnableImage = null;
            this.btnConfirm.Font = new Font("Microsoft YaHei", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnConfirm.ForBackColor = Color.White;
            this.btnConfirm.ForMouseDownBackColor = Color.White;
            this.btnConfirm.ForMouseOverBackColor = Color.White;
            this.btnConfirm.ForText = "确定";
            this.btnConfirm.ForTextPosition = new Point(47, 6);
            this.btnConfirm.HasBorder = false;
            this.btnConfirm.HasThick = false;
            this.btnConfirm.Highlight = false;
            this.btnConfirm.IsChangingColor = false;
            this.btnConfirm.IsRoundRect = true;
            this.btnConfirm.Location = new Point(192, 417);
            this.btnConfirm.Margin = new Padding(3, 6, 3, 6);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Radius = 3;
            this.btnConfirm.Size = new Size(130, 32);
            this.btnConfirm.TabIndex = 17;
            this.btnConfirm.Click += new System.EventHandler(this.OnBtnConfirmClick);
            this.btnCancel.BackColor = SystemColors.ButtonHighlight;
            this.btnCancel.BorderBackColor = Color.FromArgb(248, 248, 248);
            this.btnCancel.BorderBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancel.BorderMouseDownBackColor = Color.FromArgb(66, 108, 216);
            this.btnCancel.BorderMouseDownBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancel.BorderMouseOverBackColor = Color.FromArgb(109, 146, 243);
            this.btnCancel.BorderMouseOverBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancel.ButtonBackColor = Color.FromArgb(248, 248, 248);
            this.btnCancel.ButtonBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancel.ButtonbackImage = null;
            this.btnCancel.ButtonImagePosition = new Point(0, 0);
            this.btnCancel.ButtonImageSize = new Size(25, 25);
            this.btnCancel.ButtonMouseDownBackColor = Color.FromArgb(66, 108, 216);
            this.btnCancel.ButtonMouseDownBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancel.ButtonMouseDownImage = null;
            this.btnCancel.ButtonMouseOverBackColor = Color.FromArgb(109, 146, 243);
            this.btnCancel.ButtonMouseOverBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancel.ButtonMouseOverImage = null;
            this.btnCancel.ColorThick = Color.FromArgb(128, 128, 128);
            this.btnCancel.EnableBackColor = Color.FromArgb(192, 255, 192);
            this.btnCancel.EnableBackColorLeft = Color.FromArgb(53, 53, 53);
            this.btnCancel.EnableBorderColor = Color.FromArgb(192, 155, 155);
            this.btnCancel.EnableBorderColorLeft = Color.FromArgb(53, 53, 53);
            this.btnCancel.EnableForColor = Color.FromArgb(192, 155, 155);
            this.btnCancel.EnableImage = null;
            this.btnCancel.Font = new Font("Microsoft YaHei", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnCancel.ForBackColor = Color.FromArgb(146, 162, 183);
            this.btnCancel.ForMouseDownBackColor = Color.White;
            this.btnCancel.ForMouseOverBackColor = Color.White;
            this.btnCancel.ForText = "取消";
            this.btnCancel.ForTextPosition = new Point(47, 6);
            this.btnCancel.HasBorder = false;
            this.btnCancel.HasThick = false;
            this.btnCancel.Highlight = false;
            this.btnCancel.IsChangingColor = false;
            this.btnCancel.IsRoundRect = true;
            this.btnCancel.Location = new Point(382, 417);
            this.btnCancel.Margin = new Padding(3, 6, 3, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 3;
            this.btnCancel.Size = new Size(130, 32);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Click += new System.EventHandler(this.OnCancelClick);
            this.radioBtnUserDefine.AutoSize = true;
            this.radioBtnUserDefine.BackColor = Color.White;
            this.radioBtnUserDefine.FlatStyle = FlatStyle.Flat;
            this.radioBtnUserDefine.Location = new Point(541, 135);
            this.radioBtnUserDefine.Name = "radioBtnUserDefine";
            this.radioBtnUserDefine.Size = new Size(61, 21);
            this.radioBtnUserDefine.TabIndex = 15;
            this.radioBtnUserDefine.TabStop = true;
            this.radioBtnUserDefine.Text = "自定义";
            this.radioBtnUserDefine.UseVisualStyleBackColor = false;
            this.radioBtnUserDefine.CheckedChanged += new System.EventHandler(this.radioBtnCheckedChanged);
            this.radioBtnDefault.AutoSize = true;
            this.radioBtnDefault.BackColor = Color.White;
            this.radioBtnDefault.FlatStyle = FlatStyle.Flat;
            this.radioBtnDefault.Location = new Point(474, 135);
            this.radioBtnDefault.Name = "radioBtnDefault";
            this.radioBtnDefault.Size = new Size(49, 21);
            this.radioBtnDefault.TabIndex = 14;
            this.radioBtnDefault.TabStop = true;
            this.radioBtnDefault.Text = "默认";
            this.radioBtnDefault.UseVisualStyleBackColor = false;
            this.radioBtnDefault.CheckedChanged += new System.EventHandler(this.radioBtnCheckedChanged);
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.White;
            this.label4.Font = new Font("Microsoft YaHei", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label4.Location = new Point(380, 136);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 20);
            this.label4.TabIndex = 13;
            this.label4.Text = "配置方式";
            this.comBoxBlockSize.BorderColor = Color.Black;
            this.comBoxBlockSize.BorderMouseDownColor = Color.FromArgb(0, 0, 0);
            this.comBoxBlockSize.BorderMouseMoveColor = Color.FromArgb(0, 0, 0);
            this.comBoxBlockSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comBoxBlockSize.FormattingEnabled = true;
            this.comBoxBlockSize.Location = new Point(465, 293);
            this.comBoxBlockSize.Name = "comBoxBlockSize";
            this.comBoxBlockSize.Size = new Size(215, 25);
            this.comBoxBlockSize.TabIndex = 12;
            this.comBoxReadStrategy.BorderColor = Color.Black;
            this.comBoxReadStrategy.BorderMouseDownColor = Color.FromArgb(0, 0, 0);
            this.comBoxReadStrategy.BorderMouseMoveColor = Color.FromArgb(0, 0, 0);
            this.comBoxReadStrategy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comBoxReadStrategy.FormattingEnabled = true;
            this.comBoxReadStrategy.Location = new Point(465, 349);
            this.comBoxReadStrategy.Name = "comBoxReadStrategy";
            this.comBoxReadStrategy.Size = new Size(215, 25);
            this.comBoxReadStrategy.TabIndex = 11;
            this.comBoxRAIDType.BorderColor = Color.Black;
            this.comBoxRAIDType.BorderMouseDownColor = Color.FromArgb(0, 0, 0);
            this.comBoxRAIDType.BorderMouseMoveColor = Color.FromArgb(0, 0, 0);
            this.comBoxRAIDType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comBoxRAIDType.FormattingEnabled = true;
            this.comBoxRAIDType.Location = new Point(465, 243);
            this.comBoxRAIDType.Name = "comBoxRAIDType";
            this.comBoxRAIDType.Size = new Size(215, 25);
            this.comBoxRAIDType.TabIndex = 10;
            this.comBoxRAIDType.SelectedIndexChanged += new System.EventHandler(this.OnRAIDSelChanged);
            this.textBoxArrayName.BackColor = Color.White;
            this.textBoxArrayName.ButtonBackImage = null;
            this.textBoxArrayName.ButtonImagePosition = new Point(0, 0);
            this.textBoxArrayName.ButtonImageSize = new Size(25, 25);
            this.textBoxArrayName.EmptyTextTip = "请输入存储阵列名称";
            this.textBoxArrayName.EmptyTextTipColor = Color.DarkGray;
            this.textBoxArrayName.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxArrayName.HasDorpTranigle = false;
            this.textBoxArrayName.Location = new Point(465, 195);
            this.textBoxArrayName.Margin = new Padding(4, 4, 4, 4);
            this.textBoxArrayName.Name = "textBoxArrayName";
            this.textBoxArrayName.Size = new Size(215, 25);
            this.textBoxArrayName.TabIndex = 8;
            this.textBoxArrayName.TextBoxLocation = new Point(0, 0);
            this.textBoxArrayName.MouseLeave += new System.EventHandler(this.textBoxArrayName_MouseLeave);
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.White;
            this.label5.Font = new Font("Microsoft YaHei", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label5.Location = new Point(392, 298);
            this.label5.Name = "label5";
            this.label5.Size = new Size(51, 20);
            this.label5.TabIndex = 6;
            this.label5.Text = "块大小";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.White;
            this.label3.Font = new Font("Microsoft YaHei", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label3.Location = new Point(352, 195);
            this.label3.Name = "label3";
            this.label3.Size = new Size(93, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "存储阵列名称";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.White;
            this.label2.Font = new Font("Microsoft YaHei", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label2.Location = new Point(362, 349);
            this.label2.Name = "label2";
            this.label2.Size = new Size(93, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "数据读写策略";
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.White;
            this.label1.Font = new Font("Microsoft YaHei", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label1.Location = new Point(380, 243);
            this.label1.Name = "label1";
            this.label1.Size = new Size(71, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "RAID类型";
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(704, 499);
            base.Controls.Add(this.diskInfoBox);
            base.Controls.Add(this.btnConfirm);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.radioBtnUserDefine);
            base.Controls.Add(this.radioBtnDefault);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.comBoxBlockSize);
            base.Controls.Add(this.comBoxReadStrategy);
            base.Controls.Add(this.comBoxRAIDType);
            base.Controls.Add(this.textBoxArrayName);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            this.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Location = new Point(0, 0);
            this.Margin = new Padding(3, 4, 3, 4);
            base.Name = "AddStorArrayForm";
            this.Padding = new Padding(23, 85, 23, 28);
            this.Text = "新增存储阵列";
            base.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
