namespace DalleVex.LANScanForm
{
    partial class CreateStorArrayPage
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

        private void InitializeComponent()
        {
            this.radioBtnUserDefine = new System.Windows.Forms.RadioButton();
            this.radioBtnDefault = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBackSpace = new DalleVex.Controls.DorderixButton();
            this.diskInfoBox = new DalleVex.Controls.DorderixInfoBox();
            this.comBoxBlockSize = new DalleVex.Controls.DorderixComboBox();
            this.comBoxReadStrategy = new DalleVex.Controls.DorderixComboBox();
            this.comBoxRAIDType = new DalleVex.Controls.DorderixComboBox();
            this.textBoxArrayName = new DalleVex.Controls.DorderixUserName();
            this.SuspendLayout();
            // 
            // radioBtnUserDefine
            // 
            this.radioBtnUserDefine.AutoSize = true;
            this.radioBtnUserDefine.BackColor = System.Drawing.Color.White;
            this.radioBtnUserDefine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioBtnUserDefine.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.radioBtnUserDefine.Location = new System.Drawing.Point(627, 121);
            this.radioBtnUserDefine.Name = "radioBtnUserDefine";
            this.radioBtnUserDefine.Size = new System.Drawing.Size(68, 24);
            this.radioBtnUserDefine.TabIndex = 29;
            this.radioBtnUserDefine.TabStop = true;
            this.radioBtnUserDefine.Text = "自定义";
            this.radioBtnUserDefine.UseVisualStyleBackColor = false;
            this.radioBtnUserDefine.CheckedChanged += new System.EventHandler(this.radioBtnCheckedChanged);
            // 
            // radioBtnDefault
            // 
            this.radioBtnDefault.AutoSize = true;
            this.radioBtnDefault.BackColor = System.Drawing.Color.White;
            this.radioBtnDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioBtnDefault.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.radioBtnDefault.Location = new System.Drawing.Point(560, 121);
            this.radioBtnDefault.Name = "radioBtnDefault";
            this.radioBtnDefault.Size = new System.Drawing.Size(54, 24);
            this.radioBtnDefault.TabIndex = 28;
            this.radioBtnDefault.TabStop = true;
            this.radioBtnDefault.Text = "默认";
            this.radioBtnDefault.UseVisualStyleBackColor = false;
            this.radioBtnDefault.CheckedChanged += new System.EventHandler(this.radioBtnCheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(466, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            this.label4.TabIndex = 27;
            this.label4.Text = "配置方式";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(478, 307);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 20);
            this.label5.TabIndex = 22;
            this.label5.Text = "块大小";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(438, 190);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 20);
            this.label3.TabIndex = 21;
            this.label3.Text = "存储阵列名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(448, 369);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 20);
            this.label2.TabIndex = 20;
            this.label2.Text = "数据读写策略";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(466, 248);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 20);
            this.label1.TabIndex = 19;
            this.label1.Text = "RAID类型";
            // 
            // btnBackSpace
            // 
            this.btnBackSpace.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnBackSpace.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnBackSpace.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnBackSpace.BorderMouseDownBackColor = System.Drawing.Color.White;
            this.btnBackSpace.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnBackSpace.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnBackSpace.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnBackSpace.ButtonBackColor = System.Drawing.Color.White;
            this.btnBackSpace.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnBackSpace.ButtonbackImage = null;
            this.btnBackSpace.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnBackSpace.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnBackSpace.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.btnBackSpace.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnBackSpace.ButtonMouseDownImage = null;
            this.btnBackSpace.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.btnBackSpace.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnBackSpace.ButtonMouseOverImage = null;
            this.btnBackSpace.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnBackSpace.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBackSpace.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnBackSpace.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnBackSpace.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnBackSpace.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnBackSpace.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnBackSpace.EnableImage = null;
            this.btnBackSpace.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnBackSpace.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnBackSpace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnBackSpace.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnBackSpace.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnBackSpace.ForText = "返回创建空间";
            this.btnBackSpace.ForTextPosition = new System.Drawing.Point(22, 10);
            this.btnBackSpace.HasBorder = true;
            this.btnBackSpace.HasThick = false;
            this.btnBackSpace.Highlight = false;
            this.btnBackSpace.IsChangingColor = false;
            this.btnBackSpace.IsRoundRect = true;
            this.btnBackSpace.Location = new System.Drawing.Point(748, 12);
            this.btnBackSpace.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBackSpace.Name = "btnBackSpace";
            this.btnBackSpace.Radius = 2;
            this.btnBackSpace.Size = new System.Drawing.Size(124, 36);
            this.btnBackSpace.TabIndex = 51;
            this.btnBackSpace.Click += new System.EventHandler(this.OnBackSpaceClick);
            // 
            // diskInfoBox
            // 
            this.diskInfoBox.BackColor = System.Drawing.Color.White;
            this.diskInfoBox.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.diskInfoBox.BorderEnableColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.diskInfoBox.BorderMouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(151)))), ((int)(((byte)(151)))));
            this.diskInfoBox.BorderMouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.diskInfoBox.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(247)))));
            this.diskInfoBox.BoxEnableColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.diskInfoBox.BoxMouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(151)))), ((int)(((byte)(151)))));
            this.diskInfoBox.BoxMouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.diskInfoBox.Location = new System.Drawing.Point(93, 94);
            this.diskInfoBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.diskInfoBox.MutiSelected = true;
            this.diskInfoBox.Name = "diskInfoBox";
            this.diskInfoBox.Size = new System.Drawing.Size(329, 311);
            this.diskInfoBox.TabIndex = 30;
            // 
            // comBoxBlockSize
            // 
            this.comBoxBlockSize.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxBlockSize.BorderMouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxBlockSize.BorderMouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxBlockSize.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.comBoxBlockSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.comBoxBlockSize.FormattingEnabled = true;
            this.comBoxBlockSize.Location = new System.Drawing.Point(547, 304);
            this.comBoxBlockSize.Name = "comBoxBlockSize";
            this.comBoxBlockSize.Size = new System.Drawing.Size(236, 28);
            this.comBoxBlockSize.TabIndex = 26;
            this.comBoxBlockSize.Text = "512";
            // 
            // comBoxReadStrategy
            // 
            this.comBoxReadStrategy.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxReadStrategy.BorderMouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxReadStrategy.BorderMouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxReadStrategy.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.comBoxReadStrategy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.comBoxReadStrategy.FormattingEnabled = true;
            this.comBoxReadStrategy.Location = new System.Drawing.Point(547, 366);
            this.comBoxReadStrategy.Name = "comBoxReadStrategy";
            this.comBoxReadStrategy.Size = new System.Drawing.Size(236, 28);
            this.comBoxReadStrategy.TabIndex = 25;
            this.comBoxReadStrategy.Text = "性能优先";
            // 
            // comBoxRAIDType
            // 
            this.comBoxRAIDType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxRAIDType.BorderMouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxRAIDType.BorderMouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxRAIDType.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.comBoxRAIDType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.comBoxRAIDType.FormattingEnabled = true;
            this.comBoxRAIDType.Location = new System.Drawing.Point(547, 242);
            this.comBoxRAIDType.Name = "comBoxRAIDType";
            this.comBoxRAIDType.Size = new System.Drawing.Size(236, 28);
            this.comBoxRAIDType.TabIndex = 24;
            this.comBoxRAIDType.SelectedIndexChanged += new System.EventHandler(this.comBoxRAIDType_SelectedIndexChanged);
            // 
            // textBoxArrayName
            // 
            this.textBoxArrayName.BackColor = System.Drawing.Color.White;
            this.textBoxArrayName.ButtonBackImage = null;
            this.textBoxArrayName.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.textBoxArrayName.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.textBoxArrayName.EmptyTextTip = "请输入存储阵列名称";
            this.textBoxArrayName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.textBoxArrayName.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxArrayName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.textBoxArrayName.HasDorpTranigle = false;
            this.textBoxArrayName.Location = new System.Drawing.Point(547, 180);
            this.textBoxArrayName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxArrayName.Name = "textBoxArrayName";
            this.textBoxArrayName.Size = new System.Drawing.Size(236, 42);
            this.textBoxArrayName.TabIndex = 23;
            this.textBoxArrayName.TextBoxLocation = new System.Drawing.Point(0, 0);
            // 
            // CreateStorArrayPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 432);
            this.Controls.Add(this.btnBackSpace);
            this.Controls.Add(this.diskInfoBox);
            this.Controls.Add(this.radioBtnUserDefine);
            this.Controls.Add(this.radioBtnDefault);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comBoxBlockSize);
            this.Controls.Add(this.comBoxReadStrategy);
            this.Controls.Add(this.comBoxRAIDType);
            this.Controls.Add(this.textBoxArrayName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CreateStorArrayPage";
            this.Text = "DeviceSearchForm";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DalleVex.Controls.DorderixInfoBox diskInfoBox;
        private System.Windows.Forms.RadioButton radioBtnUserDefine;
        private System.Windows.Forms.RadioButton radioBtnDefault;
        private System.Windows.Forms.Label label4;
        private DalleVex.Controls.DorderixComboBox comBoxBlockSize;
        private DalleVex.Controls.DorderixComboBox comBoxReadStrategy;
        private DalleVex.Controls.DorderixComboBox comBoxRAIDType;
        private DalleVex.Controls.DorderixUserName textBoxArrayName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DalleVex.Controls.DorderixButton btnBackSpace;
    }
}
