// Stand-in for RJCodeAdvance.RJControls.RJRadioButton: a radio button painted as a ring in UnCheckedColor, filled in CheckedColor when checked.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RJCodeAdvance.RJControls
{
    public class RJRadioButton : RadioButton
    {
        private Color checkedColor = Color.MediumSlateBlue;
        private Color unCheckedColor = Color.Gray;

        public Color CheckedColor
        {
            get => checkedColor;
            set { checkedColor = value; Invalidate(); }
        }

        public Color UnCheckedColor
        {
            get => unCheckedColor;
            set { unCheckedColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics graphics = pevent.Graphics;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.Clear(BackColor);

            int diameter = 16;
            var ring = new Rectangle(1, (Height - diameter) / 2, diameter, diameter);
            using (var pen = new Pen(Checked ? checkedColor : unCheckedColor, 1.6f))
                graphics.DrawEllipse(pen, ring);
            if (Checked)
            {
                using (var brush = new SolidBrush(checkedColor))
                    graphics.FillEllipse(brush, Rectangle.Inflate(ring, -4, -4));
            }

            TextRenderer.DrawText(graphics, Text, Font, new Rectangle(diameter + 6, 0, Width - diameter - 6, Height), ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }
}
