namespace DalleVex.LANScanForm
{
    partial class ConnectSuccessPage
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
            this.pictureBoxSuccess = new System.Windows.Forms.PictureBox();
            this.labelSuccess = new System.Windows.Forms.Label();
            this.labelTip = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuccess)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxSuccess
            // 
            this.pictureBoxSuccess.BackColor = System.Drawing.Color.White;
            this.pictureBoxSuccess.Image = global::DalleVex.Properties.Resources.d_sca_suc;
            this.pictureBoxSuccess.Location = new System.Drawing.Point(350, 70);
            this.pictureBoxSuccess.Name = "pictureBoxSuccess";
            this.pictureBoxSuccess.Size = new System.Drawing.Size(200, 160);
            this.pictureBoxSuccess.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxSuccess.TabIndex = 0;
            this.pictureBoxSuccess.TabStop = false;
            // 
            // labelSuccess
            // 
            this.labelSuccess.BackColor = System.Drawing.Color.White;
            this.labelSuccess.Font = new System.Drawing.Font("Microsoft YaHei", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelSuccess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelSuccess.Location = new System.Drawing.Point(250, 250);
            this.labelSuccess.Name = "labelSuccess";
            this.labelSuccess.Size = new System.Drawing.Size(400, 30);
            this.labelSuccess.TabIndex = 1;
            this.labelSuccess.Text = "设备连接成功";
            this.labelSuccess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTip
            // 
            this.labelTip.BackColor = System.Drawing.Color.White;
            this.labelTip.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.labelTip.Location = new System.Drawing.Point(200, 290);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(500, 24);
            this.labelTip.TabIndex = 2;
            this.labelTip.Text = "点击“立马体验”后输入密码即可登录设备";
            this.labelTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ConnectSuccessPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Controls.Add(this.labelTip);
            this.Controls.Add(this.labelSuccess);
            this.Controls.Add(this.pictureBoxSuccess);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConnectSuccessPage";
            this.Text = "ConnectSuccessPage";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuccess)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBoxSuccess;
        private System.Windows.Forms.Label labelSuccess;
        private System.Windows.Forms.Label labelTip;
    }
}
