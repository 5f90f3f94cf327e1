namespace DalleVex.LANScanForm
{
    partial class ConnectFailPage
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
            this.pictureBoxFail = new System.Windows.Forms.PictureBox();
            this.labelFail = new System.Windows.Forms.Label();
            this.labelTip = new System.Windows.Forms.Label();
            this.linkReScan = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFail)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxFail
            // 
            this.pictureBoxFail.BackColor = System.Drawing.Color.White;
            this.pictureBoxFail.Image = global::DalleVex.Properties.Resources.d_sca_fail;
            this.pictureBoxFail.Location = new System.Drawing.Point(350, 60);
            this.pictureBoxFail.Name = "pictureBoxFail";
            this.pictureBoxFail.Size = new System.Drawing.Size(200, 160);
            this.pictureBoxFail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxFail.TabIndex = 0;
            this.pictureBoxFail.TabStop = false;
            // 
            // labelFail
            // 
            this.labelFail.BackColor = System.Drawing.Color.White;
            this.labelFail.Font = new System.Drawing.Font("Microsoft YaHei", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelFail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelFail.Location = new System.Drawing.Point(250, 240);
            this.labelFail.Name = "labelFail";
            this.labelFail.Size = new System.Drawing.Size(400, 30);
            this.labelFail.TabIndex = 1;
            this.labelFail.Text = "未扫描到设备";
            this.labelFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTip
            // 
            this.labelTip.BackColor = System.Drawing.Color.White;
            this.labelTip.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.labelTip.Location = new System.Drawing.Point(150, 280);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(600, 24);
            this.labelTip.TabIndex = 2;
            this.labelTip.Text = "请确认设备已通电，并与电脑连接在同一局域网内";
            this.labelTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkReScan
            // 
            this.linkReScan.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.linkReScan.BackColor = System.Drawing.Color.White;
            this.linkReScan.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.linkReScan.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkReScan.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.linkReScan.Location = new System.Drawing.Point(400, 315);
            this.linkReScan.Name = "linkReScan";
            this.linkReScan.Size = new System.Drawing.Size(100, 24);
            this.linkReScan.TabIndex = 3;
            this.linkReScan.TabStop = true;
            this.linkReScan.Text = "重新扫描";
            this.linkReScan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkReScan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnReScanLinkClicked);
            // 
            // ConnectFailPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Controls.Add(this.linkReScan);
            this.Controls.Add(this.labelTip);
            this.Controls.Add(this.labelFail);
            this.Controls.Add(this.pictureBoxFail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConnectFailPage";
            this.Text = "ConnectFailPage";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFail)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBoxFail;
        private System.Windows.Forms.Label labelFail;
        private System.Windows.Forms.Label labelTip;
        private System.Windows.Forms.LinkLabel linkReScan;
    }
}
