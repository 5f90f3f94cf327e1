namespace DalleVex
{
    partial class DiskManageForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiskManageForm));
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.btnReScanDisk = new DalleVex.Controls.DorderixButton();
            this.dorderixDiskDetailsInfo = new DalleVex.Controls.DorderixDiskDetails();
            this.diskInfoBox = new DalleVex.Controls.DorderixInfoBox();
            this.SuspendLayout();
            // 
            // timerUpdate
            // 
            this.timerUpdate.Tick += new System.EventHandler(this.OnTimerUpdate);
            // 
            // btnReScanDisk
            // 
            this.btnReScanDisk.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnReScanDisk.BorderBackColor = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnReScanDisk.BorderBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnReScanDisk.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(66, 108, 216);
            this.btnReScanDisk.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnReScanDisk.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(109, 146, 243);
            this.btnReScanDisk.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnReScanDisk.ButtonBackColor = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnReScanDisk.ButtonBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnReScanDisk.ButtonbackImage = null;
            this.btnReScanDisk.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnReScanDisk.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnReScanDisk.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(66, 108, 216);
            this.btnReScanDisk.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnReScanDisk.ButtonMouseDownImage = null;
            this.btnReScanDisk.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(109, 146, 243);
            this.btnReScanDisk.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnReScanDisk.ButtonMouseOverImage = null;
            this.btnReScanDisk.ColorThick = System.Drawing.Color.FromArgb(128, 128, 128);
            this.btnReScanDisk.EnableBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnReScanDisk.EnableBackColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.btnReScanDisk.EnableBorderColor = System.Drawing.Color.FromArgb(192, 155, 155);
            this.btnReScanDisk.EnableBorderColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.btnReScanDisk.EnableForColor = System.Drawing.Color.FromArgb(192, 155, 155);
            this.btnReScanDisk.EnableImage = null;
            this.btnReScanDisk.ForBackColor = System.Drawing.Color.White;
            this.btnReScanDisk.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnReScanDisk.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnReScanDisk.ForText = "重新扫描硬盘";
            this.btnReScanDisk.ForTextPosition = new System.Drawing.Point(23, 9);
            this.btnReScanDisk.HasBorder = false;
            this.btnReScanDisk.HasThick = false;
            this.btnReScanDisk.Highlight = false;
            this.btnReScanDisk.IsChangingColor = false;
            this.btnReScanDisk.IsRoundRect = false;
            this.btnReScanDisk.Location = new System.Drawing.Point(42, 22);
            this.btnReScanDisk.Name = "btnReScanDisk";
            this.btnReScanDisk.Radius = 3;
            this.btnReScanDisk.Size = new System.Drawing.Size(123, 31);
            this.btnReScanDisk.TabIndex = 10;
            this.btnReScanDisk.Click += new System.EventHandler(this.OnBtnReScanDiskClick);
            // 
            // dorderixDiskDetailsInfo
            // 
            this.dorderixDiskDetailsInfo.BackColor = System.Drawing.Color.White;
            this.dorderixDiskDetailsInfo.Location = new System.Drawing.Point(362, 95);
            this.dorderixDiskDetailsInfo.Name = "dorderixDiskDetailsInfo";
            this.dorderixDiskDetailsInfo.Size = new System.Drawing.Size(373, 381);
            this.dorderixDiskDetailsInfo.TabIndex = 2;
            // 
            // diskInfoBox
            // 
            this.diskInfoBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.diskInfoBox.BackColor = System.Drawing.Color.White;
            this.diskInfoBox.BorderBackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.diskInfoBox.BorderEnableColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.diskInfoBox.BorderMouseDownColor = System.Drawing.Color.FromArgb(171, 171, 171);
            this.diskInfoBox.BorderMouseMoveColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.diskInfoBox.BoxBackColor = System.Drawing.Color.FromArgb(245, 246, 247);
            this.diskInfoBox.BoxEnableColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.diskInfoBox.BoxMouseDownColor = System.Drawing.Color.FromArgb(171, 171, 171);
            this.diskInfoBox.BoxMouseMoveColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.diskInfoBox.Location = new System.Drawing.Point(61, 142);
            this.diskInfoBox.MutiSelected = false;
            this.diskInfoBox.Name = "diskInfoBox";
            this.diskInfoBox.Size = new System.Drawing.Size(290, 260);
            this.diskInfoBox.TabIndex = 1;
            // 
            // DiskManageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(751, 532);
            this.Controls.Add(this.btnReScanDisk);
            this.Controls.Add(this.dorderixDiskDetailsInfo);
            this.Controls.Add(this.diskInfoBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DiskManageForm";
            this.Text = "StorageArrayForm";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
