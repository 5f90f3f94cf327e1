namespace DalleVex.Controls
{
    partial class DorderixUserName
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
            this.m_textBox = new System.Windows.Forms.TextBox();
            this.m_labelTip = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_textBox
            // 
            this.m_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_textBox.Location = new System.Drawing.Point(0, 0);
            this.m_textBox.Name = "m_textBox";
            this.m_textBox.TabIndex = 0;
            this.m_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextBoxKeyPress);
            this.m_textBox.TextChanged += new System.EventHandler(this.OnTextBoxTextChanged);
            this.m_textBox.Click += new System.EventHandler(this.OnTextBoxClick);
            this.m_textBox.GotFocus += new System.EventHandler(this.OnTextBoxFocusChanged);
            this.m_textBox.LostFocus += new System.EventHandler(this.OnTextBoxFocusChanged);
            // 
            // m_labelTip
            // 
            this.m_labelTip.ForeColor = System.Drawing.Color.DarkGray;
            this.m_labelTip.Location = new System.Drawing.Point(0, 0);
            this.m_labelTip.Name = "m_labelTip";
            this.m_labelTip.Padding = new System.Windows.Forms.Padding(0);
            this.m_labelTip.Text = "";
            this.m_labelTip.Click += new System.EventHandler(this.OnTipClick);
            // 
            // DorderixUserName
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.m_labelTip);
            this.Controls.Add(this.m_textBox);
            this.Name = "DorderixUserName";
            this.Size = new System.Drawing.Size(215, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.TextBox m_textBox;
        private System.Windows.Forms.Label m_labelTip;
    }
}
