namespace DalleVex
{
    partial class ModifyNetworkPortForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelNic = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.radioBtnStatic = new System.Windows.Forms.RadioButton();
            this.radioBtnDhcp = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxIp = new DalleVex.Controls.DorderixUserName();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxMask = new DalleVex.Controls.DorderixUserName();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxGw = new DalleVex.Controls.DorderixUserName();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxMtu = new DalleVex.Controls.DorderixUserName();
            this.panelDns = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.radioBtnDnsAuto = new System.Windows.Forms.RadioButton();
            this.radioBtnDnsManual = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxDns1 = new DalleVex.Controls.DorderixUserName();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxDns2 = new DalleVex.Controls.DorderixUserName();
            this.btnCancel = new DalleVex.Controls.DorderixButton();
            this.btnConfirm = new DalleVex.Controls.DorderixButton();
            this.panelDns.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelNic
            // 
            this.labelNic.AutoSize = true;
            this.labelNic.BackColor = System.Drawing.Color.White;
            this.labelNic.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelNic.Location = new System.Drawing.Point(45, 70);
            this.labelNic.Name = "labelNic";
            this.labelNic.Size = new System.Drawing.Size(50, 20);
            this.labelNic.TabIndex = 0;
            this.labelNic.Text = "网口：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(45, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "连接类型";
            // 
            // radioBtnStatic
            // 
            this.radioBtnStatic.AutoSize = true;
            this.radioBtnStatic.BackColor = System.Drawing.Color.White;
            this.radioBtnStatic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioBtnStatic.Location = new System.Drawing.Point(160, 112);
            this.radioBtnStatic.Name = "radioBtnStatic";
            this.radioBtnStatic.Size = new System.Drawing.Size(62, 21);
            this.radioBtnStatic.TabIndex = 2;
            this.radioBtnStatic.TabStop = true;
            this.radioBtnStatic.Text = "静态IP";
            this.radioBtnStatic.UseVisualStyleBackColor = false;
            this.radioBtnStatic.CheckedChanged += new System.EventHandler(this.OnConnectTypeChanged);
            // 
            // radioBtnDhcp
            // 
            this.radioBtnDhcp.AutoSize = true;
            this.radioBtnDhcp.BackColor = System.Drawing.Color.White;
            this.radioBtnDhcp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioBtnDhcp.Location = new System.Drawing.Point(250, 112);
            this.radioBtnDhcp.Name = "radioBtnDhcp";
            this.radioBtnDhcp.Size = new System.Drawing.Size(62, 21);
            this.radioBtnDhcp.TabIndex = 3;
            this.radioBtnDhcp.TabStop = true;
            this.radioBtnDhcp.Text = "动态IP";
            this.radioBtnDhcp.UseVisualStyleBackColor = false;
            this.radioBtnDhcp.CheckedChanged += new System.EventHandler(this.OnConnectTypeChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(45, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "IP地址";
            // 
            // textBoxIp
            // 
            this.textBoxIp.BackColor = System.Drawing.Color.White;
            this.textBoxIp.ButtonBackImage = null;
            this.textBoxIp.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.textBoxIp.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.textBoxIp.EmptyTextTip = "请输入IP地址";
            this.textBoxIp.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.textBoxIp.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxIp.HasDorpTranigle = false;
            this.textBoxIp.Location = new System.Drawing.Point(160, 150);
            this.textBoxIp.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxIp.Name = "textBoxIp";
            this.textBoxIp.Size = new System.Drawing.Size(215, 25);
            this.textBoxIp.TabIndex = 5;
            this.textBoxIp.TextBoxLocation = new System.Drawing.Point(0, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(45, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "子网掩码";
            // 
            // textBoxMask
            // 
            this.textBoxMask.BackColor = System.Drawing.Color.White;
            this.textBoxMask.ButtonBackImage = null;
            this.textBoxMask.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.textBoxMask.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.textBoxMask.EmptyTextTip = "请输入子网掩码";
            this.textBoxMask.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.textBoxMask.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxMask.HasDorpTranigle = false;
            this.textBoxMask.Location = new System.Drawing.Point(160, 190);
            this.textBoxMask.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMask.Name = "textBoxMask";
            this.textBoxMask.Size = new System.Drawing.Size(215, 25);
            this.textBoxMask.TabIndex = 7;
            this.textBoxMask.TextBoxLocation = new System.Drawing.Point(0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(45, 232);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 20);
            this.label4.TabIndex = 8;
            this.label4.Text = "网关";
            // 
            // textBoxGw
            // 
            this.textBoxGw.BackColor = System.Drawing.Color.White;
            this.textBoxGw.ButtonBackImage = null;
            this.textBoxGw.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.textBoxGw.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.textBoxGw.EmptyTextTip = "请输入网关";
            this.textBoxGw.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.textBoxGw.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxGw.HasDorpTranigle = false;
            this.textBoxGw.Location = new System.Drawing.Point(160, 230);
            this.textBoxGw.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxGw.Name = "textBoxGw";
            this.textBoxGw.Size = new System.Drawing.Size(215, 25);
            this.textBoxGw.TabIndex = 9;
            this.textBoxGw.TextBoxLocation = new System.Drawing.Point(0, 0);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(45, 272);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 20);
            this.label5.TabIndex = 10;
            this.label5.Text = "MTU大小";
            // 
            // textBoxMtu
            // 
            this.textBoxMtu.BackColor = System.Drawing.Color.White;
            this.textBoxMtu.ButtonBackImage = null;
            this.textBoxMtu.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.textBoxMtu.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.textBoxMtu.EmptyTextTip = "请输入MTU大小";
            this.textBoxMtu.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.textBoxMtu.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxMtu.HasDorpTranigle = false;
            this.textBoxMtu.Location = new System.Drawing.Point(160, 270);
            this.textBoxMtu.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMtu.Name = "textBoxMtu";
            this.textBoxMtu.Size = new System.Drawing.Size(215, 25);
            this.textBoxMtu.TabIndex = 11;
            this.textBoxMtu.TextBoxLocation = new System.Drawing.Point(0, 0);
            // 
            // panelDns
            // 
            this.panelDns.BackColor = System.Drawing.Color.White;
            this.panelDns.Controls.Add(this.label6);
            this.panelDns.Controls.Add(this.radioBtnDnsAuto);
            this.panelDns.Controls.Add(this.radioBtnDnsManual);
            this.panelDns.Controls.Add(this.label7);
            this.panelDns.Controls.Add(this.textBoxDns1);
            this.panelDns.Controls.Add(this.label8);
            this.panelDns.Controls.Add(this.textBoxDns2);
            this.panelDns.Location = new System.Drawing.Point(0, 305);
            this.panelDns.Name = "panelDns";
            this.panelDns.Size = new System.Drawing.Size(443, 125);
            this.panelDns.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(45, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 20);
            this.label6.TabIndex = 0;
            this.label6.Text = "DNS方式";
            // 
            // radioBtnDnsAuto
            // 
            this.radioBtnDnsAuto.AutoSize = true;
            this.radioBtnDnsAuto.BackColor = System.Drawing.Color.White;
            this.radioBtnDnsAuto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioBtnDnsAuto.Location = new System.Drawing.Point(160, 7);
            this.radioBtnDnsAuto.Name = "radioBtnDnsAuto";
            this.radioBtnDnsAuto.Size = new System.Drawing.Size(50, 21);
            this.radioBtnDnsAuto.TabIndex = 1;
            this.radioBtnDnsAuto.TabStop = true;
            this.radioBtnDnsAuto.Text = "自动";
            this.radioBtnDnsAuto.UseVisualStyleBackColor = false;
            this.radioBtnDnsAuto.CheckedChanged += new System.EventHandler(this.OnDnsTypeChanged);
            // 
            // radioBtnDnsManual
            // 
            this.radioBtnDnsManual.AutoSize = true;
            this.radioBtnDnsManual.BackColor = System.Drawing.Color.White;
            this.radioBtnDnsManual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioBtnDnsManual.Location = new System.Drawing.Point(250, 7);
            this.radioBtnDnsManual.Name = "radioBtnDnsManual";
            this.radioBtnDnsManual.Size = new System.Drawing.Size(50, 21);
            this.radioBtnDnsManual.TabIndex = 2;
            this.radioBtnDnsManual.TabStop = true;
            this.radioBtnDnsManual.Text = "手动";
            this.radioBtnDnsManual.UseVisualStyleBackColor = false;
            this.radioBtnDnsManual.CheckedChanged += new System.EventHandler(this.OnDnsTypeChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(45, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 20);
            this.label7.TabIndex = 3;
            this.label7.Text = "首选DNS";
            // 
            // textBoxDns1
            // 
            this.textBoxDns1.BackColor = System.Drawing.Color.White;
            this.textBoxDns1.ButtonBackImage = null;
            this.textBoxDns1.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.textBoxDns1.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.textBoxDns1.EmptyTextTip = "请输入首选DNS";
            this.textBoxDns1.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.textBoxDns1.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxDns1.HasDorpTranigle = false;
            this.textBoxDns1.Location = new System.Drawing.Point(160, 45);
            this.textBoxDns1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDns1.Name = "textBoxDns1";
            this.textBoxDns1.Size = new System.Drawing.Size(215, 25);
            this.textBoxDns1.TabIndex = 4;
            this.textBoxDns1.TextBoxLocation = new System.Drawing.Point(0, 0);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(45, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 20);
            this.label8.TabIndex = 5;
            this.label8.Text = "备用DNS";
            // 
            // textBoxDns2
            // 
            this.textBoxDns2.BackColor = System.Drawing.Color.White;
            this.textBoxDns2.ButtonBackImage = null;
            this.textBoxDns2.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.textBoxDns2.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.textBoxDns2.EmptyTextTip = "请输入备用DNS";
            this.textBoxDns2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.textBoxDns2.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxDns2.HasDorpTranigle = false;
            this.textBoxDns2.Location = new System.Drawing.Point(160, 85);
            this.textBoxDns2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDns2.Name = "textBoxDns2";
            this.textBoxDns2.Size = new System.Drawing.Size(215, 25);
            this.textBoxDns2.TabIndex = 6;
            this.textBoxDns2.TextBoxLocation = new System.Drawing.Point(0, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCancel.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCancel.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCancel.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(108)))), ((int)(((byte)(216)))));
            this.btnCancel.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCancel.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(146)))), ((int)(((byte)(243)))));
            this.btnCancel.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCancel.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCancel.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCancel.ButtonbackImage = null;
            this.btnCancel.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnCancel.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnCancel.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(108)))), ((int)(((byte)(216)))));
            this.btnCancel.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCancel.ButtonMouseDownImage = null;
            this.btnCancel.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(146)))), ((int)(((byte)(243)))));
            this.btnCancel.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCancel.ButtonMouseOverImage = null;
            this.btnCancel.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnCancel.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnCancel.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnCancel.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnCancel.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnCancel.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnCancel.EnableImage = null;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForBackColor = System.Drawing.Color.White;
            this.btnCancel.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnCancel.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnCancel.ForText = "取消";
            this.btnCancel.ForTextPosition = new System.Drawing.Point(43, 6);
            this.btnCancel.HasBorder = false;
            this.btnCancel.HasThick = false;
            this.btnCancel.Highlight = false;
            this.btnCancel.IsChangingColor = false;
            this.btnCancel.IsRoundRect = true;
            this.btnCancel.Location = new System.Drawing.Point(79, 450);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 3;
            this.btnCancel.Size = new System.Drawing.Size(119, 34);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Click += new System.EventHandler(this.OnBtnCancelClick);
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnConfirm.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnConfirm.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnConfirm.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(108)))), ((int)(((byte)(216)))));
            this.btnConfirm.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnConfirm.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(146)))), ((int)(((byte)(243)))));
            this.btnConfirm.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnConfirm.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnConfirm.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnConfirm.ButtonbackImage = null;
            this.btnConfirm.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnConfirm.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnConfirm.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(108)))), ((int)(((byte)(216)))));
            this.btnConfirm.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnConfirm.ButtonMouseDownImage = null;
            this.btnConfirm.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(146)))), ((int)(((byte)(243)))));
            this.btnConfirm.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnConfirm.ButtonMouseOverImage = null;
            this.btnConfirm.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnConfirm.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnConfirm.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnConfirm.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnConfirm.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnConfirm.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnConfirm.EnableImage = null;
            this.btnConfirm.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConfirm.ForBackColor = System.Drawing.Color.White;
            this.btnConfirm.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnConfirm.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnConfirm.ForText = "确定";
            this.btnConfirm.ForTextPosition = new System.Drawing.Point(43, 6);
            this.btnConfirm.HasBorder = false;
            this.btnConfirm.HasThick = false;
            this.btnConfirm.Highlight = false;
            this.btnConfirm.IsChangingColor = false;
            this.btnConfirm.IsRoundRect = true;
            this.btnConfirm.Location = new System.Drawing.Point(256, 450);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Radius = 3;
            this.btnConfirm.Size = new System.Drawing.Size(119, 34);
            this.btnConfirm.TabIndex = 14;
            this.btnConfirm.Click += new System.EventHandler(this.OnBtnConfirmClick);
            // 
            // ModifyNetworkPortForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(443, 510);
            this.Controls.Add(this.labelNic);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioBtnStatic);
            this.Controls.Add(this.radioBtnDhcp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxIp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxMask);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxGw);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxMtu);
            this.Controls.Add(this.panelDns);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ModifyNetworkPortForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改网口";
            this.panelDns.ResumeLayout(false);
            this.panelDns.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelNic;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioBtnStatic;
        private System.Windows.Forms.RadioButton radioBtnDhcp;
        private System.Windows.Forms.Label label2;
        private Controls.DorderixUserName textBoxIp;
        private System.Windows.Forms.Label label3;
        private Controls.DorderixUserName textBoxMask;
        private System.Windows.Forms.Label label4;
        private Controls.DorderixUserName textBoxGw;
        private System.Windows.Forms.Label label5;
        private Controls.DorderixUserName textBoxMtu;
        private System.Windows.Forms.Panel panelDns;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton radioBtnDnsAuto;
        private System.Windows.Forms.RadioButton radioBtnDnsManual;
        private System.Windows.Forms.Label label7;
        private Controls.DorderixUserName textBoxDns1;
        private System.Windows.Forms.Label label8;
        private Controls.DorderixUserName textBoxDns2;
        private Controls.DorderixButton btnCancel;
        private Controls.DorderixButton btnConfirm;
    }
}
