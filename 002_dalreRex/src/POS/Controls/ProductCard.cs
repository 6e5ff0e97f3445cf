/*
 * Draws a product tile with a name band at the top, an optional image stretched across the whole
 * card, a unit label at the bottom left and a price badge at the bottom right. Each public
 * property stores its value and calls Invalidate. OnPaint then recomputes three text rectangles
 * from the current size and runs the Draw helpers into an off-screen buffer in a fixed order, so
 * later layers cover earlier ones. Style is the one setter that rewrites six color fields at once,
 * through ApplyStyle. A left click raises ProductClicked, and Dispose releases the three fonts the
 * constructor creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace POS.Controls
{
    /// <summary>
    /// Ürün bilgilerini kart olarak gösteren kontrol
    /// </summary>
    public partial class ProductCard : Control
    {
        #region Fields

        private string productName = "";
        /// <summary>
        /// A price of zero or less hides the price badge completely, even when ShowPrice is true.
        /// </summary>
        private decimal price = 0;
        private string priceCurrency = "₺";
        private string unitName = "";
        /// <summary>
        /// The caller owns this image: Dispose releases the fonts and the buffer but not the image.
        /// When it is null, DrawProductImage paints a white lower area instead.
        /// </summary>
        private Image productImage = null;
        /// <summary>
        /// The ImageOpacity setter keeps this in 0..1, and DrawProductImage uses it as the alpha
        /// scale in its color matrix.
        /// </summary>
        private float imageOpacity = 0.8f;

        // Görünüm
        private Color cardColor = Color.White;
        /// <summary>
        /// The constructor overwrites these color initializers by calling
        /// ApplyStyle(CardStyle.Normal). For example, the price badge starts as gray (100,100,100),
        /// not the green set here on priceBgColor.
        /// </summary>
        private Color borderColor = Color.FromArgb(224, 224, 224);
        private Color priceColor = Color.FromArgb(46, 125, 50);
        private Color priceBgColor = Color.FromArgb(150, 46, 125, 50);
        private Color titleColor = Color.FromArgb(33, 33, 33);
        private Color titleBgColor = Color.FromArgb(180, 255, 255, 255);
        /// <summary>
        /// Passed to CreateRoundedRectangle, where 0 gives square corners and a value larger than
        /// the card is clamped to the card's size.
        /// </summary>
        private int borderRadius = 4;
        private int borderWidth = 1;
        private bool showPrice = true;

        // Stil
        private CardStyle style = CardStyle.Normal;

        // Yazı alanları
        private RectangleF titleRect;
        /// <summary>
        /// OnPaint recomputes these rectangles at the start of every paint from Width and Height,
        /// and the Draw helpers read them, so they only hold current values during a paint.
        /// </summary>
        private RectangleF priceRect;
        private RectangleF bodyRect;

        // Fonts
        public System.Drawing.Font _titleFont;
        /// <summary>
        /// The constructor creates these fonts and Dispose(bool) releases them. When the price text
        /// is too wide, DrawPrice builds a smaller temporary font from _priceFont.
        /// </summary>
        public System.Drawing.Font _priceFont;
        public System.Drawing.Font _unitFont;

        // Buffers
        private BufferedGraphicsContext bufferedContext;
        private BufferedGraphics bufferedGraphics;

        #endregion

        #region Properties

        [Category("Ürün Bilgileri")]
        [Description("Ürün adı")]
        public string ProductName
        {
            get { return productName; }
            set { productName = value; Invalidate(); }
        }

        [Category("Ürün Bilgileri")]
        [Description("Ürün fiyatı")]
        public decimal Price
        {
            get { return price; }
            set { price = value; Invalidate(); }
        }

        [Category("Ürün Bilgileri")]
        [Description("Para birimi (₺, $, € vb.)")]
        public string PriceCurrency
        {
            get { return priceCurrency; }
            set { priceCurrency = value; Invalidate(); }
        }

        [Category("Ürün Bilgileri")]
        [Description("Birim adı (kg, lt, adet vb.)")]
        public string UnitName
        {
            get { return unitName; }
            set { unitName = value; Invalidate(); }
        }

        [Category("Görünüm")]
        [Description("Ürün resmi")]
        public Image ProductImage
        {
            get { return productImage; }
            set { productImage = value; Invalidate(); }
        }

        [Category("Görünüm")]
        [DefaultValue(0.8f)]
        [Description("Resim opaklığı (şeffaflık)")]
        public float ImageOpacity
        {
            get { return imageOpacity; }
            // Values are clamped into range instead of rejected: 1.5 is stored as 1 and -0.2 as 0.
            set { imageOpacity = Math.Max(0f, Math.Min(1f, value)); Invalidate(); }
        }

        [Category("Görünüm")]
        [Description("Kart arkaplan rengi")]
        public Color CardColor
        {
            get { return cardColor; }
            set { cardColor = value; Invalidate(); }
        }

        [Category("Görünüm")]
        [Description("Kenarlık rengi")]
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        [Category("Görünüm")]
        [Description("Fiyat yazı rengi")]
        public Color PriceColor
        {
            get { return priceColor; }
            set { priceColor = value; Invalidate(); }
        }

        [Category("Görünüm")]
        [Description("Fiyat arkaplan rengi")]
        public Color PriceBgColor
        {
            get { return priceBgColor; }
            set { priceBgColor = value; Invalidate(); }
        }

        [Category("Görünüm")]
        [Description("Başlık yazı rengi")]
        public Color TitleColor
        {
            get { return titleColor; }
            set { titleColor = value; Invalidate(); }
        }

        [Category("Görünüm")]
        [Description("Başlık arkaplan rengi")]
        public Color TitleBgColor
        {
            get { return titleBgColor; }
            set { titleBgColor = value; Invalidate(); }
        }

        [Category("Görünüm")]
        [DefaultValue(4)]
        [Description("Köşe yuvarlaklığı")]
        public int BorderRadius
        {
            get { return borderRadius; }
            set { borderRadius = value; Invalidate(); }
        }

        [Category("Görünüm")]
        [DefaultValue(1)]
        [Description("Kenarlık kalınlığı")]
        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Invalidate(); }
        }

        [Category("Görünüm")]
        [DefaultValue(true)]
        [Description("Fiyat göster/gizle")]
        public bool ShowPrice
        {
            get { return showPrice; }
            set { showPrice = value; Invalidate(); }
        }

        [Category("Görünüm")]
        [DefaultValue(CardStyle.Normal)]
        [Description("Kart stili (Normal, Yeşil, Kırmızı, Mavi, Koyu)")]
        public CardStyle Style
        {
            get { return style; }
            // ApplyStyle overwrites CardColor, BorderColor, TitleColor, TitleBgColor, PriceColor
            // and PriceBgColor, so set Style before any custom colors if both are needed.
            set { style = value; ApplyStyle(style); Invalidate(); }
        }

        #endregion

        #region Events

        /// <summary>
        /// OnMouseClick raises this for left-button clicks only, passing EventArgs.Empty.
        /// </summary>
        public event EventHandler ProductClicked;

        #endregion

        #region Constructor

        public ProductCard()
        {
            InitializeControl(this);

            // SupportsTransparentBackColor has to be on before BackColor is set to
            // Color.Transparent below, because WinForms throws an ArgumentException for a
            // transparent BackColor otherwise. UserPaint together with AllPaintingInWmPaint sends
            // all drawing through OnPaint.
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor, true);

            UpdateStyles();

            this.Size = new Size(150, 80);
            this.BackColor = Color.Transparent;

            this._titleFont = new Font("Segoe UI", 8f, FontStyle.Bold);
            this._priceFont = new Font("Segoe UI", 9f, FontStyle.Bold);
            this._unitFont = new Font("Segoe UI", 7f, FontStyle.Regular);

            this.bufferedContext = BufferedGraphicsManager.Current;

            // The constructor starts every card with the palette of its current style.
            ApplyStyle(style);
        }

        static void InitializeControl(object o) { }

        #endregion

        #region Style Methods

        private void ApplyStyle(CardStyle value)
        {
            switch (value)
            {
                case CardStyle.Green:
                    cardColor = Color.White;
                    borderColor = Color.FromArgb(200, 200, 200);
                    titleColor = Color.Black;
                    titleBgColor = Color.FromArgb(180, 255, 255, 255);
                    priceColor = Color.White;
                    priceBgColor = Color.FromArgb(46, 125, 50);
                    break;

                case CardStyle.Red:
                    cardColor = Color.White;
                    borderColor = Color.FromArgb(200, 200, 200);
                    titleColor = Color.Black;
                    titleBgColor = Color.FromArgb(180, 255, 255, 255);
                    priceColor = Color.White;
                    priceBgColor = Color.FromArgb(183, 28, 28);
                    break;

                case CardStyle.Blue:
                    cardColor = Color.White;
                    borderColor = Color.FromArgb(200, 200, 200);
                    titleColor = Color.Black;
                    titleBgColor = Color.FromArgb(180, 255, 255, 255);
                    priceColor = Color.White;
                    priceBgColor = Color.FromArgb(21, 101, 192);
                    break;

                case CardStyle.Dark:
                    cardColor = Color.White;
                    borderColor = Color.FromArgb(100, 100, 100);
                    titleColor = Color.Black;
                    titleBgColor = Color.FromArgb(180, 0, 0, 0);
                    priceColor = Color.White;
                    priceBgColor = Color.FromArgb(80, 80, 80);
                    break;

                case CardStyle.Normal:
                default:
                    cardColor = Color.White;
                    borderColor = Color.FromArgb(200, 200, 200);
                    titleColor = Color.Black;
                    titleBgColor = Color.FromArgb(180, 255, 255, 255);
                    priceColor = Color.White;
                    priceBgColor = Color.FromArgb(100, 100, 100);
                    break;
            }
        }

        #endregion

        #region Paint

        /// <summary>
        /// With the default 150×80 size, titleRect is (5,5,140,35), priceRect is (95,55,50,20) and
        /// bodyRect is (5,60,85,15). The unit text therefore ends at x=90, just left of the price
        /// badge, whose padded background starts at x=93.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Üst bilgi yazısı için alan
            titleRect = new RectangleF(
                5,
                5,
                this.Width - 10,
                35);

            // Fiyat için alan
            priceRect = new RectangleF(
                this.Width - 55,
                this.Height - 25,
                50,
                20);

            // Alt bilgi yazısı için alan
            bodyRect = new RectangleF(
                5,
                this.Height - 20,
                this.Width - 65,
                15);

            // Makes the context's maximum buffer one pixel larger than the control in each
            // direction, so the allocation for ClientRectangle fits inside it.
            bufferedContext.MaximumBuffer = new Size(this.Width + 1, this.Height + 1);
            bufferedGraphics = bufferedContext.Allocate(e.Graphics, ClientRectangle);

            Graphics g2 = bufferedGraphics.Graphics;
            // Each frame starts from BackColor, so nothing drawn in an earlier paint stays in the
            // buffer.
            g2.Clear(this.BackColor);

            g2.SmoothingMode = SmoothingMode.AntiAlias;
            g2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            g2.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // The order matters because each call paints over the earlier ones. The image covers
            // the card fill and border, the title band covers the top of the image, and the price
            // badge is drawn last, on top of everything.
            DrawBackground(g2);

            DrawProductImage(g2);

            DrawTitle(g2);

            DrawBottomText(g2);

            DrawPrice(g2);

            // Render copies the finished frame to e.Graphics in one step. The buffer is disposed
            // immediately afterwards because every paint allocates a new one.
            bufferedGraphics.Render();
            bufferedGraphics.Dispose();

            base.OnPaint(e);
        }

        private void DrawPrice(Graphics g)
        {

            // Both conditions are checked on every paint, so setting Price to 0 has the same
            // effect as turning ShowPrice off.
            if (!showPrice || price <= 0) return;

            // Fiyat arkaplan
            using (SolidBrush bgBrush = new SolidBrush(Color.FromArgb(180, priceBgColor)))
            {
                // FromArgb(180, priceBgColor) keeps the color's RGB but forces alpha to 180. The
                // fill also extends 2 px past priceRect on every side, so the default
                // (95,55,50,20) becomes (93,53,54,24).
                g.FillRectangle(bgBrush, priceRect.X - 2, priceRect.Y - 2, priceRect.Width + 4, priceRect.Height + 4);
            }

            string priceText;
            if (price >= 1000)
            {
                // Every branch uses the same two-decimal pattern with the PriceCurrency prefix, so
                // 12.5 shows as "₺12.50" by default. The decimal separator follows the current culture.
                priceText = string.Format("{0}{1:0.00}", priceCurrency, price);
            }
            else if (price >= 100)
            {
                priceText = string.Format("{0}{1:0.00}", priceCurrency, price);
            }
            else
            {
                priceText = string.Format("{0}{1:0.00}", priceCurrency, price);
            }

            // Fiyat yazısı
            using (SolidBrush brush = new SolidBrush(priceColor))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;

                Font font = _priceFont;
                SizeF priceSize = g.MeasureString(priceText, font);

                // Sığmayan fiyat için yazıyı küçült
                if (priceSize.Width > priceRect.Width - 6)
                {
                    // The font shrinks only one step, from 9 pt to 8 pt and never below 7 pt, once
                    // the text is wider than 44 px (the 50 px box minus 6 px). If the text still
                    // doesn't fit, the EllipsisCharacter trimming cuts it off.
                    float size = Math.Max(font.Size - 1f, 7f);
                    font = new Font(font.FontFamily, size, font.Style);
                }

                g.DrawString(priceText, font, brush, priceRect, format);

                // Only the temporary font is disposed here, because _priceFont belongs to the
                // control and Dispose releases it.
                if (font != _priceFont)
                {
                    font.Dispose();
                }
            }
        }

        private void DrawTitle(Graphics g)
        {
            // Başlık arkaplan
            using (SolidBrush bgBrush = new SolidBrush(Color.FromArgb(180, titleBgColor)))
            {
                // The band spans the full width and is 50 px tall with alpha forced to 180.
                // titleRect covers only y=5 to 40, so the band reaches below the text.
                g.FillRectangle(bgBrush, 0, 0, this.Width, 50);
            }

            // Başlık yazı
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;

                using (SolidBrush brush = new SolidBrush(titleColor))
                {
                    // The name is centered both ways. The StringFormat allows wrapping, so a long
                    // name can take a second line within the 35 px height before the ellipsis
                    // trimming applies.
                    g.DrawString(productName, _titleFont, brush, titleRect, format);
                }
            }
        }

        private void DrawBottomText(System.Drawing.Graphics g)
        {
            // Nothing is drawn when the unit name is null or empty. The unit text reuses
            // titleColor rather than having its own color.
            if (String.IsNullOrEmpty(unitName)) return;

            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Near;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;

                // Birim adı (alt)
                using (SolidBrush unitBrush = new SolidBrush(titleColor))
                {
                    g.DrawString(unitName, _unitFont, unitBrush, bodyRect, format);
                }
            }
        }

        private void DrawProductImage(System.Drawing.Graphics g)
        {
            if (productImage == null)
            {
                using (SolidBrush brush = new SolidBrush(Color.White))
                {
                    // Without an image, everything from y=35 down is painted opaque white, and the
                    // title band drawn next overlaps the top 15 px of that fill.
                    g.FillRectangle(brush, 0, 35, this.Width, this.Height - 35);
                }
                return;
            }

            // Resmi tüm kart alanına çiz
            Rectangle imageRect = new Rectangle(0, 0, this.Width, this.Height);

            try
            {
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    ColorMatrix colorMatrix = new ColorMatrix();
                    // Matrix33 scales the alpha channel, so the default 0.8 draws the image at 80%
                    // of its own opacity. The rest of the default identity matrix leaves the
                    // colors unchanged.
                    colorMatrix.Matrix33 = imageOpacity;
                    attributes.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                    // The whole source image is stretched to fill the card without keeping its
                    // aspect ratio. For example, a 300×300 image on a 150×80 card is scaled to
                    // half its width and about a quarter of its height.
                    g.DrawImage(productImage, imageRect, 0, 0, productImage.Width, productImage.Height, GraphicsUnit.Pixel, attributes);
                }
            }
            catch (Exception ex)
            {
                // A drawing failure is written to the console and painting continues, so the
                // title, unit and price still appear.
                Console.WriteLine("Resim çizme hatası: " + ex.Message);
            }
        }

        private void DrawBackground(System.Drawing.Graphics g)
        {
            // Arkaplan
            Rectangle b = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            // The rectangle is one pixel smaller than the client area in each direction, so the
            // right and bottom border strokes land inside the control.
            using (GraphicsPath Path = CreateRoundedRectangle(b, borderRadius))
            {
                using (SolidBrush brush = new SolidBrush(cardColor))
                {
                    g.FillPath(brush, Path);
                }

                // Kenarlık
                using (Pen pen = new Pen(borderColor, borderWidth))
                {
                    g.DrawPath(pen, Path);
                }
            }
        }

        #endregion

        #region Draw Helpers

        /// <summary>
        /// Builds a closed outline from four quarter arcs, one per corner, in clockwise order
        /// starting at the top left. The path adds the straight edges between consecutive arcs.
        /// </summary>
        private GraphicsPath CreateRoundedRectangle(Rectangle bounds, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            if (radius == 0)
            {
                path.AddRectangle(bounds);
                return path;
            }

            int diameter = radius * 2;
            // The diameter is clamped to the width first and then to the height. For example, a
            // radius of 50 on the default 149×79 bounds gives a diameter of 100, which passes the
            // width check and is then cut to 79.
            bool isHorizontal = diameter > bounds.Width;
            if (isHorizontal)
            {
                diameter = bounds.Width;
            }

            bool isVertical = diameter > bounds.Height;
            if (isVertical)
            {
                diameter = bounds.Height;
            }

            // A single square the size of the diameter is moved into each corner in turn, changing
            // only X or only Y between arcs.
            Rectangle rect = new Rectangle(bounds.Location, new Size(diameter, diameter));

            // Sol üst
            path.AddArc(rect, 180, 90);

            // Üst sağ
            rect.X = bounds.Right - diameter;
            path.AddArc(rect, 270, 90);

            // Alt sağ
            rect.Y = bounds.Bottom - diameter;
            path.AddArc(rect, 0, 90);

            // Alt sol
            rect.X = bounds.Left;
            path.AddArc(rect, 90, 90);

            // Closing the figure adds the final left edge from the bottom-left arc back to the
            // start of the top-left arc.
            path.CloseFigure();

            return path;
        }

        #endregion

        #region Mouse Events

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            bool isLeftClick = e.Button == MouseButtons.Left;
            // Right and middle clicks still go through base.OnMouseClick, but they don't raise
            // ProductClicked.
            if (!isLeftClick) return;

            // The handler is copied to a local before the null check, so a subscriber removed on
            // another thread between the check and the call can't cause a NullReferenceException.
            var handler = ProductClicked;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Requests a repaint after every size change, since all the layout rectangles come
            // from Width and Height.
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // Fonts and the last buffer are released only on explicit disposal. The product image
            // is left to its owner.
            if (disposing)
            {
                // Fonts
                _titleFont?.Dispose();
                _priceFont?.Dispose();
                _unitFont?.Dispose();

                bufferedGraphics?.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
