namespace DalleVex.LANScanForm
{
    partial class LANScanMainForm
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
            this.panelscan = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnNextStep = new DalleVex.Controls.DorderixButton();
            this.btnLastStep = new DalleVex.Controls.DorderixButton();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.loadCircle = new CNPOPSOFT.Controls.LoadingCircle();
            this.panelscan.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelscan
            // 
            this.panelscan.Controls.Add(this.label1);
            this.panelscan.Location = new System.Drawing.Point(1, 45);
            this.panelscan.Name = "panelscan";
            this.panelscan.Size = new System.Drawing.Size(900, 420);
            this.panelscan.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label1.Location = new System.Drawing.Point(48, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "选择要添加的设备";
            // 
            // btnNextStep
            // 
            this.btnNextStep.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNextStep.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnNextStep.BorderBackColor = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnNextStep.BorderBackColorLeft = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnNextStep.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(66, 108, 216);
            this.btnNextStep.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnNextStep.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(109, 146, 243);
            this.btnNextStep.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnNextStep.ButtonBackColor = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnNextStep.ButtonBackColorLeft = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnNextStep.ButtonbackImage = null;
            this.btnNextStep.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnNextStep.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnNextStep.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(66, 108, 216);
            this.btnNextStep.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnNextStep.ButtonMouseDownImage = null;
            this.btnNextStep.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(109, 146, 243);
            this.btnNextStep.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnNextStep.ButtonMouseOverImage = null;
            this.btnNextStep.EnableBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnNextStep.EnableBackColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.btnNextStep.EnableBorderColor = System.Drawing.Color.FromArgb(192, 155, 155);
            this.btnNextStep.EnableBorderColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.btnNextStep.EnableForColor = System.Drawing.Color.FromArgb(192, 155, 155);
            this.btnNextStep.EnableImage = null;
            this.btnNextStep.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNextStep.ForBackColor = System.Drawing.Color.White;
            this.btnNextStep.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnNextStep.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnNextStep.ForText = "下一步";
            this.btnNextStep.ForTextPosition = new System.Drawing.Point(81, 11);
            this.btnNextStep.HasBorder = false;
            this.btnNextStep.Highlight = false;
            this.btnNextStep.IsChangingColor = false;
            this.btnNextStep.IsRoundRect = true;
            this.btnNextStep.Location = new System.Drawing.Point(490, 472);
            this.btnNextStep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNextStep.Name = "btnNextStep";
            this.btnNextStep.Radius = 4;
            this.btnNextStep.Size = new System.Drawing.Size(220, 42);
            this.btnNextStep.TabIndex = 16;
            this.btnNextStep.Click += new System.EventHandler(this.OnBtnNextStepClick);
            // 
            // btnLastStep
            // 
            this.btnLastStep.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLastStep.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnLastStep.BorderBackColor = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnLastStep.BorderBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnLastStep.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(66, 108, 216);
            this.btnLastStep.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnLastStep.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(109, 146, 243);
            this.btnLastStep.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnLastStep.ButtonBackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnLastStep.ButtonBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnLastStep.ButtonbackImage = null;
            this.btnLastStep.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnLastStep.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnLastStep.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(66, 108, 216);
            this.btnLastStep.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnLastStep.ButtonMouseDownImage = null;
            this.btnLastStep.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(109, 146, 243);
            this.btnLastStep.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(73, 119, 240);
            this.btnLastStep.ButtonMouseOverImage = null;
            this.btnLastStep.EnableBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnLastStep.EnableBackColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.btnLastStep.EnableBorderColor = System.Drawing.Color.FromArgb(192, 155, 155);
            this.btnLastStep.EnableBorderColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.btnLastStep.EnableForColor = System.Drawing.Color.FromArgb(192, 155, 155);
            this.btnLastStep.EnableImage = null;
            this.btnLastStep.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLastStep.ForBackColor = System.Drawing.Color.FromArgb(146, 162, 183);
            this.btnLastStep.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnLastStep.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnLastStep.ForText = "上一步";
            this.btnLastStep.ForTextPosition = new System.Drawing.Point(81, 11);
            this.btnLastStep.HasBorder = false;
            this.btnLastStep.Highlight = false;
            this.btnLastStep.IsChangingColor = false;
            this.btnLastStep.IsRoundRect = true;
            this.btnLastStep.Location = new System.Drawing.Point(180, 472);
            this.btnLastStep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLastStep.Name = "btnLastStep";
            this.btnLastStep.Radius = 4;
            this.btnLastStep.Size = new System.Drawing.Size(220, 42);
            this.btnLastStep.TabIndex = 17;
            this.btnLastStep.Click += new System.EventHandler(this.OnBtnLastStepClick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Tick += new System.EventHandler(this.OnTimerRefresh);
            // 
            // loadCircle
            // 
            this.loadCircle.Active = true;
            this.loadCircle.BackColor = System.Drawing.Color.Transparent;
            this.loadCircle.Color = System.Drawing.Color.White;
            this.loadCircle.InnerCircleRadius = 7;
            this.loadCircle.Location = new System.Drawing.Point(132, 6);
            this.loadCircle.Name = "loadCircle";
            this.loadCircle.NumberSpoke = 25;
            this.loadCircle.OuterCircleRadius = 5;
            this.loadCircle.RotationSpeed = 100;
            this.loadCircle.Size = new System.Drawing.Size(25, 26);
            this.loadCircle.SpokeThickness = 2;
            this.loadCircle.StylePreset = CNPOPSOFT.Controls.LoadingCircle.StylePresets.IE7;
            this.loadCircle.TabIndex = 50;
            this.loadCircle.Text = "loadingCircle1";
            // 
            // LANScanMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.loadCircle);
            this.Controls.Add(this.btnLastStep);
            this.Controls.Add(this.btnNextStep);
            this.Controls.Add(this.panelscan);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "LANScanMainForm";
            this.Text = DalleVex.Properties.Resources.strProgName;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LANScanMainForm_FormClosed);
            this.Load += new System.EventHandler(this.OnLoad);
            this.panelscan.ResumeLayout(false);
            this.panelscan.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelscan;
        private DalleVex.Controls.DorderixButton btnNextStep;
        private DalleVex.Controls.DorderixButton btnLastStep;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label1;
        private CNPOPSOFT.Controls.LoadingCircle loadCircle;
    }
}
