namespace DalleVex.Controls
{
    partial class UserCtlPerformMonitors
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.curveMemoryRatio = new Curve();
            this.curveCPUUseRatio = new Curve();
            this.curveNetworkBandwidth = new Curve();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "网络带宽";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(3, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "CPU使用率(%)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(3, 322);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "内存使用率(%)";
            // 
            // curveMemoryRatio
            // 
            this.curveMemoryRatio.BackColor = System.Drawing.Color.White;
            this.curveMemoryRatio.borderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.curveMemoryRatio.CorHeight = 105;
            this.curveMemoryRatio.grideColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.curveMemoryRatio.lineColor = System.Drawing.Color.FromArgb(91, 136, 249);
            this.curveMemoryRatio.Location = new System.Drawing.Point(6, 345);
            this.curveMemoryRatio.Name = "curveMemoryRatio";
            this.curveMemoryRatio.Size = new System.Drawing.Size(673, 121);
            this.curveMemoryRatio.TabIndex = 5;
            // 
            // curveCPUUseRatio
            // 
            this.curveCPUUseRatio.BackColor = System.Drawing.Color.White;
            this.curveCPUUseRatio.borderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.curveCPUUseRatio.CorHeight = 105;
            this.curveCPUUseRatio.grideColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.curveCPUUseRatio.lineColor = System.Drawing.Color.FromArgb(91, 136, 249);
            this.curveCPUUseRatio.Location = new System.Drawing.Point(6, 189);
            this.curveCPUUseRatio.Name = "curveCPUUseRatio";
            this.curveCPUUseRatio.Size = new System.Drawing.Size(673, 121);
            this.curveCPUUseRatio.TabIndex = 4;
            // 
            // curveNetworkBandwidth
            // 
            this.curveNetworkBandwidth.BackColor = System.Drawing.Color.White;
            this.curveNetworkBandwidth.borderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.curveNetworkBandwidth.CorHeight = 105;
            this.curveNetworkBandwidth.grideColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.curveNetworkBandwidth.lineColor = System.Drawing.Color.FromArgb(91, 136, 249);
            this.curveNetworkBandwidth.Location = new System.Drawing.Point(0, 38);
            this.curveNetworkBandwidth.Name = "curveNetworkBandwidth";
            this.curveNetworkBandwidth.Size = new System.Drawing.Size(679, 121);
            this.curveNetworkBandwidth.TabIndex = 3;
            this.curveNetworkBandwidth.Load += new System.EventHandler(this.OnLoad);
            // 
            // UserCtlPerformMonitors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.curveMemoryRatio);
            this.Controls.Add(this.curveCPUUseRatio);
            this.Controls.Add(this.curveNetworkBandwidth);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "UserCtlPerformMonitors";
            this.Size = new System.Drawing.Size(701, 473);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Curve curveNetworkBandwidth;
        private Curve curveCPUUseRatio;
        private Curve curveMemoryRatio;
    }
}
