using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace dalreRex
{
    /// <summary>
    /// A flat button painted in BGColor with the text in FontColor and an outline of BorderWidth in
    /// BorderColor. Radius rounds the corners and IsRounded also cuts the control to that shape.
    /// With IsThumbnail the image sits on a circle of ThumbnailColor (ThumbnailSize wide) that may
    /// carry THBText. TBX/TBY move the text from the centre. HoverColor fades in under the mouse,
    /// AnimationSpeed steps per tick (0 = at once).
    /// </summary>
    public class LollipopButton : Button
    {
        private string bgColor = "";
        private string fontColor = "";
        private string hoverColor = "";
        private string thumbnailColor = "";
        private string thbText = "";
        private string toolTipText = "";
        private string borderColor = "";
        private float borderWidth;
        private bool showImage = true;
        private int imageSize;
        private bool isThumbnail;
        private bool isRounded;
        private int thumbnailSize;
        private int animationSpeed;
        private float radius;
        private float tbx;
        private float tby;
        private float shadowDepth;
        private float gradientAngle;
        private bool mouseOver;
        private int hoverAmount;
        private Timer hoverTimer;
        private ToolTip toolTip;

        /// <summary>
        /// Raised after Click, with the button as sender.
        /// </summary>
        public event EventHandler ExecuteClick;

        public LollipopButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public string BGColor
        {
            get { return bgColor; }
            set { bgColor = value ?? ""; Invalidate(); }
        }

        public string FontColor
        {
            get { return fontColor; }
            set { fontColor = value ?? ""; Invalidate(); }
        }

        public string HoverColor
        {
            get { return hoverColor; }
            set { hoverColor = value ?? ""; Invalidate(); }
        }

        public string ThumbnailColor
        {
            get { return thumbnailColor; }
            set { thumbnailColor = value ?? ""; Invalidate(); }
        }

        public string THBText
        {
            get { return thbText; }
            set { thbText = value ?? ""; Invalidate(); }
        }

        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value ?? "";
                if (toolTip == null && toolTipText.Length > 0)
                {
                    toolTip = new ToolTip();
                }
                if (toolTip != null)
                {
                    toolTip.SetToolTip(this, toolTipText);
                }
            }
        }

        public bool IsThumbnail
        {
            get { return isThumbnail; }
            set { isThumbnail = value; Invalidate(); }
        }

        public bool IsRounded
        {
            get { return isRounded; }
            set { isRounded = value; UpdateShape(); }
        }

        public int ThumbnailSize
        {
            get { return thumbnailSize; }
            set { thumbnailSize = value; Invalidate(); }
        }

        public int AnimationSpeed
        {
            get { return animationSpeed; }
            set { animationSpeed = value; }
        }

        public float Radius
        {
            get { return radius; }
            set { radius = value; UpdateShape(); }
        }

        public float TBX
        {
            get { return tbx; }
            set { tbx = value; Invalidate(); }
        }

        public float TBY
        {
            get { return tby; }
            set { tby = value; Invalidate(); }
        }

        /// <summary>
        /// The same offset as TBX, under the name some designers use.
        /// </summary>
        public float TextOffsetX
        {
            get { return tbx; }
            set { tbx = value; Invalidate(); }
        }

        /// <summary>
        /// The same offset as TBY, under the name some designers use.
        /// </summary>
        public float TextOffsetY
        {
            get { return tby; }
            set { tby = value; Invalidate(); }
        }

        public string BorderColor
        {
            get { return borderColor; }
            set { borderColor = value ?? ""; Invalidate(); }
        }

        public float BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Invalidate(); }
        }

        public bool ShowImage
        {
            get { return showImage; }
            set { showImage = value; Invalidate(); }
        }

        /// <summary>
        /// The side of the square the image is fitted into (shrunk, never enlarged); 0 = its own size.
        /// </summary>
        public int ImageSize
        {
            get { return imageSize; }
            set { imageSize = value; Invalidate(); }
        }

        public float ShadowDepth
        {
            get { return shadowDepth; }
            set { shadowDepth = value; Invalidate(); }
        }

        public float GradientAngle
        {
            get { return gradientAngle; }
            set { gradientAngle = value; Invalidate(); }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            EventHandler handler = ExecuteClick;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateShape();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            mouseOver = true;
            StartHover();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseOver = false;
            StartHover();
        }

        private void StartHover()
        {
            if (hoverColor.Length == 0)
            {
                return;
            }
            if (animationSpeed <= 0)
            {
                hoverAmount = mouseOver ? 255 : 0;
                Invalidate();
                return;
            }
            if (hoverTimer == null)
            {
                hoverTimer = new Timer();
                hoverTimer.Interval = 15;
                hoverTimer.Tick += HoverTimer_Tick;
            }
            hoverTimer.Start();
        }

        private void HoverTimer_Tick(object sender, EventArgs e)
        {
            int target = mouseOver ? 255 : 0;
            hoverAmount = hoverAmount < target ? Math.Min(target, hoverAmount + animationSpeed) : Math.Max(target, hoverAmount - animationSpeed);
            if (hoverAmount == target)
            {
                hoverTimer.Stop();
            }
            Invalidate();
        }

        /// <summary>
        /// With IsRounded the control's region follows the rounded body, so the corners show what lies behind.
        /// </summary>
        private void UpdateShape()
        {
            if (isRounded && Width > 0 && Height > 0)
            {
                using (GraphicsPath path = LollipopPaint.RoundedRect(new RectangleF(0, 0, Width, Height), radius))
                {
                    Region = new Region(path);
                }
            }
            else if (Region != null)
            {
                Region = null;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int shadow = shadowDepth > 0 ? Math.Min(4, (int)(shadowDepth / 3f)) : 0;
            RectangleF body = new RectangleF(0, 0, Width - 1, Height - 1 - shadow);
            Color back = LollipopPaint.ToColor(bgColor, Color.Transparent);
            if (hoverAmount > 0)
            {
                back = LollipopPaint.Blend(back, LollipopPaint.ToColor(hoverColor, back), hoverAmount);
            }
            if (back.A > 0 && body.Width > 0 && body.Height > 0)
            {
                if (shadow > 0)
                {
                    using (GraphicsPath path = LollipopPaint.RoundedRect(new RectangleF(body.X, body.Y + shadow, body.Width, body.Height), radius))
                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(60, Color.Black)))
                    {
                        g.FillPath(brush, path);
                    }
                }
                Color light = Color.FromArgb(back.A, Math.Min(255, back.R + 20), Math.Min(255, back.G + 20), Math.Min(255, back.B + 20));
                using (GraphicsPath path = LollipopPaint.RoundedRect(body, radius))
                using (LinearGradientBrush brush = new LinearGradientBrush(new RectangleF(body.X, body.Y, body.Width + 1, body.Height + 1), back, light, gradientAngle))
                {
                    g.FillPath(brush, path);
                }
            }
            Color border = LollipopPaint.ToColor(borderColor, Color.Transparent);
            if (borderWidth > 0 && border.A > 0)
            {
                using (GraphicsPath path = LollipopPaint.RoundedRect(body, radius))
                using (Pen pen = new Pen(border, borderWidth))
                {
                    g.DrawPath(pen, path);
                }
            }

            Color textColor = Enabled ? LollipopPaint.ToColor(fontColor, ForeColor) : SystemColors.GrayText;
            string text = Text ?? "";
            SizeF textSize = text.Length > 0 ? g.MeasureString(text, Font, Math.Max(1, Width)) : SizeF.Empty;
            Rectangle area = new Rectangle(0, 0, Width, (int)body.Height);
            if (text.Length > 0 && tby > 0)
            {
                area.Height = Math.Max(1, (int)((body.Height - textSize.Height) / 2f + tby));
            }
            Image image = showImage ? Image : null;
            if (isThumbnail)
            {
                int side = thumbnailSize > 0 ? thumbnailSize : Math.Min(area.Width, area.Height) / 2;
                side = Math.Min(side, Math.Min(area.Width, area.Height));
                Rectangle box = new Rectangle(area.X + (area.Width - side) / 2, area.Y + (area.Height - side) / 2, side, side);
                Color thumb = LollipopPaint.ToColor(thumbnailColor, Color.Transparent);
                if (thumb.A > 0)
                {
                    using (SolidBrush brush = new SolidBrush(thumb))
                    {
                        g.FillEllipse(brush, box);
                    }
                }
                LollipopPaint.DrawImageIn(g, image, box);
                if (thbText.Length > 0)
                {
                    TextRenderer.DrawText(g, thbText, Font, box, textColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
            else if (image != null)
            {
                int w = Math.Min(imageSize > 0 ? imageSize : image.Width, area.Width);
                int h = Math.Min(imageSize > 0 ? imageSize : image.Height, area.Height);
                LollipopPaint.DrawImageIn(g, image, new Rectangle(area.X + (area.Width - w) / 2, area.Y + (area.Height - h) / 2, w, h));
            }

            if (text.Length > 0)
            {
                using (SolidBrush brush = new SolidBrush(textColor))
                using (StringFormat format = new StringFormat())
                {
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    g.DrawString(text, Font, brush, new RectangleF(tbx, tby, Width, body.Height), format);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (hoverTimer != null)
                {
                    hoverTimer.Dispose();
                    hoverTimer = null;
                }
                if (toolTip != null)
                {
                    toolTip.Dispose();
                    toolTip = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
