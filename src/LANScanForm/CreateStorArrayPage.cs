/*
 * Collects the settings for a new storage array: the chosen disk boxes in diskInfoBox, an array
 * name, a RAID type, a block size and a read/write strategy. LoadUpdate prepares the page:
 * LoadSource fills the lists, the default settings are applied, and AddAllDiskInfoBox lays out one
 * box per bay from the DeviceControl device type. InitDisk must run before CreateArray, because it
 * checks the choice with CheckRAID and fills m_listSelDisk and m_strDisk, which CreateArray then
 * sends to DeviceControl. SetCreateSuccess and SetCreateFailed record the result and clear the
 * load-cycle flag that the two create steps set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DalleVex.Controls;
using DalleVex.Properties;

namespace DalleVex.LANScanForm
{
    /// <summary>
    /// 创建存储阵列界面
    /// </summary>
    public partial class CreateStorArrayPage : Form
    {
        /// <summary>
        /// 按钮文字显示
        /// </summary>
        private readonly string[] _arrayStrTexts = { "容量", "槽位1" };

        /// <summary>
        /// Fonts for the two text lines of each disk box; index 0 is the top line and index 1 the
        /// bottom line, the same order as _arrayStrTexts, _arrayTextColors and _arrayTextPositions.
        /// </summary>
        private readonly Font[] _arrayTextFonts =
        {
            new Font("微软雅黑", 9),
            new Font("微软雅黑", 9)
        };

        /// <summary>
        /// Text colors, one per text line, in the same index order as the fonts.
        /// </summary>
        private readonly Color[] _arrayTextColors =
        {
            Color.FromArgb(255, 51, 51, 51),
            Color.FromArgb(255, 51, 51, 51)
        };

        /// <summary>
        /// readonly fixes only the array reference; LoadUpdate, AddAllDiskInfoBox and OnLoad
        /// overwrite its elements for the device type.
        /// </summary>
        private readonly Point[] _arrayTextPositions =
        {
            new Point(10, 20),
            new Point(10, 130)
        };


        /// <summary>
        /// 背景图片
        /// </summary>
        private readonly Image BackImage = Resources.a_d_backgro;

        private  Image[] m_arrayImage = new Image[]
        {
            Resources.a_d_blue_nor,//a_d_blue_nor
            Resources.a_d_blue_hov,//a_d_blue_hov
            Resources.a_d_dis_nor,//a_d_dis_nor
            Resources.a_d_dis_hov//a_d_dis_hov
        };
            
        
        private readonly Image[] m_arrayImageSel =
        {
            Resources.a_check_nor,
            Resources.a_check_hov,
            Resources.a_check_dow
        };

        /// <summary>
        /// 磁盘图片位置
        /// </summary>
        private readonly Point[] m_arrayImagePositions =
        {
            new Point(0, 0),
            new Point(13, 56)
        };

        /// <summary>
        /// 磁盘按钮位置
        /// </summary>
        private readonly Point[] m_arrayButtonPositions =
        {
            new Point(326, 50)
        };

        /// <summary>
        /// Raised by OnBackSpaceClick with this page as sender; it stays null until a caller
        /// subscribes.
        /// </summary>
        public delegate void BackSpaceEvent(object sender, System.EventArgs e);
        public event BackSpaceEvent BackSpaceClick = null;
        
        /// <summary>
        /// 阵列名称
        /// </summary>
        private string m_RAIDName = "";

        /// <summary>
        /// Comma-separated device names of the chosen disks, for example "A,B". InitDisk builds it
        /// and CreateArray passes it to DeviceControl.
        /// </summary>
        private string m_strDisk = string.Empty;

        /// <summary>
        /// 当前选中的磁盘 
        /// </summary>
        private List<int> m_listSelDisk = new List<int>();


        /// <summary>
        /// 需要初始化磁盘的数目
        /// </summary>
        private int m_initDiskCount = 0;

        /// <summary>
        /// 默认RAID类型 0：RAID0,1:RAID1,2:RAID5,3RAID6
        /// </summary>
        private int m_RAIDType = 0;

        /// <summary>
        /// Starts as INIT_CREATE and is changed only by SetCreateSuccess or SetCreateFailed.
        /// </summary>
        private CREATE_STA m_nCreateSuccess = CREATE_STA.INIT_CREATE;
        

        /// <summary>
        /// Disk behind the box clicked last, set by OnDiskMouseDown; it is null when no disk sits
        /// at that location.
        /// </summary>
        private dev_disk m_disk = new dev_disk();

        public CreateStorArrayPage()
        {
            // Builds only the controls; the combo lists and disk boxes are filled later by
            // LoadUpdate.
            InitializeComponent();
        }

        public void LoadUpdate()
        {
            // Must come first, because SetRadioBtnDefaultCheck sets SelectedIndex values that need
            // the list items to exist.
            LoadSource();
            
            // CheckedChanged fires only when the value changes, so the explicit
            // SetRadioBtnDefaultCheck call below still applies the defaults when the radio was
            // already checked.
            radioBtnDefault.Checked = true;
            //根据状态自动设置下拉框内容
            SetRadioBtnDefaultCheck();
            //磁盘选择Infobox
            diskInfoBox.SetInfoBoxWidth(DeviceControl.Instance().m_Devicetype.InfoBoxWidth);
            // Box size and border sizes come from the current device type, so each model gets its
            // own bay layout.
            diskInfoBox.SetInfoBoxHeight(DeviceControl.Instance().m_Devicetype.InfoBoxHeight);
            diskInfoBox.SetInfoBoxbordWidth(DeviceControl.Instance().m_Devicetype.Infoboxbordwidth);
            diskInfoBox.SetInfoBoxbordHeight(DeviceControl.Instance().m_Devicetype.Infoboxbordheight);
            diskInfoBox.SetInfoBoxbord(DeviceControl.Instance().m_Devicetype.Infoboxbord);
            diskInfoBox.SetDisplayFormat(DISPLAY_FORMAT.FORMAT_Horizontal);

            //磁盘状态显示文字位置
            if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
            {
                // Both branches use the same top-line point; only the bottom-line Y differs, 220
                // for H202 and 228 otherwise.
                _arrayTextPositions[0] = new Point(3, 12);
                _arrayTextPositions[1] = new Point(3, 220);
            }
            else
            {
                _arrayTextPositions[0] = new Point(3, 12);
                _arrayTextPositions[1] = new Point(3, 228);
            }
            // The text layout comes from this page, while the images, image positions and name
            // image come from the device type. This runs before AddAllDiskInfoBox adds the boxes.
            diskInfoBox.InitBaseInfo(_arrayTextPositions, _arrayTextFonts, _arrayTextColors,null, m_arrayButtonPositions,DeviceControl.Instance().m_Devicetype.m_arrayImage,DeviceControl.Instance().m_Devicetype.m_arrayImagePositions,DeviceControl.Instance().m_Devicetype.m_arrayImageSel,DeviceControl.Instance().m_Devicetype.m_nameImage,DeviceControl.Instance().m_Devicetype.m_nameimageposition);

            //初始化信息 初始化磁盘
            AddAllDiskInfoBox();
            diskInfoBox.SetBackImage(DeviceControl.Instance().m_Devicetype.BackImage);
            // The handler gets the index of the clicked box as its sender.
            diskInfoBox.BoxMouseDown += OnDiskMouseDown;
        }

        public void LoadSource()
        {
            // Re-enables the lists in case a previous default selection had locked them.
            comBoxRAIDType.Enabled = true;
            comBoxBlockSize.Enabled = true;
            comBoxReadStrategy.Enabled = true;
            // The page can be loaded again, so the lists are filled afresh.
            comBoxRAIDType.Items.Clear();
            comBoxBlockSize.Items.Clear();
            comBoxReadStrategy.Items.Clear();
            // The item order sets the indices used elsewhere. Without H304 the list is RAID0,
            // RAID1, basic, so basic is index 2; on H304 RAID5 and RAID6 come before basic, so
            // basic is index 4.
            comBoxRAIDType.Items.Add("RAID0");
            comBoxRAIDType.Items.Add("RAID1");
            if (DeviceControl.Instance().m_Devicetype.devtype == "H304")
            {
                comBoxRAIDType.Items.Add("RAID5");
                comBoxRAIDType.Items.Add("RAID6");
            }
            comBoxRAIDType.Items.Add("basic");
            // Block sizes are the powers of two from 512 to 65536; index 3 (4096) is the default,
            // and the text is later read with Int32.Parse.
            comBoxBlockSize.Items.Add("512");
            comBoxBlockSize.Items.Add("1024");
            comBoxBlockSize.Items.Add("2048");
            comBoxBlockSize.Items.Add("4096");
            comBoxBlockSize.Items.Add("8192");
            comBoxBlockSize.Items.Add("16384");
            comBoxBlockSize.Items.Add("32768");
            comBoxBlockSize.Items.Add("65536");
            // Index 2 (平衡IO) and index 3 (智能模式) are the two strategies that the default and
            // RAID-type handlers select by index.
            comBoxReadStrategy.Items.Add("性能优先");
            comBoxReadStrategy.Items.Add("安全性优先");
            comBoxReadStrategy.Items.Add("平衡IO");
            comBoxReadStrategy.Items.Add("智能模式");
        }
        
        /// <summary>
        /// 是否显示 [返回空间] 按钮
        /// </summary>
        /// <param name="bShow"></param>
        public void ShowBackBtn(bool bShow)
        {
            // Shows or hides the button that raises BackSpaceClick.
            if (bShow)
            {
                btnBackSpace.Show();
            }
            else
            {
                btnBackSpace.Hide();
            }
        }
        
        /// <summary>
        /// 初始化磁盘
        /// 
        /// </summary>
        /// <returns></returns>
        public int InitDisk()
        {
            //检查存储阵列信息
            if (!CheckRAID())
            {
                // CheckRAID has already shown its own warning, so this returns at once.
                return -1;
            }

            //初始化磁盘数量 清0
            m_initDiskCount = 0;
            // Resets the count and the name list so a repeated call does not append to the
            // previous run's results.
            m_strDisk = string.Empty;

            // An empty name stops the step before any disk is examined.
            m_RAIDName = textBoxArrayName.GetText();
            if (string.IsNullOrEmpty(m_RAIDName))
            {
                DorderixMessageBox tip = new DorderixMessageBox();
                tip.ShowToolTipMessageBox("阵列名称不能为空！", "提示");
                return -1;
            }

            //是否初始化硬盘
            m_listSelDisk = diskInfoBox.GetSelectInfoBox();
            // listDisk keeps only the disks that need initializing; m_strDisk receives every
            // chosen disk that is found.
            List<string> listDisk = new List<string>();
            string strInitMsg = "";
            string strMsgBox = "";
            for (int i = 0; i < m_listSelDisk.Count; i++)
            {
                dev_disk disk = null;
                // On H202 the box order and the bay numbers are swapped.
                if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
                {
                    int j = 0;
                    // Trace: box 1 gives j = 0 and location 1; any other box gives j = 1 and
                    // location 2. So box 0 maps to location 2, the same swap that
                    // AddAllDiskInfoBox and OnDiskMouseDown use.
                    if (m_listSelDisk[i] == 1) j = 0;
                    else if (j == 0) j = 1;
                    disk= DataInfo.GetDiskByLocation(j + 1);
                }
                else
                    disk = DataInfo.GetDiskByLocation(m_listSelDisk[i] + 1);
                // A box with no disk at its location is skipped without a message.
                if (disk != null)
                {
                    // The disk is looked up again by its device name to read its group; only
                    // UNINIT disks are queued for initializing.
                    if (DataInfo.GetDiskByDevname(disk.GetDiskName()).DiskGroup() ==
                        DISK_GROUP.UNINIT)
                    {
                        // Each name is followed by "和"; the last one is cut off below.
                        strInitMsg += "硬盘" + disk.GetDiskName() + "和";
                        m_initDiskCount++;
                        listDisk.Add(disk.GetDiskName());
                    }

                    // Two disks A and B give "A,B," here; the trailing comma is removed after the
                    // loop.
                    m_strDisk += disk.GetDiskName() + ",";
                }
            }

            if (m_strDisk.Length > 0)
            {
                // Drops the final comma, leaving "A,B".
                m_strDisk = m_strDisk.Remove(m_strDisk.Length - 1, 1);
            }
            else
            {
                DorderixMessageBox tip = new DorderixMessageBox();
                tip.ShowToolTipMessageBox("请先选中需要使用的硬盘！", "提示");
                // Returns 0 rather than -1 when none of the chosen boxes holds a known disk.
                return 0;
            }

            if (strInitMsg.Length > 0)
            {
                // Removes the trailing "和" left by the loop.
                strInitMsg = strInitMsg.Substring(0, strInitMsg.Length - 1);
                strMsgBox = "组建" + m_RAIDName + "需初始化" + strInitMsg +
                            ",同时会清空硬盘中的数据，\r\n确定要创建此存储阵列吗?";
            }
            else
            {
                strMsgBox = "确定要创建此存储阵列" + m_RAIDName + "吗?";
            }

            //选择确认框
            DorderixDialogResult ret = DorderixMessageBox.ShowWarningMessageBox(strMsgBox, "创建存储阵列", DorderixMessageBoxButtons.OKCancel);
            // Only on OK are the queued disks initialized; each one also sets the load-cycle flag.
            if (ret == DorderixDialogResult.OK)
            {
                if (m_initDiskCount > 0)
                {
                    //初始化硬盘
                    foreach (string dev in listDisk)
                    {
                        RuntimeLog.WriteLine(RuntimeLog.LogType.Normal,"333333333333333333开始初始化" );
                        DeviceControl.Instance().InitDisk(dev);
                        DataInfo.SetLoadCicle(true);
                    }
                }
            }
            else
            {
                // A cancel is reported as -1, the same value as a failed check.
                m_initDiskCount = -1;
            }

            // The result is -1 on a failed check or a cancel, 0 when no disk was found, and
            // otherwise the number of disks sent for initializing, which is 0 when every chosen
            // disk was already initialized.
            return m_initDiskCount;
        }

        /// <summary>
        /// 获取初始化磁盘的数量
        /// </summary>
        /// <returns></returns>
        public int GetInitDiskCount()
        {
            return m_initDiskCount;
        }


        /// <summary>
        /// 创建存储阵列
        /// </summary>
        public string CreateArray()
        {
            // The name is read again from the text box; each failed check below returns an empty
            // string.
            m_RAIDName = textBoxArrayName.GetText();
            //检查存储阵列信息
            if (comBoxRAIDType.Text == "basic" && comBoxReadStrategy.Text != "平衡IO")
            {
                // A basic array is accepted only with the 平衡IO strategy.
                DorderixMessageBox.ShowWarningMessageBox("basic读写策略仅支持平衡IO模式！", "创建存储阵列", DorderixMessageBoxButtons.OKCancel);
                return string.Empty;
            }

            // On H202, RAID0 also accepts only the 平衡IO strategy.
            if ( DeviceControl.Instance().m_Devicetype.devtype == "H202" && comBoxRAIDType.Text == "RAID0" && comBoxReadStrategy.Text != "平衡IO")
            {
                DorderixMessageBox.ShowWarningMessageBox("H202 RAID0读写策略仅支持平衡IO模式！", "创建存储阵列", DorderixMessageBoxButtons.OK);
                return string.Empty;
            }
            if (!string.IsNullOrEmpty(m_RAIDName))
            {
                // Name checks run in this order: illegal characters, spaces, Chinese characters,
                // then a length over 20.
                if (WinApi.CheckTextIllegal(textBoxArrayName.GetText()))
                {
                    DorderixMessageBox.ShowWarningMessageBox("阵列名称不能含有非法字符！", "创建存储阵列", DorderixMessageBoxButtons.OK);
                    return string.Empty;
                }
                if (textBoxArrayName.GetText().Contains(" "))
                {
                    DorderixMessageBox.ShowWarningMessageBox("阵列名称不能含有空格!", "创建存储阵列", DorderixMessageBoxButtons.OK);
                    return string.Empty;
                }
                if (System.Text.RegularExpressions.Regex.IsMatch(textBoxArrayName.GetText().Trim(), "[\u4e00-\u9fa5]"))
                {

                    DorderixMessageBox.ShowWarningMessageBox("阵列名称不能包含中文！", "创建存储阵列", DorderixMessageBoxButtons.OK);
                    return string.Empty;
                }

                if (textBoxArrayName.GetText().Length > 20)
                {
                    DorderixMessageBox.ShowWarningMessageBox("阵列名称长度不能超过20！", "创建存储阵列", DorderixMessageBoxButtons.OK);
                    return string.Empty;
                }


                // InfoTable turns the shown list texts into the numbers that
                // DeviceControl.CreateArray takes.
                int level = InfoTable.Instance().RAIDLevel(comBoxRAIDType.Text);
                int blocksize = Int32.Parse(comBoxBlockSize.Text);
                int readStrategy = InfoTable.Instance().RAIDIO(comBoxReadStrategy.Text);
         
                // The disk count is the number of chosen boxes from InitDisk, not the number of
                // names in m_strDisk.
                DeviceControl.Instance().CreateArray(m_RAIDName, level, blocksize, readStrategy, 
                    m_listSelDisk.Count, m_strDisk);

                // The flag stays set until SetCreateSuccess or SetCreateFailed clears it.
                DataInfo.SetLoadCicle(true);
            }
            else
            {
                // With an empty name nothing is created, and the empty name is returned below.
                DataInfo.SetLoadCicle(false);
                DorderixMessageBox.ShowWarningMessageBox("阵列名称不能为空!", "创建存储阵列", DorderixMessageBoxButtons.OK);
            }
            return m_RAIDName;
        }
        
        /// <summary>
        /// Rebuilds every bay box from the current disk list: first empty, disabled placeholders,
        /// then the disk data, the enabled state and a free default name.
        /// </summary>
        public void AddAllDiskInfoBox()
        {
            //获取信息
            List<dev_disk> listDisk = DataInfo.GetDiskList();
            // Every bay's box is added again below, so the old boxes are cleared first.
            diskInfoBox.ClearDiskInfo();


            // Same text positions as in LoadUpdate, applied again because this method can also be
            // called on its own.
            if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
            {
                _arrayTextPositions[0] = new Point(3, 12);
                _arrayTextPositions[1] = new Point(3, 220);
            }
            else
            {
                _arrayTextPositions[0] = new Point(3, 12);
                _arrayTextPositions[1] = new Point(3, 228);
            }

            // Every box gets the same size, taken from the device type.
            Size boxSize = new Size(DeviceControl.Instance().m_Devicetype.InfoBoxWidth, DeviceControl.Instance().m_Devicetype.InfoBoxHeight);

            //Add基础磁盘box，占据空位
            for (int i = 0; i < DeviceControl.Instance().m_Devicetype.InfoBoxNums; i++)
            {
                if (DeviceControl.Instance().m_Devicetype.devtype == "H304")
                {
                    // Each placeholder shows a blank top line and "空槽位" on the bottom line until a
                    // disk fills it.
                    _arrayStrTexts[0] = "";
                }
                else
                {
                    _arrayStrTexts[0] = "";
                }

                _arrayStrTexts[1] = "空槽位";
                // AddInfoBox appends, so box i matches bay i+1 because the list was cleared first.
                diskInfoBox.AddInfoBox(_arrayStrTexts, boxSize, i, _arrayTextPositions, null, null, null, null, null, null);

                // Per-bay image overrides from the device type; a null entry keeps the box's
                // default image for that slot.
                for(int j=0;j< DeviceControl.Instance().m_Devicetype.picturenums;j++)
                {
                    if(DeviceControl.Instance().m_Devicetype.m_arrayImage[i][j]!=null)
                    {
                        Image image= DeviceControl.Instance().m_Devicetype.m_arrayImage[i][j];
                        // GetInfoCount() - 1 is the box just added, which equals i here.
                        diskInfoBox.ModifyImageByIndex(diskInfoBox.GetInfoCount() - 1, j, image);

                    }


                }



                // Empty bays stay disabled; the loop below enables only bays holding usable disks.
                diskInfoBox.SetInfoBoxEnableByIndex(i, false);
            }

            //显示磁盘信息
            foreach (dev_disk disk in listDisk)
            {
                // Locations are 1-based, so location n maps to box n - 1.
                int locationNum = disk.GetDiskLocationNum();
                if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
                {
                    _arrayStrTexts[0] = "";
                    // The size is multiplied by 1024 * 1024 before formatting; the long literals
                    // keep the product 64-bit, so a size of 2048 becomes 2147483648 without
                    // passing the int limit.
                    _arrayStrTexts[1] =
                        WinApi.CapacityToString(
                            disk.GetDiskSize() *
                            1024L *
                            1024L, false);

                    // On H202 location 1 becomes 2 and any other location becomes 1, matching the
                    // swap in InitDisk.
                    if (locationNum == 1) locationNum = 2;
                    else locationNum = 1;
                }
                else
                {
                    _arrayStrTexts[0] = "";
                    _arrayStrTexts[1] =
                        WinApi.CapacityToString(
                            disk.GetDiskSize() *
                            1024L *
                            1024L, false);

                }
                diskInfoBox.ModifyTextByIndex(locationNum - 1, 0,
                    _arrayStrTexts[0]);
                diskInfoBox.ModifyTextByIndex(locationNum - 1, 1,
                    _arrayStrTexts[1]);


                // Only FREE or UNINIT disks can be chosen; disks in other groups keep a disabled
                // box.
                if (disk.DiskGroup() == DISK_GROUP.FREE || disk.DiskGroup() == DISK_GROUP.UNINIT)
                {
                    diskInfoBox.SetInfoBoxEnableByIndex(locationNum - 1, true);
                }
            }

            // All boxes are marked selected as the starting choice.
            diskInfoBox.SelectAll();

            // Finds the first unused name: if SMART_RAID and SMART_RAID1 exist, the loop ends at
            // SMART_RAID2.
            string arrayName = "SMART_RAID";
            int remark = 1;
            while (DataInfo.RAIDExists(arrayName))
            {
                arrayName = "SMART_RAID" + remark;
                remark++;
            }
            textBoxArrayName.SetText(arrayName);

            // Repaints so the new boxes and the name appear at once.
            Refresh();
        }


        private void radioBtnCheckedChanged(object sender, EventArgs e)
        {
            // A switch between the radios fires this handler for both, so each state is tested on
            // its own.
            if (radioBtnDefault.Checked)
            {
                SetRadioBtnDefaultCheck();
              
            }

            if (radioBtnUserDefine.Checked)
            {
                // Custom mode unlocks all three lists; default mode locks them in
                // SetRadioBtnDefaultCheck.
                comBoxRAIDType.Enabled = true;
                comBoxBlockSize.Enabled = true;
                comBoxReadStrategy.Enabled = true;
            }
        }

        private void SetRadioBtnDefaultCheck()
        {
            // m_RAIDType must be a valid index for the current list, or setting SelectedIndex
            // throws ArgumentOutOfRangeException.
            comBoxRAIDType.SelectedIndex = m_RAIDType;
            comBoxBlockSize.SelectedIndex = 3;

            if (DeviceControl.Instance().m_Devicetype.devtype == "H304")
            {
                // Basic is index 4 on H304 and index 2 otherwise; basic gets 平衡IO (index 2) and
                // every other type gets 智能模式 (index 3).
                if (comBoxRAIDType.SelectedIndex == 4)
                    comBoxReadStrategy.SelectedIndex = 2;
                else
                    comBoxReadStrategy.SelectedIndex = 3;
            }

            else
            {
                if (comBoxRAIDType.SelectedIndex == 2)
                    comBoxReadStrategy.SelectedIndex = 2;
                else
                    comBoxReadStrategy.SelectedIndex = 3;
            }
 

            // Default mode locks the lists so the preset values cannot be changed.
            comBoxRAIDType.Enabled = false;
            comBoxBlockSize.Enabled = false;
            comBoxReadStrategy.Enabled = false;
        }

        /// <summary>
        /// 设置默认RAID类型（RAID类型下拉框的索引）
        /// </summary>
        /// <param name="n">RAID类型下拉框的索引</param>
        public void SetDefaultRAIDType(int n)
        {
            // Stores a list index, not a RAID level; it takes effect at the next default
            // selection.
            m_RAIDType = n;
        }

        /// <summary>
        /// 检查存储阵列信息
        /// </summary>
        /// <returns>信息正确返回true,否则false</returns>
        private bool CheckRAID()
        {
            bool bRet = true;

            string arrayName = textBoxArrayName.GetText();
            int level = InfoTable.Instance().RAIDLevel(comBoxRAIDType.Text);
            // Int32.Parse throws FormatException if the block size text is not an integer.
            int blocksize = Int32.Parse(comBoxBlockSize.Text);
            int readStrategy = InfoTable.Instance().RAIDIO(comBoxReadStrategy.Text);

            List<int> diskIndex = diskInfoBox.GetSelectInfoBox();

            // No chosen box fails at once, whatever the RAID type.
            if (diskIndex.Count == 0)
            {
                DorderixMessageBox.ShowWarningMessageBox("未选中硬盘!",
                            "创建存储阵列", DorderixMessageBoxButtons.OK);
                bRet = false;
            }
            else
            {
                // Disk-count rules by level: 0 needs at least 2, 1 exactly 2, 5 at least 3, 6 at
                // least 4, 11 exactly 1.
                switch (level)
                {
                    case 0:
                        if (diskIndex.Count < 2)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("RAID0 至少需要2块硬盘!",
                                        "创建存储阵列", DorderixMessageBoxButtons.OK);
                            bRet = false;
                        }
                        break;
                    case 1:
                        if (diskIndex.Count != 2)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("组建RAID1 需要2块硬盘!",
                                        "创建存储阵列", DorderixMessageBoxButtons.OK);
                            bRet = false;
                        }
                        break;
                    case 5:
                        if (diskIndex.Count < 3)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("RAID5 至少需要3块硬盘!",
                                        "创建存储阵列", DorderixMessageBoxButtons.OK);
                            bRet = false;
                        }
                        break;
                    case 6:
                        if (diskIndex.Count < 4)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("RAID6 至少需要4块硬盘!",
                                        "创建存储阵列", DorderixMessageBoxButtons.OK);
                            bRet = false;
                        }
                        break;
                    case 11:
                        if (diskIndex.Count != 1)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("basic 只需一块硬盘!",
                                        "创建存储阵列", DorderixMessageBoxButtons.OK);
                            bRet = false;
                        }
                        break;
                    default:


                        // Any other level passes without a disk-count check.
                        break;
                }
            }

            return bRet;
        }

        /// <summary>
        /// 设置创建成功
        /// </summary>
        public void SetCreateSuccess()
        {
            // Records success, clears the load-cycle flag and closes the page.
            m_nCreateSuccess = CREATE_STA.CREATE_SUCCESS;
            DataInfo.SetLoadCicle(false);
            Close();
        }

        /// <summary>
        /// 设置创建失败
        /// </summary>
        public void SetCreateFailed()
        {
            // Records failure and clears the flag but leaves the page open.
            m_nCreateSuccess = CREATE_STA.CREATE_FAILED;
            DataInfo.SetLoadCicle(false);
        }

        /// <summary>
        /// 返回创建空间页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBackSpaceClick(object sender, System.EventArgs e)
        {
            // Nothing happens when no handler is attached.
            if (BackSpaceClick != null)
            {
                BackSpaceClick.Invoke(this, e);
            }
        }

        private void comBoxRAIDType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Works only in custom mode; in default mode SetRadioBtnDefaultCheck picks the
            // strategy, including when it sets the RAID index itself.
            if (radioBtnUserDefine.Checked)
            {
                comBoxReadStrategy.Enabled = true;
                // Basic gets 平衡IO (index 2), which CreateArray requires; every other type gets
                // 智能模式 (index 3).
                if (comBoxRAIDType.Text == "basic")
                {
                    comBoxReadStrategy.SelectedIndex = 2;
                }

                else
                {
                    comBoxReadStrategy.SelectedIndex = 3;

                }

            }
        }


        /// <summary>
        /// 查看当前选中的磁盘描述
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDiskMouseDown(object sender, EventArgs e)
        {
            // The sender is the boxed index of the clicked box; any other sender type makes this
            // cast throw.
            int selIndex = (int) sender;
            List<dev_disk> listDisk = DataInfo.GetDiskList();
            string strMsg = string.Empty;
            if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
            {
                // On H202 boxes 0 and 1 swap, matching the bay mapping in AddAllDiskInfoBox.
                if (selIndex == 0) selIndex = 1;
                else if (selIndex == 1) selIndex = 0;
            }
            // Box index n maps to location n + 1.
            m_disk = DataInfo.GetDiskByLocation(selIndex + 1);
            if (m_disk != null)
            {
                // Groups tied to an array also add the value of GetSpGroup in brackets.
                if (m_disk.DiskGroup() == DISK_GROUP.FREE)
                {
                    strMsg = "空闲";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.RAID)
                {
                    strMsg = "使用中";
                    strMsg = strMsg + "(" + m_disk.GetSpGroup() + ")";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.SPARE)
                {
                    strMsg = "热备盘";
                    strMsg = strMsg + "(" + m_disk.GetSpGroup() + ")";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.PV)
                {
                    strMsg = "使用中";
                    strMsg = strMsg + "(" + m_disk.GetSpGroup() + ")";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.REBUILD)
                {
                    strMsg = "重构";
                    strMsg = strMsg + "(" + m_disk.GetSpGroup() + ")";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.RESHAPE)
                {
                    strMsg = "reshape";
                    strMsg = strMsg + "(" + m_disk.GetSpGroup() + ")";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.FAULTY)
                {
                    strMsg = "无效盘";
                    strMsg = strMsg + "(" + m_disk.GetSpGroup() + ")";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.KICKED)
                {
                    strMsg = "阵列踢出";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.UNINIT)
                {
                    strMsg = "未初始化";
                }
                else if (m_disk.DiskGroup() == DISK_GROUP.NOREAD)
                {
                    strMsg = "不可读";
                }
            }
        }
        private void OnLoad(object sender, EventArgs e)
        {
            if (DeviceControl.Instance().m_Devicetype.devtype == "H202")
            {
                // Point is a struct, so indexing the array changes the stored element in place;
                // both branches set the same Y values.
                _arrayTextPositions[0].Y = 208;
                _arrayTextPositions[1].Y = 228;
            }
            else
            {
                _arrayTextPositions[0].Y = 208;
                _arrayTextPositions[1].Y = 228;
            }
        }
    }
}
