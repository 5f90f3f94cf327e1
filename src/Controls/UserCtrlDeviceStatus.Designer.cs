namespace DalleVex.Controls
{
    partial class UserCtrlDeviceStatus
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
            this.SuspendLayout();
            // 
            // UserCtrlDeviceStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserCtrlSpaceUseInfo";
            this.Size = new System.Drawing.Size(475, 188);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
