namespace DalleVex.Controls
{
    partial class UserCtlLogMa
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
            this.dorderixButton3 = new DorderixButton();
            this.dorderixButton2 = new DorderixButton();
            this.dorderixButton1 = new DorderixButton();
            this.SuspendLayout();
            // 
            // dorderixButton3
            // 
            this.dorderixButton3.BackColor = System.Drawing.Color.White;
            this.dorderixButton3.BorderBackColor = System.Drawing.Color.White;
            this.dorderixButton3.BorderBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton3.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton3.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton3.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton3.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton3.ButtonBackColor = System.Drawing.Color.White;
            this.dorderixButton3.ButtonBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton3.ButtonbackImage = null;
            this.dorderixButton3.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.dorderixButton3.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.dorderixButton3.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton3.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton3.ButtonMouseDownImage = null;
            this.dorderixButton3.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton3.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton3.ButtonMouseOverImage = null;
            this.dorderixButton3.EnableBackColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.dorderixButton3.EnableBackColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.dorderixButton3.EnableBorderColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.dorderixButton3.EnableBorderColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.dorderixButton3.EnableForColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.dorderixButton3.EnableImage = null;
            this.dorderixButton3.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.dorderixButton3.ForBackColor = System.Drawing.Color.FromArgb(128, 135, 143);
            this.dorderixButton3.ForeColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.dorderixButton3.ForMouseDownBackColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.dorderixButton3.ForMouseOverBackColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.dorderixButton3.ForText = "升级日志";
            this.dorderixButton3.ForTextPosition = new System.Drawing.Point(48, 16);
            this.dorderixButton3.HasBorder = true;
            this.dorderixButton3.Highlight = false;
            this.dorderixButton3.IsChangingColor = false;
            this.dorderixButton3.IsRoundRect = false;
            this.dorderixButton3.Location = new System.Drawing.Point(0, 96);
            this.dorderixButton3.Margin = new System.Windows.Forms.Padding(5);
            this.dorderixButton3.Name = "dorderixButton3";
            this.dorderixButton3.Radius = 3;
            this.dorderixButton3.Size = new System.Drawing.Size(152, 48);
            this.dorderixButton3.TabIndex = 14;
            this.dorderixButton3.Click += new System.EventHandler(this.OnBtnUpgradeLogClick);
            // 
            // dorderixButton2
            // 
            this.dorderixButton2.BackColor = System.Drawing.Color.White;
            this.dorderixButton2.BorderBackColor = System.Drawing.Color.White;
            this.dorderixButton2.BorderBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton2.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton2.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton2.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton2.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton2.ButtonBackColor = System.Drawing.Color.White;
            this.dorderixButton2.ButtonBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton2.ButtonbackImage = null;
            this.dorderixButton2.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.dorderixButton2.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.dorderixButton2.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton2.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton2.ButtonMouseDownImage = null;
            this.dorderixButton2.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton2.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton2.ButtonMouseOverImage = null;
            this.dorderixButton2.EnableBackColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.dorderixButton2.EnableBackColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.dorderixButton2.EnableBorderColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.dorderixButton2.EnableBorderColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.dorderixButton2.EnableForColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.dorderixButton2.EnableImage = null;
            this.dorderixButton2.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.dorderixButton2.ForBackColor = System.Drawing.Color.FromArgb(128, 135, 143);
            this.dorderixButton2.ForeColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.dorderixButton2.ForMouseDownBackColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.dorderixButton2.ForMouseOverBackColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.dorderixButton2.ForText = "性能日志";
            this.dorderixButton2.ForTextPosition = new System.Drawing.Point(48, 16);
            this.dorderixButton2.HasBorder = true;
            this.dorderixButton2.Highlight = false;
            this.dorderixButton2.IsChangingColor = false;
            this.dorderixButton2.IsRoundRect = false;
            this.dorderixButton2.Location = new System.Drawing.Point(0, 48);
            this.dorderixButton2.Margin = new System.Windows.Forms.Padding(5);
            this.dorderixButton2.Name = "dorderixButton2";
            this.dorderixButton2.Radius = 3;
            this.dorderixButton2.Size = new System.Drawing.Size(152, 48);
            this.dorderixButton2.TabIndex = 13;
            this.dorderixButton2.Click += new System.EventHandler(this.OnBtnPerformanceLogClick);
            // 
            // dorderixButton1
            // 
            this.dorderixButton1.BackColor = System.Drawing.Color.White;
            this.dorderixButton1.BorderBackColor = System.Drawing.Color.White;
            this.dorderixButton1.BorderBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton1.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton1.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton1.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton1.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton1.ButtonBackColor = System.Drawing.Color.White;
            this.dorderixButton1.ButtonBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton1.ButtonbackImage = null;
            this.dorderixButton1.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.dorderixButton1.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.dorderixButton1.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton1.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton1.ButtonMouseDownImage = null;
            this.dorderixButton1.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton1.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.dorderixButton1.ButtonMouseOverImage = null;
            this.dorderixButton1.EnableBackColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.dorderixButton1.EnableBackColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.dorderixButton1.EnableBorderColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.dorderixButton1.EnableBorderColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.dorderixButton1.EnableForColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.dorderixButton1.EnableImage = null;
            this.dorderixButton1.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.dorderixButton1.ForBackColor = System.Drawing.Color.FromArgb(128, 135, 143);
            this.dorderixButton1.ForeColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.dorderixButton1.ForMouseDownBackColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.dorderixButton1.ForMouseOverBackColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.dorderixButton1.ForText = "操作日志";
            this.dorderixButton1.ForTextPosition = new System.Drawing.Point(48, 16);
            this.dorderixButton1.HasBorder = true;
            this.dorderixButton1.Highlight = false;
            this.dorderixButton1.IsChangingColor = false;
            this.dorderixButton1.IsRoundRect = false;
            this.dorderixButton1.Location = new System.Drawing.Point(0, 0);
            this.dorderixButton1.Margin = new System.Windows.Forms.Padding(5);
            this.dorderixButton1.Name = "dorderixButton1";
            this.dorderixButton1.Radius = 3;
            this.dorderixButton1.Size = new System.Drawing.Size(152, 48);
            this.dorderixButton1.TabIndex = 12;
            this.dorderixButton1.Click += new System.EventHandler(this.OnBtnOperationLogClick);
            // 
            // UserCtlLogMa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dorderixButton3);
            this.Controls.Add(this.dorderixButton2);
            this.Controls.Add(this.dorderixButton1);
            this.Name = "UserCtlLogMa";
            this.Size = new System.Drawing.Size(152, 146);
            this.ResumeLayout(false);
        }

        private DorderixButton dorderixButton3;
        private DorderixButton dorderixButton2;
        private DorderixButton dorderixButton1;
    }
}
