/*
 * Shows a device's basic details and can display them as a QR code. On Load, the device record is
 * read once from DataInfo and kept in m_DevInfo. Three value labels are filled from that record,
 * and the IP label comes from the login device. The QR button reuses the same record. It turns the
 * record into a JSON-shaped text and shows that text in a modal QRCodeShowForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DalleVex.BaseForms;
using DalleVex.Controls;

namespace DalleVex
{
    public class DeviceInfoForm : DorderixBaseForm
    {
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label labelSN;
        private Label labelIP;
        private Label labelBios;
        private Label labelVersion;
        private DorderixButton btnShowQrCode;
        /// <summary>
        /// Starts null and is set only in the Load handler, which the QR button handler then reads.
        /// </summary>
        private Dev_Info m_DevInfo = null;
        private IContainer components = null;

        public DeviceInfoForm()
        {
            InitializeComponent();
        }

        private void OnDeviceInfoFormLoad(object sender, EventArgs e)
        {
            this.m_DevInfo = DataInfo.GetDevInfo();
            labelSN.Text = this.m_DevInfo.GetSerialNum();
            labelVersion.Text = this.m_DevInfo.GetVersion();
            // The IP address comes from the login device, not from the Dev_Info record.
            labelIP.Text = DataInfo.GetLoginDevice().m_strIPv4Address;
            labelBios.Text = this.m_DevInfo.GetBios();
        }

        //显示二维码
        private void BtnShowQRCode(object sender, EventArgs e)
        {
            QRCodeShowForm qrCodeForm = new QRCodeShowForm();
            //1.解析出二维码所需内容

            string qrCodeContent = this.ParseDevInfoToQRCode(m_DevInfo);

            //2.设置二维码
            qrCodeForm.SetQRCodeContent(qrCodeContent);
            //3.展示二维码
            qrCodeForm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            qrCodeForm.Dispose();
        }

        /// <summary>
        /// Builds the text by string concatenation: an opening brace, then seven quoted
        /// "key":"value" pairs, each preceded by CRLF, then CRLF and a closing brace. Active and
        /// UUidType pass through ToString and are quoted like the text fields.
        /// </summary>
        public string ParseDevInfoToQRCode(Dev_Info DevInfo)
        {
            String Json = "{";
            String Bios = DevInfo.GetBios();
            String Version = DevInfo.GetVersion();
            String strModel = DevInfo.GetModel();
            String strSn = DevInfo.GetSerialNum();
            String nActive = DevInfo.GetActive().ToString();
            String nUUid = DevInfo.GetUUid();
            String nUUidType = DevInfo.GetUUidType().ToString();

            Json += "\r\n" + "\"" + "Bios" + "\"" + ":" + "\"" + Bios + "\"" + ",";
            Json += "\r\n" + "\"" + "Version" + "\"" + ":" + "\"" + Version + "\"" + ",";
            Json += "\r\n" + "\"" + "Model" + "\"" + ":" + "\"" + strModel + "\"" + ",";
            Json += "\r\n" + "\"" + "Sn" + "\"" + ":" + "\"" + strSn + "\"" + ",";
            Json += "\r\n" + "\"" + "Active" + "\"" + ":" + "\"" + nActive + "\"" + ",";
            Json += "\r\n" + "\"" + "UUid" + "\"" + ":" + "\"" + nUUid + "\"" + ",";
            // The last pair has no trailing comma, so the closing brace directly follows a
            // complete entry.
            Json += "\r\n" + "\"" + "UUidType" + "\"" + ":" + "\"" + nUUidType + "\"";

            Json += "\r\n" + "}";
            return Json;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires the Click and Load handlers, so the form's behaviour
        /// depends on these lines.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DeviceInfoForm));
            this.label1 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.labelSN = new Label();
            this.labelIP = new Label();
            this.labelBios = new Label();
            this.labelVersion = new Label();
            this.btnShowQrCode = new DorderixButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft YaHei", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label1.ForeColor = Color.FromArgb(68, 68, 68);
            this.label1.Location = new Point(207, 68);
            this.label1.Name = "label1";
            this.label1.Size = new Size(99, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "设备基本信息";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.label3.ForeColor = Color.FromArgb(68, 68, 68);
            this.label3.Location = new Point(71, 128);
            this.label3.Name = "label3";
            this.label3.Size = new Size(47, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "序列号:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label4.ForeColor = Color.FromArgb(68, 68, 68);
            this.label4.Location = new Point(71, 171);
            this.label4.Name = "label4";
            this.label4.Size = new Size(46, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "IP地址:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label5.ForeColor = Color.FromArgb(68, 68, 68);
            this.label5.Location = new Point(278, 128);
            this.label5.Name = "label5";
            this.label5.Size = new Size(59, 17);
            this.label5.TabIndex = 1;
            this.label5.Text = "固件版本:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label6.ForeColor = Color.FromArgb(68, 68, 68);
            this.label6.Location = new Point(278, 171);
            this.label6.Name = "label6";
            this.label6.Size = new Size(40, 17);
            this.label6.TabIndex = 1;
            this.label6.Text = "BIOS:";
            // 
            // labelSN
            // 
            this.labelSN.AutoSize = true;
            this.labelSN.ForeColor = SystemColors.AppWorkspace;
            this.labelSN.Location = new Point(125, 130);
            this.labelSN.Name = "labelSN";
            this.labelSN.Size = new Size(35, 12);
            this.labelSN.TabIndex = 2;
            this.labelSN.Text = "label";
            // 
            // labelIP
            // 
            this.labelIP.AutoSize = true;
            this.labelIP.ForeColor = SystemColors.AppWorkspace;
            this.labelIP.Location = new Point(124, 173);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new Size(41, 12);
            this.labelIP.TabIndex = 2;
            this.labelIP.Text = "label7";
            // 
            // labelBios
            // 
            this.labelBios.AutoSize = true;
            this.labelBios.ForeColor = SystemColors.AppWorkspace;
            this.labelBios.Location = new Point(322, 173);
            this.labelBios.Name = "labelBios";
            this.labelBios.Size = new Size(41, 12);
            this.labelBios.TabIndex = 2;
            this.labelBios.Text = "label7";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.ForeColor = SystemColors.AppWorkspace;
            this.labelVersion.Location = new Point(337, 130);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(41, 12);
            this.labelVersion.TabIndex = 2;
            this.labelVersion.Text = "label7";
            // 
            // btnShowQrCode
            // 
            this.btnShowQrCode.BackColor = SystemColors.ButtonHighlight;
            this.btnShowQrCode.BorderBackColor = Color.FromArgb(31, 111, 190);
            this.btnShowQrCode.BorderBackColorLeft = Color.FromArgb(31, 111, 190);
            this.btnShowQrCode.BorderMouseDownBackColor = Color.FromArgb(31, 111, 190);
            this.btnShowQrCode.BorderMouseDownBackColorLeft = Color.FromArgb(31, 111, 190);
            this.btnShowQrCode.BorderMouseOverBackColor = Color.FromArgb(184, 209, 234);
            this.btnShowQrCode.BorderMouseOverBackColorLeft = Color.FromArgb(184, 209, 234);
            this.btnShowQrCode.ButtonBackColor = Color.White;
            this.btnShowQrCode.ButtonBackColorLeft = Color.White;
            this.btnShowQrCode.ButtonbackImage = null;
            this.btnShowQrCode.ButtonImagePosition = new Point(0, 0);
            this.btnShowQrCode.ButtonImageSize = new Size(25, 25);
            this.btnShowQrCode.ButtonMouseDownBackColor = Color.FromArgb(31, 111, 190);
            this.btnShowQrCode.ButtonMouseDownBackColorLeft = Color.FromArgb(31, 111, 190);
            this.btnShowQrCode.ButtonMouseDownImage = null;
            this.btnShowQrCode.ButtonMouseOverBackColor = Color.FromArgb(184, 209, 190);
            this.btnShowQrCode.ButtonMouseOverBackColorLeft = Color.FromArgb(184, 209, 190);
            this.btnShowQrCode.ButtonMouseOverImage = null;
            this.btnShowQrCode.ColorThick = Color.FromArgb(128, 128, 128);
            this.btnShowQrCode.EnableBackColor = Color.FromArgb(192, 255, 192);
            this.btnShowQrCode.EnableBackColorLeft = Color.FromArgb(53, 53, 53);
            this.btnShowQrCode.EnableBorderColor = Color.FromArgb(192, 155, 155);
            this.btnShowQrCode.EnableBorderColorLeft = Color.FromArgb(192, 155, 155);
            this.btnShowQrCode.EnableForColor = Color.FromArgb(192, 155, 155);
            this.btnShowQrCode.EnableImage = null;
            this.btnShowQrCode.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnShowQrCode.ForBackColor = Color.FromArgb(84, 140, 223);
            this.btnShowQrCode.ForeColor = SystemColors.ControlText;
            this.btnShowQrCode.ForMouseDownBackColor = Color.White;
            this.btnShowQrCode.ForMouseOverBackColor = Color.FromArgb(84, 140, 223);
            this.btnShowQrCode.ForText = "查看二维码";
            this.btnShowQrCode.ForTextPosition = new Point(12, 5);
            this.btnShowQrCode.HasBorder = true;
            this.btnShowQrCode.HasThick = false;
            this.btnShowQrCode.Highlight = false;
            this.btnShowQrCode.IsChangingColor = false;
            this.btnShowQrCode.IsRoundRect = true;
            this.btnShowQrCode.Location = new Point(208, 270);
            this.btnShowQrCode.Margin = new Padding(3, 6, 3, 6);
            this.btnShowQrCode.Name = "btnShowQrCode";
            this.btnShowQrCode.Radius = 3;
            this.btnShowQrCode.Size = new Size(92, 26);
            this.btnShowQrCode.TabIndex = 3;
            this.btnShowQrCode.Click += new EventHandler(this.BtnShowQRCode);
            // 
            // DeviceInfoForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(508, 342);
            this.Controls.Add(this.btnShowQrCode);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelBios);
            this.Controls.Add(this.labelIP);
            this.Controls.Add(this.labelSN);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Location = new Point(0, 0);
            this.Name = "DeviceInfoForm";
            this.Text = "设备信息";
            this.Load += new EventHandler(this.OnDeviceInfoFormLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
