/*
 * Draws a rounded card showing a title and a monetary amount, with an optional vertical bar along
 * its left edge. Every public property setter stores its value and calls Invalidate, so the next
 * OnPaint redraws the card from the current fields. OnPaint fills the background, draws the bar,
 * then draws the title at the top and the amount at the bottom. The numeric CardStyle value
 * indexes three parallel colour tables for background, title and amount colours. The card owns its
 * two fonts: it disposes them when they are replaced and when the control is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POS.Controls
{
    [DefaultEvent("Click")]
    [DefaultProperty("Title")]
    public class FinancialCard : UserControl
    {
        private string _title = "Title";
        private decimal _value = 0.00m;
        /// <summary>
        /// CardStyle is cast to int and used as an index into each 15-entry colour table, so its
        /// numeric value must stay between 0 and 14 or painting throws IndexOutOfRangeException.
        /// </summary>
        private FinanceCardStyle _style = FinanceCardStyle.Normal;
        private bool _showLeftBorder = false;
        /// <summary>
        /// Orange also works as a marker in OnPaint: while the colour is still Orange and the style
        /// is not Normal, the bar takes the style's title colour.
        /// </summary>
        private Color _leftBorderColor = Color.Orange;
        private int _leftBorderThickness = 4;
        private bool _showDecimalValue = true;
        private Padding _innerPadding = new Padding(5);
        private TextAlign _valueTextAlign = TextAlign.Left;
        private Font _titleFont = new Font("Segoe UI", 9F);
        private Font _valueFont = new Font("Segoe UI", 13F, FontStyle.Bold);
        private readonly Color[] _backColors =
        {
            Color.FromArgb(240, 247, 255),
            Color.FromArgb(255, 243, 230),
            Color.FromArgb(240, 240, 250),
            Color.FromArgb(235, 255, 235),
            Color.FromArgb(255, 235, 235),
            Color.FromArgb(245, 245, 220),
            Color.FromArgb(255, 230, 230),
            Color.FromArgb(230, 255, 245),
            Color.FromArgb(255, 240, 240),
            Color.FromArgb(240, 255, 240),
            Color.FromArgb(255, 250, 230),
            Color.FromArgb(250, 235, 255),
            Color.FromArgb(230, 255, 230),
            Color.FromArgb(235, 235, 255),
            Color.FromArgb(255, 255, 230)
        };

        /// <summary>
        /// Title colours, and the left bar colour when that bar is still Orange; entry i goes with
        /// the background in _backColors[i].
        /// </summary>
        private readonly Color[] _fontColors =
        {
            Color.FromArgb(100,130,180),
            Color.FromArgb(230,120,40),
            Color.FromArgb(120,120,130),
            Color.FromArgb(60,150,60),
            Color.FromArgb(200,70,70),
            Color.FromArgb(130,120,90),
            Color.FromArgb(180,60,60),
            Color.FromArgb(50,150,120),
            Color.FromArgb(200,80,80),
            Color.FromArgb(80,150,80),
            Color.FromArgb(150,140,80),
            Color.FromArgb(120,100,150),
            Color.FromArgb(100,150,50),
            Color.FromArgb(100,100,180),
            Color.FromArgb(180,180,50)
        };

        /// <summary>
        /// Amount colours, indexed by the same style value as the other two tables.
        /// </summary>
        private readonly Color[] _labelColors =
        {
            Color.FromArgb(20,60,140),
            Color.FromArgb(200,80,10),
            Color.FromArgb(80,80,100),
            Color.FromArgb(30,120,30),
            Color.FromArgb(180,30,30),
            Color.FromArgb(100,90,60),
            Color.FromArgb(150,30,30),
            Color.FromArgb(20,120,90),
            Color.FromArgb(170,50,50),
            Color.FromArgb(50,120,50),
            Color.FromArgb(120,110,50),
            Color.FromArgb(90,70,120),
            Color.FromArgb(70,120,20),
            Color.FromArgb(70,70,150),
            Color.FromArgb(150,150,20)
        };

        [Category("Appearance")]
        [Description("Card title")]
        public string Title { get => _title; set { _title = value; Invalidate(); } }

        [Category("Appearance")]
        [Description("Monetary value to display")]
        public decimal Value { get => _value; set { _value = value; Invalidate(); } }

        [Category("Appearance")]
        [Description("Monetary value to display")]
        public string Text
        {
            // Exposes the amount as text, so Text and Value read and write the same _value field.
            get => _value.ToString();
            // Null or empty text resets the amount to 0. Other text is parsed with the current
            // culture, so non-numeric input throws FormatException and leaves the value unchanged.
            set { if (string.IsNullOrEmpty(value)) _value = 0; else _value = Convert.ToDecimal(value); Invalidate(); }
        }

        [Category("Appearance")]
        [Description("Card style")]
        public FinanceCardStyle CardStyle { get => _style; set { _style = value; Invalidate(); } }

        [Category("Appearance")]
        [Description("Show the left border")]
        public bool ShowLeftBorder { get => _showLeftBorder; set { _showLeftBorder = value; Invalidate(); } }

        [Category("Appearance")]
        [Description("Left border color")]
        public Color LeftBorderColor { get => _leftBorderColor; set { _leftBorderColor = value; Invalidate(); } }

        [Category("Appearance")]
        [Description("Left border thickness")]
        public int LeftBorderThickness { get => _leftBorderThickness; set { _leftBorderThickness = Math.Max(1, Math.Min(10, value)); Invalidate(); } }

        [Category("Appearance")]
        [Description("Show decimal part when displaying the amount")]
        public bool ShowDecimalValue { get => _showDecimalValue; set { _showDecimalValue = value; Invalidate(); } }

        [Category("Appearance")]
        [Description("Inner padding value")]
        public Padding InnerPadding { get => _innerPadding; set { _innerPadding = value; Invalidate(); } }

        [Category("Appearance")]
        [Description("Alignment of the value text")]
        public TextAlign ValueTextAlign { get => _valueTextAlign; set { _valueTextAlign = value; Invalidate(); } }

        [Category("Appearance")]
        [Description("Font for the title text")]
        public Font TitleFont
        {
            get => _titleFont;
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                // The replaced font is disposed unless the same instance is assigned again, so
                // callers must not keep using the old font after replacing it. The card then owns
                // the new font and disposes it in Dispose.
                if (_titleFont != null && _titleFont != value) _titleFont.Dispose();
                _titleFont = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [Description("Font for the value text")]
        public Font ValueFont
        {
            get => _valueFont;
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                // Same ownership rule as TitleFont: the previous value font is disposed when a
                // different instance is assigned.
                if (_valueFont != null && _valueFont != value) _valueFont.Dispose();
                _valueFont = value;
                Invalidate();
            }
        }

        public FinancialCard()
        {
            Size = new Size(150, 80);
            // Double buffering avoids flicker, because every property change triggers a full
            // repaint.
            DoubleBuffered = true;
            // Layout is computed from Width and Height on every paint, so a resize must trigger a
            // full redraw.
            Resize += (_, __) => Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Rectangle rect = ClientRectangle;

            // With radius 8, each corner arc is 16 pixels across. The path is disposed here after
            // the fill.
            using (SolidBrush bgBrush = new SolidBrush(_backColors[(int)_style]))
            using (System.Drawing.Drawing2D.GraphicsPath path = CreateRoundedRectanglePath(rect, 8))
            {
                graphics.FillPath(bgBrush, path);
            }

            if (_showLeftBorder)
            {
                Color borderColor = _leftBorderColor;
                // When the bar colour is still the default Orange and the style is not Normal, the
                // bar takes the style's title colour. Any other explicit colour is used as is.
                if (_leftBorderColor == Color.Orange && _style != FinanceCardStyle.Normal)
                    borderColor = _fontColors[(int)_style];

                using (Pen borderPen = new Pen(borderColor, _leftBorderThickness))
                {
                    // A pen is centred on its line, so drawing at x = thickness / 2 makes the bar
                    // start at the left edge. For thickness 4 the line sits at x = 2 and covers 0
                    // to 4. The bar leaves a 4-pixel gap at the top and bottom.
                    graphics.DrawLine(borderPen, _leftBorderThickness / 2, 4, _leftBorderThickness / 2, Height - 4);
                }
            }

            using (SolidBrush titleBrush = new SolidBrush(_fontColors[(int)_style]))
            {
                // The title starts after the bar and the left padding. With Width 150, padding 5
                // and a visible 4-pixel bar, the rectangle starts at x = 9 and is 136 wide. It is
                // one TitleFont line tall at the top padding.
                RectangleF titleRect = new RectangleF(_showLeftBorder ? _leftBorderThickness + _innerPadding.Left : _innerPadding.Left, _innerPadding.Top, (Width - _innerPadding.Horizontal - (_showLeftBorder ? _leftBorderThickness : 0)), TitleFont.Height);
                graphics.DrawString(_title, _titleFont, titleBrush, titleRect);
            }

            using (SolidBrush valueBrush = new SolidBrush(_labelColors[(int)_style]))
            {
                // The amount is measured before it is placed, because bottom, centre and right
                // placement all depend on its rendered size.
                string valueText = GetFormattedValueText(_value);
                SizeF textSize = graphics.MeasureString(valueText, _valueFont);
                float x;
                // Bottom-aligns the amount. With Height 80 and bottom padding 5, a 25-pixel-tall
                // string starts at y = 50.
                float y = Height - _innerPadding.Bottom - textSize.Height;
                float availableWidth = (Width - _innerPadding.Horizontal - (_showLeftBorder ? _leftBorderThickness : 0));

                switch (_valueTextAlign)
                {
                    case TextAlign.Center:
                        // Centres within the same span the title uses. With a 136-pixel span
                        // starting at 9, a 60-pixel string starts at x = 9 + 38 = 47.
                        x = (_showLeftBorder ? _leftBorderThickness + _innerPadding.Left : _innerPadding.Left) + (availableWidth - textSize.Width) / 2f;
                        break;
                    case TextAlign.Right:
                        x = (Width - _innerPadding.Right - textSize.Width - (_showLeftBorder ? _leftBorderThickness : 0));
                        break;
                    default:
                        // Left alignment is the fallback for any alignment value other than Center
                        // and Right.
                        x = (_showLeftBorder ? _leftBorderThickness + _innerPadding.Left : _innerPadding.Left);
                        break;
                }

                graphics.DrawString(valueText, _valueFont, valueBrush, new PointF(x, y));
            }
        }

        /// <summary>
        /// Builds a closed outline clockwise from the top-left corner, adding one 90-degree arc per
        /// corner. CloseFigure and the straight joins between arcs form the edges. The caller owns
        /// the returned path and must dispose it.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int radius)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            int diameter = radius * 2;
            Rectangle arc = new Rectangle(rect.Location, new Size(diameter, diameter));

            path.AddArc(arc, 180, 90);
            // The same square is moved to each corner in turn: right, then down, then left.
            arc.X = rect.Right - diameter;
            path.AddArc(arc, 270, 90);
            arc.Y = rect.Bottom - diameter;
            path.AddArc(arc, 0, 90);
            arc.X = rect.Left;
            path.AddArc(arc, 90, 90);
            path.CloseFigure();

            return path;
        }

        private string GetFormattedValueText(decimal value)
        {
            // "0.00" rounds to two decimals and "0" rounds to a whole number, with no thousands
            // separator. For example, 1234.567 gives "1234.57" or "1235". The decimal mark comes
            // from the current culture.
            return _showDecimalValue ? string.Format("{0:0.00}", value) : string.Format("{0:0}", value);
        }

        protected override void Dispose(bool disposing)
        {
            // Fonts are managed objects, so they are released only on an explicit Dispose and not
            // from a finalizer. Setting them to null stops a second dispose.
            if (disposing)
            {
                if (_titleFont != null) { _titleFont.Dispose(); _titleFont = null; }
                if (_valueFont != null) { _valueFont.Dispose(); _valueFont = null; }
            }
            base.Dispose(disposing);
        }
    }
}
