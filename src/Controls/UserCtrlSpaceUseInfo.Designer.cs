namespace DalleVex.Controls
{
    partial class UserCtrlSpaceUseInfo
    {
        private System.Windows.Forms.Label lableNoContent;
        private System.Windows.Forms.Timer timer1;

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
            this.lableNoContent = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lableNoContent
            // 
            this.lableNoContent.AutoSize = true;
            this.lableNoContent.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lableNoContent.Location = new System.Drawing.Point(152, 69);
            this.lableNoContent.Name = "lableNoContent";
            this.lableNoContent.Size = new System.Drawing.Size(104, 16);
            this.lableNoContent.TabIndex = 0;
            this.lableNoContent.Text = "没有相关内容";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.OnTimer);
            // 
            // UserCtrlSpaceUseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lableNoContent);
            this.Name = "UserCtrlSpaceUseInfo";
            this.Size = new System.Drawing.Size(475, 188);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
