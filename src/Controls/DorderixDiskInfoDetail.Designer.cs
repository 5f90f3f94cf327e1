namespace DalleVex.Controls
{
    partial class DorderixDiskInfoDetail
    {
        private System.ComponentModel.IContainer components = null;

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
            this.diskName = new System.Windows.Forms.Label();
            this.labelSN = new System.Windows.Forms.Label();
            this.labelCap = new System.Windows.Forms.Label();
            this.labelDiskGroup = new System.Windows.Forms.Label();
            this.labelVendor = new System.Windows.Forms.Label();
            this.textBoxSerialNo = new System.Windows.Forms.TextBox();
            this.textBoxCapacity = new System.Windows.Forms.TextBox();
            this.textBoxVendor = new System.Windows.Forms.TextBox();
            this.textBoxSubjectionArray = new System.Windows.Forms.TextBox();
            this.textBoxDiskLoc = new System.Windows.Forms.TextBox();
            this.labelPos = new System.Windows.Forms.Label();
            this.labelDiskStatus = new System.Windows.Forms.Label();
            this.textBoxDiskStatus = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // diskName
            // 
            this.diskName.AutoSize = true;
            this.diskName.BackColor = System.Drawing.Color.Transparent;
            this.diskName.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.diskName.ForeColor = System.Drawing.Color.Black;
            this.diskName.Location = new System.Drawing.Point(38, 9);
            this.diskName.Name = "diskName";
            this.diskName.Size = new System.Drawing.Size(64, 27);
            this.diskName.TabIndex = 0;
            this.diskName.Text = "硬盘1";
            // 
            // labelSN
            // 
            this.labelSN.AutoSize = true;
            this.labelSN.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSN.Location = new System.Drawing.Point(40, 115);
            this.labelSN.Name = "labelSN";
            this.labelSN.Size = new System.Drawing.Size(47, 17);
            this.labelSN.TabIndex = 1;
            this.labelSN.Text = "序列号:";
            // 
            // labelCap
            // 
            this.labelCap.AutoSize = true;
            this.labelCap.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap.Location = new System.Drawing.Point(40, 171);
            this.labelCap.Name = "labelCap";
            this.labelCap.Size = new System.Drawing.Size(35, 17);
            this.labelCap.TabIndex = 2;
            this.labelCap.Text = "容量:";
            // 
            // labelDiskGroup
            // 
            this.labelDiskGroup.AutoSize = true;
            this.labelDiskGroup.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDiskGroup.Location = new System.Drawing.Point(189, 171);
            this.labelDiskGroup.Name = "labelDiskGroup";
            this.labelDiskGroup.Size = new System.Drawing.Size(35, 17);
            this.labelDiskGroup.TabIndex = 4;
            this.labelDiskGroup.Text = "属组:";
            // 
            // labelVendor
            // 
            this.labelVendor.AutoSize = true;
            this.labelVendor.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelVendor.Location = new System.Drawing.Point(161, 58);
            this.labelVendor.Name = "labelVendor";
            this.labelVendor.Size = new System.Drawing.Size(47, 17);
            this.labelVendor.TabIndex = 5;
            this.labelVendor.Text = "供应商:";
            // 
            // textBoxSerialNo
            // 
            this.textBoxSerialNo.BackColor = System.Drawing.Color.White;
            this.textBoxSerialNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSerialNo.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxSerialNo.Location = new System.Drawing.Point(42, 135);
            this.textBoxSerialNo.Name = "textBoxSerialNo";
            this.textBoxSerialNo.ReadOnly = true;
            this.textBoxSerialNo.Size = new System.Drawing.Size(218, 16);
            this.textBoxSerialNo.TabIndex = 12;
            this.textBoxSerialNo.Text = "111";
            // 
            // textBoxCapacity
            // 
            this.textBoxCapacity.BackColor = System.Drawing.Color.White;
            this.textBoxCapacity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxCapacity.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxCapacity.Location = new System.Drawing.Point(42, 191);
            this.textBoxCapacity.Name = "textBoxCapacity";
            this.textBoxCapacity.ReadOnly = true;
            this.textBoxCapacity.Size = new System.Drawing.Size(59, 16);
            this.textBoxCapacity.TabIndex = 14;
            this.textBoxCapacity.Text = "111";
            // 
            // textBoxVendor
            // 
            this.textBoxVendor.BackColor = System.Drawing.Color.White;
            this.textBoxVendor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxVendor.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxVendor.Location = new System.Drawing.Point(163, 81);
            this.textBoxVendor.Name = "textBoxVendor";
            this.textBoxVendor.ReadOnly = true;
            this.textBoxVendor.Size = new System.Drawing.Size(137, 16);
            this.textBoxVendor.TabIndex = 16;
            this.textBoxVendor.Text = "111";
            // 
            // textBoxSubjectionArray
            // 
            this.textBoxSubjectionArray.BackColor = System.Drawing.Color.White;
            this.textBoxSubjectionArray.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSubjectionArray.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxSubjectionArray.Location = new System.Drawing.Point(191, 191);
            this.textBoxSubjectionArray.Name = "textBoxSubjectionArray";
            this.textBoxSubjectionArray.ReadOnly = true;
            this.textBoxSubjectionArray.Size = new System.Drawing.Size(132, 16);
            this.textBoxSubjectionArray.TabIndex = 19;
            this.textBoxSubjectionArray.Text = "111";
            // 
            // textBoxDiskLoc
            // 
            this.textBoxDiskLoc.BackColor = System.Drawing.Color.White;
            this.textBoxDiskLoc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxDiskLoc.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxDiskLoc.Location = new System.Drawing.Point(42, 81);
            this.textBoxDiskLoc.Name = "textBoxDiskLoc";
            this.textBoxDiskLoc.ReadOnly = true;
            this.textBoxDiskLoc.Size = new System.Drawing.Size(78, 16);
            this.textBoxDiskLoc.TabIndex = 21;
            this.textBoxDiskLoc.Text = "111";
            // 
            // labelPos
            // 
            this.labelPos.AutoSize = true;
            this.labelPos.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPos.Location = new System.Drawing.Point(40, 58);
            this.labelPos.Name = "labelPos";
            this.labelPos.Size = new System.Drawing.Size(35, 17);
            this.labelPos.TabIndex = 20;
            this.labelPos.Text = "位置:";
            // 
            // labelDiskStatus
            // 
            this.labelDiskStatus.AutoSize = true;
            this.labelDiskStatus.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDiskStatus.Location = new System.Drawing.Point(107, 171);
            this.labelDiskStatus.Name = "labelDiskStatus";
            this.labelDiskStatus.Size = new System.Drawing.Size(59, 17);
            this.labelDiskStatus.TabIndex = 22;
            this.labelDiskStatus.Text = "硬盘状态:";
            // 
            // textBoxDiskStatus
            // 
            this.textBoxDiskStatus.BackColor = System.Drawing.Color.White;
            this.textBoxDiskStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxDiskStatus.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxDiskStatus.Location = new System.Drawing.Point(107, 191);
            this.textBoxDiskStatus.Name = "textBoxDiskStatus";
            this.textBoxDiskStatus.ReadOnly = true;
            this.textBoxDiskStatus.Size = new System.Drawing.Size(69, 16);
            this.textBoxDiskStatus.TabIndex = 23;
            this.textBoxDiskStatus.Text = "111";
            // 
            // DorderixDiskInfoDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.textBoxDiskStatus);
            this.Controls.Add(this.labelDiskStatus);
            this.Controls.Add(this.textBoxDiskLoc);
            this.Controls.Add(this.labelPos);
            this.Controls.Add(this.textBoxSubjectionArray);
            this.Controls.Add(this.textBoxVendor);
            this.Controls.Add(this.textBoxCapacity);
            this.Controls.Add(this.textBoxSerialNo);
            this.Controls.Add(this.labelVendor);
            this.Controls.Add(this.labelDiskGroup);
            this.Controls.Add(this.labelCap);
            this.Controls.Add(this.labelSN);
            this.Controls.Add(this.diskName);
            this.Name = "DorderixDiskInfoDetail";
            this.Size = new System.Drawing.Size(324, 233);
            this.Load += new System.EventHandler(this.OnLoad);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label diskName;
        private System.Windows.Forms.Label labelSN;
        private System.Windows.Forms.Label labelCap;
        private System.Windows.Forms.Label labelDiskGroup;
        private System.Windows.Forms.Label labelVendor;
        private System.Windows.Forms.TextBox textBoxSerialNo;
        private System.Windows.Forms.TextBox textBoxCapacity;
        private System.Windows.Forms.TextBox textBoxVendor;
        private System.Windows.Forms.TextBox textBoxSubjectionArray;
        private System.Windows.Forms.TextBox textBoxDiskLoc;
        private System.Windows.Forms.Label labelPos;
        private System.Windows.Forms.Label labelDiskStatus;
        private System.Windows.Forms.TextBox textBoxDiskStatus;
    }
}
