namespace DalleVex.LANScanForm
{
    partial class SetPasswordPage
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
            this.pictureBoxDevice = new System.Windows.Forms.PictureBox();
            this.labelDevNo = new System.Windows.Forms.Label();
            this.labelUser = new System.Windows.Forms.Label();
            this.textBoxPassWord = new DalleVex.Controls.DorderixPassWord();
            this.textBoxConfirm = new DalleVex.Controls.DorderixPassWord();
            this.labelRule = new System.Windows.Forms.Label();
            this.passwordMsg = new DalleVex.Controls.DorderixButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxDevice
            // 
            this.pictureBoxDevice.BackColor = System.Drawing.Color.White;
            this.pictureBoxDevice.Location = new System.Drawing.Point(60, 80);
            this.pictureBoxDevice.Name = "pictureBoxDevice";
            this.pictureBoxDevice.Size = new System.Drawing.Size(250, 215);
            this.pictureBoxDevice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxDevice.TabIndex = 0;
            this.pictureBoxDevice.TabStop = false;
            // 
            // labelDevNo
            // 
            this.labelDevNo.AutoSize = true;
            this.labelDevNo.BackColor = System.Drawing.Color.White;
            this.labelDevNo.Font = new System.Drawing.Font("Microsoft YaHei", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelDevNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelDevNo.Location = new System.Drawing.Point(400, 60);
            this.labelDevNo.Name = "labelDevNo";
            this.labelDevNo.Size = new System.Drawing.Size(100, 21);
            this.labelDevNo.TabIndex = 1;
            this.labelDevNo.Text = "设备序列号：";
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.BackColor = System.Drawing.Color.White;
            this.labelUser.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelUser.Location = new System.Drawing.Point(400, 95);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(200, 20);
            this.labelUser.TabIndex = 2;
            this.labelUser.Text = "请为管理员账户admin设置登录密码";
            // 
            // textBoxPassWord
            // 
            this.textBoxPassWord.BackColor = System.Drawing.Color.White;
            this.textBoxPassWord.ButtonBackImage = global::DalleVex.Properties.Resources.a_password;
            this.textBoxPassWord.ButtonImagePosition = new System.Drawing.Point(16, 12);
            this.textBoxPassWord.ButtonImageSize = new System.Drawing.Size(24, 24);
            this.textBoxPassWord.EmptyTextTip = "请输入密码";
            this.textBoxPassWord.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.textBoxPassWord.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPassWord.IsRoundRect = false;
            this.textBoxPassWord.Location = new System.Drawing.Point(400, 130);
            this.textBoxPassWord.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxPassWord.Name = "textBoxPassWord";
            this.textBoxPassWord.Radius = 3;
            this.textBoxPassWord.Size = new System.Drawing.Size(320, 48);
            this.textBoxPassWord.TabIndex = 3;
            this.textBoxPassWord.TextBoxLocation = new System.Drawing.Point(50, 14);
            // 
            // textBoxConfirm
            // 
            this.textBoxConfirm.BackColor = System.Drawing.Color.White;
            this.textBoxConfirm.ButtonBackImage = global::DalleVex.Properties.Resources.a_password;
            this.textBoxConfirm.ButtonImagePosition = new System.Drawing.Point(16, 12);
            this.textBoxConfirm.ButtonImageSize = new System.Drawing.Size(24, 24);
            this.textBoxConfirm.EmptyTextTip = "请再次输入密码";
            this.textBoxConfirm.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.textBoxConfirm.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxConfirm.IsRoundRect = false;
            this.textBoxConfirm.Location = new System.Drawing.Point(400, 195);
            this.textBoxConfirm.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxConfirm.Name = "textBoxConfirm";
            this.textBoxConfirm.Radius = 3;
            this.textBoxConfirm.Size = new System.Drawing.Size(320, 48);
            this.textBoxConfirm.TabIndex = 4;
            this.textBoxConfirm.TextBoxLocation = new System.Drawing.Point(50, 14);
            // 
            // labelRule
            // 
            this.labelRule.AutoSize = true;
            this.labelRule.BackColor = System.Drawing.Color.White;
            this.labelRule.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelRule.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.labelRule.Location = new System.Drawing.Point(400, 260);
            this.labelRule.Name = "labelRule";
            this.labelRule.Size = new System.Drawing.Size(200, 17);
            this.labelRule.TabIndex = 5;
            this.labelRule.Text = "密码由8至16位数字字母组合";
            // 
            // passwordMsg
            // 
            this.passwordMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.passwordMsg.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.passwordMsg.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.passwordMsg.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.passwordMsg.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.passwordMsg.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.passwordMsg.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.passwordMsg.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.passwordMsg.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.passwordMsg.ButtonbackImage = global::DalleVex.Properties.Resources.a_prompt;
            this.passwordMsg.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.passwordMsg.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.passwordMsg.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.passwordMsg.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.passwordMsg.ButtonMouseDownImage = global::DalleVex.Properties.Resources.a_prompt;
            this.passwordMsg.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.passwordMsg.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.passwordMsg.ButtonMouseOverImage = global::DalleVex.Properties.Resources.a_prompt;
            this.passwordMsg.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.passwordMsg.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.passwordMsg.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.passwordMsg.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.passwordMsg.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.passwordMsg.Enabled = false;
            this.passwordMsg.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.passwordMsg.EnableImage = global::DalleVex.Properties.Resources.a_prompt;
            this.passwordMsg.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.passwordMsg.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.passwordMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.passwordMsg.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.passwordMsg.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.passwordMsg.ForText = "";
            this.passwordMsg.ForTextPosition = new System.Drawing.Point(24, 4);
            this.passwordMsg.HasBorder = true;
            this.passwordMsg.HasThick = false;
            this.passwordMsg.Highlight = false;
            this.passwordMsg.IsChangingColor = false;
            this.passwordMsg.IsRoundRect = true;
            this.passwordMsg.Location = new System.Drawing.Point(400, 300);
            this.passwordMsg.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.passwordMsg.Name = "passwordMsg";
            this.passwordMsg.Radius = 2;
            this.passwordMsg.Size = new System.Drawing.Size(440, 25);
            this.passwordMsg.TabIndex = 6;
            this.passwordMsg.Visible = false;
            // 
            // SetPasswordPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Controls.Add(this.passwordMsg);
            this.Controls.Add(this.labelRule);
            this.Controls.Add(this.textBoxConfirm);
            this.Controls.Add(this.textBoxPassWord);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.labelDevNo);
            this.Controls.Add(this.pictureBoxDevice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SetPasswordPage";
            this.Text = "SetPasswordPage";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDevice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBoxDevice;
        private System.Windows.Forms.Label labelDevNo;
        private System.Windows.Forms.Label labelUser;
        private DalleVex.Controls.DorderixPassWord textBoxPassWord;
        private DalleVex.Controls.DorderixPassWord textBoxConfirm;
        private System.Windows.Forms.Label labelRule;
        private DalleVex.Controls.DorderixButton passwordMsg;
    }
}
