using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace dalreRex
{
    /// <summary>
    /// Colour texts and shapes shared by the Lollipop controls. A colour is given as "#508ef5",
    /// "9cc7e7", "r,g,b", "a,r,g,b" or a colour name; an empty or unknown text gives the fallback.
    /// </summary>
    internal static class LollipopPaint
    {
        public static Color ToColor(string value, Color fallback)
        {
            string s = (value ?? "").Trim();
            if (s.Length == 0)
            {
                return fallback;
            }
            string[] parts = s.Split(',');
            if (parts.Length == 3 || parts.Length == 4)
            {
                int[] n = new int[parts.Length];
                for (int i = 0; i < parts.Length; i++)
                {
                    if (!int.TryParse(parts[i].Trim(), out n[i]) || n[i] < 0 || n[i] > 255)
                    {
                        return fallback;
                    }
                }
                return parts.Length == 3 ? Color.FromArgb(n[0], n[1], n[2]) : Color.FromArgb(n[0], n[1], n[2], n[3]);
            }
            Color named = Color.FromName(s);
            if (named.IsKnownColor)
            {
                return named;
            }
            string hex = s.TrimStart('#');
            int argb;
            if ((hex.Length == 6 || hex.Length == 8) && int.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb))
            {
                return hex.Length == 6 ? Color.FromArgb(255, Color.FromArgb(argb)) : Color.FromArgb(argb);
            }
            return fallback;
        }

        public static Color Blend(Color from, Color to, int amount)
        {
            return Color.FromArgb(
                from.A + (to.A - from.A) * amount / 255,
                from.R + (to.R - from.R) * amount / 255,
                from.G + (to.G - from.G) * amount / 255,
                from.B + (to.B - from.B) * amount / 255);
        }

        public static GraphicsPath RoundedRect(RectangleF r, float radius)
        {
            GraphicsPath path = new GraphicsPath();
            float d = Math.Min(radius * 2f, Math.Min(r.Width, r.Height));
            if (d <= 1f)
            {
                path.AddRectangle(r);
                return path;
            }
            path.AddArc(r.X, r.Y, d, d, 180, 90);
            path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Draws the image scaled down, keeping its proportions, to fit centred in the box.
        /// </summary>
        public static void DrawImageIn(Graphics g, Image image, Rectangle box)
        {
            if (image == null || box.Width <= 0 || box.Height <= 0)
            {
                return;
            }
            float scale = Math.Min(1f, Math.Min((float)box.Width / image.Width, (float)box.Height / image.Height));
            int w = (int)(image.Width * scale);
            int h = (int)(image.Height * scale);
            g.DrawImage(image, box.X + (box.Width - w) / 2, box.Y + (box.Height - h) / 2, w, h);
        }
    }

    public class LollipopLabel : Label
    {
    }

    /// <summary>
    /// A switch drawn as a track with a round knob: the knob sits right when checked.
    /// </summary>
    public class LollipopToggle : CheckBox
    {
        private string ellipseColor = "";
        private string ellipseBorderColor = "";

        public LollipopToggle()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public string EllipseColor
        {
            get { return ellipseColor; }
            set { ellipseColor = value ?? ""; Invalidate(); }
        }

        public string EllipseBorderColor
        {
            get { return ellipseBorderColor; }
            set { ellipseBorderColor = value ?? ""; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int h = Math.Max(8, Math.Min(Height - 2, 24));
            RectangleF track = new RectangleF(1, (Height - h) / 2f, h * 2, h);
            using (GraphicsPath path = LollipopPaint.RoundedRect(track, h / 2f))
            using (SolidBrush brush = new SolidBrush(Checked ? SystemColors.Highlight : SystemColors.ControlDark))
            {
                g.FillPath(brush, path);
            }
            RectangleF knob = new RectangleF(Checked ? track.Right - h + 2 : track.X + 2, track.Y + 2, h - 4, h - 4);
            using (SolidBrush brush = new SolidBrush(LollipopPaint.ToColor(ellipseColor, Color.White)))
            using (Pen pen = new Pen(LollipopPaint.ToColor(ellipseBorderColor, Color.Gray)))
            {
                g.FillEllipse(brush, knob);
                g.DrawEllipse(pen, knob);
            }
            Rectangle textRect = new Rectangle((int)track.Right + 6, 0, Math.Max(0, Width - (int)track.Right - 6), Height);
            TextRenderer.DrawText(g, Text, Font, textRect, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    /// <summary>
    /// A card showing a title (Text), an info line under it and an image on its left, the image on
    /// a square of ThumbnailColor when IsThumbnail is set.
    /// </summary>
    public class LollipopSmallCard : UserControl
    {
        private Image image;
        private string info = "";
        private string fontColor = "";
        private string thumbnailColor = "";
        private bool isThumbnail;
        private bool noBorder;

        public LollipopSmallCard()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        public string Info
        {
            get { return info; }
            set { info = value ?? ""; Invalidate(); }
        }

        public string FontColor
        {
            get { return fontColor; }
            set { fontColor = value ?? ""; Invalidate(); }
        }

        public string ThumbnailColor
        {
            get { return thumbnailColor; }
            set { thumbnailColor = value ?? ""; Invalidate(); }
        }

        public bool IsThumbnail
        {
            get { return isThumbnail; }
            set { isThumbnail = value; Invalidate(); }
        }

        public bool NoBorder
        {
            get { return noBorder; }
            set { noBorder = value; Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int left = 8;
            if (isThumbnail || image != null)
            {
                Rectangle box = new Rectangle(0, 0, Height, Height);
                if (isThumbnail)
                {
                    using (SolidBrush brush = new SolidBrush(LollipopPaint.ToColor(thumbnailColor, SystemColors.ControlDark)))
                    {
                        g.FillRectangle(brush, box);
                    }
                }
                box.Inflate(-4, -4);
                LollipopPaint.DrawImageIn(g, image, box);
                left = Height + 8;
            }
            Color textColor = LollipopPaint.ToColor(fontColor, ForeColor);
            Rectangle textRect = new Rectangle(left, 0, Math.Max(0, Width - left - 4), Height);
            TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.WordBreak;
            if (info.Length == 0)
            {
                TextRenderer.DrawText(g, Text, Font, textRect, textColor, flags | TextFormatFlags.VerticalCenter);
            }
            else
            {
                textRect.Height = Height / 2;
                TextRenderer.DrawText(g, Text, Font, textRect, textColor, flags | TextFormatFlags.Bottom);
                using (Font small = new Font(Font.FontFamily, Math.Max(6f, Font.Size * 0.6f)))
                {
                    textRect.Y = Height / 2;
                    TextRenderer.DrawText(g, info, small, textRect, textColor, flags | TextFormatFlags.Top);
                }
            }
            if (!noBorder)
            {
                ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
        }
    }
}
