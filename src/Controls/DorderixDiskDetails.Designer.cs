namespace DalleVex.Controls
{
    partial class DorderixDiskDetails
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

        private void InitializeComponent()
        {
            this.diskInfoDetail = new DalleVex.Controls.DorderixDiskInfoDetail();
            this.labelRotationRate = new System.Windows.Forms.Label();
            this.textBoxRotationRate = new System.Windows.Forms.Label();
            this.labelTemperature = new System.Windows.Forms.Label();
            this.textBoxTemperature = new System.Windows.Forms.Label();
            this.btnRefresh = new DalleVex.Controls.DorderixButton();
            this.btnAddHotSpareDisk = new DalleVex.Controls.DorderixButton();
            this.btnDiskInit = new DalleVex.Controls.DorderixButton();
            this.SuspendLayout();
            // 
            // diskInfoDetail
            // 
            this.diskInfoDetail.BackColor = System.Drawing.Color.White;
            this.diskInfoDetail.Location = new System.Drawing.Point(24, 10);
            this.diskInfoDetail.Name = "diskInfoDetail";
            this.diskInfoDetail.Size = new System.Drawing.Size(324, 233);
            this.diskInfoDetail.TabIndex = 0;
            // 
            // labelRotationRate
            // 
            this.labelRotationRate.AutoSize = true;
            this.labelRotationRate.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRotationRate.ForeColor = System.Drawing.Color.FromArgb(146, 162, 183);
            this.labelRotationRate.Location = new System.Drawing.Point(64, 255);
            this.labelRotationRate.Name = "labelRotationRate";
            this.labelRotationRate.Size = new System.Drawing.Size(80, 17);
            this.labelRotationRate.TabIndex = 1;
            this.labelRotationRate.Text = "转速(RPM):";
            // 
            // textBoxRotationRate
            // 
            this.textBoxRotationRate.AutoSize = false;
            this.textBoxRotationRate.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxRotationRate.ForeColor = System.Drawing.Color.FromArgb(45, 78, 106);
            this.textBoxRotationRate.Location = new System.Drawing.Point(66, 275);
            this.textBoxRotationRate.Name = "textBoxRotationRate";
            this.textBoxRotationRate.Size = new System.Drawing.Size(110, 17);
            this.textBoxRotationRate.TabIndex = 2;
            this.textBoxRotationRate.Text = "";
            // 
            // labelTemperature
            // 
            this.labelTemperature.AutoSize = true;
            this.labelTemperature.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemperature.ForeColor = System.Drawing.Color.FromArgb(146, 162, 183);
            this.labelTemperature.Location = new System.Drawing.Point(213, 255);
            this.labelTemperature.Name = "labelTemperature";
            this.labelTemperature.Size = new System.Drawing.Size(80, 17);
            this.labelTemperature.TabIndex = 3;
            this.labelTemperature.Text = "温度(℃):";
            // 
            // textBoxTemperature
            // 
            this.textBoxTemperature.AutoSize = false;
            this.textBoxTemperature.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemperature.ForeColor = System.Drawing.Color.FromArgb(45, 78, 106);
            this.textBoxTemperature.Location = new System.Drawing.Point(215, 275);
            this.textBoxTemperature.Name = "textBoxTemperature";
            this.textBoxTemperature.Size = new System.Drawing.Size(110, 17);
            this.textBoxTemperature.TabIndex = 4;
            this.textBoxTemperature.Text = "";
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonBackColor = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnRefresh.BorderBackColor = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnRefresh.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(109, 146, 243);
            this.btnRefresh.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(109, 146, 243);
            this.btnRefresh.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(66, 108, 216);
            this.btnRefresh.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(66, 108, 216);
            this.btnRefresh.ForBackColor = System.Drawing.Color.White;
            this.btnRefresh.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnRefresh.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnRefresh.ForText = "刷新";
            this.btnRefresh.ForTextPosition = new System.Drawing.Point(37, 8);
            this.btnRefresh.IsRoundRect = true;
            this.btnRefresh.Radius = 3;
            this.btnRefresh.Location = new System.Drawing.Point(24, 330);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 32);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Click += new System.EventHandler(this.OnBtnRefreshClick);
            // 
            // btnAddHotSpareDisk
            // 
            this.btnAddHotSpareDisk.ButtonBackColor = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnAddHotSpareDisk.BorderBackColor = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnAddHotSpareDisk.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(109, 146, 243);
            this.btnAddHotSpareDisk.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(109, 146, 243);
            this.btnAddHotSpareDisk.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(66, 108, 216);
            this.btnAddHotSpareDisk.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(66, 108, 216);
            this.btnAddHotSpareDisk.ForBackColor = System.Drawing.Color.White;
            this.btnAddHotSpareDisk.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnAddHotSpareDisk.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnAddHotSpareDisk.ForText = "添加热备盘";
            this.btnAddHotSpareDisk.ForTextPosition = new System.Drawing.Point(17, 8);
            this.btnAddHotSpareDisk.IsRoundRect = true;
            this.btnAddHotSpareDisk.Radius = 3;
            this.btnAddHotSpareDisk.Location = new System.Drawing.Point(136, 330);
            this.btnAddHotSpareDisk.Name = "btnAddHotSpareDisk";
            this.btnAddHotSpareDisk.Size = new System.Drawing.Size(100, 32);
            this.btnAddHotSpareDisk.TabIndex = 6;
            this.btnAddHotSpareDisk.Click += new System.EventHandler(this.OnBtnAddHotSpareDiskClick);
            // 
            // btnDiskInit
            // 
            this.btnDiskInit.ButtonBackColor = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnDiskInit.BorderBackColor = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnDiskInit.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(109, 146, 243);
            this.btnDiskInit.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(109, 146, 243);
            this.btnDiskInit.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(66, 108, 216);
            this.btnDiskInit.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(66, 108, 216);
            this.btnDiskInit.ForBackColor = System.Drawing.Color.White;
            this.btnDiskInit.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnDiskInit.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnDiskInit.ForText = "初始化";
            this.btnDiskInit.ForTextPosition = new System.Drawing.Point(30, 8);
            this.btnDiskInit.IsRoundRect = true;
            this.btnDiskInit.Radius = 3;
            this.btnDiskInit.Location = new System.Drawing.Point(248, 330);
            this.btnDiskInit.Name = "btnDiskInit";
            this.btnDiskInit.Size = new System.Drawing.Size(100, 32);
            this.btnDiskInit.TabIndex = 7;
            this.btnDiskInit.Click += new System.EventHandler(this.OnBtnDiskInitClick);
            // 
            // DorderixDiskDetails
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.diskInfoDetail);
            this.Controls.Add(this.labelRotationRate);
            this.Controls.Add(this.textBoxRotationRate);
            this.Controls.Add(this.labelTemperature);
            this.Controls.Add(this.textBoxTemperature);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnAddHotSpareDisk);
            this.Controls.Add(this.btnDiskInit);
            this.Name = "DorderixDiskDetails";
            this.Size = new System.Drawing.Size(373, 381);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DalleVex.Controls.DorderixDiskInfoDetail diskInfoDetail;
        private System.Windows.Forms.Label labelRotationRate;
        private System.Windows.Forms.Label textBoxRotationRate;
        private System.Windows.Forms.Label labelTemperature;
        private System.Windows.Forms.Label textBoxTemperature;
        private DalleVex.Controls.DorderixButton btnRefresh;
        private DalleVex.Controls.DorderixButton btnAddHotSpareDisk;
        private DalleVex.Controls.DorderixButton btnDiskInit;
    }
}
