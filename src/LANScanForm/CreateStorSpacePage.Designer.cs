namespace DalleVex.LANScanForm
{
    partial class CreateStorSpacePage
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
            this.pictureBoxSpace = new System.Windows.Forms.PictureBox();
            this.btnAddArray = new DalleVex.Controls.DorderixButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comBoxArray = new DalleVex.Controls.DorderixComboBox();
            this.labelFreeSize = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxSpaceName = new DalleVex.Controls.DorderixUserName();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxSize = new DalleVex.Controls.DorderixUserName();
            this.labelUnit = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comBoxSpaceType = new DalleVex.Controls.DorderixComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comBoxBlockSize = new DalleVex.Controls.DorderixComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpace)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxSpace
            // 
            this.pictureBoxSpace.BackColor = System.Drawing.Color.White;
            this.pictureBoxSpace.Image = global::DalleVex.Properties.Resources.space_def;
            this.pictureBoxSpace.Location = new System.Drawing.Point(93, 94);
            this.pictureBoxSpace.Name = "pictureBoxSpace";
            this.pictureBoxSpace.Size = new System.Drawing.Size(329, 311);
            this.pictureBoxSpace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxSpace.TabIndex = 0;
            this.pictureBoxSpace.TabStop = false;
            // 
            // btnAddArray
            // 
            this.btnAddArray.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnAddArray.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnAddArray.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnAddArray.BorderMouseDownBackColor = System.Drawing.Color.White;
            this.btnAddArray.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnAddArray.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnAddArray.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnAddArray.ButtonBackColor = System.Drawing.Color.White;
            this.btnAddArray.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnAddArray.ButtonbackImage = null;
            this.btnAddArray.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnAddArray.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnAddArray.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.btnAddArray.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnAddArray.ButtonMouseDownImage = null;
            this.btnAddArray.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.btnAddArray.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnAddArray.ButtonMouseOverImage = null;
            this.btnAddArray.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAddArray.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAddArray.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAddArray.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnAddArray.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnAddArray.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnAddArray.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnAddArray.EnableImage = null;
            this.btnAddArray.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnAddArray.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnAddArray.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnAddArray.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnAddArray.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnAddArray.ForText = "创建存储阵列";
            this.btnAddArray.ForTextPosition = new System.Drawing.Point(22, 10);
            this.btnAddArray.HasBorder = true;
            this.btnAddArray.HasThick = false;
            this.btnAddArray.Highlight = false;
            this.btnAddArray.IsChangingColor = false;
            this.btnAddArray.IsRoundRect = true;
            this.btnAddArray.Location = new System.Drawing.Point(748, 12);
            this.btnAddArray.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddArray.Name = "btnAddArray";
            this.btnAddArray.Radius = 2;
            this.btnAddArray.Size = new System.Drawing.Size(124, 36);
            this.btnAddArray.TabIndex = 12;
            this.btnAddArray.Click += new System.EventHandler(this.OnAddArrayClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(466, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "存储阵列";
            // 
            // comBoxArray
            // 
            this.comBoxArray.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxArray.BorderMouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxArray.BorderMouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxArray.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.comBoxArray.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.comBoxArray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoxArray.FormattingEnabled = true;
            this.comBoxArray.Location = new System.Drawing.Point(547, 120);
            this.comBoxArray.Name = "comBoxArray";
            this.comBoxArray.Size = new System.Drawing.Size(236, 28);
            this.comBoxArray.TabIndex = 2;
            this.comBoxArray.SelectedIndexChanged += new System.EventHandler(this.OnArraySelectedIndexChanged);
            // 
            // labelFreeSize
            // 
            this.labelFreeSize.BackColor = System.Drawing.Color.White;
            this.labelFreeSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.labelFreeSize.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelFreeSize.Location = new System.Drawing.Point(547, 152);
            this.labelFreeSize.Name = "labelFreeSize";
            this.labelFreeSize.Size = new System.Drawing.Size(236, 20);
            this.labelFreeSize.TabIndex = 3;
            this.labelFreeSize.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(466, 190);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "空间名称";
            // 
            // textBoxSpaceName
            // 
            this.textBoxSpaceName.BackColor = System.Drawing.Color.White;
            this.textBoxSpaceName.ButtonBackImage = null;
            this.textBoxSpaceName.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.textBoxSpaceName.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.textBoxSpaceName.EmptyTextTip = "请输入存储空间名称";
            this.textBoxSpaceName.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.textBoxSpaceName.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxSpaceName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.textBoxSpaceName.HasDorpTranigle = false;
            this.textBoxSpaceName.Location = new System.Drawing.Point(547, 180);
            this.textBoxSpaceName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxSpaceName.Name = "textBoxSpaceName";
            this.textBoxSpaceName.Size = new System.Drawing.Size(236, 42);
            this.textBoxSpaceName.TabIndex = 5;
            this.textBoxSpaceName.TextBoxLocation = new System.Drawing.Point(0, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(466, 248);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "空间容量";
            // 
            // textBoxSize
            // 
            this.textBoxSize.BackColor = System.Drawing.Color.White;
            this.textBoxSize.ButtonBackImage = null;
            this.textBoxSize.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.textBoxSize.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.textBoxSize.EmptyTextTip = "请输入空间容量";
            this.textBoxSize.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.textBoxSize.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.textBoxSize.HasDorpTranigle = false;
            this.textBoxSize.Location = new System.Drawing.Point(547, 238);
            this.textBoxSize.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxSize.Name = "textBoxSize";
            this.textBoxSize.Size = new System.Drawing.Size(200, 42);
            this.textBoxSize.TabIndex = 7;
            this.textBoxSize.TextBoxLocation = new System.Drawing.Point(0, 0);
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.BackColor = System.Drawing.Color.White;
            this.labelUnit.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelUnit.Location = new System.Drawing.Point(755, 248);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(30, 20);
            this.labelUnit.TabIndex = 8;
            this.labelUnit.Text = "GB";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(466, 307);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            this.label4.TabIndex = 9;
            this.label4.Text = "空间用途";
            // 
            // comBoxSpaceType
            // 
            this.comBoxSpaceType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxSpaceType.BorderMouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxSpaceType.BorderMouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxSpaceType.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.comBoxSpaceType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.comBoxSpaceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoxSpaceType.FormattingEnabled = true;
            this.comBoxSpaceType.Location = new System.Drawing.Point(547, 304);
            this.comBoxSpaceType.Name = "comBoxSpaceType";
            this.comBoxSpaceType.Size = new System.Drawing.Size(236, 28);
            this.comBoxSpaceType.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(478, 369);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 20);
            this.label5.TabIndex = 11;
            this.label5.Text = "块大小";
            // 
            // comBoxBlockSize
            // 
            this.comBoxBlockSize.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxBlockSize.BorderMouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxBlockSize.BorderMouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.comBoxBlockSize.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.comBoxBlockSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.comBoxBlockSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoxBlockSize.FormattingEnabled = true;
            this.comBoxBlockSize.Location = new System.Drawing.Point(547, 366);
            this.comBoxBlockSize.Name = "comBoxBlockSize";
            this.comBoxBlockSize.Size = new System.Drawing.Size(236, 28);
            this.comBoxBlockSize.TabIndex = 13;
            // 
            // CreateStorSpacePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Controls.Add(this.pictureBoxSpace);
            this.Controls.Add(this.btnAddArray);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comBoxArray);
            this.Controls.Add(this.labelFreeSize);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxSpaceName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxSize);
            this.Controls.Add(this.labelUnit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comBoxSpaceType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comBoxBlockSize);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CreateStorSpacePage";
            this.Text = "CreateStorSpacePage";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpace)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBoxSpace;
        private DalleVex.Controls.DorderixButton btnAddArray;
        private System.Windows.Forms.Label label1;
        private DalleVex.Controls.DorderixComboBox comBoxArray;
        private System.Windows.Forms.Label labelFreeSize;
        private System.Windows.Forms.Label label2;
        private DalleVex.Controls.DorderixUserName textBoxSpaceName;
        private System.Windows.Forms.Label label3;
        private DalleVex.Controls.DorderixUserName textBoxSize;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.Label label4;
        private DalleVex.Controls.DorderixComboBox comBoxSpaceType;
        private System.Windows.Forms.Label label5;
        private DalleVex.Controls.DorderixComboBox comBoxBlockSize;
    }
}
