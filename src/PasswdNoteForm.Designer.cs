namespace DalleVex
{
    partial class PasswdNoteForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelNote;
        private DalleVex.Controls.DorderixButton btnOK;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelNote = new System.Windows.Forms.Label();
            this.btnOK = new DalleVex.Controls.DorderixButton();
            this.SuspendLayout();
            // 
            // labelNote
            // 
            this.labelNote.BackColor = System.Drawing.Color.White;
            this.labelNote.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.labelNote.Location = new System.Drawing.Point(30, 60);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(360, 110);
            this.labelNote.TabIndex = 0;
            this.labelNote.Text = "忘记设备管理员密码时，请在设备上将其恢复出厂设置（长按设备的复位键），然后点击登录界面的“首次安装引导”，重新激活设备并设置新密码。";
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.White;
            this.btnOK.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnOK.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnOK.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(126)))), ((int)(((byte)(226)))));
            this.btnOK.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(162)))), ((int)(((byte)(252)))));
            this.btnOK.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(126)))), ((int)(((byte)(226)))));
            this.btnOK.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(162)))), ((int)(((byte)(252)))));
            this.btnOK.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnOK.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnOK.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(162)))), ((int)(((byte)(252)))));
            this.btnOK.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(162)))), ((int)(((byte)(252)))));
            this.btnOK.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(162)))), ((int)(((byte)(252)))));
            this.btnOK.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(162)))), ((int)(((byte)(252)))));
            this.btnOK.ButtonbackImage = null;
            this.btnOK.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnOK.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnOK.ButtonMouseDownImage = null;
            this.btnOK.ButtonMouseOverImage = null;
            this.btnOK.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnOK.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnOK.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnOK.EnableBorderColor = System.Drawing.Color.Silver;
            this.btnOK.EnableBorderColorLeft = System.Drawing.Color.Silver;
            this.btnOK.EnableForColor = System.Drawing.Color.DimGray;
            this.btnOK.EnableImage = null;
            this.btnOK.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForBackColor = System.Drawing.Color.White;
            this.btnOK.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnOK.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnOK.ForText = "确定";
            this.btnOK.ForTextPosition = new System.Drawing.Point(58, 9);
            this.btnOK.HasBorder = false;
            this.btnOK.HasThick = false;
            this.btnOK.Highlight = false;
            this.btnOK.IsChangingColor = false;
            this.btnOK.IsRoundRect = true;
            this.btnOK.Location = new System.Drawing.Point(135, 185);
            this.btnOK.Margin = new System.Windows.Forms.Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 4;
            this.btnOK.Size = new System.Drawing.Size(150, 40);
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.OnBtnOKClick);
            // 
            // PasswdNoteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 250);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.btnOK);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PasswdNoteForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "忘记密码";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
