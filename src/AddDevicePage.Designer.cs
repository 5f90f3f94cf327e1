namespace DalleVex
{
    partial class AddDevicePage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelNote;
        private DalleVex.Controls.DorderixButton btnLANScan;
        private DalleVex.Controls.DorderixButton btnManualInput;
        private DalleVex.Controls.DorderixButton btnQRCode;
        private System.Windows.Forms.LinkLabel linkLANScan;
        private System.Windows.Forms.LinkLabel linkManualInput;
        private System.Windows.Forms.LinkLabel linkQRCode;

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
            this.btnQRCode = new DalleVex.Controls.DorderixButton();
            this.linkLANScan = new System.Windows.Forms.LinkLabel();
            this.linkManualInput = new System.Windows.Forms.LinkLabel();
            this.linkQRCode = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // labelNote
            // 
            this.labelNote.BackColor = System.Drawing.Color.White;
            this.labelNote.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.labelNote.Location = new System.Drawing.Point(30, 55);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(420, 22);
            this.labelNote.TabIndex = 0;
            this.labelNote.Text = "请选择添加设备的方式：";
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
            this.btnLANScan.Location = new System.Drawing.Point(30, 90);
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
            this.btnManualInput.ForText = "手动输入";
            this.btnManualInput.ForTextPosition = new System.Drawing.Point(34, 88);
            this.btnManualInput.HasBorder = true;
            this.btnManualInput.HasThick = false;
            this.btnManualInput.Highlight = false;
            this.btnManualInput.IsChangingColor = false;
            this.btnManualInput.IsRoundRect = true;
            this.btnManualInput.Location = new System.Drawing.Point(178, 90);
            this.btnManualInput.Margin = new System.Windows.Forms.Padding(5);
            this.btnManualInput.Name = "btnManualInput";
            this.btnManualInput.Radius = 4;
            this.btnManualInput.Size = new System.Drawing.Size(124, 120);
            this.btnManualInput.TabIndex = 2;
            this.btnManualInput.Click += new System.EventHandler(this.OnBtnManualInputClick);
            // 
            // btnQRCode
            // 
            this.btnQRCode.BackColor = System.Drawing.Color.White;
            this.btnQRCode.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            this.btnQRCode.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnQRCode.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnQRCode.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnQRCode.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnQRCode.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnQRCode.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnQRCode.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnQRCode.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnQRCode.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnQRCode.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnQRCode.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnQRCode.ButtonbackImage = global::DalleVex.Properties.Resources.a_qrcode_nor;
            this.btnQRCode.ButtonImagePosition = new System.Drawing.Point(30, 14);
            this.btnQRCode.ButtonImageSize = new System.Drawing.Size(64, 64);
            this.btnQRCode.ButtonMouseDownImage = global::DalleVex.Properties.Resources.a_qrcode_dow;
            this.btnQRCode.ButtonMouseOverImage = global::DalleVex.Properties.Resources.a_qrcode_hov;
            this.btnQRCode.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnQRCode.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnQRCode.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.btnQRCode.EnableBorderColor = System.Drawing.Color.Silver;
            this.btnQRCode.EnableBorderColorLeft = System.Drawing.Color.Silver;
            this.btnQRCode.EnableForColor = System.Drawing.Color.DimGray;
            this.btnQRCode.EnableImage = global::DalleVex.Properties.Resources.a_qrcode_nor;
            this.btnQRCode.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQRCode.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnQRCode.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnQRCode.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnQRCode.ForText = "二维码登录";
            this.btnQRCode.ForTextPosition = new System.Drawing.Point(27, 88);
            this.btnQRCode.HasBorder = true;
            this.btnQRCode.HasThick = false;
            this.btnQRCode.Highlight = false;
            this.btnQRCode.IsChangingColor = false;
            this.btnQRCode.IsRoundRect = true;
            this.btnQRCode.Location = new System.Drawing.Point(326, 90);
            this.btnQRCode.Margin = new System.Windows.Forms.Padding(5);
            this.btnQRCode.Name = "btnQRCode";
            this.btnQRCode.Radius = 4;
            this.btnQRCode.Size = new System.Drawing.Size(124, 120);
            this.btnQRCode.TabIndex = 3;
            this.btnQRCode.Click += new System.EventHandler(this.OnBtnQRCodeClick);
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
            this.linkLANScan.Location = new System.Drawing.Point(12, 220);
            this.linkLANScan.Name = "linkLANScan";
            this.linkLANScan.Size = new System.Drawing.Size(160, 17);
            this.linkLANScan.TabIndex = 4;
            this.linkLANScan.TabStop = true;
            this.linkLANScan.Text = "扫描局域网内已激活的设备";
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
            this.linkManualInput.Location = new System.Drawing.Point(190, 220);
            this.linkManualInput.Name = "linkManualInput";
            this.linkManualInput.Size = new System.Drawing.Size(100, 17);
            this.linkManualInput.TabIndex = 5;
            this.linkManualInput.TabStop = true;
            this.linkManualInput.Text = "输入设备IP/UUID";
            this.linkManualInput.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkManualInputClick);
            // 
            // linkQRCode
            // 
            this.linkQRCode.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(70)))), ((int)(((byte)(94)))));
            this.linkQRCode.AutoSize = true;
            this.linkQRCode.BackColor = System.Drawing.Color.White;
            this.linkQRCode.DisabledLinkColor = System.Drawing.Color.Gray;
            this.linkQRCode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkQRCode.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkQRCode.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.linkQRCode.Location = new System.Drawing.Point(332, 220);
            this.linkQRCode.Name = "linkQRCode";
            this.linkQRCode.Size = new System.Drawing.Size(112, 17);
            this.linkQRCode.TabIndex = 6;
            this.linkQRCode.TabStop = true;
            this.linkQRCode.Text = "选择设备二维码图片";
            this.linkQRCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkQRCodeClick);
            // 
            // AddDevicePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 260);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.btnLANScan);
            this.Controls.Add(this.btnManualInput);
            this.Controls.Add(this.btnQRCode);
            this.Controls.Add(this.linkLANScan);
            this.Controls.Add(this.linkManualInput);
            this.Controls.Add(this.linkQRCode);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "AddDevicePage";
            this.ShowInTaskbar = false;
            this.Text = "添加设备";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
