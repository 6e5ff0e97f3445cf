/*
 * Draws a Windows Forms on/off switch: a capsule-shaped track, a round knob and a text label, and
 * flips its state on click. Each appearance setter stores its value and calls Invalidate, so
 * OnPaint, which works out all geometry again from the fields on every paint, shows the change. A
 * click goes through the Checked setter, which raises CheckedChanged and CheckStateChanged only
 * when the value really changes, then repaints. GetCheckState reports the state as a string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace POS.Controls
{
    public class CustomToggleSwitch : Control
    {
        /// <summary>
        /// Starts false, so a new switch paints in the off colors with the knob at the track's left
        /// end.
        /// </summary>
        private bool _checked = false;
        private Color _onBackColor = Color.FromArgb(30, 41, 59);
        private Color _offBackColor = Color.Gray;
        private Color _onToggleColor = Color.WhiteSmoke;
        private Color _offToggleColor = Color.Gainsboro;
        private string _text = "";
        private bool _textOnRight = true;
        private Color _EllipseBorderColor = Color.Gray;
        private Color _EllipseColor = Color.White;
        private ContentAlignment _textAlign = ContentAlignment.MiddleLeft;
        private Color _onTextColor = Color.FromArgb(30, 41, 59);
        private Color _offTextColor = Color.DimGray;

        [Category("Toggle Özellikleri")]
        public bool Checked
        {
            get { return _checked; }
            set
            {
                // The early return means assigning the current value raises no events and causes
                // no repaint.
                if (_checked == value) return;
                _checked = value;
                // The field is set before the events fire, so handlers already read the new
                // Checked value.
                OnCheckedChanged(EventArgs.Empty);
                Invalidate();
            }
        }

        [Category("Toggle Özellikleri")]
        public Color OnBackColor
        {
            get { return _onBackColor; }
            set { _onBackColor = value; Invalidate(); }
        }

        [Category("Toggle Özellikleri")]
        public Color OffBackColor
        {
            get { return _offBackColor; }
            set { _offBackColor = value; Invalidate(); }
        }

        [Category("Toggle Özellikleri")]
        public Color OnToggleColor
        {
            get { return _onToggleColor; }
            set { _onToggleColor = value; Invalidate(); }
        }

        [Category("Toggle Özellikleri")]
        public Color OffToggleColor
        {
            get { return _offToggleColor; }
            set { _offToggleColor = value; Invalidate(); }
        }

        /// <summary>
        /// The setter writes only _text and does not call the base setter; OnPaint draws this
        /// field.
        /// </summary>
        [Category("Toggle Özellikleri")]
        public override string Text
        {
            get { return _text; }
            set { _text = value; Invalidate(); }
        }

        /// <summary>
        /// True puts the track at the control's left edge with the text after it; false puts the
        /// track at the right edge with the text before it.
        /// </summary>
        [Category("Toggle Özellikleri")]
        public bool TextOnRight
        {
            get { return _textOnRight; }
            set { _textOnRight = value; Invalidate(); }
        }

        [Category("Toggle Özellikleri")]
        public Color EllipseBorderColor
        {
            get { return _EllipseBorderColor; }
            set { _EllipseBorderColor = value; Invalidate(); }
        }

        [Category("Toggle Özellikleri")]
        public Color EllipseColor
        {
            get { return _EllipseColor; }
            set { _EllipseColor = value; Invalidate(); }
        }

        [Category("Toggle Özellikleri")]
        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; Invalidate(); }
        }

        [Category("Toggle Özellikleri")]
        public Color OnTextColor
        {
            get { return _onTextColor; }
            set
            {
                _onTextColor = value;
                Invalidate();
            }
        }

        [Category("Toggle Özellikleri")]
        public Color OffTextColor
        {
            get { return _offTextColor; }
            set
            {
                _offTextColor = value;
                Invalidate();
            }
        }

        public event EventHandler CheckedChanged;  // Tetikleme eventi
        public event EventHandler CheckStateChanged;


        protected virtual void OnCheckedChanged(EventArgs e)
        {
            // Both events get the same arguments on every change, with CheckedChanged raised
            // first.
            CheckedChanged?.Invoke(this, e);       // CheckedChanged eventini tetikle
            CheckStateChanged?.Invoke(this, e);    // CheckStateChanged eventini tetikle
        }


        public CustomToggleSwitch()
        {
            Font = new Font("Segoe UI", 9f);
            // With the default height of 30 and a track height of 15, the track's top lands at (30
            // - 15) / 2 = 7.
            Size = new Size(150, 30);
            // ResizeRedraw repaints on resize, so the vertical centring and the right-hand track
            // position follow the new size. SupportsTransparentBackColor must be set before
            // BackColor becomes Transparent below, or Windows Forms rejects the transparent
            // colour.
            base.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            Cursor = Cursors.Hand;
            BackColor = Color.Transparent;
            DoubleBuffered = true;
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            // The track is a fixed 40 by 15 pixels whatever the control's size, and the knob's
            // diameter equals the track height.
            int width = 40;
            int height = 15;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Example: Width 150 with TextOnRight false gives x = 150 - 40 = 110.
            int x = TextOnRight ? 0 : (base.Width - width);
            int y = (base.Height - height) / 2;
            StringFormat format = new StringFormat();
            // Keeps a 10 pixel gap from the track. At Width 150, text on the right spans x 50 to
            // 150; text on the left spans 0 to 100, ending 10 pixels before the track at 110.
            RectangleF layoutRectangle = ((TextOnRight != true) ? ((RectangleF)new Rectangle(0, 0, base.Width - width - 10, base.Height)) : ((RectangleF)new Rectangle(width + 10, 0, base.Width - width - 10, base.Height)));
            format.Alignment = TextOnRight ? StringAlignment.Near : StringAlignment.Far;
            // This switch maps the vertical part of TextAlign to LineAlignment, and the next one
            // maps the horizontal part to Alignment.
            switch (TextAlign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    format.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    format.LineAlignment = StringAlignment.Far;
                    break;
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    format.LineAlignment = StringAlignment.Center;
                    break;
            }
            switch (TextAlign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    format.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    format.Alignment = StringAlignment.Center;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    format.Alignment = StringAlignment.Far;
                    break;
            }

            using (GraphicsPath graphicsPath = new GraphicsPath())
            {
                // The left arc runs from 90 to 270 degrees and the right arc, at x + 25, from 270
                // through 0 to 90. Both have a diameter equal to the height, and CloseFigure joins
                // them with straight edges to form the capsule.
                graphicsPath.AddArc(x, y, height, height, 90f, 180f);
                graphicsPath.AddArc(x + width - height, y, height, height, 270f, 180f);
                graphicsPath.CloseFigure();
                // The fill colour follows Checked, while the outline uses EllipseBorderColor in
                // both states.
                using (SolidBrush brush = new SolidBrush(Checked ? OnBackColor : OffBackColor))
                {
                    graphics.FillPath(brush, graphicsPath);
                }

                using (Pen pen = new Pen(EllipseBorderColor, 1f))
                {
                    graphics.DrawPath(pen, graphicsPath);
                }
            }

            // The knob sits at the left end when off and at the right end when on. With x = 0 that
            // is 0 or 25, so the 15 pixel circle meets the track's right edge at 40.
            float x3 = Checked ? (x + width - height) : x;
            float y3 = y;
            float num2 = height;
            using (SolidBrush brush2 = new SolidBrush(Checked ? OnToggleColor : OffToggleColor))
            {
                graphics.FillEllipse(brush2, x3, y3, num2, num2);
            }

            using (Pen pen2 = new Pen(EllipseBorderColor, 1f))
            {
                graphics.DrawEllipse(pen2, x3, y3, num2, num2);
            }

            // The label colour also follows the state.
            Color color = (Checked ? OnTextColor : OffTextColor);
            using (SolidBrush brush3 = new SolidBrush(color))
            {
                graphics.DrawString(Text, Font, brush3, layoutRectangle, format);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Toggling through the property rather than the field is what raises the events and
            // repaints.
            Checked = !Checked;  // Tıklama olayında Checked durumu değiştirilir
        }


        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Takes keyboard focus when the switch is pressed.
            Focus();
        }

        public string GetCheckState()
        {
            // Returns fixed English strings rather than a CheckState value.
            return Checked ? "Checked" : "Unchecked";
        }
    }
}
