namespace DalleVex
{
    partial class AddRouteForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.comBoxNic = new DalleVex.Controls.DorderixComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxIp = new DalleVex.Controls.DorderixUserName();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxMask = new DalleVex.Controls.DorderixUserName();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxGw = new DalleVex.Controls.DorderixUserName();
            this.btnCancel = new DalleVex.Controls.DorderixButton();
            this.btnConfirm = new DalleVex.Controls.DorderixButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(45, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "网口";
            // 
            // comBoxNic
            // 
            this.comBoxNic.BorderColor = System.Drawing.Color.Black;
            this.comBoxNic.BorderMouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comBoxNic.BorderMouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comBoxNic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoxNic.FormattingEnabled = true;
            this.comBoxNic.Location = new System.Drawing.Point(160, 90);
            this.comBoxNic.Name = "comBoxNic";
            this.comBoxNic.Size = new System.Drawing.Size(215, 25);
            this.comBoxNic.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(45, 142);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "路由地址";
            // 
            // textBoxIp
            // 
            this.textBoxIp.BackColor = System.Drawing.Color.White;
            this.textBoxIp.ButtonBackImage = null;
            this.textBoxIp.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.textBoxIp.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.textBoxIp.EmptyTextTip = "请输入路由地址";
            this.textBoxIp.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.textBoxIp.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxIp.HasDorpTranigle = false;
            this.textBoxIp.Location = new System.Drawing.Point(160, 140);
            this.textBoxIp.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxIp.Name = "textBoxIp";
            this.textBoxIp.Size = new System.Drawing.Size(215, 25);
            this.textBoxIp.TabIndex = 3;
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
            this.label3.TabIndex = 4;
            this.label3.Text = "网络掩码";
            // 
            // textBoxMask
            // 
            this.textBoxMask.BackColor = System.Drawing.Color.White;
            this.textBoxMask.ButtonBackImage = null;
            this.textBoxMask.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.textBoxMask.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.textBoxMask.EmptyTextTip = "请输入网络掩码";
            this.textBoxMask.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.textBoxMask.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxMask.HasDorpTranigle = false;
            this.textBoxMask.Location = new System.Drawing.Point(160, 190);
            this.textBoxMask.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxMask.Name = "textBoxMask";
            this.textBoxMask.Size = new System.Drawing.Size(215, 25);
            this.textBoxMask.TabIndex = 5;
            this.textBoxMask.TextBoxLocation = new System.Drawing.Point(0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(45, 242);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "网关地址";
            // 
            // textBoxGw
            // 
            this.textBoxGw.BackColor = System.Drawing.Color.White;
            this.textBoxGw.ButtonBackImage = null;
            this.textBoxGw.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.textBoxGw.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.textBoxGw.EmptyTextTip = "请输入网关地址";
            this.textBoxGw.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.textBoxGw.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxGw.HasDorpTranigle = false;
            this.textBoxGw.Location = new System.Drawing.Point(160, 240);
            this.textBoxGw.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxGw.Name = "textBoxGw";
            this.textBoxGw.Size = new System.Drawing.Size(215, 25);
            this.textBoxGw.TabIndex = 7;
            this.textBoxGw.TextBoxLocation = new System.Drawing.Point(0, 0);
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
            this.btnCancel.Location = new System.Drawing.Point(79, 320);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 3;
            this.btnCancel.Size = new System.Drawing.Size(119, 34);
            this.btnCancel.TabIndex = 8;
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
            this.btnConfirm.Location = new System.Drawing.Point(256, 320);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Radius = 3;
            this.btnConfirm.Size = new System.Drawing.Size(119, 34);
            this.btnConfirm.TabIndex = 9;
            this.btnConfirm.Click += new System.EventHandler(this.OnBtnConfirmClick);
            // 
            // AddRouteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(443, 390);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comBoxNic);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxIp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxMask);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxGw);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AddRouteForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加路由";
            this.Load += new System.EventHandler(this.OnAddRouteFormLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Controls.DorderixComboBox comBoxNic;
        private System.Windows.Forms.Label label2;
        private Controls.DorderixUserName textBoxIp;
        private System.Windows.Forms.Label label3;
        private Controls.DorderixUserName textBoxMask;
        private System.Windows.Forms.Label label4;
        private Controls.DorderixUserName textBoxGw;
        private Controls.DorderixButton btnCancel;
        private Controls.DorderixButton btnConfirm;
    }
}
