using System;
using System.Windows.Forms;

namespace DalleVex
{
    /// <summary>
    /// Window that shows a QR code, with one button that saves the image to a chosen folder.
    /// </summary>
    public class QRCodeShowForm : DalleVex.BaseForms.DorderixBaseForm
    {
        private DalleVex.Controls.QRcodeControl qRcodeControl;
        private DalleVex.Controls.DorderixButton btnLogin;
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
            // InitializeComponent here never creates components, so it stays null and only the
            // base dispose runs.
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
            FolderBrowserDialog saveQRCodeDialog = new FolderBrowserDialog();
            // Cancelling the dialog saves nothing.
            if (saveQRCodeDialog.ShowDialog() == DialogResult.OK)
            {
                // Only a folder is chosen; the file name inside it is left to the control.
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
            this.btnLogin = new DalleVex.Controls.DorderixButton();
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
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnLogin.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnLogin.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnLogin.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(126)))), ((int)(((byte)(226)))));
            this.btnLogin.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnLogin.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(162)))), ((int)(((byte)(252)))));
            this.btnLogin.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnLogin.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnLogin.ButtonBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnLogin.ButtonbackImage = null;
            this.btnLogin.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnLogin.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnLogin.ButtonMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(126)))), ((int)(((byte)(226)))));
            this.btnLogin.ButtonMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnLogin.ButtonMouseDownImage = null;
            this.btnLogin.ButtonMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(162)))), ((int)(((byte)(252)))));
            this.btnLogin.ButtonMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnLogin.ButtonMouseOverImage = null;
            this.btnLogin.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnLogin.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnLogin.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnLogin.EnableBorderColor = System.Drawing.Color.Silver;
            this.btnLogin.EnableBorderColorLeft = System.Drawing.Color.Silver;
            this.btnLogin.EnableForColor = System.Drawing.Color.DimGray;
            this.btnLogin.EnableImage = null;
            this.btnLogin.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin.ForBackColor = System.Drawing.Color.White;
            this.btnLogin.ForMouseDownBackColor = System.Drawing.Color.White;
            this.btnLogin.ForMouseOverBackColor = System.Drawing.Color.White;
            this.btnLogin.ForText = "保存二维码";
            this.btnLogin.ForTextPosition = new System.Drawing.Point(36, 12);
            this.btnLogin.HasBorder = false;
            this.btnLogin.HasThick = false;
            this.btnLogin.Highlight = false;
            this.btnLogin.IsChangingColor = false;
            this.btnLogin.IsRoundRect = false;
            this.btnLogin.Location = new System.Drawing.Point(152, 423);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(5);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Radius = 3;
            this.btnLogin.Size = new System.Drawing.Size(163, 46);
            this.btnLogin.TabIndex = 1;
            this.btnLogin.Click += new System.EventHandler(this.OnBtnSaveQRCodeClicked);
            // 
            // QRCodeShowForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 496);
            this.Controls.Add(this.btnLogin);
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
