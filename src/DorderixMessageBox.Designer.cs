namespace DalleVex
{
    partial class DorderixMessageBox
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
            this.pictureIcon = new System.Windows.Forms.PictureBox();
            this.labelText = new System.Windows.Forms.Label();
            this.btnOK = new DalleVex.Controls.DorderixButton();
            this.btnCancel = new DalleVex.Controls.DorderixButton();
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureIcon
            // 
            this.pictureIcon.Location = new System.Drawing.Point(24, 28);
            this.pictureIcon.Name = "pictureIcon";
            this.pictureIcon.Size = new System.Drawing.Size(32, 32);
            this.pictureIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureIcon.TabIndex = 0;
            this.pictureIcon.TabStop = false;
            this.pictureIcon.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintIcon);
            // 
            // labelText
            // 
            this.labelText.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.labelText.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelText.Location = new System.Drawing.Point(70, 20);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(250, 60);
            this.labelText.TabIndex = 1;
            this.labelText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.ButtonBackColor = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnOK.BorderBackColor = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnOK.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(109, 146, 243);
            this.btnOK.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(109, 146, 243);
            this.btnOK.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(66, 108, 216);
            this.btnOK.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(66, 108, 216);
            this.btnOK.ForBackColor = System.Drawing.Color.White;
            this.btnOK.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnOK.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnOK.ForText = "确定";
            this.btnOK.ForTextPosition = new System.Drawing.Point(25, 7);
            this.btnOK.IsRoundRect = true;
            this.btnOK.Location = new System.Drawing.Point(90, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 3;
            this.btnOK.Size = new System.Drawing.Size(80, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Click += new System.EventHandler(this.OnBtnOKClick);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonBackColor = System.Drawing.Color.White;
            this.btnCancel.BorderBackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnCancel.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(245, 248, 252);
            this.btnCancel.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnCancel.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(235, 240, 248);
            this.btnCancel.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnCancel.ForBackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnCancel.ForMouseOverBackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnCancel.ForMouseDownBackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnCancel.ForText = "取消";
            this.btnCancel.ForTextPosition = new System.Drawing.Point(25, 7);
            this.btnCancel.HasBorder = true;
            this.btnCancel.IsRoundRect = true;
            this.btnCancel.Location = new System.Drawing.Point(190, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 3;
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Click += new System.EventHandler(this.OnBtnCancelClick);
            // 
            // timerClose
            // 
            this.timerClose.Interval = 3000;
            this.timerClose.Tick += new System.EventHandler(this.OnTimerClose);
            // 
            // DorderixMessageBox
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Controls.Add(this.pictureIcon);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DorderixMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureIcon)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureIcon;
        private System.Windows.Forms.Label labelText;
        private DalleVex.Controls.DorderixButton btnOK;
        private DalleVex.Controls.DorderixButton btnCancel;
        private System.Windows.Forms.Timer timerClose;
    }
}
