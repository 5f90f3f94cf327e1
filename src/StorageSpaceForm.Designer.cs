namespace DalleVex
{
    partial class StorageSpaceForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Controls.DorderixButton btnCreateSpace;
        private System.Windows.Forms.Label label1;
        private Controls.DorderixInfoList StorageSpaceList;
        private System.Windows.Forms.Timer timerRefresh;
        private Controls.DorderixButton BtnCreate;
        private Controls.DorderixButton dorderixButton1;
        private System.Windows.Forms.PictureBox pictureBox1;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StorageSpaceForm));
            this.label1 = new System.Windows.Forms.Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.dorderixButton1 = new DalleVex.Controls.DorderixButton();
            this.StorageSpaceList = new DalleVex.Controls.DorderixInfoList();
            this.btnCreateSpace = new DalleVex.Controls.DorderixButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BtnCreate = new DalleVex.Controls.DorderixButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label1.Location = new System.Drawing.Point(270, 330);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "还未创建存储空间,点击开始创建";
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.OnTimerRefresh);
            // 
            // dorderixButton1
            // 
            this.dorderixButton1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dorderixButton1.BorderBackColor = System.Drawing.Color.White;
            this.dorderixButton1.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.dorderixButton1.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.dorderixButton1.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.dorderixButton1.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.dorderixButton1.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.dorderixButton1.ButtonBackColor = System.Drawing.Color.White;
            this.dorderixButton1.ButtonBackColorLeft = System.Drawing.Color.White;
            this.dorderixButton1.ButtonbackImage = global::DalleVex.Properties.Resources.m_del;
            this.dorderixButton1.ButtonImagePosition = new System.Drawing.Point(10, 6);
            this.dorderixButton1.ButtonImageSize = new System.Drawing.Size(16, 16);
            this.dorderixButton1.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.dorderixButton1.ButtonMouseDownBackColorLeft = System.Drawing.Color.White;
            this.dorderixButton1.ButtonMouseDownImage = global::DalleVex.Properties.Resources.m_del;
            this.dorderixButton1.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.dorderixButton1.ButtonMouseOverBackColorLeft = System.Drawing.Color.White;
            this.dorderixButton1.ButtonMouseOverImage = global::DalleVex.Properties.Resources.m_del;
            this.dorderixButton1.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dorderixButton1.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dorderixButton1.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.dorderixButton1.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.dorderixButton1.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.dorderixButton1.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.dorderixButton1.EnableImage = null;
            this.dorderixButton1.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dorderixButton1.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.dorderixButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.dorderixButton1.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.dorderixButton1.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.dorderixButton1.ForText = "删除空间";
            this.dorderixButton1.ForTextPosition = new System.Drawing.Point(24, 4);
            this.dorderixButton1.HasBorder = true;
            this.dorderixButton1.HasThick = false;
            this.dorderixButton1.Highlight = false;
            this.dorderixButton1.IsChangingColor = false;
            this.dorderixButton1.IsRoundRect = true;
            this.dorderixButton1.Location = new System.Drawing.Point(502, 10);
            this.dorderixButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dorderixButton1.Name = "dorderixButton1";
            this.dorderixButton1.Radius = 3;
            this.dorderixButton1.Size = new System.Drawing.Size(94, 28);
            this.dorderixButton1.TabIndex = 16;
            this.dorderixButton1.Tag = "";
            this.dorderixButton1.Click += new System.EventHandler(this.OnBtnDeleteSpaceClick);
            // 
            // StorageSpaceList
            // 
            this.StorageSpaceList.BackColor = System.Drawing.SystemColors.Control;
            this.StorageSpaceList.BeSort = true;
            this.StorageSpaceList.boderWidth = 0;
            this.StorageSpaceList.Location = new System.Drawing.Point(38, 54);
            this.StorageSpaceList.Name = "StorageSpaceList";
            this.StorageSpaceList.Size = new System.Drawing.Size(672, 459);
            this.StorageSpaceList.TabIndex = 5;
            // 
            // btnCreateSpace
            // 
            this.btnCreateSpace.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCreateSpace.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnCreateSpace.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCreateSpace.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(126)))), ((int)(((byte)(226)))));
            this.btnCreateSpace.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCreateSpace.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(162)))), ((int)(((byte)(252)))));
            this.btnCreateSpace.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCreateSpace.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnCreateSpace.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCreateSpace.ButtonbackImage = null;
            this.btnCreateSpace.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnCreateSpace.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnCreateSpace.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(126)))), ((int)(((byte)(226)))));
            this.btnCreateSpace.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCreateSpace.ButtonMouseDownImage = null;
            this.btnCreateSpace.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(162)))), ((int)(((byte)(252)))));
            this.btnCreateSpace.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCreateSpace.ButtonMouseOverImage = null;
            this.btnCreateSpace.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnCreateSpace.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnCreateSpace.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnCreateSpace.EnableBorderColor = System.Drawing.Color.Silver;
            this.btnCreateSpace.EnableBorderColorLeft = System.Drawing.Color.Silver;
            this.btnCreateSpace.EnableForColor = System.Drawing.Color.DimGray;
            this.btnCreateSpace.EnableImage = null;
            this.btnCreateSpace.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCreateSpace.ForBackColor = System.Drawing.Color.White;
            this.btnCreateSpace.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnCreateSpace.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnCreateSpace.ForText = "开始创建";
            this.btnCreateSpace.ForTextPosition = new System.Drawing.Point(73, 10);
            this.btnCreateSpace.HasBorder = false;
            this.btnCreateSpace.HasThick = false;
            this.btnCreateSpace.Highlight = false;
            this.btnCreateSpace.IsChangingColor = false;
            this.btnCreateSpace.IsRoundRect = true;
            this.btnCreateSpace.Location = new System.Drawing.Point(264, 388);
            this.btnCreateSpace.Margin = new System.Windows.Forms.Padding(5);
            this.btnCreateSpace.Name = "btnCreateSpace";
            this.btnCreateSpace.Radius = 4;
            this.btnCreateSpace.Size = new System.Drawing.Size(220, 42);
            this.btnCreateSpace.TabIndex = 1;
            this.btnCreateSpace.Click += new System.EventHandler(this.OnBtnCreateSpaceClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::DalleVex.Properties.Resources.space_def;
            this.pictureBox1.Location = new System.Drawing.Point(180, 84);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(391, 213);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 55;
            this.pictureBox1.TabStop = false;
            // 
            // BtnCreate
            // 
            this.BtnCreate.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BtnCreate.BorderBackColor = System.Drawing.Color.White;
            this.BtnCreate.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.BtnCreate.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.BtnCreate.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.BtnCreate.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.BtnCreate.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.BtnCreate.ButtonBackColor = System.Drawing.Color.White;
            this.BtnCreate.ButtonBackColorLeft = System.Drawing.Color.White;
            this.BtnCreate.ButtonbackImage = global::DalleVex.Properties.Resources.m_new;
            this.BtnCreate.ButtonImagePosition = new System.Drawing.Point(10, 6);
            this.BtnCreate.ButtonImageSize = new System.Drawing.Size(16, 16);
            this.BtnCreate.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.BtnCreate.ButtonMouseDownBackColorLeft = System.Drawing.Color.White;
            this.BtnCreate.ButtonMouseDownImage = global::DalleVex.Properties.Resources.m_new;
            this.BtnCreate.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.BtnCreate.ButtonMouseOverBackColorLeft = System.Drawing.Color.White;
            this.BtnCreate.ButtonMouseOverImage = global::DalleVex.Properties.Resources.m_new;
            this.BtnCreate.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.BtnCreate.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BtnCreate.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.BtnCreate.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.BtnCreate.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.BtnCreate.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.BtnCreate.EnableImage = null;
            this.BtnCreate.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BtnCreate.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.BtnCreate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.BtnCreate.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.BtnCreate.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.BtnCreate.ForText = "新建空间";
            this.BtnCreate.ForTextPosition = new System.Drawing.Point(24, 4);
            this.BtnCreate.HasBorder = true;
            this.BtnCreate.HasThick = false;
            this.BtnCreate.Highlight = false;
            this.BtnCreate.IsChangingColor = false;
            this.BtnCreate.IsRoundRect = true;
            this.BtnCreate.Location = new System.Drawing.Point(616, 10);
            this.BtnCreate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnCreate.Name = "BtnCreate";
            this.BtnCreate.Radius = 3;
            this.BtnCreate.Size = new System.Drawing.Size(94, 28);
            this.BtnCreate.TabIndex = 15;
            this.BtnCreate.Tag = "";
            this.BtnCreate.Click += new System.EventHandler(this.OnBtnCreateSpaceClick);
            // 
            // StorageSpaceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(748, 555);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dorderixButton1);
            this.Controls.Add(this.BtnCreate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCreateSpace);
            this.Controls.Add(this.StorageSpaceList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StorageSpaceForm";
            this.Text = "StorageArrayForm";
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
