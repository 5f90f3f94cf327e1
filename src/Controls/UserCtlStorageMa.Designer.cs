namespace DalleVex.Controls
{
    partial class UserCtlStorageMa
    {
        private DorderixButton btnDiskManage;
        private DorderixButton btnStorSpace;
        private DorderixButton btnStorageArray;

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
            this.btnDiskManage = new DorderixButton();
            this.btnStorSpace = new DorderixButton();
            this.btnStorageArray = new DorderixButton();
            this.SuspendLayout();
            // 
            // btnDiskManage
            // 
            this.btnDiskManage.BackColor = System.Drawing.Color.White;
            this.btnDiskManage.BorderBackColor = System.Drawing.Color.White;
            this.btnDiskManage.BorderBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnDiskManage.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnDiskManage.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnDiskManage.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnDiskManage.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnDiskManage.ButtonBackColor = System.Drawing.Color.White;
            this.btnDiskManage.ButtonBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnDiskManage.ButtonbackImage = null;
            this.btnDiskManage.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnDiskManage.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnDiskManage.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnDiskManage.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnDiskManage.ButtonMouseDownImage = null;
            this.btnDiskManage.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnDiskManage.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnDiskManage.ButtonMouseOverImage = null;
            this.btnDiskManage.ColorThick = System.Drawing.Color.FromArgb(62, 131, 255);
            this.btnDiskManage.EnableBackColor = System.Drawing.Color.White;
            this.btnDiskManage.EnableBackColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.btnDiskManage.EnableBorderColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.btnDiskManage.EnableBorderColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.btnDiskManage.EnableForColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.btnDiskManage.EnableImage = null;
            this.btnDiskManage.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.btnDiskManage.ForBackColor = System.Drawing.Color.FromArgb(128, 135, 143);
            this.btnDiskManage.ForeColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.btnDiskManage.ForMouseDownBackColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.btnDiskManage.ForMouseOverBackColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.btnDiskManage.ForText = "硬盘管理";
            this.btnDiskManage.ForTextPosition = new System.Drawing.Point(48, 16);
            this.btnDiskManage.HasBorder = false;
            this.btnDiskManage.HasThick = true;
            this.btnDiskManage.Highlight = false;
            this.btnDiskManage.IsChangingColor = false;
            this.btnDiskManage.IsRoundRect = false;
            this.btnDiskManage.Location = new System.Drawing.Point(0, 96);
            this.btnDiskManage.Margin = new System.Windows.Forms.Padding(5);
            this.btnDiskManage.Name = "btnDiskManage";
            this.btnDiskManage.Radius = 3;
            this.btnDiskManage.Size = new System.Drawing.Size(152, 48);
            this.btnDiskManage.TabIndex = 9;
            this.btnDiskManage.Click += new System.EventHandler(this.OnBtnDiskManageClick);
            // 
            // btnStorSpace
            // 
            this.btnStorSpace.BackColor = System.Drawing.Color.White;
            this.btnStorSpace.BorderBackColor = System.Drawing.Color.White;
            this.btnStorSpace.BorderBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorSpace.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorSpace.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorSpace.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorSpace.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorSpace.ButtonBackColor = System.Drawing.Color.White;
            this.btnStorSpace.ButtonBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorSpace.ButtonbackImage = null;
            this.btnStorSpace.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnStorSpace.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnStorSpace.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorSpace.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorSpace.ButtonMouseDownImage = null;
            this.btnStorSpace.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorSpace.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorSpace.ButtonMouseOverImage = null;
            this.btnStorSpace.ColorThick = System.Drawing.Color.FromArgb(62, 131, 255);
            this.btnStorSpace.EnableBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnStorSpace.EnableBackColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.btnStorSpace.EnableBorderColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.btnStorSpace.EnableBorderColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.btnStorSpace.EnableForColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.btnStorSpace.EnableImage = null;
            this.btnStorSpace.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.btnStorSpace.ForBackColor = System.Drawing.Color.FromArgb(128, 135, 143);
            this.btnStorSpace.ForeColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.btnStorSpace.ForMouseDownBackColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.btnStorSpace.ForMouseOverBackColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.btnStorSpace.ForText = "存储空间";
            this.btnStorSpace.ForTextPosition = new System.Drawing.Point(48, 16);
            this.btnStorSpace.HasBorder = true;
            this.btnStorSpace.HasThick = true;
            this.btnStorSpace.Highlight = false;
            this.btnStorSpace.IsChangingColor = false;
            this.btnStorSpace.IsRoundRect = false;
            this.btnStorSpace.Location = new System.Drawing.Point(0, 48);
            this.btnStorSpace.Margin = new System.Windows.Forms.Padding(5);
            this.btnStorSpace.Name = "btnStorSpace";
            this.btnStorSpace.Radius = 3;
            this.btnStorSpace.Size = new System.Drawing.Size(152, 48);
            this.btnStorSpace.TabIndex = 8;
            this.btnStorSpace.Click += new System.EventHandler(this.OnBtnStorSpaceClick);
            // 
            // btnStorageArray
            // 
            this.btnStorageArray.BackColor = System.Drawing.Color.FromArgb(246, 247, 251);
            this.btnStorageArray.BorderBackColor = System.Drawing.Color.White;
            this.btnStorageArray.BorderBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorageArray.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorageArray.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorageArray.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorageArray.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorageArray.ButtonBackColor = System.Drawing.Color.White;
            this.btnStorageArray.ButtonBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorageArray.ButtonbackImage = null;
            this.btnStorageArray.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnStorageArray.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnStorageArray.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorageArray.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorageArray.ButtonMouseDownImage = null;
            this.btnStorageArray.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorageArray.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(245, 246, 250);
            this.btnStorageArray.ButtonMouseOverImage = null;
            this.btnStorageArray.ColorThick = System.Drawing.Color.FromArgb(62, 131, 255);
            this.btnStorageArray.EnableBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnStorageArray.EnableBackColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.btnStorageArray.EnableBorderColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.btnStorageArray.EnableBorderColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.btnStorageArray.EnableForColor = System.Drawing.Color.FromArgb(161, 161, 161);
            this.btnStorageArray.EnableImage = null;
            this.btnStorageArray.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.btnStorageArray.ForBackColor = System.Drawing.Color.FromArgb(128, 135, 143);
            this.btnStorageArray.ForeColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.btnStorageArray.ForMouseDownBackColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.btnStorageArray.ForMouseOverBackColor = System.Drawing.Color.FromArgb(62, 131, 255);
            this.btnStorageArray.ForText = "存储阵列";
            this.btnStorageArray.ForTextPosition = new System.Drawing.Point(48, 16);
            this.btnStorageArray.HasBorder = true;
            this.btnStorageArray.HasThick = true;
            this.btnStorageArray.Highlight = false;
            this.btnStorageArray.IsChangingColor = false;
            this.btnStorageArray.IsRoundRect = false;
            this.btnStorageArray.Location = new System.Drawing.Point(0, 0);
            this.btnStorageArray.Margin = new System.Windows.Forms.Padding(5);
            this.btnStorageArray.Name = "btnStorageArray";
            this.btnStorageArray.Radius = 3;
            this.btnStorageArray.Size = new System.Drawing.Size(152, 48);
            this.btnStorageArray.TabIndex = 7;
            this.btnStorageArray.Click += new System.EventHandler(this.OnBtnStorageArrayClick);
            // 
            // UserCtlStorageMa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDiskManage);
            this.Controls.Add(this.btnStorSpace);
            this.Controls.Add(this.btnStorageArray);
            this.Name = "UserCtlStorageMa";
            this.Size = new System.Drawing.Size(152, 146);
            this.ResumeLayout(false);
        }
    }
}
