using DalleVex.Controls;

namespace DalleVex
{
    partial class LoginForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.LinkLabel devAdd;
        private System.Windows.Forms.LinkLabel guidance;
        private DorderixButton btnLogin;
        private System.Windows.Forms.Timer timer1;
        private DorderixPassWord textBoxPassWord;
        private DorderixUserName textBoxDeviceNo;
        private System.Windows.Forms.LinkLabel forgetPassword;
        private System.Windows.Forms.CheckBox checkBoxPerservePassword;
        private DorderixButton loginMsg;
        private System.Windows.Forms.ContextMenuStrip DeviceMenuStrip;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.LinkLabel IPActive;
        private System.Windows.Forms.CheckBox checkBoxAutologin;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.btnLogin = new DalleVex.Controls.DorderixButton();
            this.devAdd = new System.Windows.Forms.LinkLabel();
            this.guidance = new System.Windows.Forms.LinkLabel();
            this.textBoxDeviceNo = new DalleVex.Controls.DorderixUserName();
            this.textBoxPassWord = new DalleVex.Controls.DorderixPassWord();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.forgetPassword = new System.Windows.Forms.LinkLabel();
            this.checkBoxPerservePassword = new System.Windows.Forms.CheckBox();
            this.loginMsg = new DalleVex.Controls.DorderixButton();
            this.DeviceMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.IPActive = new System.Windows.Forms.LinkLabel();
            this.checkBoxAutologin = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnLogin.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            this.btnLogin.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnLogin.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnLogin.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnLogin.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnLogin.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnLogin.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(211)))), ((int)(((byte)(255)))));
            this.btnLogin.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnLogin.ButtonbackImage = null;
            this.btnLogin.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnLogin.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnLogin.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnLogin.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnLogin.ButtonMouseDownImage = null;
            this.btnLogin.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnLogin.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnLogin.ButtonMouseOverImage = null;
            this.btnLogin.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnLogin.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnLogin.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnLogin.EnableBorderColor = System.Drawing.Color.Silver;
            this.btnLogin.EnableBorderColorLeft = System.Drawing.Color.Silver;
            this.btnLogin.EnableForColor = System.Drawing.Color.DimGray;
            this.btnLogin.EnableImage = null;
            this.btnLogin.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin.ForBackColor = System.Drawing.Color.White;
            this.btnLogin.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnLogin.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnLogin.ForText = "进入管理";
            this.btnLogin.ForTextPosition = new System.Drawing.Point(123, 12);
            this.btnLogin.HasBorder = false;
            this.btnLogin.HasThick = false;
            this.btnLogin.Highlight = false;
            this.btnLogin.IsChangingColor = false;
            this.btnLogin.IsRoundRect = true;
            this.btnLogin.Location = new System.Drawing.Point(20, 300);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(5);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Radius = 2;
            this.btnLogin.Size = new System.Drawing.Size(320, 46);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.TabStop = false;
            this.btnLogin.Click += new System.EventHandler(this.OnBtnLoginClick);
            this.btnLogin.MouseEnter += new System.EventHandler(this.OnBtnMouseEnter);
            // 
            // devAdd
            // 
            this.devAdd.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(70)))), ((int)(((byte)(94)))));
            this.devAdd.AutoSize = true;
            this.devAdd.BackColor = System.Drawing.Color.White;
            this.devAdd.DisabledLinkColor = System.Drawing.Color.Gray;
            this.devAdd.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.devAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.devAdd.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.devAdd.Location = new System.Drawing.Point(266, 62);
            this.devAdd.Name = "devAdd";
            this.devAdd.Size = new System.Drawing.Size(74, 21);
            this.devAdd.TabIndex = 6;
            this.devAdd.TabStop = true;
            this.devAdd.Text = "添加设备";
            this.devAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnAddDeviceClick);
            // 
            // guidance
            // 
            this.guidance.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(70)))), ((int)(((byte)(94)))));
            this.guidance.AutoSize = true;
            this.guidance.BackColor = System.Drawing.Color.White;
            this.guidance.DisabledLinkColor = System.Drawing.Color.Gray;
            this.guidance.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.guidance.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.guidance.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.guidance.Location = new System.Drawing.Point(260, 366);
            this.guidance.Name = "guidance";
            this.guidance.Size = new System.Drawing.Size(80, 17);
            this.guidance.TabIndex = 5;
            this.guidance.TabStop = true;
            this.guidance.Text = "首次安装引导";
            this.guidance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnBtnGuidanceClick);
            // 
            // textBoxDeviceNo
            // 
            this.textBoxDeviceNo.BackColor = System.Drawing.Color.White;
            this.textBoxDeviceNo.ButtonBackImage = global::DalleVex.Properties.Resources.a_number;
            this.textBoxDeviceNo.ButtonImagePosition = new System.Drawing.Point(16, 12);
            this.textBoxDeviceNo.ButtonImageSize = new System.Drawing.Size(24, 24);
            this.textBoxDeviceNo.EmptyTextTip = "请输入设备IP/UUID";
            this.textBoxDeviceNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.textBoxDeviceNo.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDeviceNo.HasDorpTranigle = false;
            this.textBoxDeviceNo.Location = new System.Drawing.Point(20, 92);
            this.textBoxDeviceNo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxDeviceNo.Name = "textBoxDeviceNo";
            this.textBoxDeviceNo.Size = new System.Drawing.Size(320, 48);
            this.textBoxDeviceNo.TabIndex = 1;
            this.textBoxDeviceNo.TextBoxLocation = new System.Drawing.Point(50, 14);
            this.textBoxDeviceNo.TextBoxKeyPress += new DorderixUserName.TextBoxKeyPressHandle(this.OnTextBoxDeviceNoKeyPress);
            this.textBoxDeviceNo.Click += new System.EventHandler(this.OnDeviceSelectClick);
            // 
            // textBoxPassWord
            // 
            this.textBoxPassWord.BackColor = System.Drawing.Color.White;
            this.textBoxPassWord.ButtonBackImage = global::DalleVex.Properties.Resources.a_password;
            this.textBoxPassWord.ButtonImagePosition = new System.Drawing.Point(16, 12);
            this.textBoxPassWord.ButtonImageSize = new System.Drawing.Size(24, 24);
            this.textBoxPassWord.EmptyTextTip = "请输入密码";
            this.textBoxPassWord.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.textBoxPassWord.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxPassWord.IsRoundRect = false;
            this.textBoxPassWord.Location = new System.Drawing.Point(20, 167);
            this.textBoxPassWord.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxPassWord.Name = "textBoxPassWord";
            this.textBoxPassWord.Radius = 3;
            this.textBoxPassWord.Size = new System.Drawing.Size(320, 48);
            this.textBoxPassWord.TabIndex = 2;
            this.textBoxPassWord.TextBoxLocation = new System.Drawing.Point(50, 14);
            this.textBoxPassWord.TextBoxKeyPress += new DalleVex.Controls.DorderixPassWord.TextBoxKeyPressHandle(this.OnPasswdKeyPress);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.OnTimer);
            // 
            // forgetPassword
            // 
            this.forgetPassword.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(70)))), ((int)(((byte)(94)))));
            this.forgetPassword.AutoSize = true;
            this.forgetPassword.BackColor = System.Drawing.Color.White;
            this.forgetPassword.DisabledLinkColor = System.Drawing.Color.Gray;
            this.forgetPassword.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.forgetPassword.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.forgetPassword.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.forgetPassword.Location = new System.Drawing.Point(17, 366);
            this.forgetPassword.Name = "forgetPassword";
            this.forgetPassword.Size = new System.Drawing.Size(56, 17);
            this.forgetPassword.TabIndex = 7;
            this.forgetPassword.TabStop = true;
            this.forgetPassword.Text = "忘记密码";
            this.forgetPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.forgetPassword_LinkClicked);
            // 
            // checkBoxPerservePassword
            // 
            this.checkBoxPerservePassword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxPerservePassword.AutoSize = true;
            this.checkBoxPerservePassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxPerservePassword.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxPerservePassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.checkBoxPerservePassword.Location = new System.Drawing.Point(20, 226);
            this.checkBoxPerservePassword.Name = "checkBoxPerservePassword";
            this.checkBoxPerservePassword.Size = new System.Drawing.Size(72, 21);
            this.checkBoxPerservePassword.TabIndex = 3;
            this.checkBoxPerservePassword.TabStop = false;
            this.checkBoxPerservePassword.Text = "记住密码";
            this.checkBoxPerservePassword.UseVisualStyleBackColor = true;
            this.checkBoxPerservePassword.Click += new System.EventHandler(this.checkBoxPerservePassword_Click);
            // 
            // loginMsg
            // 
            this.loginMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.loginMsg.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.loginMsg.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.loginMsg.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.loginMsg.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.loginMsg.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.loginMsg.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.loginMsg.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.loginMsg.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.loginMsg.ButtonbackImage = global::DalleVex.Properties.Resources.a_prompt;
            this.loginMsg.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.loginMsg.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.loginMsg.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.loginMsg.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.loginMsg.ButtonMouseDownImage = global::DalleVex.Properties.Resources.a_prompt;
            this.loginMsg.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.loginMsg.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.loginMsg.ButtonMouseOverImage = global::DalleVex.Properties.Resources.a_prompt;
            this.loginMsg.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.loginMsg.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.loginMsg.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(255)))), ((int)(((byte)(91)))), ((int)(((byte)(102)))));
            this.loginMsg.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.loginMsg.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.loginMsg.Enabled = false;
            this.loginMsg.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.loginMsg.EnableImage = global::DalleVex.Properties.Resources.a_prompt;
            this.loginMsg.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.loginMsg.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.loginMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.loginMsg.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.loginMsg.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(118)))), ((int)(((byte)(112)))));
            this.loginMsg.ForText = "";
            this.loginMsg.ForTextPosition = new System.Drawing.Point(24, 4);
            this.loginMsg.HasBorder = true;
            this.loginMsg.HasThick = false;
            this.loginMsg.Highlight = false;
            this.loginMsg.IsChangingColor = false;
            this.loginMsg.IsRoundRect = true;
            this.loginMsg.Location = new System.Drawing.Point(20, 255);
            this.loginMsg.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.loginMsg.Name = "loginMsg";
            this.loginMsg.Radius = 2;
            this.loginMsg.Size = new System.Drawing.Size(244, 25);
            this.loginMsg.TabIndex = 17;
            this.loginMsg.Tag = "";
            // 
            // DeviceMenuStrip
            // 
            this.DeviceMenuStrip.Name = "DeviceMenuStrip";
            this.DeviceMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // IPActive
            // 
            this.IPActive.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(70)))), ((int)(((byte)(94)))));
            this.IPActive.AutoSize = true;
            this.IPActive.BackColor = System.Drawing.Color.White;
            this.IPActive.DisabledLinkColor = System.Drawing.Color.Gray;
            this.IPActive.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IPActive.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.IPActive.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.IPActive.Location = new System.Drawing.Point(211, 366);
            this.IPActive.Name = "IPActive";
            this.IPActive.Size = new System.Drawing.Size(43, 17);
            this.IPActive.TabIndex = 5;
            this.IPActive.TabStop = true;
            this.IPActive.Text = "IP激活";
            this.IPActive.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.IPActive_LinkClicked);
            // 
            // checkBoxAutologin
            // 
            this.checkBoxAutologin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxAutologin.AutoSize = true;
            this.checkBoxAutologin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxAutologin.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxAutologin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.checkBoxAutologin.Location = new System.Drawing.Point(119, 226);
            this.checkBoxAutologin.Name = "checkBoxAutologin";
            this.checkBoxAutologin.Size = new System.Drawing.Size(72, 21);
            this.checkBoxAutologin.TabIndex = 3;
            this.checkBoxAutologin.TabStop = false;
            this.checkBoxAutologin.Text = "自动登录";
            this.checkBoxAutologin.UseVisualStyleBackColor = true;
            this.checkBoxAutologin.Click += new System.EventHandler(this.checkBoxAutologin_Click);
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(364, 392);
            this.Controls.Add(this.loginMsg);
            this.Controls.Add(this.checkBoxAutologin);
            this.Controls.Add(this.checkBoxPerservePassword);
            this.Controls.Add(this.forgetPassword);
            this.Controls.Add(this.IPActive);
            this.Controls.Add(this.guidance);
            this.Controls.Add(this.devAdd);
            this.Controls.Add(this.textBoxDeviceNo);
            this.Controls.Add(this.textBoxPassWord);
            this.Controls.Add(this.btnLogin);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsRound = true;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "LoginForm";
            this.Padding = new System.Windows.Forms.Padding(73, 95, 34, 32);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "智慧存储管理助手";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
    }
}
