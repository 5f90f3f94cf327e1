namespace DalleVex
{
    partial class MainForm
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
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pictureLogo = new System.Windows.Forms.PictureBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.loadCircle = new CNPOPSOFT.Controls.LoadingCircle();
            this.pictureUser = new System.Windows.Forms.PictureBox();
            this.labelUser = new System.Windows.Forms.Label();
            this.btnMenu = new DalleVex.Controls.DorderixButton();
            this.btnMin = new DalleVex.Controls.DorderixButton();
            this.btnMax = new DalleVex.Controls.DorderixButton();
            this.btnClose = new DalleVex.Controls.DorderixButton();
            this.panelNav = new System.Windows.Forms.Panel();
            this.btnSysOverview = new DalleVex.Controls.DorderixButton();
            this.btnStorageManage = new DalleVex.Controls.DorderixButton();
            this.userCtlStorageMa = new DalleVex.Controls.UserCtlStorageMa();
            this.btnNetworkManage = new DalleVex.Controls.DorderixButton();
            this.btnPerformMonitor = new DalleVex.Controls.DorderixButton();
            this.btnLogManage = new DalleVex.Controls.DorderixButton();
            this.userCtlLogMa = new DalleVex.Controls.UserCtlLogMa();
            this.btnTecSupport = new DalleVex.Controls.DorderixButton();
            this.panelContent = new System.Windows.Forms.Panel();
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.menuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemDeviceInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemUpgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRelogin = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUser)).BeginInit();
            this.panelNav.SuspendLayout();
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.panelTitle.Controls.Add(this.btnClose);
            this.panelTitle.Controls.Add(this.btnMax);
            this.panelTitle.Controls.Add(this.btnMin);
            this.panelTitle.Controls.Add(this.btnMenu);
            this.panelTitle.Controls.Add(this.labelUser);
            this.panelTitle.Controls.Add(this.pictureUser);
            this.panelTitle.Controls.Add(this.loadCircle);
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.Controls.Add(this.pictureLogo);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(922, 50);
            this.panelTitle.TabIndex = 0;
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTitleMouseDown);
            this.panelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnTitleMouseMove);
            this.panelTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnTitleMouseUp);
            // 
            // pictureLogo
            // 
            this.pictureLogo.Image = global::DalleVex.Properties.Resources.logo_white;
            this.pictureLogo.Location = new System.Drawing.Point(16, 13);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.Size = new System.Drawing.Size(24, 24);
            this.pictureLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureLogo.TabIndex = 0;
            this.pictureLogo.TabStop = false;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft YaHei", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(46, 14);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(70, 21);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "DalleVex";
            this.labelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTitleMouseDown);
            this.labelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnTitleMouseMove);
            this.labelTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnTitleMouseUp);
            // 
            // loadCircle
            // 
            this.loadCircle.Active = true;
            this.loadCircle.BackColor = System.Drawing.Color.Transparent;
            this.loadCircle.Color = System.Drawing.Color.White;
            this.loadCircle.InnerCircleRadius = 7;
            this.loadCircle.Location = new System.Drawing.Point(168, 12);
            this.loadCircle.Name = "loadCircle";
            this.loadCircle.NumberSpoke = 25;
            this.loadCircle.OuterCircleRadius = 5;
            this.loadCircle.RotationSpeed = 100;
            this.loadCircle.Size = new System.Drawing.Size(25, 26);
            this.loadCircle.SpokeThickness = 2;
            this.loadCircle.StylePreset = CNPOPSOFT.Controls.LoadingCircle.StylePresets.IE7;
            this.loadCircle.TabIndex = 2;
            this.loadCircle.Text = "loadingCircle1";
            this.loadCircle.Visible = false;
            // 
            // pictureUser
            // 
            this.pictureUser.Image = global::DalleVex.Properties.Resources.m_adm;
            this.pictureUser.Location = new System.Drawing.Point(640, 13);
            this.pictureUser.Name = "pictureUser";
            this.pictureUser.Size = new System.Drawing.Size(24, 24);
            this.pictureUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureUser.TabIndex = 7;
            this.pictureUser.TabStop = false;
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelUser.ForeColor = System.Drawing.Color.White;
            this.labelUser.Location = new System.Drawing.Point(668, 17);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(40, 16);
            this.labelUser.TabIndex = 8;
            this.labelUser.Text = "admin";
            // 
            // btnMenu
            // 
            this.btnMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMenu.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMenu.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMenu.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnMenu.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnMenu.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnMenu.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnMenu.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMenu.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMenu.ButtonbackImage = global::DalleVex.Properties.Resources.m_menu;
            this.btnMenu.ButtonImagePosition = new System.Drawing.Point(4, 4);
            this.btnMenu.ButtonImageSize = new System.Drawing.Size(24, 24);
            this.btnMenu.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnMenu.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnMenu.ButtonMouseDownImage = global::DalleVex.Properties.Resources.m_menu;
            this.btnMenu.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnMenu.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnMenu.ButtonMouseOverImage = global::DalleVex.Properties.Resources.m_menu;
            this.btnMenu.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMenu.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMenu.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMenu.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnMenu.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnMenu.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnMenu.EnableImage = null;
            this.btnMenu.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            this.btnMenu.ForBackColor = System.Drawing.Color.White;
            this.btnMenu.ForeColor = System.Drawing.Color.White;
            this.btnMenu.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnMenu.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnMenu.ForText = "≡";
            this.btnMenu.ForTextPosition = new System.Drawing.Point(9, 7);
            this.btnMenu.HasBorder = false;
            this.btnMenu.HasThick = false;
            this.btnMenu.Highlight = false;
            this.btnMenu.IsChangingColor = false;
            this.btnMenu.IsRoundRect = false;
            this.btnMenu.Location = new System.Drawing.Point(780, 9);
            this.btnMenu.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Radius = 3;
            this.btnMenu.Size = new System.Drawing.Size(32, 32);
            this.btnMenu.TabIndex = 3;
            this.btnMenu.Click += new System.EventHandler(this.OnBtnMenuClick);
            // 
            // btnMin
            // 
            this.btnMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMin.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMin.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMin.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnMin.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnMin.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnMin.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnMin.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMin.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMin.ButtonbackImage = global::DalleVex.Properties.Resources.m_min;
            this.btnMin.ButtonImagePosition = new System.Drawing.Point(4, 4);
            this.btnMin.ButtonImageSize = new System.Drawing.Size(24, 24);
            this.btnMin.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnMin.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnMin.ButtonMouseDownImage = global::DalleVex.Properties.Resources.m_min;
            this.btnMin.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnMin.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnMin.ButtonMouseOverImage = global::DalleVex.Properties.Resources.m_min;
            this.btnMin.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMin.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMin.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMin.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnMin.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnMin.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnMin.EnableImage = null;
            this.btnMin.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            this.btnMin.ForBackColor = System.Drawing.Color.White;
            this.btnMin.ForeColor = System.Drawing.Color.White;
            this.btnMin.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnMin.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnMin.ForText = "—";
            this.btnMin.ForTextPosition = new System.Drawing.Point(9, 7);
            this.btnMin.HasBorder = false;
            this.btnMin.HasThick = false;
            this.btnMin.Highlight = false;
            this.btnMin.IsChangingColor = false;
            this.btnMin.IsRoundRect = false;
            this.btnMin.Location = new System.Drawing.Point(814, 9);
            this.btnMin.Margin = new System.Windows.Forms.Padding(0);
            this.btnMin.Name = "btnMin";
            this.btnMin.Radius = 3;
            this.btnMin.Size = new System.Drawing.Size(32, 32);
            this.btnMin.TabIndex = 4;
            this.btnMin.Click += new System.EventHandler(this.OnBtnMinClick);
            // 
            // btnMax
            // 
            this.btnMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMax.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMax.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMax.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnMax.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnMax.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnMax.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnMax.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMax.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMax.ButtonbackImage = global::DalleVex.Properties.Resources.m_max;
            this.btnMax.ButtonImagePosition = new System.Drawing.Point(4, 4);
            this.btnMax.ButtonImageSize = new System.Drawing.Size(24, 24);
            this.btnMax.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnMax.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnMax.ButtonMouseDownImage = global::DalleVex.Properties.Resources.m_max;
            this.btnMax.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnMax.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnMax.ButtonMouseOverImage = global::DalleVex.Properties.Resources.m_max;
            this.btnMax.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMax.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMax.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnMax.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnMax.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnMax.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnMax.EnableImage = null;
            this.btnMax.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            this.btnMax.ForBackColor = System.Drawing.Color.White;
            this.btnMax.ForeColor = System.Drawing.Color.White;
            this.btnMax.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnMax.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnMax.ForText = "□";
            this.btnMax.ForTextPosition = new System.Drawing.Point(9, 7);
            this.btnMax.HasBorder = false;
            this.btnMax.HasThick = false;
            this.btnMax.Highlight = false;
            this.btnMax.IsChangingColor = false;
            this.btnMax.IsRoundRect = false;
            this.btnMax.Location = new System.Drawing.Point(848, 9);
            this.btnMax.Margin = new System.Windows.Forms.Padding(0);
            this.btnMax.Name = "btnMax";
            this.btnMax.Radius = 3;
            this.btnMax.Size = new System.Drawing.Size(32, 32);
            this.btnMax.TabIndex = 5;
            this.btnMax.Click += new System.EventHandler(this.OnBtnMaxClick);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnClose.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnClose.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnClose.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnClose.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnClose.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnClose.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnClose.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnClose.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnClose.ButtonbackImage = global::DalleVex.Properties.Resources.m_clo;
            this.btnClose.ButtonImagePosition = new System.Drawing.Point(4, 4);
            this.btnClose.ButtonImageSize = new System.Drawing.Size(24, 24);
            this.btnClose.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnClose.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(110)))), ((int)(((byte)(230)))));
            this.btnClose.ButtonMouseDownImage = global::DalleVex.Properties.Resources.m_clo;
            this.btnClose.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnClose.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(151)))), ((int)(((byte)(255)))));
            this.btnClose.ButtonMouseOverImage = global::DalleVex.Properties.Resources.m_clo;
            this.btnClose.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnClose.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnClose.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnClose.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnClose.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnClose.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnClose.EnableImage = null;
            this.btnClose.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            this.btnClose.ForBackColor = System.Drawing.Color.White;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnClose.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnClose.ForText = "×";
            this.btnClose.ForTextPosition = new System.Drawing.Point(9, 7);
            this.btnClose.HasBorder = false;
            this.btnClose.HasThick = false;
            this.btnClose.Highlight = false;
            this.btnClose.IsChangingColor = false;
            this.btnClose.IsRoundRect = false;
            this.btnClose.Location = new System.Drawing.Point(882, 9);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Radius = 3;
            this.btnClose.Size = new System.Drawing.Size(32, 32);
            this.btnClose.TabIndex = 6;
            this.btnClose.Click += new System.EventHandler(this.OnMenuExitClick);
            // 
            // panelNav
            // 
            this.panelNav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.panelNav.Controls.Add(this.btnTecSupport);
            this.panelNav.Controls.Add(this.userCtlLogMa);
            this.panelNav.Controls.Add(this.btnLogManage);
            this.panelNav.Controls.Add(this.btnPerformMonitor);
            this.panelNav.Controls.Add(this.btnNetworkManage);
            this.panelNav.Controls.Add(this.userCtlStorageMa);
            this.panelNav.Controls.Add(this.btnStorageManage);
            this.panelNav.Controls.Add(this.btnSysOverview);
            this.panelNav.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNav.Location = new System.Drawing.Point(0, 50);
            this.panelNav.Name = "panelNav";
            this.panelNav.Size = new System.Drawing.Size(152, 560);
            this.panelNav.TabIndex = 1;
            // 
            // btnSysOverview
            // 
            this.btnSysOverview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnSysOverview.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnSysOverview.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnSysOverview.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnSysOverview.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnSysOverview.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnSysOverview.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnSysOverview.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnSysOverview.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnSysOverview.ButtonbackImage = global::DalleVex.Properties.Resources.m_sys;
            this.btnSysOverview.ButtonImagePosition = new System.Drawing.Point(16, 12);
            this.btnSysOverview.ButtonImageSize = new System.Drawing.Size(24, 24);
            this.btnSysOverview.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnSysOverview.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnSysOverview.ButtonMouseDownImage = global::DalleVex.Properties.Resources.m_sys;
            this.btnSysOverview.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnSysOverview.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnSysOverview.ButtonMouseOverImage = global::DalleVex.Properties.Resources.m_sys;
            this.btnSysOverview.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnSysOverview.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnSysOverview.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnSysOverview.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnSysOverview.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnSysOverview.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnSysOverview.EnableImage = null;
            this.btnSysOverview.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            this.btnSysOverview.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnSysOverview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnSysOverview.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnSysOverview.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnSysOverview.ForText = "系统概览";
            this.btnSysOverview.ForTextPosition = new System.Drawing.Point(48, 15);
            this.btnSysOverview.HasBorder = false;
            this.btnSysOverview.HasThick = true;
            this.btnSysOverview.Highlight = false;
            this.btnSysOverview.IsChangingColor = false;
            this.btnSysOverview.IsRoundRect = false;
            this.btnSysOverview.Location = new System.Drawing.Point(0, 0);
            this.btnSysOverview.Margin = new System.Windows.Forms.Padding(0);
            this.btnSysOverview.Name = "btnSysOverview";
            this.btnSysOverview.Radius = 3;
            this.btnSysOverview.Size = new System.Drawing.Size(152, 48);
            this.btnSysOverview.TabIndex = 0;
            this.btnSysOverview.Click += new System.EventHandler(this.OnBtnSysOverviewClick);
            // 
            // btnStorageManage
            // 
            this.btnStorageManage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnStorageManage.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnStorageManage.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnStorageManage.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnStorageManage.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnStorageManage.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnStorageManage.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnStorageManage.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnStorageManage.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnStorageManage.ButtonbackImage = global::DalleVex.Properties.Resources.m_stor;
            this.btnStorageManage.ButtonImagePosition = new System.Drawing.Point(16, 12);
            this.btnStorageManage.ButtonImageSize = new System.Drawing.Size(24, 24);
            this.btnStorageManage.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnStorageManage.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnStorageManage.ButtonMouseDownImage = global::DalleVex.Properties.Resources.m_stor;
            this.btnStorageManage.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnStorageManage.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnStorageManage.ButtonMouseOverImage = global::DalleVex.Properties.Resources.m_stor;
            this.btnStorageManage.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnStorageManage.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnStorageManage.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnStorageManage.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnStorageManage.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnStorageManage.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnStorageManage.EnableImage = null;
            this.btnStorageManage.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            this.btnStorageManage.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnStorageManage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnStorageManage.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnStorageManage.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnStorageManage.ForText = "存储管理  ▸";
            this.btnStorageManage.ForTextPosition = new System.Drawing.Point(48, 15);
            this.btnStorageManage.HasBorder = false;
            this.btnStorageManage.HasThick = true;
            this.btnStorageManage.Highlight = false;
            this.btnStorageManage.IsChangingColor = false;
            this.btnStorageManage.IsRoundRect = false;
            this.btnStorageManage.Location = new System.Drawing.Point(0, 48);
            this.btnStorageManage.Margin = new System.Windows.Forms.Padding(0);
            this.btnStorageManage.Name = "btnStorageManage";
            this.btnStorageManage.Radius = 3;
            this.btnStorageManage.Size = new System.Drawing.Size(152, 48);
            this.btnStorageManage.TabIndex = 1;
            this.btnStorageManage.Click += new System.EventHandler(this.OnBtnStorageManageClick);
            // 
            // btnNetworkManage
            // 
            this.btnNetworkManage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnNetworkManage.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnNetworkManage.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnNetworkManage.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnNetworkManage.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnNetworkManage.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnNetworkManage.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnNetworkManage.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnNetworkManage.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnNetworkManage.ButtonbackImage = global::DalleVex.Properties.Resources.m_sw_nor;
            this.btnNetworkManage.ButtonImagePosition = new System.Drawing.Point(16, 12);
            this.btnNetworkManage.ButtonImageSize = new System.Drawing.Size(24, 24);
            this.btnNetworkManage.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnNetworkManage.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnNetworkManage.ButtonMouseDownImage = global::DalleVex.Properties.Resources.m_sw_nor;
            this.btnNetworkManage.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnNetworkManage.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnNetworkManage.ButtonMouseOverImage = global::DalleVex.Properties.Resources.m_sw_nor;
            this.btnNetworkManage.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnNetworkManage.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnNetworkManage.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnNetworkManage.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnNetworkManage.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnNetworkManage.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnNetworkManage.EnableImage = null;
            this.btnNetworkManage.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            this.btnNetworkManage.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnNetworkManage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnNetworkManage.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnNetworkManage.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnNetworkManage.ForText = "网络管理";
            this.btnNetworkManage.ForTextPosition = new System.Drawing.Point(48, 15);
            this.btnNetworkManage.HasBorder = false;
            this.btnNetworkManage.HasThick = true;
            this.btnNetworkManage.Highlight = false;
            this.btnNetworkManage.IsChangingColor = false;
            this.btnNetworkManage.IsRoundRect = false;
            this.btnNetworkManage.Location = new System.Drawing.Point(0, 96);
            this.btnNetworkManage.Margin = new System.Windows.Forms.Padding(0);
            this.btnNetworkManage.Name = "btnNetworkManage";
            this.btnNetworkManage.Radius = 3;
            this.btnNetworkManage.Size = new System.Drawing.Size(152, 48);
            this.btnNetworkManage.TabIndex = 3;
            this.btnNetworkManage.Click += new System.EventHandler(this.OnBtnNetworkManageClick);
            // 
            // btnPerformMonitor
            // 
            this.btnPerformMonitor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnPerformMonitor.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnPerformMonitor.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnPerformMonitor.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnPerformMonitor.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnPerformMonitor.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnPerformMonitor.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnPerformMonitor.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnPerformMonitor.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnPerformMonitor.ButtonbackImage = null;
            this.btnPerformMonitor.ButtonImagePosition = new System.Drawing.Point(16, 12);
            this.btnPerformMonitor.ButtonImageSize = new System.Drawing.Size(24, 24);
            this.btnPerformMonitor.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnPerformMonitor.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnPerformMonitor.ButtonMouseDownImage = null;
            this.btnPerformMonitor.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnPerformMonitor.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnPerformMonitor.ButtonMouseOverImage = null;
            this.btnPerformMonitor.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnPerformMonitor.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnPerformMonitor.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnPerformMonitor.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnPerformMonitor.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnPerformMonitor.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnPerformMonitor.EnableImage = null;
            this.btnPerformMonitor.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            this.btnPerformMonitor.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnPerformMonitor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnPerformMonitor.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnPerformMonitor.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnPerformMonitor.ForText = "性能监控";
            this.btnPerformMonitor.ForTextPosition = new System.Drawing.Point(48, 15);
            this.btnPerformMonitor.HasBorder = false;
            this.btnPerformMonitor.HasThick = true;
            this.btnPerformMonitor.Highlight = false;
            this.btnPerformMonitor.IsChangingColor = false;
            this.btnPerformMonitor.IsRoundRect = false;
            this.btnPerformMonitor.Location = new System.Drawing.Point(0, 144);
            this.btnPerformMonitor.Margin = new System.Windows.Forms.Padding(0);
            this.btnPerformMonitor.Name = "btnPerformMonitor";
            this.btnPerformMonitor.Radius = 3;
            this.btnPerformMonitor.Size = new System.Drawing.Size(152, 48);
            this.btnPerformMonitor.TabIndex = 4;
            this.btnPerformMonitor.Click += new System.EventHandler(this.OnBtnPerformMonitorClick);
            // 
            // btnLogManage
            // 
            this.btnLogManage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnLogManage.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnLogManage.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnLogManage.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnLogManage.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnLogManage.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnLogManage.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnLogManage.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnLogManage.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnLogManage.ButtonbackImage = global::DalleVex.Properties.Resources.m_log_nor;
            this.btnLogManage.ButtonImagePosition = new System.Drawing.Point(16, 12);
            this.btnLogManage.ButtonImageSize = new System.Drawing.Size(24, 24);
            this.btnLogManage.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnLogManage.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnLogManage.ButtonMouseDownImage = global::DalleVex.Properties.Resources.m_log_nor;
            this.btnLogManage.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnLogManage.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnLogManage.ButtonMouseOverImage = global::DalleVex.Properties.Resources.m_log_nor;
            this.btnLogManage.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnLogManage.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnLogManage.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnLogManage.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnLogManage.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnLogManage.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnLogManage.EnableImage = null;
            this.btnLogManage.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            this.btnLogManage.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnLogManage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnLogManage.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnLogManage.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnLogManage.ForText = "日志管理  ▸";
            this.btnLogManage.ForTextPosition = new System.Drawing.Point(48, 15);
            this.btnLogManage.HasBorder = false;
            this.btnLogManage.HasThick = true;
            this.btnLogManage.Highlight = false;
            this.btnLogManage.IsChangingColor = false;
            this.btnLogManage.IsRoundRect = false;
            this.btnLogManage.Location = new System.Drawing.Point(0, 192);
            this.btnLogManage.Margin = new System.Windows.Forms.Padding(0);
            this.btnLogManage.Name = "btnLogManage";
            this.btnLogManage.Radius = 3;
            this.btnLogManage.Size = new System.Drawing.Size(152, 48);
            this.btnLogManage.TabIndex = 5;
            this.btnLogManage.Click += new System.EventHandler(this.OnBtnLogManageClick);
            // 
            // btnTecSupport
            // 
            this.btnTecSupport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnTecSupport.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnTecSupport.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnTecSupport.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnTecSupport.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnTecSupport.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnTecSupport.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnTecSupport.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnTecSupport.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnTecSupport.ButtonbackImage = null;
            this.btnTecSupport.ButtonImagePosition = new System.Drawing.Point(16, 12);
            this.btnTecSupport.ButtonImageSize = new System.Drawing.Size(24, 24);
            this.btnTecSupport.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnTecSupport.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.btnTecSupport.ButtonMouseDownImage = null;
            this.btnTecSupport.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnTecSupport.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.btnTecSupport.ButtonMouseOverImage = null;
            this.btnTecSupport.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnTecSupport.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnTecSupport.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.btnTecSupport.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnTecSupport.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnTecSupport.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.btnTecSupport.EnableImage = null;
            this.btnTecSupport.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            this.btnTecSupport.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnTecSupport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnTecSupport.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnTecSupport.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(131)))), ((int)(((byte)(255)))));
            this.btnTecSupport.ForText = "技术支持";
            this.btnTecSupport.ForTextPosition = new System.Drawing.Point(48, 15);
            this.btnTecSupport.HasBorder = false;
            this.btnTecSupport.HasThick = true;
            this.btnTecSupport.Highlight = false;
            this.btnTecSupport.IsChangingColor = false;
            this.btnTecSupport.IsRoundRect = false;
            this.btnTecSupport.Location = new System.Drawing.Point(0, 240);
            this.btnTecSupport.Margin = new System.Windows.Forms.Padding(0);
            this.btnTecSupport.Name = "btnTecSupport";
            this.btnTecSupport.Radius = 3;
            this.btnTecSupport.Size = new System.Drawing.Size(152, 48);
            this.btnTecSupport.TabIndex = 7;
            this.btnTecSupport.Click += new System.EventHandler(this.OnBtnTecSupportClick);
            // 
            // userCtlStorageMa
            // 
            this.userCtlStorageMa.Location = new System.Drawing.Point(0, 96);
            this.userCtlStorageMa.Name = "userCtlStorageMa";
            this.userCtlStorageMa.Size = new System.Drawing.Size(152, 146);
            this.userCtlStorageMa.TabIndex = 2;
            this.userCtlStorageMa.Visible = false;
            // 
            // userCtlLogMa
            // 
            this.userCtlLogMa.Location = new System.Drawing.Point(0, 240);
            this.userCtlLogMa.Name = "userCtlLogMa";
            this.userCtlLogMa.Size = new System.Drawing.Size(152, 146);
            this.userCtlLogMa.TabIndex = 6;
            this.userCtlLogMa.Visible = false;
            // 
            // panelContent
            // 
            this.panelContent.BackColor = System.Drawing.Color.White;
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(152, 50);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(770, 560);
            this.panelContent.TabIndex = 2;
            // 
            // timerMain
            // 
            this.timerMain.Enabled = true;
            this.timerMain.Interval = 200;
            this.timerMain.Tick += new System.EventHandler(this.OnTimerMain);
            // 
            // menuMain
            // 
            this.menuMain.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDeviceInfo,
            this.menuItemUpgrade,
            this.menuItemRelogin,
            this.menuItemExit});
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(125, 92);
            // 
            // menuItemDeviceInfo
            // 
            this.menuItemDeviceInfo.Name = "menuItemDeviceInfo";
            this.menuItemDeviceInfo.Size = new System.Drawing.Size(124, 22);
            this.menuItemDeviceInfo.Text = "设备信息";
            this.menuItemDeviceInfo.Click += new System.EventHandler(this.OnMenuDeviceInfoClick);
            // 
            // menuItemUpgrade
            // 
            this.menuItemUpgrade.Name = "menuItemUpgrade";
            this.menuItemUpgrade.Size = new System.Drawing.Size(124, 22);
            this.menuItemUpgrade.Text = "固件升级";
            this.menuItemUpgrade.Click += new System.EventHandler(this.OnMenuUpgradeClick);
            // 
            // menuItemRelogin
            // 
            this.menuItemRelogin.Name = "menuItemRelogin";
            this.menuItemRelogin.Size = new System.Drawing.Size(124, 22);
            this.menuItemRelogin.Text = "重新登录";
            this.menuItemRelogin.Click += new System.EventHandler(this.OnMenuReloginClick);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Name = "menuItemExit";
            this.menuItemExit.Size = new System.Drawing.Size(124, 22);
            this.menuItemExit.Text = "退出";
            this.menuItemExit.Click += new System.EventHandler(this.OnMenuExitClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(922, 610);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.panelNav);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = DalleVex.Properties.Resources.strProgName;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
            this.Load += new System.EventHandler(this.OnLoad);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUser)).EndInit();
            this.panelNav.ResumeLayout(false);
            this.menuMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.PictureBox pictureLogo;
        private System.Windows.Forms.Label labelTitle;
        private CNPOPSOFT.Controls.LoadingCircle loadCircle;
        private System.Windows.Forms.PictureBox pictureUser;
        private System.Windows.Forms.Label labelUser;
        private DalleVex.Controls.DorderixButton btnMenu;
        private DalleVex.Controls.DorderixButton btnMin;
        private DalleVex.Controls.DorderixButton btnMax;
        private DalleVex.Controls.DorderixButton btnClose;
        private System.Windows.Forms.Panel panelNav;
        private DalleVex.Controls.DorderixButton btnSysOverview;
        private DalleVex.Controls.DorderixButton btnStorageManage;
        private DalleVex.Controls.UserCtlStorageMa userCtlStorageMa;
        private DalleVex.Controls.DorderixButton btnNetworkManage;
        private DalleVex.Controls.DorderixButton btnPerformMonitor;
        private DalleVex.Controls.DorderixButton btnLogManage;
        private DalleVex.Controls.UserCtlLogMa userCtlLogMa;
        private DalleVex.Controls.DorderixButton btnTecSupport;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.Timer timerMain;
        private System.Windows.Forms.ContextMenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem menuItemDeviceInfo;
        private System.Windows.Forms.ToolStripMenuItem menuItemUpgrade;
        private System.Windows.Forms.ToolStripMenuItem menuItemRelogin;
        private System.Windows.Forms.ToolStripMenuItem menuItemExit;
    }
}
