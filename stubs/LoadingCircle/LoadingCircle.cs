// Stand-in for CNPOPSOFT.Controls.LoadingCircle, the outside "busy" spinner control that no
// package registry serves. Written from this program's callers only (LoggingInForm,
// LANScanMainForm, Controls/Item.cs): the spokes turn while Active is true.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CNPOPSOFT.Controls
{
    public class LoadingCircle : Control
    {
        public enum StylePresets
        {
            IE7
        }

        private Timer m_timer;
        private int m_nHead = 0;
        private int m_nNumberSpoke = 12;
        private StylePresets m_preset = StylePresets.IE7;

        public Color Color { get; set; } = Color.DarkGray;
        public int InnerCircleRadius { get; set; } = 10;
        public int OuterCircleRadius { get; set; } = 16;
        public int SpokeThickness { get; set; } = 4;

        public int NumberSpoke
        {
            get { return m_nNumberSpoke; }
            set { m_nNumberSpoke = Math.Max(1, value); m_nHead %= m_nNumberSpoke; }
        }

        /// <summary> Timer interval in milliseconds. </summary>
        public int RotationSpeed
        {
            get { return m_timer.Interval; }
            set { m_timer.Interval = Math.Max(1, value); }
        }

        public bool Active
        {
            get { return m_timer.Enabled; }
            set { m_timer.Enabled = value; Invalidate(); }
        }

        /// <summary> Setting a preset replaces the four geometry values. </summary>
        public StylePresets StylePreset
        {
            get { return m_preset; }
            set
            {
                m_preset = value;
                SetCircleAppearance(12, 4, 10, 16);
            }
        }

        public LoadingCircle()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            m_timer = new Timer();
            m_timer.Interval = 100;
            m_timer.Tick += OnTimerTick;
        }

        public void SetCircleAppearance(int numberSpoke, int spokeThickness, int innerCircleRadius, int outerCircleRadius)
        {
            NumberSpoke = numberSpoke;
            SpokeThickness = spokeThickness;
            InnerCircleRadius = innerCircleRadius;
            OuterCircleRadius = outerCircleRadius;
            Invalidate();
        }

        public void SetLocation(Point location)
        {
            Location = location;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            m_nHead = (m_nHead + 1) % m_nNumberSpoke;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            PointF center = new PointF(Width / 2f, Height / 2f);
            int inner = Math.Min(InnerCircleRadius, OuterCircleRadius);
            int outer = Math.Max(InnerCircleRadius, OuterCircleRadius);
            if (inner == outer) outer = inner + 1;
            for (int i = 0; i < m_nNumberSpoke; i++)
            {
                // The head spoke is opaque; the ones behind it fade out.
                int age = (m_nHead - i + m_nNumberSpoke) % m_nNumberSpoke;
                int alpha = Active ? 255 - age * 200 / m_nNumberSpoke : 120;
                double angle = 2 * Math.PI * i / m_nNumberSpoke - Math.PI / 2;
                PointF p1 = new PointF(center.X + (float)(inner * Math.Cos(angle)), center.Y + (float)(inner * Math.Sin(angle)));
                PointF p2 = new PointF(center.X + (float)(outer * Math.Cos(angle)), center.Y + (float)(outer * Math.Sin(angle)));
                using (Pen p = new Pen(Color.FromArgb(alpha, Color), SpokeThickness))
                {
                    p.StartCap = LineCap.Round;
                    p.EndCap = LineCap.Round;
                    g.DrawLine(p, p1, p2);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
