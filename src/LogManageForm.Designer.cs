namespace DalleVex
{
    partial class LogManageForm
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
            this.components = new System.ComponentModel.Container();
            this.TimerLog = new System.Windows.Forms.Timer(this.components);
            this.labelTitle = new System.Windows.Forms.Label();
            this.LogList = new DalleVex.Controls.DorderixInfoList();
            this.btnCleanLog = new DalleVex.Controls.DorderixButton();
            this.btnPrevPage = new DalleVex.Controls.DorderixButton();
            this.labelPage = new System.Windows.Forms.Label();
            this.btnNextPage = new DalleVex.Controls.DorderixButton();
            this.SuspendLayout();
            // 
            // TimerLog
            // 
            this.TimerLog.Enabled = true;
            this.TimerLog.Interval = 500;
            this.TimerLog.Tick += new System.EventHandler(this.OnTimerLogUpdate);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft YaHei", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelTitle.Location = new System.Drawing.Point(20, 28);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(64, 21);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "操作日志";
            // 
            // LogList
            // 
            this.LogList.AutoScroll = true;
            this.LogList.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.LogList.BackColor = System.Drawing.SystemColors.Control;
            this.LogList.BeSort = true;
            this.LogList.boderWidth = 1;
            this.LogList.Location = new System.Drawing.Point(20, 64);
            this.LogList.Margin = new System.Windows.Forms.Padding(2);
            this.LogList.Name = "LogList";
            this.LogList.Size = new System.Drawing.Size(708, 470);
            this.LogList.TabIndex = 2;
            // 
            // btnCleanLog
            // 
            this.btnCleanLog.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCleanLog.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnCleanLog.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCleanLog.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(108)))), ((int)(((byte)(216)))));
            this.btnCleanLog.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCleanLog.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(146)))), ((int)(((byte)(243)))));
            this.btnCleanLog.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCleanLog.ButtonBackColor = System.Drawing.Color.White;
            this.btnCleanLog.ButtonBackColorLeft = System.Drawing.Color.White;
            this.btnCleanLog.ButtonbackImage = null;
            this.btnCleanLog.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnCleanLog.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnCleanLog.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.btnCleanLog.ButtonMouseDownBackColorLeft = System.Drawing.Color.White;
            this.btnCleanLog.ButtonMouseDownImage = null;
            this.btnCleanLog.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.btnCleanLog.ButtonMouseOverBackColorLeft = System.Drawing.Color.White;
            this.btnCleanLog.ButtonMouseOverImage = null;
            this.btnCleanLog.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnCleanLog.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnCleanLog.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnCleanLog.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnCleanLog.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnCleanLog.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnCleanLog.EnableImage = null;
            this.btnCleanLog.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnCleanLog.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnCleanLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnCleanLog.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnCleanLog.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnCleanLog.ForText = "清空日志";
            this.btnCleanLog.ForTextPosition = new System.Drawing.Point(19, 4);
            this.btnCleanLog.HasBorder = true;
            this.btnCleanLog.HasThick = false;
            this.btnCleanLog.Highlight = false;
            this.btnCleanLog.IsChangingColor = false;
            this.btnCleanLog.IsRoundRect = true;
            this.btnCleanLog.Location = new System.Drawing.Point(634, 24);
            this.btnCleanLog.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.btnCleanLog.Name = "btnCleanLog";
            this.btnCleanLog.Radius = 3;
            this.btnCleanLog.Size = new System.Drawing.Size(94, 28);
            this.btnCleanLog.TabIndex = 1;
            this.btnCleanLog.Click += new System.EventHandler(this.OnBtnCleanLogClick);
            // 
            // btnPrevPage
            // 
            this.btnPrevPage.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnPrevPage.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnPrevPage.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnPrevPage.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(108)))), ((int)(((byte)(216)))));
            this.btnPrevPage.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnPrevPage.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(146)))), ((int)(((byte)(243)))));
            this.btnPrevPage.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnPrevPage.ButtonBackColor = System.Drawing.Color.White;
            this.btnPrevPage.ButtonBackColorLeft = System.Drawing.Color.White;
            this.btnPrevPage.ButtonbackImage = null;
            this.btnPrevPage.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnPrevPage.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnPrevPage.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.btnPrevPage.ButtonMouseDownBackColorLeft = System.Drawing.Color.White;
            this.btnPrevPage.ButtonMouseDownImage = null;
            this.btnPrevPage.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.btnPrevPage.ButtonMouseOverBackColorLeft = System.Drawing.Color.White;
            this.btnPrevPage.ButtonMouseOverImage = null;
            this.btnPrevPage.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnPrevPage.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnPrevPage.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnPrevPage.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnPrevPage.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnPrevPage.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnPrevPage.EnableImage = null;
            this.btnPrevPage.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnPrevPage.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnPrevPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnPrevPage.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnPrevPage.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnPrevPage.ForText = "上一页";
            this.btnPrevPage.ForTextPosition = new System.Drawing.Point(19, 4);
            this.btnPrevPage.HasBorder = true;
            this.btnPrevPage.HasThick = false;
            this.btnPrevPage.Highlight = false;
            this.btnPrevPage.IsChangingColor = false;
            this.btnPrevPage.IsRoundRect = true;
            this.btnPrevPage.Location = new System.Drawing.Point(380, 24);
            this.btnPrevPage.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.btnPrevPage.Name = "btnPrevPage";
            this.btnPrevPage.Radius = 3;
            this.btnPrevPage.Size = new System.Drawing.Size(80, 28);
            this.btnPrevPage.TabIndex = 3;
            this.btnPrevPage.Click += new System.EventHandler(this.OnBtnPrevPageClick);
            // 
            // labelPage
            // 
            this.labelPage.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelPage.Location = new System.Drawing.Point(460, 28);
            this.labelPage.Name = "labelPage";
            this.labelPage.Size = new System.Drawing.Size(88, 20);
            this.labelPage.TabIndex = 4;
            this.labelPage.Text = "第 1/1 页";
            this.labelPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNextPage
            // 
            this.btnNextPage.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnNextPage.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnNextPage.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnNextPage.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(108)))), ((int)(((byte)(216)))));
            this.btnNextPage.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnNextPage.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(146)))), ((int)(((byte)(243)))));
            this.btnNextPage.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnNextPage.ButtonBackColor = System.Drawing.Color.White;
            this.btnNextPage.ButtonBackColorLeft = System.Drawing.Color.White;
            this.btnNextPage.ButtonbackImage = null;
            this.btnNextPage.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnNextPage.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnNextPage.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.btnNextPage.ButtonMouseDownBackColorLeft = System.Drawing.Color.White;
            this.btnNextPage.ButtonMouseDownImage = null;
            this.btnNextPage.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.btnNextPage.ButtonMouseOverBackColorLeft = System.Drawing.Color.White;
            this.btnNextPage.ButtonMouseOverImage = null;
            this.btnNextPage.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnNextPage.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnNextPage.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnNextPage.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnNextPage.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnNextPage.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnNextPage.EnableImage = null;
            this.btnNextPage.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnNextPage.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnNextPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnNextPage.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnNextPage.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnNextPage.ForText = "下一页";
            this.btnNextPage.ForTextPosition = new System.Drawing.Point(19, 4);
            this.btnNextPage.HasBorder = true;
            this.btnNextPage.HasThick = false;
            this.btnNextPage.Highlight = false;
            this.btnNextPage.IsChangingColor = false;
            this.btnNextPage.IsRoundRect = true;
            this.btnNextPage.Location = new System.Drawing.Point(548, 24);
            this.btnNextPage.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Radius = 3;
            this.btnNextPage.Size = new System.Drawing.Size(80, 28);
            this.btnNextPage.TabIndex = 5;
            this.btnNextPage.Click += new System.EventHandler(this.OnBtnNextPageClick);
            // 
            // LogManageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(748, 555);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.btnCleanLog);
            this.Controls.Add(this.btnPrevPage);
            this.Controls.Add(this.labelPage);
            this.Controls.Add(this.btnNextPage);
            this.Controls.Add(this.LogList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LogManageForm";
            this.Text = "LogManageForm";
            this.Load += new System.EventHandler(this.OnLogManageLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Timer TimerLog;
        private System.Windows.Forms.Label labelTitle;
        private Controls.DorderixInfoList LogList;
        private Controls.DorderixButton btnCleanLog;
        private Controls.DorderixButton btnPrevPage;
        private System.Windows.Forms.Label labelPage;
        private Controls.DorderixButton btnNextPage;
    }
}
