namespace DalleVex
{
    partial class AddActDevicePage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelNote;
        private DalleVex.Controls.DorderixButton btnLANScan;
        private DalleVex.Controls.DorderixButton btnManualInput;
        private System.Windows.Forms.LinkLabel linkLANScan;
        private System.Windows.Forms.LinkLabel linkManualInput;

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
            this.btnLANScan = new DalleVex.Controls.DorderixButton();
            this.btnManualInput = new DalleVex.Controls.DorderixButton();
            this.linkLANScan = new System.Windows.Forms.LinkLabel();
            this.linkManualInput = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // labelNote
            // 
            this.labelNote.BackColor = System.Drawing.Color.White;
            this.labelNote.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.labelNote.Location = new System.Drawing.Point(30, 55);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(330, 22);
            this.labelNote.TabIndex = 0;
            this.labelNote.Text = "首次使用的设备需先激活，请选择激活方式：";
            // 
            // btnLANScan
            // 
            this.btnLANScan.BackColor = System.Drawing.Color.White;
            this.btnLANScan.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            this.btnLANScan.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnLANScan.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnLANScan.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnLANScan.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnLANScan.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnLANScan.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnLANScan.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnLANScan.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnLANScan.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnLANScan.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnLANScan.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnLANScan.ButtonbackImage = global::DalleVex.Properties.Resources.a_locnet_nor;
            this.btnLANScan.ButtonImagePosition = new System.Drawing.Point(30, 14);
            this.btnLANScan.ButtonImageSize = new System.Drawing.Size(64, 64);
            this.btnLANScan.ButtonMouseDownImage = global::DalleVex.Properties.Resources.a_locnet_dow;
            this.btnLANScan.ButtonMouseOverImage = global::DalleVex.Properties.Resources.a_locnet_hov;
            this.btnLANScan.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnLANScan.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnLANScan.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnLANScan.EnableBorderColor = System.Drawing.Color.Silver;
            this.btnLANScan.EnableBorderColorLeft = System.Drawing.Color.Silver;
            this.btnLANScan.EnableForColor = System.Drawing.Color.DimGray;
            this.btnLANScan.EnableImage = global::DalleVex.Properties.Resources.a_locnet_nor;
            this.btnLANScan.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLANScan.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnLANScan.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnLANScan.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnLANScan.ForText = "局域网扫描";
            this.btnLANScan.ForTextPosition = new System.Drawing.Point(27, 88);
            this.btnLANScan.HasBorder = true;
            this.btnLANScan.HasThick = false;
            this.btnLANScan.Highlight = false;
            this.btnLANScan.IsChangingColor = false;
            this.btnLANScan.IsRoundRect = true;
            this.btnLANScan.Location = new System.Drawing.Point(56, 90);
            this.btnLANScan.Margin = new System.Windows.Forms.Padding(5);
            this.btnLANScan.Name = "btnLANScan";
            this.btnLANScan.Radius = 4;
            this.btnLANScan.Size = new System.Drawing.Size(124, 120);
            this.btnLANScan.TabIndex = 1;
            this.btnLANScan.Click += new System.EventHandler(this.OnBtnLANScanClick);
            // 
            // btnManualInput
            // 
            this.btnManualInput.BackColor = System.Drawing.Color.White;
            this.btnManualInput.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            this.btnManualInput.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnManualInput.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnManualInput.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnManualInput.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnManualInput.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnManualInput.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnManualInput.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnManualInput.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnManualInput.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnManualInput.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnManualInput.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnManualInput.ButtonbackImage = global::DalleVex.Properties.Resources.a_manenter_nor;
            this.btnManualInput.ButtonImagePosition = new System.Drawing.Point(30, 14);
            this.btnManualInput.ButtonImageSize = new System.Drawing.Size(64, 64);
            this.btnManualInput.ButtonMouseDownImage = global::DalleVex.Properties.Resources.a_manenter_dow;
            this.btnManualInput.ButtonMouseOverImage = global::DalleVex.Properties.Resources.a_manenter_hov;
            this.btnManualInput.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnManualInput.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnManualInput.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnManualInput.EnableBorderColor = System.Drawing.Color.Silver;
            this.btnManualInput.EnableBorderColorLeft = System.Drawing.Color.Silver;
            this.btnManualInput.EnableForColor = System.Drawing.Color.DimGray;
            this.btnManualInput.EnableImage = global::DalleVex.Properties.Resources.a_manenter_nor;
            this.btnManualInput.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnManualInput.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnManualInput.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnManualInput.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnManualInput.ForText = "IP激活";
            this.btnManualInput.ForTextPosition = new System.Drawing.Point(38, 88);
            this.btnManualInput.HasBorder = true;
            this.btnManualInput.HasThick = false;
            this.btnManualInput.Highlight = false;
            this.btnManualInput.IsChangingColor = false;
            this.btnManualInput.IsRoundRect = true;
            this.btnManualInput.Location = new System.Drawing.Point(210, 90);
            this.btnManualInput.Margin = new System.Windows.Forms.Padding(5);
            this.btnManualInput.Name = "btnManualInput";
            this.btnManualInput.Radius = 4;
            this.btnManualInput.Size = new System.Drawing.Size(124, 120);
            this.btnManualInput.TabIndex = 2;
            this.btnManualInput.Click += new System.EventHandler(this.OnBtnManualInputClick);
            // 
            // linkLANScan
            // 
            this.linkLANScan.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(70)))), ((int)(((byte)(94)))));
            this.linkLANScan.AutoSize = true;
            this.linkLANScan.BackColor = System.Drawing.Color.White;
            this.linkLANScan.DisabledLinkColor = System.Drawing.Color.Gray;
            this.linkLANScan.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLANScan.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLANScan.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.linkLANScan.Location = new System.Drawing.Point(38, 220);
            this.linkLANScan.Name = "linkLANScan";
            this.linkLANScan.Size = new System.Drawing.Size(160, 17);
            this.linkLANScan.TabIndex = 3;
            this.linkLANScan.TabStop = true;
            this.linkLANScan.Text = "扫描局域网内未激活的设备";
            this.linkLANScan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLANScanClick);
            // 
            // linkManualInput
            // 
            this.linkManualInput.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(70)))), ((int)(((byte)(94)))));
            this.linkManualInput.AutoSize = true;
            this.linkManualInput.BackColor = System.Drawing.Color.White;
            this.linkManualInput.DisabledLinkColor = System.Drawing.Color.Gray;
            this.linkManualInput.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkManualInput.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkManualInput.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.linkManualInput.Location = new System.Drawing.Point(226, 220);
            this.linkManualInput.Name = "linkManualInput";
            this.linkManualInput.Size = new System.Drawing.Size(92, 17);
            this.linkManualInput.TabIndex = 4;
            this.linkManualInput.TabStop = true;
            this.linkManualInput.Text = "输入设备IP激活";
            this.linkManualInput.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkManualInputClick);
            // 
            // AddActDevicePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(390, 260);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.btnLANScan);
            this.Controls.Add(this.btnManualInput);
            this.Controls.Add(this.linkLANScan);
            this.Controls.Add(this.linkManualInput);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "AddActDevicePage";
            this.ShowInTaskbar = false;
            this.Text = "首次安装引导";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
