/*
 * Shows an upload progress window in which a row of twelve cells animates as a sliding block of
 * lit cells, beside a percentage label. A timer that the designer enables drives Ontimer, which
 * advances the shared step counter m_nStep through 13 frames. On each tick it also copies
 * m_nProgressValue, which callers set through SetProgressValue, into the percentage label. The
 * animation ends when the stored value reaches exactly 100, which disposes the timer, or when
 * SetProgressCompleted stops it, hides the percentage and lights every cell. TextTile replaces the
 * message shown above the row.
 */
using System;
using System.Drawing;

namespace DalleVex
{
    public class ProgressForm : DalleVex.BaseForms.DorderixBaseForm
    {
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
            // The timer was created with this container, so disposing the container here also
            // disposes the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DalleVex.ProgressForm));
            this.userRectangle5 = new UserRectangle();
            this.userRectangle2 = new UserRectangle();
            this.userRectangle3 = new UserRectangle();
            this.userRectangle4 = new UserRectangle();
            this.userRectangle1 = new UserRectangle();
            this.userRectangle6 = new UserRectangle();
            this.userRectangle7 = new UserRectangle();
            this.userRectangle8 = new UserRectangle();
            this.userRectangle9 = new UserRectangle();
            this.userRectangle10 = new UserRectangle();
            this.userRectangle11 = new UserRectangle();
            this.lbltxt = new System.Windows.Forms.Label();
            this.progress = new System.Windows.Forms.Label();
            this.userRectangle12 = new UserRectangle();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // userRectangle5
            // 
            this.userRectangle5.DashPattern = 1F;
            this.userRectangle5.FilledColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(132)))), ((int)(((byte)(205)))));
            this.userRectangle5.IsDashStyle = true;
            this.userRectangle5.IsFilled = true;
            this.userRectangle5.LineColor = System.Drawing.Color.Gray;
            this.userRectangle5.LineWidth = 1;
            this.userRectangle5.Location = new System.Drawing.Point(234, 213);
            this.userRectangle5.Name = "userRectangle5";
            this.userRectangle5.ProgressValue = -1;
            this.userRectangle5.Size = new System.Drawing.Size(36, 17);
            this.userRectangle5.TabIndex = 0;
            this.userRectangle5.Text = "userRectangle1";
            this.userRectangle5.TextTile = "";
            // 
            // userRectangle2
            // 
            this.userRectangle2.DashPattern = 1F;
            this.userRectangle2.FilledColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(132)))), ((int)(((byte)(205)))));
            this.userRectangle2.IsDashStyle = true;
            this.userRectangle2.IsFilled = true;
            this.userRectangle2.LineColor = System.Drawing.Color.Gray;
            this.userRectangle2.LineWidth = 1;
            this.userRectangle2.Location = new System.Drawing.Point(104, 213);
            this.userRectangle2.Name = "userRectangle2";
            this.userRectangle2.ProgressValue = -1;
            this.userRectangle2.Size = new System.Drawing.Size(37, 17);
            this.userRectangle2.TabIndex = 1;
            this.userRectangle2.Text = "userRectangle2";
            this.userRectangle2.TextTile = "";
            // 
            // userRectangle3
            // 
            this.userRectangle3.DashPattern = 1F;
            this.userRectangle3.FilledColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(132)))), ((int)(((byte)(205)))));
            this.userRectangle3.IsDashStyle = true;
            this.userRectangle3.IsFilled = true;
            this.userRectangle3.LineColor = System.Drawing.Color.Gray;
            this.userRectangle3.LineWidth = 1;
            this.userRectangle3.Location = new System.Drawing.Point(147, 213);
            this.userRectangle3.Name = "userRectangle3";
            this.userRectangle3.ProgressValue = -1;
            this.userRectangle3.Size = new System.Drawing.Size(37, 17);
            this.userRectangle3.TabIndex = 2;
            this.userRectangle3.Text = "userRectangle3";
            this.userRectangle3.TextTile = "";
            // 
            // userRectangle4
            // 
            this.userRectangle4.DashPattern = 1F;
            this.userRectangle4.FilledColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(132)))), ((int)(((byte)(205)))));
            this.userRectangle4.IsDashStyle = true;
            this.userRectangle4.IsFilled = true;
            this.userRectangle4.LineColor = System.Drawing.Color.Gray;
            this.userRectangle4.LineWidth = 1;
            this.userRectangle4.Location = new System.Drawing.Point(190, 213);
            this.userRectangle4.Name = "userRectangle4";
            this.userRectangle4.ProgressValue = -1;
            this.userRectangle4.Size = new System.Drawing.Size(37, 17);
            this.userRectangle4.TabIndex = 3;
            this.userRectangle4.Text = "userRectangle4";
            this.userRectangle4.TextTile = "";
            // 
            // userRectangle1
            // 
            this.userRectangle1.DashPattern = 1F;
            this.userRectangle1.FilledColor = System.Drawing.Color.Blue;
            this.userRectangle1.IsDashStyle = true;
            this.userRectangle1.IsFilled = false;
            this.userRectangle1.LineColor = System.Drawing.Color.Gray;
            this.userRectangle1.LineWidth = 1;
            this.userRectangle1.Location = new System.Drawing.Point(62, 213);
            this.userRectangle1.Name = "userRectangle1";
            this.userRectangle1.ProgressValue = -1;
            this.userRectangle1.Size = new System.Drawing.Size(36, 17);
            this.userRectangle1.TabIndex = 4;
            this.userRectangle1.Text = "userRectangle5";
            this.userRectangle1.TextTile = "";
            // 
            // userRectangle6
            // 
            this.userRectangle6.DashPattern = 1F;
            this.userRectangle6.FilledColor = System.Drawing.Color.White;
            this.userRectangle6.IsDashStyle = true;
            this.userRectangle6.IsFilled = false;
            this.userRectangle6.LineColor = System.Drawing.Color.Gray;
            this.userRectangle6.LineWidth = 1;
            this.userRectangle6.Location = new System.Drawing.Point(279, 213);
            this.userRectangle6.Name = "userRectangle6";
            this.userRectangle6.ProgressValue = -1;
            this.userRectangle6.Size = new System.Drawing.Size(36, 17);
            this.userRectangle6.TabIndex = 5;
            this.userRectangle6.Text = "userRectangle6";
            this.userRectangle6.TextTile = "";
            // 
            // userRectangle7
            // 
            this.userRectangle7.DashPattern = 1F;
            this.userRectangle7.FilledColor = System.Drawing.Color.White;
            this.userRectangle7.IsDashStyle = true;
            this.userRectangle7.IsFilled = false;
            this.userRectangle7.LineColor = System.Drawing.Color.Gray;
            this.userRectangle7.LineWidth = 1;
            this.userRectangle7.Location = new System.Drawing.Point(323, 213);
            this.userRectangle7.Name = "userRectangle7";
            this.userRectangle7.ProgressValue = -1;
            this.userRectangle7.Size = new System.Drawing.Size(36, 17);
            this.userRectangle7.TabIndex = 6;
            this.userRectangle7.Text = "userRectangle7";
            this.userRectangle7.TextTile = "";
            // 
            // userRectangle8
            // 
            this.userRectangle8.DashPattern = 1F;
            this.userRectangle8.FilledColor = System.Drawing.Color.White;
            this.userRectangle8.IsDashStyle = true;
            this.userRectangle8.IsFilled = false;
            this.userRectangle8.LineColor = System.Drawing.Color.Gray;
            this.userRectangle8.LineWidth = 1;
            this.userRectangle8.Location = new System.Drawing.Point(366, 213);
            this.userRectangle8.Name = "userRectangle8";
            this.userRectangle8.ProgressValue = -1;
            this.userRectangle8.Size = new System.Drawing.Size(36, 17);
            this.userRectangle8.TabIndex = 7;
            this.userRectangle8.Text = "userRectangle8";
            this.userRectangle8.TextTile = "";
            // 
            // userRectangle9
            // 
            this.userRectangle9.DashPattern = 1F;
            this.userRectangle9.FilledColor = System.Drawing.Color.White;
            this.userRectangle9.IsDashStyle = true;
            this.userRectangle9.IsFilled = false;
            this.userRectangle9.LineColor = System.Drawing.Color.Gray;
            this.userRectangle9.LineWidth = 1;
            this.userRectangle9.Location = new System.Drawing.Point(409, 213);
            this.userRectangle9.Name = "userRectangle9";
            this.userRectangle9.ProgressValue = -1;
            this.userRectangle9.Size = new System.Drawing.Size(36, 17);
            this.userRectangle9.TabIndex = 8;
            this.userRectangle9.Text = "userRectangle9";
            this.userRectangle9.TextTile = "";
            // 
            // userRectangle10
            // 
            this.userRectangle10.DashPattern = 1F;
            this.userRectangle10.FilledColor = System.Drawing.Color.White;
            this.userRectangle10.IsDashStyle = true;
            this.userRectangle10.IsFilled = false;
            this.userRectangle10.LineColor = System.Drawing.Color.Gray;
            this.userRectangle10.LineWidth = 1;
            this.userRectangle10.Location = new System.Drawing.Point(451, 213);
            this.userRectangle10.Name = "userRectangle10";
            this.userRectangle10.ProgressValue = -1;
            this.userRectangle10.Size = new System.Drawing.Size(36, 17);
            this.userRectangle10.TabIndex = 9;
            this.userRectangle10.Text = "userRectangle10";
            this.userRectangle10.TextTile = "";
            // 
            // userRectangle11
            // 
            this.userRectangle11.DashPattern = 1F;
            this.userRectangle11.FilledColor = System.Drawing.Color.Blue;
            this.userRectangle11.IsDashStyle = true;
            this.userRectangle11.IsFilled = false;
            this.userRectangle11.LineColor = System.Drawing.Color.Gray;
            this.userRectangle11.LineWidth = 1;
            this.userRectangle11.Location = new System.Drawing.Point(494, 213);
            this.userRectangle11.Name = "userRectangle11";
            this.userRectangle11.ProgressValue = -1;
            this.userRectangle11.Size = new System.Drawing.Size(36, 17);
            this.userRectangle11.TabIndex = 10;
            this.userRectangle11.Text = "userRectangle11";
            this.userRectangle11.TextTile = "";
            // 
            // lbltxt
            // 
            this.lbltxt.AutoSize = true;
            this.lbltxt.BackColor = System.Drawing.Color.White;
            this.lbltxt.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbltxt.Location = new System.Drawing.Point(215, 134);
            this.lbltxt.Name = "lbltxt";
            this.lbltxt.Size = new System.Drawing.Size(250, 21);
            this.lbltxt.TabIndex = 12;
            this.lbltxt.Text = "正在上传升级包，可能需要几分钟";
            // 
            // progress
            // 
            this.progress.AutoSize = true;
            this.progress.BackColor = System.Drawing.Color.White;
            this.progress.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.progress.Location = new System.Drawing.Point(595, 213);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(42, 21);
            this.progress.TabIndex = 13;
            this.progress.Text = "95%";
            // 
            // userRectangle12
            // 
            this.userRectangle12.DashPattern = 1F;
            this.userRectangle12.FilledColor = System.Drawing.Color.Blue;
            this.userRectangle12.IsDashStyle = true;
            this.userRectangle12.IsFilled = false;
            this.userRectangle12.LineColor = System.Drawing.Color.Gray;
            this.userRectangle12.LineWidth = 1;
            this.userRectangle12.Location = new System.Drawing.Point(541, 213);
            this.userRectangle12.Name = "userRectangle12";
            this.userRectangle12.ProgressValue = -1;
            this.userRectangle12.Size = new System.Drawing.Size(36, 17);
            this.userRectangle12.TabIndex = 14;
            this.userRectangle12.Text = "userRectangle12";
            this.userRectangle12.TextTile = "";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Tick += new System.EventHandler(this.Ontimer);
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 358);
            this.Controls.Add(this.userRectangle12);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.lbltxt);
            this.Controls.Add(this.userRectangle11);
            this.Controls.Add(this.userRectangle10);
            this.Controls.Add(this.userRectangle9);
            this.Controls.Add(this.userRectangle8);
            this.Controls.Add(this.userRectangle7);
            this.Controls.Add(this.userRectangle6);
            this.Controls.Add(this.userRectangle1);
            this.Controls.Add(this.userRectangle4);
            this.Controls.Add(this.userRectangle3);
            this.Controls.Add(this.userRectangle2);
            this.Controls.Add(this.userRectangle5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ProgressForm";
            this.Text = "上传升级包";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The cells share one row at y 213 and are numbered 1 to 12 from left (x 62) to right (x
        /// 541); the designer starts cells 2 to 5 filled, so after the first tick cells 1 to 5 are
        /// lit.
        /// </summary>
        private UserRectangle userRectangle5;
        private UserRectangle userRectangle2;
        private UserRectangle userRectangle3;
        private UserRectangle userRectangle4;
        private UserRectangle userRectangle1;
        private UserRectangle userRectangle6;
        private UserRectangle userRectangle7;
        private UserRectangle userRectangle8;
        private UserRectangle userRectangle9;
        private UserRectangle userRectangle10;
        private UserRectangle userRectangle11;
        private System.Windows.Forms.Label lbltxt;
        private System.Windows.Forms.Label progress;
        private UserRectangle userRectangle12;
        private System.Windows.Forms.Timer timer;
        public int GetProgressValue()
        {
            return m_nProgressValue;
        }
        
        /// <summary>
        /// This only stores the value and reveals the label; the text changes on the next timer
        /// tick, so a value set after the timer has stopped or been disposed is never shown.
        /// </summary>
        public void SetProgressValue(int progress)
        {
            this.progress.Show();
            m_nProgressValue = progress;
        }
        public void TextTile(string text)
        {
            this.lbltxt.Text = text;
        }
        /// <summary>
        /// m_nStep cycles from 0 to 12 and selects the next animation frame; m_nProgressValue is
        /// the percentage that the label shows.
        /// </summary>
        int m_nStep = 0;
        int m_nProgressValue = 0;

        public ProgressForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Hides the percentage, stops the animation and lights all twelve cells.
        /// </summary>
        public void SetProgressCompleted()
        {
            // Each cell keeps the FilledColor it last had, so a cell the timer never reached shows
            // its designer color (blue or white) instead of the animation color.
            this.progress.Hide();
            this.timer.Stop();
            userRectangle1.IsFilled = true;
            userRectangle2.IsFilled = true;
            userRectangle3.IsFilled = true;
            userRectangle4.IsFilled = true;
            userRectangle5.IsFilled = true;
            userRectangle6.IsFilled = true;
            userRectangle7.IsFilled = true;
            userRectangle8.IsFilled = true;
            userRectangle9.IsFilled = true;
            userRectangle10.IsFilled = true;
            userRectangle11.IsFilled = true;
            userRectangle12.IsFilled = true;
        }
        /// <summary>
        /// Each tick moves a four-cell window one cell to the right: step k from 1 to 8 clears cell
        /// k and lights cell k+4, while steps 9 to 12 wrap by clearing cell k and lighting cell
        /// k-8. For example, step 9 turns lit cells 9 to 12 into 10, 11, 12 and 1.
        /// </summary>
        private void Ontimer(object sender, EventArgs e)
        {
            // Step 0 relights cells 1 to 4, which is the same set that step 12 leaves lit, so the
            // window pauses for one tick in each cycle.
            if (m_nStep==0)
            {
                    userRectangle1.IsFilled = true;
                    userRectangle1.FilledColor = Color.FromArgb(61, 132, 205);
                    userRectangle2.IsFilled = true;
                    userRectangle2.FilledColor = Color.FromArgb(61, 132, 205);
                    userRectangle3.IsFilled = true;
                    userRectangle3.FilledColor= Color.FromArgb(61, 132, 205);
                    userRectangle4.IsFilled = true;
                    userRectangle4.FilledColor = Color.FromArgb(61, 132, 205);
            }
            if (m_nStep==1)
            {
                userRectangle1.IsFilled = false;
                userRectangle5.IsFilled = true;
                userRectangle5.FilledColor= Color.FromArgb(61, 132, 205);

            }
            if (m_nStep == 2)
            {
                userRectangle2.IsFilled = false;
                userRectangle6.IsFilled = true;
                userRectangle6.FilledColor = Color.FromArgb(61, 132, 205);

            }
            if (m_nStep == 3)
            {
                userRectangle3.IsFilled = false;
                userRectangle7.IsFilled = true;
                userRectangle7.FilledColor = Color.FromArgb(61, 132, 205);

            }
            if (m_nStep == 4)
            {
                userRectangle4.IsFilled = false;
                userRectangle8.IsFilled = true;
                userRectangle8.FilledColor = Color.FromArgb(61, 132, 205);

            }
            if (m_nStep == 5)
            {
                userRectangle5.IsFilled = false;
                userRectangle9.IsFilled = true;
                userRectangle9.FilledColor = Color.FromArgb(61, 132, 205);

            }
            if (m_nStep == 6)
            {
                userRectangle6.IsFilled = false;
                userRectangle10.IsFilled = true;
                userRectangle10.FilledColor = Color.FromArgb(61, 132, 205);

            }
            if (m_nStep == 7)
            {
                userRectangle7.IsFilled = false;
                userRectangle11.IsFilled = true;
                userRectangle11.FilledColor = Color.FromArgb(61, 132, 205);

            }
            if (m_nStep == 8)
            {
                userRectangle8.IsFilled = false;
                userRectangle12.IsFilled = true;
                userRectangle12.FilledColor = Color.FromArgb(61, 132, 205);

            }
            if (m_nStep == 9)
            {
                userRectangle9.IsFilled = false;
                userRectangle1.IsFilled = true;
                userRectangle1.FilledColor = Color.FromArgb(61, 132, 205);

            }
            if (m_nStep == 10)
            {
                userRectangle10.IsFilled = false;
                userRectangle2.IsFilled = true;
                userRectangle2.FilledColor = Color.FromArgb(61, 132, 205);

            }
            if (m_nStep == 11)
            {
                userRectangle11.IsFilled = false;
                userRectangle3.IsFilled = true;
                userRectangle3.FilledColor = Color.FromArgb(61, 132, 205);

            }
            if (m_nStep == 12)
            {
                userRectangle12.IsFilled = false;
                userRectangle4.IsFilled = true;
                userRectangle4.FilledColor = Color.FromArgb(61, 132, 205);

            }
            // The counter advances before the wrap check, which keeps m_nStep within 0 to 12:
            // after step 12 it becomes 13 and is reset at once.
            m_nStep++;
            this.progress.Text = m_nProgressValue.ToString() + "%";
            if (m_nStep == 13) this.m_nStep = 0;
            // Disposing the timer stops further ticks, so the label stays at 100% and the cells
            // freeze on their current frame; a value above 100 never matches, and the timer keeps
            // running.
            if(m_nProgressValue == 100) this.timer.Dispose();


        }


    }
}
