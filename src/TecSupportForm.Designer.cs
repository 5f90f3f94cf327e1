namespace DalleVex
{
    partial class TecSupportForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TecSupportForm));
            this.label1 = new System.Windows.Forms.Label();
            this.labelinit = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelencrp = new System.Windows.Forms.Label();
            this.labelcompress = new System.Windows.Forms.Label();
            this.labeldown = new System.Windows.Forms.Label();
            this.panelsuc = new System.Windows.Forms.Panel();
            this.panelfail = new System.Windows.Forms.Panel();
            this.labelexportfinish = new System.Windows.Forms.Label();
            this.labellastexptime = new System.Windows.Forms.Label();
            this.labeldowntip = new System.Windows.Forms.Label();
            this.labelexportfail = new System.Windows.Forms.Label();
            this.export1 = new DalleVex.Controls.DorderixButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(86, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "系统日志生成";
            // 
            // labelinit
            // 
            this.labelinit.AutoSize = true;
            this.labelinit.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelinit.Location = new System.Drawing.Point(88, 86);
            this.labelinit.Name = "labelinit";
            this.labelinit.Size = new System.Drawing.Size(284, 17);
            this.labelinit.TabIndex = 1;
            this.labelinit.Text = "可导出系统日志发送给示例公司技术工程师定位问题";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelencrp
            // 
            this.labelencrp.AutoSize = true;
            this.labelencrp.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelencrp.Location = new System.Drawing.Point(88, 105);
            this.labelencrp.Name = "labelencrp";
            this.labelencrp.Size = new System.Drawing.Size(41, 17);
            this.labelencrp.TabIndex = 3;
            this.labelencrp.Text = "加密...";
            this.labelencrp.Visible = false;
            // 
            // labelcompress
            // 
            this.labelcompress.AutoSize = true;
            this.labelcompress.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelcompress.Location = new System.Drawing.Point(88, 125);
            this.labelcompress.Name = "labelcompress";
            this.labelcompress.Size = new System.Drawing.Size(53, 17);
            this.labelcompress.TabIndex = 3;
            this.labelcompress.Text = "压缩中...";
            this.labelcompress.Visible = false;
            // 
            // labeldown
            // 
            this.labeldown.AutoSize = true;
            this.labeldown.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labeldown.Location = new System.Drawing.Point(87, 154);
            this.labeldown.Name = "labeldown";
            this.labeldown.Size = new System.Drawing.Size(53, 17);
            this.labeldown.TabIndex = 3;
            this.labeldown.Text = "下载中...";
            this.labeldown.Visible = false;
            // 
            // panelsuc
            // 
            this.panelsuc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelsuc.BackgroundImage")));
            this.panelsuc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelsuc.Location = new System.Drawing.Point(91, 86);
            this.panelsuc.Name = "panelsuc";
            this.panelsuc.Size = new System.Drawing.Size(66, 66);
            this.panelsuc.TabIndex = 4;
            this.panelsuc.Visible = false;
            // 
            // panelfail
            // 
            this.panelfail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelfail.BackgroundImage")));
            this.panelfail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelfail.Location = new System.Drawing.Point(91, 85);
            this.panelfail.Name = "panelfail";
            this.panelfail.Size = new System.Drawing.Size(66, 66);
            this.panelfail.TabIndex = 5;
            this.panelfail.Visible = false;
            // 
            // labelexportfinish
            // 
            this.labelexportfinish.AutoSize = true;
            this.labelexportfinish.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelexportfinish.Location = new System.Drawing.Point(87, 154);
            this.labelexportfinish.Name = "labelexportfinish";
            this.labelexportfinish.Size = new System.Drawing.Size(61, 19);
            this.labelexportfinish.TabIndex = 3;
            this.labelexportfinish.Text = "导出完成";
            this.labelexportfinish.Visible = false;
            // 
            // labellastexptime
            // 
            this.labellastexptime.AutoSize = true;
            this.labellastexptime.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labellastexptime.Location = new System.Drawing.Point(87, 177);
            this.labellastexptime.Name = "labellastexptime";
            this.labellastexptime.Size = new System.Drawing.Size(87, 19);
            this.labellastexptime.TabIndex = 3;
            this.labellastexptime.Text = "上次导出时间";
            this.labellastexptime.Visible = false;
            // 
            // labeldowntip
            // 
            this.labeldowntip.AutoSize = true;
            this.labeldowntip.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labeldowntip.Location = new System.Drawing.Point(88, 86);
            this.labeldowntip.Name = "labeldowntip";
            this.labeldowntip.Size = new System.Drawing.Size(140, 17);
            this.labeldowntip.TabIndex = 1;
            this.labeldowntip.Text = "整个过程大概需要几分钟";
            this.labeldowntip.Visible = false;
            // 
            // labelexportfail
            // 
            this.labelexportfail.AutoSize = true;
            this.labelexportfail.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelexportfail.Location = new System.Drawing.Point(96, 159);
            this.labelexportfail.Name = "labelexportfail";
            this.labelexportfail.Size = new System.Drawing.Size(61, 19);
            this.labelexportfail.TabIndex = 3;
            this.labelexportfail.Text = "导出失败";
            this.labelexportfail.Visible = false;
            // 
            // export1
            // 
            this.export1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.export1.BorderBackColor = System.Drawing.Color.FromArgb(101, 146, 255);
            this.export1.BorderBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.export1.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(85, 126, 226);
            this.export1.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.export1.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(126, 162, 252);
            this.export1.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.export1.ButtonBackColor = System.Drawing.Color.FromArgb(101, 146, 255);
            this.export1.ButtonBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.export1.ButtonbackImage = null;
            this.export1.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.export1.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.export1.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(85, 126, 226);
            this.export1.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.export1.ButtonMouseDownImage = null;
            this.export1.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(126, 162, 252);
            this.export1.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.export1.ButtonMouseOverImage = null;
            this.export1.ColorThick = System.Drawing.Color.FromArgb(128, 128, 128);
            this.export1.EnableBackColor = System.Drawing.Color.Silver;
            this.export1.EnableBackColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.export1.EnableBorderColor = System.Drawing.Color.Silver;
            this.export1.EnableBorderColorLeft = System.Drawing.Color.Silver;
            this.export1.EnableForColor = System.Drawing.Color.DimGray;
            this.export1.EnableImage = null;
            this.export1.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.export1.ForBackColor = System.Drawing.Color.White;
            this.export1.ForMouseDownBackColor = System.Drawing.Color.White;
            this.export1.ForMouseOverBackColor = System.Drawing.Color.White;
            this.export1.ForText = "导出";
            this.export1.ForTextPosition = new System.Drawing.Point(46, 4);
            this.export1.HasBorder = false;
            this.export1.HasThick = false;
            this.export1.Highlight = false;
            this.export1.IsChangingColor = false;
            this.export1.IsRoundRect = true;
            this.export1.Location = new System.Drawing.Point(90, 121);
            this.export1.Margin = new System.Windows.Forms.Padding(5);
            this.export1.Name = "export1";
            this.export1.Radius = 4;
            this.export1.Size = new System.Drawing.Size(128, 28);
            this.export1.TabIndex = 19;
            this.export1.Click += new System.EventHandler(this.export1_Click);
            // 
            // TecSupportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(769, 540);
            this.Controls.Add(this.panelfail);
            this.Controls.Add(this.export1);
            this.Controls.Add(this.panelsuc);
            this.Controls.Add(this.labeldown);
            this.Controls.Add(this.labelcompress);
            this.Controls.Add(this.labelexportfail);
            this.Controls.Add(this.labellastexptime);
            this.Controls.Add(this.labelexportfinish);
            this.Controls.Add(this.labelencrp);
            this.Controls.Add(this.labeldowntip);
            this.Controls.Add(this.labelinit);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TecSupportForm";
            this.Text = "TecSupportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TecSupportForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelinit;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labelencrp;
        private System.Windows.Forms.Label labelcompress;
        private System.Windows.Forms.Label labeldown;
        private System.Windows.Forms.Panel panelsuc;
        private System.Windows.Forms.Panel panelfail;
        private System.Windows.Forms.Label labelexportfinish;
        private System.Windows.Forms.Label labellastexptime;
        private System.Windows.Forms.Label labeldowntip;
        private DalleVex.Controls.DorderixButton export1;
        private System.Windows.Forms.Label labelexportfail;
    }
}
