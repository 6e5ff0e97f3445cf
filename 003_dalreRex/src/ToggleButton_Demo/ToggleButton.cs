using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ToggleButton_Demo
{
    /// <summary>
    /// An on/off switch: a rounded track in ActiveColor (on) or InActiveColor (off) with a round
    /// slider at the right (on) or left (off) end. A click flips ToggleState.
    /// </summary>
    public class ToggleButton : Control
    {
        public enum ToggleButtonState
        {
            ON,
            OFF
        }

        public enum ToggleButtonStyle
        {
            IOS
        }

        private ToggleButtonState toggleState = ToggleButtonState.OFF;

        public Color ActiveColor { get; set; } = Color.FromArgb(0, 192, 192);
        public Color InActiveColor { get; set; } = Color.WhiteSmoke;
        public Color SliderColor { get; set; } = Color.Gainsboro;
        public Color TextColor { get; set; } = Color.White;
        public string ActiveText { get; set; } = "";
        public string InActiveText { get; set; } = "";
        public int SlidingAngle { get; set; }
        public ToggleButtonStyle ToggleStyle { get; set; } = ToggleButtonStyle.IOS;

        public ToggleButtonState ToggleState
        {
            get { return toggleState; }
            set
            {
                toggleState = value;
                Invalidate();
            }
        }

        public ToggleButton()
        {
            Text = "";
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Cursor = Cursors.Hand;
        }

        protected override void OnClick(EventArgs e)
        {
            ToggleState = toggleState == ToggleButtonState.ON ? ToggleButtonState.OFF : ToggleButtonState.ON;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            bool on = toggleState == ToggleButtonState.ON;
            int h = Height - 1;
            int w = Width - 1;
            if (h <= 0 || w <= h)
                return;

            using (GraphicsPath track = new GraphicsPath())
            {
                track.AddArc(0, 0, h, h, 90, 180);
                track.AddArc(w - h, 0, h, h, 270, 180);
                track.CloseFigure();
                using (SolidBrush brush = new SolidBrush(on ? ActiveColor : InActiveColor))
                    g.FillPath(brush, track);
            }

            string text = on ? ActiveText : InActiveText;
            if (!string.IsNullOrEmpty(text))
            {
                Rectangle textArea = on ? new Rectangle(0, 0, w - h, h) : new Rectangle(h, 0, w - h, h);
                TextRenderer.DrawText(g, text, Font, textArea, TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }

            int knob = h - 4;
            int x = on ? w - knob - 2 : 2;
            using (SolidBrush brush = new SolidBrush(SliderColor))
                g.FillEllipse(brush, x, 2, knob, knob);
        }
    }
}
