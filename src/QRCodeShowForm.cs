/*
 * Shows a QR code for text supplied by the caller and lets the user save it as an image.
 * SetQRCodeContent passes the text to the embedded QRcodeControl. The save button asks for a
 * folder and hands that folder to the same control, which does the saving.
 */
using System;
using System.Windows.Forms;

namespace DalleVex
{
    public class QRCodeShowForm : DalleVex.BaseForms.DorderixBaseForm
    {
        private DalleVex.Controls.QRcodeControl qRcodeControl;
        private DalleVex.Controls.DorderixButton btnSaveQRCode;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates a container, so components stays null and only the
            // base class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public QRCodeShowForm()
        {
            InitializeComponent();
        }

        public void SetQRCodeContent(string context)
        {
            qRcodeControl.SetQRcodeContent(context);
        }

        /// <summary>
        /// 保存二维码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnSaveQRCodeClicked(object sender, EventArgs e)
        {
            // If the folder dialog is cancelled, nothing is saved; the control receives only the
            // chosen folder path, not a file name.
            FolderBrowserDialog saveQRCodeDialog = new FolderBrowserDialog();
            if (saveQRCodeDialog.ShowDialog() == DialogResult.OK)
            {
                qRcodeControl.SaveQRcodeImage(saveQRCodeDialog.SelectedPath);   
            }
        }
        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DalleVex.QRCodeShowForm));
            this.qRcodeControl = new DalleVex.Controls.QRcodeControl();
            this.btnSaveQRCode = new DalleVex.Controls.DorderixButton();
            this.SuspendLayout();
            // 
            // qRcodeControl
            // 
            this.qRcodeControl.BackColor = System.Drawing.Color.White;
            this.qRcodeControl.Location = new System.Drawing.Point(3, 45);
            this.qRcodeControl.Name = "qRcodeControl";
            this.qRcodeControl.Size = new System.Drawing.Size(446, 370);
            this.qRcodeControl.TabIndex = 0;
            // 
            // btnSaveQRCode
            // 
            this.btnSaveQRCode.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnSaveQRCode.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnSaveQRCode.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnSaveQRCode.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(126)))), ((int)(((byte)(226)))));
            this.btnSaveQRCode.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnSaveQRCode.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(162)))), ((int)(((byte)(252)))));
            this.btnSaveQRCode.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnSaveQRCode.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnSaveQRCode.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnSaveQRCode.ButtonbackImage = null;
            this.btnSaveQRCode.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnSaveQRCode.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnSaveQRCode.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(126)))), ((int)(((byte)(226)))));
            this.btnSaveQRCode.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnSaveQRCode.ButtonMouseDownImage = null;
            this.btnSaveQRCode.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(162)))), ((int)(((byte)(252)))));
            this.btnSaveQRCode.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnSaveQRCode.ButtonMouseOverImage = null;
            this.btnSaveQRCode.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnSaveQRCode.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSaveQRCode.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnSaveQRCode.EnableBorderColor = System.Drawing.Color.Silver;
            this.btnSaveQRCode.EnableBorderColorLeft = System.Drawing.Color.Silver;
            this.btnSaveQRCode.EnableForColor = System.Drawing.Color.DimGray;
            this.btnSaveQRCode.EnableImage = null;
            this.btnSaveQRCode.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveQRCode.ForBackColor = System.Drawing.Color.White;
            this.btnSaveQRCode.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnSaveQRCode.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnSaveQRCode.ForText = "保存二维码";
            this.btnSaveQRCode.ForTextPosition = new System.Drawing.Point(36, 12);
            this.btnSaveQRCode.HasBorder = false;
            this.btnSaveQRCode.HasThick = false;
            this.btnSaveQRCode.Highlight = false;
            this.btnSaveQRCode.IsChangingColor = false;
            this.btnSaveQRCode.IsRoundRect = false;
            this.btnSaveQRCode.Location = new System.Drawing.Point(152, 423);
            this.btnSaveQRCode.Margin = new System.Windows.Forms.Padding(5);
            this.btnSaveQRCode.Name = "btnSaveQRCode";
            this.btnSaveQRCode.Radius = 3;
            this.btnSaveQRCode.Size = new System.Drawing.Size(163, 46);
            this.btnSaveQRCode.TabIndex = 1;
            this.btnSaveQRCode.Click += new System.EventHandler(this.OnBtnSaveQRCodeClicked);
            // 
            // QRCodeShowForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 496);
            this.Controls.Add(this.btnSaveQRCode);
            this.Controls.Add(this.qRcodeControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "QRCodeShowForm";
            this.Text = "二维码显示";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
