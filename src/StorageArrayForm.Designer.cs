namespace DalleVex
{
    partial class StorageArrayForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Controls.DorderixButton btnCreateArray;
        private System.Windows.Forms.Label label1;
        private Controls.DorderixInfoList StorageArrayList;
        private System.Windows.Forms.Timer timerRefresh;
        private Controls.DorderixButton BtnCreate;
        private Controls.DorderixButton btnDeleteArray;
        private Controls.DorderixButton btnDeleteSpare;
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
            this.label1 = new System.Windows.Forms.Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.btnDeleteArray = new DalleVex.Controls.DorderixButton();
            this.btnDeleteSpare = new DalleVex.Controls.DorderixButton();
            this.StorageArrayList = new DalleVex.Controls.DorderixInfoList();
            this.btnCreateArray = new DalleVex.Controls.DorderixButton();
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
            this.label1.Text = "还未创建存储阵列,点击开始创建";
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.OnTimerRefresh);
            // 
            // btnDeleteArray
            // 
            this.btnDeleteArray.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDeleteArray.BorderBackColor = System.Drawing.Color.White;
            this.btnDeleteArray.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteArray.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteArray.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteArray.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteArray.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteArray.ButtonBackColor = System.Drawing.Color.White;
            this.btnDeleteArray.ButtonBackColorLeft = System.Drawing.Color.White;
            this.btnDeleteArray.ButtonbackImage = global::DalleVex.Properties.Resources.m_del;
            this.btnDeleteArray.ButtonImagePosition = new System.Drawing.Point(10, 6);
            this.btnDeleteArray.ButtonImageSize = new System.Drawing.Size(16, 16);
            this.btnDeleteArray.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.btnDeleteArray.ButtonMouseDownBackColorLeft = System.Drawing.Color.White;
            this.btnDeleteArray.ButtonMouseDownImage = global::DalleVex.Properties.Resources.m_del;
            this.btnDeleteArray.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.btnDeleteArray.ButtonMouseOverBackColorLeft = System.Drawing.Color.White;
            this.btnDeleteArray.ButtonMouseOverImage = global::DalleVex.Properties.Resources.m_del;
            this.btnDeleteArray.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnDeleteArray.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnDeleteArray.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnDeleteArray.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnDeleteArray.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnDeleteArray.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnDeleteArray.EnableImage = null;
            this.btnDeleteArray.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDeleteArray.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteArray.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteArray.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteArray.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteArray.ForText = "删除阵列";
            this.btnDeleteArray.ForTextPosition = new System.Drawing.Point(24, 4);
            this.btnDeleteArray.HasBorder = true;
            this.btnDeleteArray.HasThick = false;
            this.btnDeleteArray.Highlight = false;
            this.btnDeleteArray.IsChangingColor = false;
            this.btnDeleteArray.IsRoundRect = true;
            this.btnDeleteArray.Location = new System.Drawing.Point(502, 10);
            this.btnDeleteArray.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnDeleteArray.Name = "btnDeleteArray";
            this.btnDeleteArray.Radius = 3;
            this.btnDeleteArray.Size = new System.Drawing.Size(94, 28);
            this.btnDeleteArray.TabIndex = 16;
            this.btnDeleteArray.Tag = "";
            this.btnDeleteArray.Click += new System.EventHandler(this.OnBtnDeleteArrayClick);
            // 
            // btnDeleteSpare
            // 
            this.btnDeleteSpare.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDeleteSpare.BorderBackColor = System.Drawing.Color.White;
            this.btnDeleteSpare.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteSpare.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteSpare.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteSpare.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteSpare.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteSpare.ButtonBackColor = System.Drawing.Color.White;
            this.btnDeleteSpare.ButtonBackColorLeft = System.Drawing.Color.White;
            this.btnDeleteSpare.ButtonbackImage = global::DalleVex.Properties.Resources.m_del;
            this.btnDeleteSpare.ButtonImagePosition = new System.Drawing.Point(10, 6);
            this.btnDeleteSpare.ButtonImageSize = new System.Drawing.Size(16, 16);
            this.btnDeleteSpare.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.btnDeleteSpare.ButtonMouseDownBackColorLeft = System.Drawing.Color.White;
            this.btnDeleteSpare.ButtonMouseDownImage = global::DalleVex.Properties.Resources.m_del;
            this.btnDeleteSpare.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.btnDeleteSpare.ButtonMouseOverBackColorLeft = System.Drawing.Color.White;
            this.btnDeleteSpare.ButtonMouseOverImage = global::DalleVex.Properties.Resources.m_del;
            this.btnDeleteSpare.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnDeleteSpare.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnDeleteSpare.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnDeleteSpare.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnDeleteSpare.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnDeleteSpare.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnDeleteSpare.EnableImage = null;
            this.btnDeleteSpare.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDeleteSpare.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteSpare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteSpare.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteSpare.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteSpare.ForText = "删除热备盘";
            this.btnDeleteSpare.ForTextPosition = new System.Drawing.Point(24, 4);
            this.btnDeleteSpare.HasBorder = true;
            this.btnDeleteSpare.HasThick = false;
            this.btnDeleteSpare.Highlight = false;
            this.btnDeleteSpare.IsChangingColor = false;
            this.btnDeleteSpare.IsRoundRect = true;
            this.btnDeleteSpare.Location = new System.Drawing.Point(374, 10);
            this.btnDeleteSpare.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnDeleteSpare.Name = "btnDeleteSpare";
            this.btnDeleteSpare.Radius = 3;
            this.btnDeleteSpare.Size = new System.Drawing.Size(108, 28);
            this.btnDeleteSpare.TabIndex = 17;
            this.btnDeleteSpare.Tag = "";
            this.btnDeleteSpare.Click += new System.EventHandler(this.OnBtnDeleteSpareClick);
            // 
            // StorageArrayList
            // 
            this.StorageArrayList.BackColor = System.Drawing.SystemColors.Control;
            this.StorageArrayList.BeSort = true;
            this.StorageArrayList.boderWidth = 0;
            this.StorageArrayList.Location = new System.Drawing.Point(38, 54);
            this.StorageArrayList.Name = "StorageArrayList";
            this.StorageArrayList.Size = new System.Drawing.Size(672, 459);
            this.StorageArrayList.TabIndex = 5;
            // 
            // btnCreateArray
            // 
            this.btnCreateArray.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCreateArray.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnCreateArray.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCreateArray.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(126)))), ((int)(((byte)(226)))));
            this.btnCreateArray.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCreateArray.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(162)))), ((int)(((byte)(252)))));
            this.btnCreateArray.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCreateArray.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnCreateArray.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCreateArray.ButtonbackImage = null;
            this.btnCreateArray.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnCreateArray.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnCreateArray.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(126)))), ((int)(((byte)(226)))));
            this.btnCreateArray.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCreateArray.ButtonMouseDownImage = null;
            this.btnCreateArray.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(162)))), ((int)(((byte)(252)))));
            this.btnCreateArray.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCreateArray.ButtonMouseOverImage = null;
            this.btnCreateArray.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnCreateArray.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnCreateArray.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnCreateArray.EnableBorderColor = System.Drawing.Color.Silver;
            this.btnCreateArray.EnableBorderColorLeft = System.Drawing.Color.Silver;
            this.btnCreateArray.EnableForColor = System.Drawing.Color.DimGray;
            this.btnCreateArray.EnableImage = null;
            this.btnCreateArray.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCreateArray.ForBackColor = System.Drawing.Color.White;
            this.btnCreateArray.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnCreateArray.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnCreateArray.ForText = "开始创建";
            this.btnCreateArray.ForTextPosition = new System.Drawing.Point(73, 10);
            this.btnCreateArray.HasBorder = false;
            this.btnCreateArray.HasThick = false;
            this.btnCreateArray.Highlight = false;
            this.btnCreateArray.IsChangingColor = false;
            this.btnCreateArray.IsRoundRect = true;
            this.btnCreateArray.Location = new System.Drawing.Point(264, 388);
            this.btnCreateArray.Margin = new System.Windows.Forms.Padding(5);
            this.btnCreateArray.Name = "btnCreateArray";
            this.btnCreateArray.Radius = 4;
            this.btnCreateArray.Size = new System.Drawing.Size(220, 42);
            this.btnCreateArray.TabIndex = 1;
            this.btnCreateArray.Click += new System.EventHandler(this.OnBtnCreateArrayClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::DalleVex.Properties.Resources.array_def;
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
            this.BtnCreate.ForText = "新建阵列";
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
            this.BtnCreate.Click += new System.EventHandler(this.OnBtnCreateArrayClick);
            // 
            // StorageArrayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(748, 555);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnDeleteSpare);
            this.Controls.Add(this.btnDeleteArray);
            this.Controls.Add(this.BtnCreate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCreateArray);
            this.Controls.Add(this.StorageArrayList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StorageArrayForm";
            this.Text = "StorageArrayForm";
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
