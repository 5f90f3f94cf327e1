/*
 * A ComboBox that repaints its own frame, drop-down arrow and text over the native rendering.
 * WndProc lets the base control process WM_PAINT and WM_CTLCOLOREDIT first, then takes the window
 * DC and runs PaintComboBox on it. The mouse and key overrides only set hover and pressed flags,
 * and PaintComboBox reads them to pick border colours. A change in those flags therefore shows up
 * at the next of those messages. Four of the colour fields are exposed as Appearance properties.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    /// <summary>
    /// 自定义下拉框
    /// </summary>
    class DorderixComboBox : ComboBox
    {
        /// <summary>
        /// GetWindowDC returns a DC for the whole window, non-client area included, and each one
        /// obtained must be released with ReleaseDC; WndProc does this in its finally block.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// PaintComboBox selects the pressed border only when hovered and pressed are both true.
        /// </summary>
        private bool isHovered = false;
        private bool isPressed = false;
        private bool isFocused = false;

        private Color Style = Color.Blue;
        private Color _backColor = Color.White;
        /// <summary>
        /// Used for both borders when the control is disabled.
        /// </summary>
        private Color _EnablebackColor = Color.DarkGray;
        private Color _borderColor = Color.FromArgb(224, 224, 224);
        private Color _borderMouseMoveColor = Color.FromArgb(0, 0, 0);
        private Color _borderMouseDownColor = Color.FromArgb(0, 0, 0);

        /// <summary>
        /// Declaring BackColor here hides the inherited property, so setting it only changes the
        /// colour PaintComboBox clears with, not the base control's own background.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        public Color BackColor
        {
            get {
                return _backColor;
            }
            set {
                _backColor = value;
            }
        }

        [System.ComponentModel.Category("Appearance")]
        public Color BorderColor
        {
            get {
                return _borderColor;
            }
            set {
                _borderColor = value;
            }
        }

        [System.ComponentModel.Category("Appearance")]
        public Color BorderMouseMoveColor
        {
            get {
                return _borderMouseMoveColor;
            }
            set {
                _borderMouseMoveColor = value;
            }
        }

        [System.ComponentModel.Category("Appearance")]
        public Color BorderMouseDownColor
        {
            get {
                return _borderMouseDownColor;
            }
            set {
                _borderMouseDownColor = value;
            }
        }

        public DorderixComboBox() {
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// The outer colour is used only for the arrow; the inner colour is used for the one-pixel
        /// frame.
        /// </summary>
        public void PaintComboBox(Graphics e) {
            e.Clear(Color.White);

            Color bgColor;
            if (this.Parent != null)
                bgColor = BackColor;
            else
                bgColor = BackColor;

            Color innerBorderColor;
            Color outerBorderColor;
            // Example: hovered, pressed and enabled gives a black arrow and a BorderMouseDownColor
            // frame; disabled overrides everything with a grey fill and the disabled colour.
            if (isHovered && !isPressed && this.Enabled) {
                outerBorderColor = _borderMouseMoveColor;
                innerBorderColor = _borderMouseMoveColor;
            }
            else if(isHovered && isPressed && this.Enabled) {
                outerBorderColor = Color.Black;
                innerBorderColor = _borderMouseDownColor;
            }
            else if(!this.Enabled) {
                bgColor = Color.FromArgb(240, 240, 240);
                outerBorderColor = _EnablebackColor;
                innerBorderColor = _EnablebackColor;
            }
            else {
                outerBorderColor = _borderColor;
                innerBorderColor = _borderColor;
            }

            //清除按钮背景颜色
            if (string.IsNullOrEmpty(this.Text) || !this.Enabled) {
                e.Clear(bgColor);
            }

            if (this.Enabled) {
                // With Width 100 and Height 24 the triangle is (80,10), (91,10), (85,16), pointing
                // down. The arrow is drawn only while the control is enabled.
                using (SolidBrush sb = new SolidBrush(outerBorderColor)) {
                    // 绘制箭头
                    e.FillPolygon(sb, new Point[]
                    {
                            new Point(this.Width - 20, this.Height/2 -2),
                            new Point((this.Width - 9), this.Height/2 -2),
                            new Point(this.Width - 15, this.Height/2 +4),
                    });
                }
            }

            using (Pen p = new Pen(innerBorderColor)) {
                // Width and height are reduced by one because DrawRectangle covers its far edge,
                // which would otherwise fall outside the window.
                Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
                e.DrawRectangle(p, rect);
            }

            // Leaves 20 pixels on the right for the arrow; the text is always black, ignoring
            // ForeColor.
            Rectangle r = new Rectangle(0, 1, this.Width - 20, this.Height - 4);
            TextRenderer.DrawText(e, this.Text, this.Font, r, Color.Black, TextFormatFlags.VerticalCenter);
        }

        protected override void WndProc(ref Message m) {
            base.WndProc(ref m);

            const int WM_PAINT = 0x000F;
            const int WM_CTLCOLOREDIT = 0x0133;

            if (m.Msg == WM_PAINT || m.Msg == WM_CTLCOLOREDIT) {
                IntPtr hDC = GetWindowDC(m.HWnd);

                // Without a DC there is nothing to draw on, so the base result is left as is.
                if (hDC.ToInt32() == 0) {
                    return;
                }
                try {
                    using (Graphics g = Graphics.FromHdc(hDC)) {
                        PaintComboBox(g);
                    }

                    m.Result = IntPtr.Zero;
                }
                finally {
                    ReleaseDC(m.HWnd, hDC);
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e) {
            // Space is treated like a mouse press; any key release clears both flags.
            if (e.KeyCode == Keys.Space) {
                isHovered = true;
                isPressed = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e) {
            isHovered = false;
            isPressed = false;
            base.OnKeyUp(e);
        }

        protected override void OnMouseEnter(EventArgs e) {
            isHovered = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            // Only the left button sets pressed, but any button release clears it.
            if (e.Button == MouseButtons.Left) {
                isPressed = true;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            isPressed = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e) {
            isHovered = false;
            base.OnMouseLeave(e);
        }
    }
}
