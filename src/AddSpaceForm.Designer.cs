using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DalleVex.Controls;

namespace DalleVex
{
    partial class AddSpaceForm
    {
        private Label label1;
        private DorderixUserName textBoxSpaceName;
        private Label label2;
        private DorderixComboBox comBoxArray;
        private Label labelFreeSize;
        private Label label3;
        private DorderixUserName textBoxSize;
        private Label label4;
        private Label label5;
        private DorderixComboBox comBoxBlockSize;
        private Label label6;
        private DorderixComboBox comBoxUse;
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
            this.textBoxSpaceName = new DorderixUserName();
            this.label2 = new Label();
            this.comBoxArray = new DorderixComboBox();
            this.labelFreeSize = new Label();
            this.label3 = new Label();
            this.textBoxSize = new DorderixUserName();
            this.label4 = new Label();
            this.label5 = new Label();
            this.comBoxBlockSize = new DorderixComboBox();
            this.label6 = new Label();
            this.comBoxUse = new DorderixComboBox();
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
            // textBoxSpaceName
            // 
            this.textBoxSpaceName.BackColor = Color.White;
            this.textBoxSpaceName.ButtonBackImage = null;
            this.textBoxSpaceName.ButtonImagePosition = new Point(0, 0);
            this.textBoxSpaceName.ButtonImageSize = new Size(25, 25);
            this.textBoxSpaceName.EmptyTextTip = "请输入存储空间名称";
            this.textBoxSpaceName.EmptyTextTipColor = Color.DarkGray;
            this.textBoxSpaceName.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSpaceName.HasDorpTranigle = false;
            this.textBoxSpaceName.Location = new Point(146, 108);
            this.textBoxSpaceName.Margin = new Padding(4, 4, 4, 4);
            this.textBoxSpaceName.Name = "textBoxSpaceName";
            this.textBoxSpaceName.Size = new Size(215, 25);
            this.textBoxSpaceName.TabIndex = 2;
            this.textBoxSpaceName.TextBoxLocation = new Point(0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.White;
            this.label2.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(52, 160);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "所属阵列";
            // 
            // comBoxArray
            // 
            this.comBoxArray.BorderColor = Color.Black;
            this.comBoxArray.BorderMouseDownColor = Color.FromArgb(0, 0, 0);
            this.comBoxArray.BorderMouseMoveColor = Color.FromArgb(0, 0, 0);
            this.comBoxArray.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comBoxArray.FormattingEnabled = true;
            this.comBoxArray.Location = new Point(146, 158);
            this.comBoxArray.Name = "comBoxArray";
            this.comBoxArray.Size = new Size(215, 25);
            this.comBoxArray.TabIndex = 4;
            this.comBoxArray.SelectedIndexChanged += new EventHandler(this.OnArraySelChanged);
            // 
            // labelFreeSize
            // 
            this.labelFreeSize.AutoSize = true;
            this.labelFreeSize.BackColor = Color.White;
            this.labelFreeSize.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelFreeSize.Location = new Point(146, 190);
            this.labelFreeSize.Name = "labelFreeSize";
            this.labelFreeSize.Size = new Size(65, 17);
            this.labelFreeSize.TabIndex = 5;
            this.labelFreeSize.Text = "可用容量：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.White;
            this.label3.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(52, 230);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "空间容量";
            // 
            // textBoxSize
            // 
            this.textBoxSize.BackColor = Color.White;
            this.textBoxSize.ButtonBackImage = null;
            this.textBoxSize.ButtonImagePosition = new Point(0, 0);
            this.textBoxSize.ButtonImageSize = new Size(25, 25);
            this.textBoxSize.EmptyTextTip = "请输入空间容量";
            this.textBoxSize.EmptyTextTipColor = Color.DarkGray;
            this.textBoxSize.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSize.HasDorpTranigle = false;
            this.textBoxSize.Location = new Point(146, 228);
            this.textBoxSize.Margin = new Padding(4, 4, 4, 4);
            this.textBoxSize.Name = "textBoxSize";
            this.textBoxSize.Size = new Size(180, 25);
            this.textBoxSize.TabIndex = 7;
            this.textBoxSize.TextBoxLocation = new Point(0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.White;
            this.label4.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(332, 230);
            this.label4.Name = "label4";
            this.label4.Size = new Size(26, 20);
            this.label4.TabIndex = 8;
            this.label4.Text = "GB";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.White;
            this.label5.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new Point(52, 280);
            this.label5.Name = "label5";
            this.label5.Size = new Size(51, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "块大小";
            // 
            // comBoxBlockSize
            // 
            this.comBoxBlockSize.BorderColor = Color.Black;
            this.comBoxBlockSize.BorderMouseDownColor = Color.FromArgb(0, 0, 0);
            this.comBoxBlockSize.BorderMouseMoveColor = Color.FromArgb(0, 0, 0);
            this.comBoxBlockSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comBoxBlockSize.FormattingEnabled = true;
            this.comBoxBlockSize.Location = new Point(146, 278);
            this.comBoxBlockSize.Name = "comBoxBlockSize";
            this.comBoxBlockSize.Size = new Size(215, 25);
            this.comBoxBlockSize.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.White;
            this.label6.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new Point(52, 330);
            this.label6.Name = "label6";
            this.label6.Size = new Size(37, 20);
            this.label6.TabIndex = 11;
            this.label6.Text = "用途";
            // 
            // comBoxUse
            // 
            this.comBoxUse.BorderColor = Color.Black;
            this.comBoxUse.BorderMouseDownColor = Color.FromArgb(0, 0, 0);
            this.comBoxUse.BorderMouseMoveColor = Color.FromArgb(0, 0, 0);
            this.comBoxUse.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comBoxUse.FormattingEnabled = true;
            this.comBoxUse.Location = new Point(146, 328);
            this.comBoxUse.Name = "comBoxUse";
            this.comBoxUse.Size = new Size(215, 25);
            this.comBoxUse.TabIndex = 12;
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
            this.btnCancel.TabIndex = 13;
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
            this.btnConfirm.TabIndex = 14;
            this.btnConfirm.Click += new EventHandler(this.OnBtnConfirmClick);
            // 
            // AddSpaceForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(443, 470);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.comBoxUse);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comBoxBlockSize);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxSize);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelFreeSize);
            this.Controls.Add(this.comBoxArray);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxSpaceName);
            this.Controls.Add(this.label1);
            this.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Location = new Point(0, 0);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "AddSpaceForm";
            this.Padding = new Padding(23, 85, 23, 28);
            this.Text = "新建存储空间";
            this.Load += new EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
