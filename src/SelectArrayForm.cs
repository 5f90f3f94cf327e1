/*
 * Lets the user pick a RAID array to which a disk is added as a hot spare. The caller supplies the
 * disk with SetDisk. On Load, the combo box is bound to DataInfo's spare-capable array names.
 * Confirm resolves the chosen name to an array device name and asks the user. On OK, it calls
 * DeviceControl.AddSpareDrives and sets DataInfo's reload flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DalleVex.BaseForms;
using DalleVex.Controls;

namespace DalleVex
{
    public class SelectArrayForm : DorderixBaseForm
    {
        private Label label1;
        private DorderixComboBox comBoxGroup;
        private DorderixButton btnCancle;
        private DorderixButton btnConfirm;
        private Label label2;
        /// <summary>
        /// Starts as an empty dev_disk, so GetDiskName works even before SetDisk replaces it.
        /// </summary>
        private dev_disk m_disk = new dev_disk();
        private IContainer components = null;

        public SelectArrayForm()
        {
            InitializeComponent();
        }

        private void SelectArrayForm_Load(object sender, EventArgs e)
        {
            LoadSource();
        }

        private void LoadSource()
        {
            // Binding happens only when the available-array list is non-empty. Index 0 is selected
            // only when the spare list has items, because selecting on an empty source would
            // throw.
            if (DataInfo.GetAvaiRAIDNames().Count > 0)
            {
                comBoxGroup.DataSource = DataInfo.GetRAIDNamesForSpare();
                if (DataInfo.GetRAIDNamesForSpare().Count > 0)
                {
                    comBoxGroup.SelectedIndex = 0;
                }
            }
        }

        public void SetDisk (dev_disk disk)
        {
            m_disk = disk;
        }

        //添加热备盘
        private void OnBtnConfirmClick(object sender, EventArgs e)
        {
            DorderixMessageBox tip = new DorderixMessageBox();
            // Empty text covers both an empty list and no choice made.
            if (String.IsNullOrEmpty(comBoxGroup.Text))
            {
                tip.ShowToolTipMessageBox("请先选择需要添加热备的阵列！", "提示");
                return;
            }
            // SelectedValue is null when the text matches no bound item, which leads to the "array
            // does not exist" tip.
            if (comBoxGroup.SelectedValue != null)
            {
                // The display name is looked up to get the array's device name, which
                // AddSpareDrives receives.
                string raidName = DataInfo.GetRAIDByName(comBoxGroup.SelectedValue.ToString()).GetDevName();
                string diskName = m_disk.GetDiskName();
                DorderixDialogResult ret = DorderixMessageBox.ShowWarningMessageBox("确定要将" + diskName + "添加为热备盘吗?", "提示", DorderixMessageBoxButtons.OKCancel);
                if (ret == DorderixDialogResult.OK)
                {
                    //添加热备盘
                    DeviceControl.Instance().AddSpareDrives(raidName, diskName);
                    // The reload flag is raised only after a confirmed add. Cancelling the warning
                    // leaves both the device and the flag unchanged.
                    DataInfo.SetLoadCicle(true);
                }
            }
            else
            {
                tip.ShowToolTipMessageBox("所选阵列不存在！", "提示");
            }
        }

        //取消
        private void OnBtnCancel(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectArrayForm));
            this.label1 = new Label();
            this.comBoxGroup = new DorderixComboBox();
            this.btnCancle = new DorderixButton();
            this.btnConfirm = new DorderixButton();
            this.label2 = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.White;
            this.label1.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(45, 178);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "选择阵列";
            // 
            // comBoxGroup
            // 
            this.comBoxGroup.BorderColor = Color.Black;
            this.comBoxGroup.BorderMouseDownColor = Color.FromArgb(0, 0, 0);
            this.comBoxGroup.BorderMouseMoveColor = Color.FromArgb(0, 0, 0);
            this.comBoxGroup.FormattingEnabled = true;
            this.comBoxGroup.Location = new Point(146, 178);
            this.comBoxGroup.Name = "comBoxGroup";
            this.comBoxGroup.Size = new Size(215, 25);
            this.comBoxGroup.TabIndex = 10;
            // 
            // btnCancle
            // 
            this.btnCancle.BackColor = SystemColors.ButtonHighlight;
            this.btnCancle.BorderBackColor = Color.FromArgb(73, 119, 240);
            this.btnCancle.BorderBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancle.BorderMouseDownBackColor = Color.FromArgb(66, 108, 216);
            this.btnCancle.BorderMouseDownBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancle.BorderMouseOverBackColor = Color.FromArgb(109, 146, 243);
            this.btnCancle.BorderMouseOverBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancle.ButtonBackColor = Color.FromArgb(73, 119, 240);
            this.btnCancle.ButtonBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancle.ButtonbackImage = null;
            this.btnCancle.ButtonImagePosition = new Point(0, 0);
            this.btnCancle.ButtonImageSize = new Size(25, 25);
            this.btnCancle.ButtonMouseDownBackColor = Color.FromArgb(66, 108, 216);
            this.btnCancle.ButtonMouseDownBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancle.ButtonMouseDownImage = null;
            this.btnCancle.ButtonMouseOverBackColor = Color.FromArgb(109, 146, 243);
            this.btnCancle.ButtonMouseOverBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancle.ButtonMouseOverImage = null;
            this.btnCancle.ColorThick = Color.FromArgb(128, 128, 128);
            this.btnCancle.EnableBackColor = Color.FromArgb(192, 255, 192);
            this.btnCancle.EnableBackColorLeft = Color.FromArgb(53, 53, 53);
            this.btnCancle.EnableBorderColor = Color.FromArgb(192, 155, 155);
            this.btnCancle.EnableBorderColorLeft = Color.FromArgb(53, 53, 53);
            this.btnCancle.EnableForColor = Color.FromArgb(192, 155, 155);
            this.btnCancle.EnableImage = null;
            this.btnCancle.ForBackColor = Color.White;
            this.btnCancle.ForMouseDownBackColor = Color.White;
            this.btnCancle.ForMouseOverBackColor = Color.White;
            this.btnCancle.ForText = "取消";
            this.btnCancle.ForTextPosition = new Point(47, 9);
            this.btnCancle.HasBorder = false;
            this.btnCancle.HasThick = false;
            this.btnCancle.Highlight = false;
            this.btnCancle.IsChangingColor = false;
            this.btnCancle.IsRoundRect = false;
            this.btnCancle.Location = new Point(79, 380);
            this.btnCancle.Margin = new Padding(3, 4, 3, 4);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Radius = 3;
            this.btnCancle.Size = new Size(127, 34);
            this.btnCancle.TabIndex = 14;
            this.btnCancle.Click += new EventHandler(this.OnBtnCancel);
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = SystemColors.ButtonHighlight;
            this.btnConfirm.BorderBackColor = Color.FromArgb(73, 119, 240);
            this.btnConfirm.BorderBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnConfirm.BorderMouseDownBackColor = Color.FromArgb(66, 108, 216);
            this.btnConfirm.BorderMouseDownBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnConfirm.BorderMouseOverBackColor = Color.FromArgb(109, 146, 243);
            this.btnConfirm.BorderMouseOverBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnConfirm.ButtonBackColor = Color.FromArgb(73, 119, 240);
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
            this.btnConfirm.ForBackColor = Color.White;
            this.btnConfirm.ForMouseDownBackColor = Color.White;
            this.btnConfirm.ForMouseOverBackColor = Color.White;
            this.btnConfirm.ForText = "确定";
            this.btnConfirm.ForTextPosition = new Point(43, 9);
            this.btnConfirm.HasBorder = false;
            this.btnConfirm.HasThick = false;
            this.btnConfirm.Highlight = false;
            this.btnConfirm.IsChangingColor = false;
            this.btnConfirm.IsRoundRect = false;
            this.btnConfirm.Location = new Point(256, 380);
            this.btnConfirm.Margin = new Padding(3, 4, 3, 4);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Radius = 3;
            this.btnConfirm.Size = new Size(119, 34);
            this.btnConfirm.TabIndex = 15;
            this.btnConfirm.Click += new EventHandler(this.OnBtnConfirmClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.White;
            this.label2.Font = new Font("Microsoft YaHei", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(107, 103);
            this.label2.Name = "label2";
            this.label2.Size = new Size(232, 27);
            this.label2.TabIndex = 48;
            this.label2.Text = "选择要添加热备盘的阵列";
            // 
            // SelectArrayForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(443, 458);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.comBoxGroup);
            this.Controls.Add(this.label1);
            this.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Location = new Point(0, 0);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "SelectArrayForm";
            this.Padding = new Padding(23, 85, 23, 28);
            this.Text = "添加热备盘";
            this.Load += new EventHandler(this.SelectArrayForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
