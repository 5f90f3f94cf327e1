using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DalleVex.Controls;

namespace DalleVex
{
    partial class SpaceCapacityExpForm
    {
        private Label label1;
        private Label labelNameValue;
        private Label label2;
        private Label labelArrayValue;
        private Label label3;
        private Label labelTotalValue;
        private Label label4;
        private Label labelUsedValue;
        private Label label5;
        private Label labelAvailValue;
        private Label label6;
        private DorderixUserName textBoxSize;
        private Label label7;
        private DorderixButton btnCancel;
        private DorderixButton btnConfirm;
        private IContainer components = null;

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
            this.label1 = new Label();
            this.labelNameValue = new Label();
            this.label2 = new Label();
            this.labelArrayValue = new Label();
            this.label3 = new Label();
            this.labelTotalValue = new Label();
            this.label4 = new Label();
            this.labelUsedValue = new Label();
            this.label5 = new Label();
            this.labelAvailValue = new Label();
            this.label6 = new Label();
            this.textBoxSize = new DorderixUserName();
            this.label7 = new Label();
            this.btnCancel = new DorderixButton();
            this.btnConfirm = new DorderixButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.White;
            this.label1.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(52, 110);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "空间名称";
            // 
            // labelNameValue
            // 
            this.labelNameValue.AutoSize = true;
            this.labelNameValue.BackColor = Color.White;
            this.labelNameValue.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelNameValue.Location = new Point(146, 110);
            this.labelNameValue.Name = "labelNameValue";
            this.labelNameValue.Size = new Size(0, 20);
            this.labelNameValue.TabIndex = 2;
            this.labelNameValue.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.White;
            this.label2.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(52, 150);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "所属阵列";
            // 
            // labelArrayValue
            // 
            this.labelArrayValue.AutoSize = true;
            this.labelArrayValue.BackColor = Color.White;
            this.labelArrayValue.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelArrayValue.Location = new Point(146, 150);
            this.labelArrayValue.Name = "labelArrayValue";
            this.labelArrayValue.Size = new Size(0, 20);
            this.labelArrayValue.TabIndex = 4;
            this.labelArrayValue.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.White;
            this.label3.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(52, 190);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "总容量";
            // 
            // labelTotalValue
            // 
            this.labelTotalValue.AutoSize = true;
            this.labelTotalValue.BackColor = Color.White;
            this.labelTotalValue.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelTotalValue.Location = new Point(146, 190);
            this.labelTotalValue.Name = "labelTotalValue";
            this.labelTotalValue.Size = new Size(0, 20);
            this.labelTotalValue.TabIndex = 6;
            this.labelTotalValue.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.White;
            this.label4.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(52, 230);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "已用容量";
            // 
            // labelUsedValue
            // 
            this.labelUsedValue.AutoSize = true;
            this.labelUsedValue.BackColor = Color.White;
            this.labelUsedValue.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelUsedValue.Location = new Point(146, 230);
            this.labelUsedValue.Name = "labelUsedValue";
            this.labelUsedValue.Size = new Size(0, 20);
            this.labelUsedValue.TabIndex = 8;
            this.labelUsedValue.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.White;
            this.label5.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new Point(52, 270);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "可扩展至";
            // 
            // labelAvailValue
            // 
            this.labelAvailValue.AutoSize = true;
            this.labelAvailValue.BackColor = Color.White;
            this.labelAvailValue.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelAvailValue.Location = new Point(146, 270);
            this.labelAvailValue.Name = "labelAvailValue";
            this.labelAvailValue.Size = new Size(0, 20);
            this.labelAvailValue.TabIndex = 10;
            this.labelAvailValue.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.White;
            this.label6.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new Point(38, 312);
            this.label6.Name = "label6";
            this.label6.Size = new Size(79, 20);
            this.label6.TabIndex = 11;
            this.label6.Text = "扩展后容量";
            // 
            // textBoxSize
            // 
            this.textBoxSize.BackColor = Color.White;
            this.textBoxSize.ButtonBackImage = null;
            this.textBoxSize.ButtonImagePosition = new Point(0, 0);
            this.textBoxSize.ButtonImageSize = new Size(25, 25);
            this.textBoxSize.EmptyTextTip = "请输入扩展后的容量";
            this.textBoxSize.EmptyTextTipColor = Color.DarkGray;
            this.textBoxSize.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSize.HasDorpTranigle = false;
            this.textBoxSize.Location = new Point(146, 310);
            this.textBoxSize.Margin = new Padding(4, 4, 4, 4);
            this.textBoxSize.Name = "textBoxSize";
            this.textBoxSize.Size = new Size(180, 25);
            this.textBoxSize.TabIndex = 12;
            this.textBoxSize.TextBoxLocation = new Point(0, 0);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.White;
            this.label7.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new Point(332, 312);
            this.label7.Name = "label7";
            this.label7.Size = new Size(26, 20);
            this.label7.TabIndex = 13;
            this.label7.Text = "GB";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = SystemColors.ButtonHighlight;
            this.btnCancel.BorderBackColor = Color.FromArgb(73, 119, 240);
            this.btnCancel.BorderBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancel.BorderMouseDownBackColor = Color.FromArgb(66, 108, 216);
            this.btnCancel.BorderMouseDownBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancel.BorderMouseOverBackColor = Color.FromArgb(109, 146, 243);
            this.btnCancel.BorderMouseOverBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancel.ButtonBackColor = Color.FromArgb(73, 119, 240);
            this.btnCancel.ButtonBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancel.ButtonbackImage = null;
            this.btnCancel.ButtonImagePosition = new Point(0, 0);
            this.btnCancel.ButtonImageSize = new Size(25, 25);
            this.btnCancel.ButtonMouseDownBackColor = Color.FromArgb(66, 108, 216);
            this.btnCancel.ButtonMouseDownBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancel.ButtonMouseDownImage = null;
            this.btnCancel.ButtonMouseOverBackColor = Color.FromArgb(109, 146, 243);
            this.btnCancel.ButtonMouseOverBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnCancel.ButtonMouseOverImage = null;
            this.btnCancel.ColorThick = Color.FromArgb(128, 128, 128);
            this.btnCancel.EnableBackColor = Color.FromArgb(192, 255, 192);
            this.btnCancel.EnableBackColorLeft = Color.FromArgb(53, 53, 53);
            this.btnCancel.EnableBorderColor = Color.FromArgb(192, 155, 155);
            this.btnCancel.EnableBorderColorLeft = Color.FromArgb(53, 53, 53);
            this.btnCancel.EnableForColor = Color.FromArgb(192, 155, 155);
            this.btnCancel.EnableImage = null;
            this.btnCancel.ForBackColor = Color.White;
            this.btnCancel.ForMouseDownBackColor = Color.White;
            this.btnCancel.ForMouseOverBackColor = Color.White;
            this.btnCancel.ForText = "取消";
            this.btnCancel.ForTextPosition = new Point(43, 9);
            this.btnCancel.HasBorder = false;
            this.btnCancel.HasThick = false;
            this.btnCancel.Highlight = false;
            this.btnCancel.IsChangingColor = false;
            this.btnCancel.IsRoundRect = false;
            this.btnCancel.Location = new Point(79, 400);
            this.btnCancel.Margin = new Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 3;
            this.btnCancel.Size = new Size(120, 34);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Click += new EventHandler(this.OnBtnCancelClick);
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = SystemColors.ButtonHighlight;
            this.btnConfirm.BorderBackColor = Color.FromArgb(73, 119, 240);
            this.btnConfirm.BorderBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnConfirm.BorderMouseDownBackColor = Color.FromArgb(66, 108, 216);
            this.btnConfirm.BorderMouseDownBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnConfirm.BorderMouseOverBackColor = Color.FromArgb(109, 146, 243);
            this.btnConfirm.BorderMouseOverBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnConfirm.ButtonBackColor = Color.FromArgb(73, 119, 240);
            this.btnConfirm.ButtonBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnConfirm.ButtonbackImage = null;
            this.btnConfirm.ButtonImagePosition = new Point(0, 0);
            this.btnConfirm.ButtonImageSize = new Size(25, 25);
            this.btnConfirm.ButtonMouseDownBackColor = Color.FromArgb(66, 108, 216);
            this.btnConfirm.ButtonMouseDownBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnConfirm.ButtonMouseDownImage = null;
            this.btnConfirm.ButtonMouseOverBackColor = Color.FromArgb(109, 146, 243);
            this.btnConfirm.ButtonMouseOverBackColorLeft = Color.FromArgb(73, 119, 240);
            this.btnConfirm.ButtonMouseOverImage = null;
            this.btnConfirm.ColorThick = Color.FromArgb(128, 128, 128);
            this.btnConfirm.EnableBackColor = Color.FromArgb(192, 255, 192);
            this.btnConfirm.EnableBackColorLeft = Color.FromArgb(53, 53, 53);
            this.btnConfirm.EnableBorderColor = Color.FromArgb(192, 155, 155);
            this.btnConfirm.EnableBorderColorLeft = Color.FromArgb(53, 53, 53);
            this.btnConfirm.EnableForColor = Color.FromArgb(192, 155, 155);
            this.btnConfirm.EnableImage = null;
            this.btnConfirm.ForBackColor = Color.White;
            this.btnConfirm.ForMouseDownBackColor = Color.White;
            this.btnConfirm.ForMouseOverBackColor = Color.White;
            this.btnConfirm.ForText = "确定";
            this.btnConfirm.ForTextPosition = new Point(43, 9);
            this.btnConfirm.HasBorder = false;
            this.btnConfirm.HasThick = false;
            this.btnConfirm.Highlight = false;
            this.btnConfirm.IsChangingColor = false;
            this.btnConfirm.IsRoundRect = false;
            this.btnConfirm.Location = new Point(246, 400);
            this.btnConfirm.Margin = new Padding(3, 4, 3, 4);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Radius = 3;
            this.btnConfirm.Size = new Size(120, 34);
            this.btnConfirm.TabIndex = 15;
            this.btnConfirm.Click += new EventHandler(this.OnBtnConfirmClick);
            // 
            // SpaceCapacityExpForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(443, 470);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxSize);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelAvailValue);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelUsedValue);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelTotalValue);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelArrayValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelNameValue);
            this.Controls.Add(this.label1);
            this.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Location = new Point(0, 0);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "SpaceCapacityExpForm";
            this.Padding = new Padding(23, 85, 23, 28);
            this.Text = "空间扩展";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
