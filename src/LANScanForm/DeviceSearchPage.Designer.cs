namespace DalleVex.LANScanForm
{
    partial class DeviceSearchPage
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
            this.components = new System.ComponentModel.Container();
            this.flowPanelDevice = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBoxScan = new System.Windows.Forms.PictureBox();
            this.labelScan = new System.Windows.Forms.Label();
            this.timerSearch = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScan)).BeginInit();
            this.SuspendLayout();
            // 
            // flowPanelDevice
            // 
            this.flowPanelDevice.AutoScroll = true;
            this.flowPanelDevice.BackColor = System.Drawing.Color.White;
            this.flowPanelDevice.Location = new System.Drawing.Point(30, 75);
            this.flowPanelDevice.Name = "flowPanelDevice";
            this.flowPanelDevice.Size = new System.Drawing.Size(860, 340);
            this.flowPanelDevice.TabIndex = 0;
            // 
            // pictureBoxScan
            // 
            this.pictureBoxScan.BackColor = System.Drawing.Color.White;
            this.pictureBoxScan.Image = global::DalleVex.Properties.Resources.雷达动图_1_;
            this.pictureBoxScan.Location = new System.Drawing.Point(350, 60);
            this.pictureBoxScan.Name = "pictureBoxScan";
            this.pictureBoxScan.Size = new System.Drawing.Size(200, 200);
            this.pictureBoxScan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxScan.TabIndex = 1;
            this.pictureBoxScan.TabStop = false;
            // 
            // labelScan
            // 
            this.labelScan.BackColor = System.Drawing.Color.White;
            this.labelScan.Font = new System.Drawing.Font("Microsoft YaHei", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelScan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelScan.Location = new System.Drawing.Point(200, 280);
            this.labelScan.Name = "labelScan";
            this.labelScan.Size = new System.Drawing.Size(500, 24);
            this.labelScan.TabIndex = 2;
            this.labelScan.Text = "正在扫描局域网内的设备，请稍候...";
            this.labelScan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerSearch
            // 
            this.timerSearch.Enabled = true;
            this.timerSearch.Interval = 1000;
            this.timerSearch.Tick += new System.EventHandler(this.OnTimerSearch);
            // 
            // DeviceSearchPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Controls.Add(this.labelScan);
            this.Controls.Add(this.pictureBoxScan);
            this.Controls.Add(this.flowPanelDevice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeviceSearchPage";
            this.Text = "DeviceSearchPage";
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScan)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FlowLayoutPanel flowPanelDevice;
        private System.Windows.Forms.PictureBox pictureBoxScan;
        private System.Windows.Forms.Label labelScan;
        private System.Windows.Forms.Timer timerSearch;
    }
}
