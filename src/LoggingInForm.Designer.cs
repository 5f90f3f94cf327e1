namespace DalleVex
{
    partial class LoggingInForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoggingInForm));
            this.labelHellow = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lableUserName = new System.Windows.Forms.Label();
            this.btnCancelLogin = new DalleVex.Controls.DorderixButton();
            this.loadingCircle2 = new CNPOPSOFT.Controls.LoadingCircle();
            this.SuspendLayout();
            // 
            // labelHellow
            // 
            this.labelHellow.AutoSize = true;
            this.labelHellow.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelHellow.ForeColor = System.Drawing.Color.FromArgb(101, 146, 255);
            this.labelHellow.Location = new System.Drawing.Point(115, 75);
            this.labelHellow.Name = "labelHellow";
            this.labelHellow.Size = new System.Drawing.Size(70, 21);
            this.labelHellow.TabIndex = 3;
            this.labelHellow.Text = "下午好~";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(101, 146, 255);
            this.label2.Location = new System.Drawing.Point(106, 185);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 21);
            this.label2.TabIndex = 4;
            this.label2.Text = "正在登录，请稍候...";
            // 
            // lableUserName
            // 
            this.lableUserName.AutoSize = true;
            this.lableUserName.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lableUserName.ForeColor = System.Drawing.Color.FromArgb(101, 146, 255);
            this.lableUserName.Location = new System.Drawing.Point(191, 75);
            this.lableUserName.Name = "lableUserName";
            this.lableUserName.Size = new System.Drawing.Size(58, 21);
            this.lableUserName.TabIndex = 5;
            this.lableUserName.Text = "admin";
            // 
            // btnCancelLogin
            // 
            this.btnCancelLogin.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCancelLogin.BorderBackColor = System.Drawing.Color.FromArgb(193, 211, 255);
            this.btnCancelLogin.BorderBackColorLeft = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnCancelLogin.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnCancelLogin.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnCancelLogin.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnCancelLogin.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnCancelLogin.ButtonBackColor = System.Drawing.Color.FromArgb(193, 211, 255);
            this.btnCancelLogin.ButtonBackColorLeft = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnCancelLogin.ButtonbackImage = null;
            this.btnCancelLogin.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnCancelLogin.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnCancelLogin.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnCancelLogin.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnCancelLogin.ButtonMouseDownImage = null;
            this.btnCancelLogin.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnCancelLogin.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(101, 146, 255);
            this.btnCancelLogin.ButtonMouseOverImage = null;
            this.btnCancelLogin.ColorThick = System.Drawing.Color.FromArgb(128, 128, 128);
            this.btnCancelLogin.EnableBackColor = System.Drawing.Color.FromArgb(204, 206, 219);
            this.btnCancelLogin.EnableBackColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.btnCancelLogin.EnableBorderColor = System.Drawing.Color.FromArgb(204, 206, 219);
            this.btnCancelLogin.EnableBorderColorLeft = System.Drawing.Color.FromArgb(53, 53, 53);
            this.btnCancelLogin.EnableForColor = System.Drawing.Color.White;
            this.btnCancelLogin.EnableImage = null;
            this.btnCancelLogin.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancelLogin.ForBackColor = System.Drawing.Color.White;
            this.btnCancelLogin.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnCancelLogin.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnCancelLogin.ForText = "取消";
            this.btnCancelLogin.ForTextPosition = new System.Drawing.Point(139, 12);
            this.btnCancelLogin.HasBorder = true;
            this.btnCancelLogin.HasThick = false;
            this.btnCancelLogin.Highlight = false;
            this.btnCancelLogin.IsChangingColor = false;
            this.btnCancelLogin.IsRoundRect = true;
            this.btnCancelLogin.Location = new System.Drawing.Point(20, 300);
            this.btnCancelLogin.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btnCancelLogin.Name = "btnCancelLogin";
            this.btnCancelLogin.Radius = 2;
            this.btnCancelLogin.Size = new System.Drawing.Size(320, 46);
            this.btnCancelLogin.TabIndex = 1;
            this.btnCancelLogin.Click += new System.EventHandler(this.OnBtnCancelLoginClick);
            // 
            // loadingCircle2
            // 
            this.loadingCircle2.Active = true;
            this.loadingCircle2.Color = System.Drawing.Color.FromArgb(74, 120, 240);
            this.loadingCircle2.InnerCircleRadius = 15;
            this.loadingCircle2.Location = new System.Drawing.Point(46, 59);
            this.loadingCircle2.Name = "loadingCircle2";
            this.loadingCircle2.NumberSpoke = 13;
            this.loadingCircle2.OuterCircleRadius = 13;
            this.loadingCircle2.RotationSpeed = 50;
            this.loadingCircle2.Size = new System.Drawing.Size(63, 56);
            this.loadingCircle2.SpokeThickness = 6;
            this.loadingCircle2.StylePreset = CNPOPSOFT.Controls.LoadingCircle.StylePresets.IE7;
            this.loadingCircle2.TabIndex = 7;
            this.loadingCircle2.Text = "loadingCircle2";
            // 
            // LoggingInForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(364, 392);
            this.Controls.Add(this.loadingCircle2);
            this.Controls.Add(this.lableUserName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelHellow);
            this.Controls.Add(this.btnCancelLogin);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsRound = true;
            this.KeyPreview = true;
            this.Name = "LoggingInForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LogingFormClosed);
            this.Load += new System.EventHandler(this.OnLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OnPreKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DalleVex.Controls.DorderixButton btnCancelLogin;
        private System.Windows.Forms.Label labelHellow;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lableUserName;
        private CNPOPSOFT.Controls.LoadingCircle loadingCircle2;
    }
}
