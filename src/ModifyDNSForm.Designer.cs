namespace DalleVex
{
    partial class ModifyDNSForm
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
            this.textBoxDns1 = new DalleVex.Controls.DorderixUserName();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDns2 = new DalleVex.Controls.DorderixUserName();
            this.btnCancel = new DalleVex.Controls.DorderixButton();
            this.btnConfirm = new DalleVex.Controls.DorderixButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(45, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "首选DNS服务器";
            // 
            // textBoxDns1
            // 
            this.textBoxDns1.BackColor = System.Drawing.Color.White;
            this.textBoxDns1.ButtonBackImage = null;
            this.textBoxDns1.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.textBoxDns1.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.textBoxDns1.EmptyTextTip = "请输入首选DNS服务器";
            this.textBoxDns1.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.textBoxDns1.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxDns1.HasDorpTranigle = false;
            this.textBoxDns1.Location = new System.Drawing.Point(160, 100);
            this.textBoxDns1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDns1.Name = "textBoxDns1";
            this.textBoxDns1.Size = new System.Drawing.Size(215, 25);
            this.textBoxDns1.TabIndex = 1;
            this.textBoxDns1.TextBoxLocation = new System.Drawing.Point(0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(45, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "备用DNS服务器";
            // 
            // textBoxDns2
            // 
            this.textBoxDns2.BackColor = System.Drawing.Color.White;
            this.textBoxDns2.ButtonBackImage = null;
            this.textBoxDns2.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.textBoxDns2.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.textBoxDns2.EmptyTextTip = "请输入备用DNS服务器";
            this.textBoxDns2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
            this.textBoxDns2.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxDns2.HasDorpTranigle = false;
            this.textBoxDns2.Location = new System.Drawing.Point(160, 150);
            this.textBoxDns2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDns2.Name = "textBoxDns2";
            this.textBoxDns2.Size = new System.Drawing.Size(215, 25);
            this.textBoxDns2.TabIndex = 3;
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
            this.btnCancel.Location = new System.Drawing.Point(79, 230);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 3;
            this.btnCancel.Size = new System.Drawing.Size(119, 34);
            this.btnCancel.TabIndex = 4;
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
            this.btnConfirm.Location = new System.Drawing.Point(256, 230);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Radius = 3;
            this.btnConfirm.Size = new System.Drawing.Size(119, 34);
            this.btnConfirm.TabIndex = 5;
            this.btnConfirm.Click += new System.EventHandler(this.OnBtnConfirmClick);
            // 
            // ModifyDNSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(443, 300);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxDns1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxDns2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ModifyDNSForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改DNS";
            this.Load += new System.EventHandler(this.OnModifyDNSFormLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Controls.DorderixUserName textBoxDns1;
        private System.Windows.Forms.Label label2;
        private Controls.DorderixUserName textBoxDns2;
        private Controls.DorderixButton btnCancel;
        private Controls.DorderixButton btnConfirm;
    }
}
