/*
 * A self-painted WinForms button draws a rounded face, an optional FontAwesome icon and a
 * single-line caption. Each property setter stores its value, raises one or both dirty flags and
 * calls Invalidate. Setters that affect the icon (IconChar, IconSize, IconColor and Style through
 * ApplyStyle) rebuild the icon bitmaps in UpdateIconImage. On each paint, OnPaint calls
 * CalculateLayout, which recomputes the icon and text rectangles only when the flag, Size or Text
 * changed, and then fills the path from GetRoundedPath in the normal or pressed colours. OnClick
 * guards Click against re-entry with a processing flag, and the Set…Style helpers apply presets by
 * chaining the public setters.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using FontAwesome.Sharp;
using System.Drawing.Drawing2D;
using System.Collections.Generic;

namespace POS.Controls
{
    [DefaultEvent("Click")]
    public partial class OptimizedIconButton : Control
    {
        // ÖZEL ALANLAR
        private Color _borderColor;
        /// <summary>
        /// Fill colour for the idle state; OnPaint uses it whenever _isPressed is false.
        /// </summary>
        private Color _backgroundColor;
        private Color _textColor;
        private Color _iconColor;
        private Color _hoverBorderColor;
        private Color _hoverBackColor;
        private Color _hoverTextColor;
        private Color _hoverIconColor;
        private Color _pressedBorderColor;
        private Color _pressedBackColor;
        private Color _pressedTextColor;

        // Elle atanmış renkleri takip eden boolean'lar (stil bunları ezmez):
        private bool _isIconColorSet;
        /// <summary>
        /// Only the matching property setters raise these flags and nothing here clears them, so a
        /// colour set once stays pinned through every later Style change.
        /// </summary>
        private bool _isHoverIconColorSet;
        private bool _isTextColorSet;
        private bool _isHoverTextColorSet;
        private bool _isPressedTextColorSet;

        // Kenarlık yarıçapı ve boyutu
        private int _borderRadius;
        /// <summary>
        /// Width of the border pen in pixels; OnPaint draws no outline at all when this is 0.
        /// </summary>
        private int _borderSize;

        // İkon boyutu ve aralığı
        private int _iconSize;
        /// <summary>
        /// Used both as the margin between the control edge and the icon and as the gap between
        /// icon and text, so a side icon costs IconSize plus two spacings of width.
        /// </summary>
        private int _iconSpacing;
        /// <summary>
        /// IconChar.None means "no icon": UpdateIconImage then leaves the cache empty and
        /// _iconImage null, and the text gets the whole client area.
        /// </summary>
        private FontAwesome.Sharp.IconChar _iconChar;

        // İkon konumu ve stili
        private IconPositionEnum _iconPosition;
        private ButtonStyle _style;

        // Basılma ve işlem durumları
        private bool _isPressed;
        /// <summary>
        /// True only while OnClick is raising Click; mouse down and up ignore the pressed state
        /// while it is set.
        /// </summary>
        private bool _isProcessing;

        // Performans optimizasyonu için yeni alanlar
        private StringFormat _stringFormat;
        /// <summary>
        /// Refers to the Normal entry of _iconCache rather than to a separate bitmap, so it is only
        /// valid until the next UpdateIconImage disposes the cache.
        /// </summary>
        private Image _iconImage;
        /// <summary>
        /// Produced by CalculateLayout and read by OnPaint; it is Rectangle.Empty when IconPosition
        /// is Center.
        /// </summary>
        private Rectangle _textRect;
        private Rectangle _iconRect;
        /// <summary>
        /// Size and Text as they were at the last layout; CalculateLayout compares against them to
        /// decide whether it can skip its work.
        /// </summary>
        private Size _calculatedSize;
        private string _cachedText;
        /// <summary>
        /// Forces a layout pass for changes that Size and Text do not reveal, such as icon size,
        /// spacing, position, font or padding.
        /// </summary>
        private bool _needsLayoutUpdate;

        // Double buffering için
        private BufferedGraphicsContext _bufferedContext;
        /// <summary>
        /// Off-screen buffer sized to the client area; InitBufferedGraphics replaces it on handle
        /// creation and on every resize.
        /// </summary>
        private BufferedGraphics _bufferedGraphics;
        /// <summary>
        /// Raised alongside each Invalidate call and again when a new buffer is allocated.
        /// </summary>
        private bool _needsBufferedGraphicsUpdate;

        // İkon cache'leme
        private enum IconSlot { Normal, Hover }
        /// <summary>
        /// Owns its bitmaps: UpdateIconImage disposes and clears them before rebuilding, and
        /// Dispose releases them.
        /// </summary>
        private Dictionary<IconSlot, Image> _iconCache;
        /// <summary>
        /// The pen and brush below are reused by OnPaint, which reassigns their colour and width on
        /// each paint instead of allocating new ones.
        /// </summary>
        private SolidBrush _transparentBrush;
        private Pen _borderPen;
        private SolidBrush _textBrush;
        #region Properties

        /// <summary>
        /// Read-only from outside. The private setter also sets Enabled to the inverse, whereas
        /// OnClick and CompleteOperation write the backing field directly and leave Enabled alone.
        /// </summary>
        [Category("Behavior")]
        public bool IsProcessing
        {
            get => _isProcessing;
            private set
            {
                _isProcessing = value;
                this.Enabled = !value;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }
        [Category("Appearance")]
        public Color BorderColor
        {
            get => _borderColor;
            set
            {
                _borderColor = value;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        /// <summary>
        /// Color.Transparent is a valid value, as the Outline and Minimal styles use it, so the
        /// parent's background shows inside the rounded face.
        /// </summary>
        [Category("Appearance")]
        public Color BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                _backgroundColor = value;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        /// <summary>
        /// Assigning this raises _isTextColorSet, after which ApplyStyle no longer replaces the
        /// text colour when Style changes.
        /// </summary>
        [Category("Appearance")]
        public Color TextColor
        {
            get => _textColor;
            set
            {
                _textColor = value;
                _isTextColorSet = true;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        /// <summary>
        /// Rebuilds both cached bitmaps because the colour is rendered into the image, and pins the
        /// colour against later Style changes.
        /// </summary>
        [Category("Appearance")]
        public Color IconColor
        {
            get => _iconColor;
            set
            {
                _iconColor = value;
                _isIconColorSet = true;
                UpdateIconImage();
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color HoverBorderColor
        {
            get => _hoverBorderColor;
            set
            {
                _hoverBorderColor = value;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color HoverBackColor
        {
            get => _hoverBackColor;
            set
            {
                _hoverBackColor = value;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color HoverTextColor
        {
            get => _hoverTextColor;
            set
            {
                _hoverTextColor = value;
                _isHoverTextColorSet = true;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        /// <summary>
        /// Pins the hover icon colour against ApplyStyle; UpdateIconImage renders it into the Hover
        /// slot.
        /// </summary>
        [Category("Appearance")]
        public Color HoverIconColor
        {
            get => _hoverIconColor;
            set
            {
                _hoverIconColor = value;
                _isHoverIconColorSet = true;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color PressedBorderColor
        {
            get => _pressedBorderColor;
            set
            {
                _pressedBorderColor = value;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color PressedBackColor
        {
            get => _pressedBackColor;
            set
            {
                _pressedBackColor = value;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color PressedTextColor
        {
            get => _pressedTextColor;
            set
            {
                _pressedTextColor = value;
                _isPressedTextColorSet = true;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        /// <summary>
        /// Negative values throw. Larger values are capped at half the Height at the time of the
        /// call: with Height 40, 30 is stored as 20. GetRoundedPath caps the arc size again against
        /// the actual rectangle.
        /// </summary>
        [Category("Appearance")]
        public int BorderRadius
        {
            get => _borderRadius;
            set
            {
                if (value < 0)
                    throw new ArgumentOutOfRangeException(GetResourceString(135822), GetResourceString(135850));
                _borderRadius = Math.Min(value, this.Height / 2);
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        /// <summary>
        /// Zero is accepted and suppresses the outline in OnPaint; negative values throw.
        /// </summary>
        [Category("Appearance")]
        public int BorderSize
        {
            get => _borderSize;
            set
            {
                if (value < 0)
                    throw new ArgumentOutOfRangeException(GetResourceString(135918), GetResourceString(135942));
                _borderSize = value;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        /// <summary>
        /// Rebuilds the bitmaps at the new pixel size and marks the layout dirty, because the icon
        /// rectangle and the text offset both depend on it. Zero passes the range check.
        /// </summary>
        [Category("Appearance")]
        public int IconSize
        {
            get => _iconSize;
            set
            {
                if (value < 0)
                    throw new ArgumentOutOfRangeException(GetResourceString(136006), GetResourceString(136026));
                _iconSize = value;
                UpdateIconImage();
                _needsLayoutUpdate = true;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        /// <summary>
        /// Only affects rectangle positions, so no bitmaps are rebuilt.
        /// </summary>
        [Category("Appearance")]
        public int IconSpacing
        {
            get => _iconSpacing;
            set
            {
                if (value < 0)
                    throw new ArgumentOutOfRangeException(GetResourceString(136086), GetResourceString(136112));
                _iconSpacing = value;
                _needsLayoutUpdate = true;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        /// <summary>
        /// The Editor attribute makes the designer show IconCharEditor for this property. A change
        /// rebuilds both bitmaps and the layout, and IconChar.None removes the icon.
        /// </summary>
        [Editor(typeof(IconCharEditor), typeof(UITypeEditor))]
        [Category("Appearance")]
        public FontAwesome.Sharp.IconChar IconChar
        {
            get => _iconChar;
            set
            {
                _iconChar = value;
                UpdateIconImage();
                _needsLayoutUpdate = true;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        /// <summary>
        /// Layout only; the cached bitmaps are unchanged.
        /// </summary>
        [Category("Appearance")]
        public IconPositionEnum IconPosition
        {
            get => _iconPosition;
            set
            {
                _iconPosition = value;
                _needsLayoutUpdate = true;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        /// <summary>
        /// ApplyStyle runs on every assignment, even with the same value. It overwrites
        /// BackgroundColor, BorderColor and the hover and pressed back and border colours even when
        /// they were set by hand, since only the five text and icon colours carry pinning flags.
        /// </summary>
        [Category("Appearance")]
        public ButtonStyle Style
        {
            get => _style;
            set
            {
                _style = value;
                ApplyStyle();
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The defaults match the Normal palette in ApplyStyle. They are assigned to fields
        /// directly, not through the properties, so the _is…Set flags stay false and a later Style
        /// can still recolour text and icons. No icon bitmaps are built because IconChar starts as
        /// None.
        /// </summary>
        public OptimizedIconButton()
        {
            // Varsayılan özelliklerin atanması
            _borderColor = Color.FromArgb(204, 204, 204);
            _backgroundColor = Color.FromArgb(230, 230, 230);
            _textColor = Color.FromArgb(102, 102, 102);
            _iconColor = Color.FromArgb(102, 102, 102);
            _hoverBorderColor = Color.FromArgb(180, 180, 180);
            _hoverBackColor = Color.FromArgb(220, 220, 220);
            _hoverTextColor = Color.FromArgb(68, 68, 68);
            _hoverIconColor = Color.FromArgb(68, 68, 68);
            _pressedBorderColor = Color.FromArgb(160, 160, 160);
            _pressedBackColor = Color.FromArgb(200, 200, 200);
            _pressedTextColor = Color.FromArgb(50, 50, 50);
            _borderRadius = 6;
            _borderSize = 1;
            _iconSize = 24;
            _iconSpacing = 8;
            _iconChar = IconChar.None;
            _iconPosition = IconPositionEnum.Left;
            _style = ButtonStyle.Normal;
            _needsLayoutUpdate = true;
            _needsBufferedGraphicsUpdate = true;

            // Cache ve çizim nesneleri
            _iconCache = new Dictionary<IconSlot, Image>();
            _transparentBrush = new SolidBrush(Color.Transparent);
            _borderPen = new Pen(Color.Black, 1f);
            _textBrush = new SolidBrush(Color.Black);
            InitializeControl(this);

            // Performans için çizim ayarları
            SetStyle(ControlStyles.UserPaint | 
                    ControlStyles.ResizeRedraw | 
                    ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.OptimizedDoubleBuffer, true);

            // Default boyutlandırma
            this.Size = new Size(120, 40);
            
            // Font ve cursor ayarları
            this.Font = new Font(GetResourceString(15752), 9f);
            // The SupportsTransparentBackColor flag set above is what allows BackColor to be
            // Color.Transparent; WinForms rejects a transparent BackColor without it.
            this.Cursor = Cursors.Hand;

            // Işık geçirgen arka plan için:
            BackColor = Color.Transparent;
            // OnPaint draws captions with _textBrush from the style colours, not with ForeColor.
            ForeColor = Color.White;

            // Performans optimizasyonu için:
            _stringFormat = new StringFormat 
            { 
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center,
                Trimming = StringTrimming.EllipsisCharacter,
                FormatFlags = StringFormatFlags.NoWrap
            };

            // Double buffer initialization
            _bufferedContext = BufferedGraphicsManager.Current;
            // Cleared explicitly so the first OnClick is not blocked.
            _isProcessing = false;
        }

        static void InitializeControl(object o) { }

        #endregion

        #region Handled & Disposing

        /// <summary>
        /// Allocates the buffer once a window handle exists, since InitBufferedGraphics takes its
        /// target surface from CreateGraphics.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            InitBufferedGraphics();
        }

        /// <summary>
        /// GDI+ objects are released only on the disposing path; base.Dispose runs afterwards in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_iconImage != null)
                {
                    _iconImage.Dispose();
                    _iconImage = null;
                }
                
                if (_stringFormat != null)
                {
                    _stringFormat.Dispose();
                    _stringFormat = null;
                }
                
                if (_bufferedGraphics != null)
                {
                    _bufferedGraphics.Dispose();
                    _bufferedGraphics = null;
                }
                
                if (_transparentBrush != null)
                    _transparentBrush.Dispose();
                
                if (_borderPen != null)
                    _borderPen.Dispose();
                
                if (_textBrush != null)
                    _textBrush.Dispose();
                
                // Cache'deki ikonları temizle
                foreach (var icon in _iconCache.Values)
                {
                    if (icon != null)
                        icon.Dispose();
                }
            }
            
            base.Dispose(disposing);
        }

        #endregion

        #region Init Funcs

        /// <summary>
        /// Disposes any earlier buffer first, so a resize never keeps two. With a zero width or
        /// height (for example a collapsed layout) the buffer stays null until the next resize to a
        /// positive size.
        /// </summary>
        private void InitBufferedGraphics()
        {
            if (_bufferedGraphics != null)
            {
                _bufferedGraphics.Dispose();
                _bufferedGraphics = null;
            }

            if (Width > 0 && Height > 0 && _bufferedContext != null)
            {
                // BufferedGraphicsManager.Current is the context for the whole application domain.
                // A request larger than MaximumBuffer gets a temporary buffer, so one extra pixel
                // each way keeps the Width×Height allocation inside the reusable one.
                _bufferedContext.MaximumBuffer = new Size(Width + 1, Height + 1);
                _bufferedGraphics = _bufferedContext.Allocate(CreateGraphics(), new Rectangle(0, 0, Width, Height));
                _needsBufferedGraphicsUpdate = true;
            }
        }

        /// <summary>
        /// Looks up a string by numeric id in Resources2.StringResources. The ids are used for
        /// exception arguments, log prefixes, the font family and the preset captions.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return Resources2.StringResources.GetString(id);
        }

        #endregion

        #region Style

        /// <summary>
        /// Each case writes all eleven colour fields straight to the fields, so nothing repaints
        /// per field; the Style setter invalidates once afterwards. A value with no case leaves the
        /// colours as they were. Example: IconColor set to red and then Style = Primary gives a
        /// blue face with a red icon, because _isIconColorSet is true.
        /// </summary>
        private void ApplyStyle()
        {
            // Seçilen stile göre renkleri ata; elle atanmış metin/ikon renkleri korunur
            switch (_style)
            {
                case ButtonStyle.Normal:
                    _backgroundColor = Color.FromArgb(230, 230, 230);
                    _borderColor = Color.FromArgb(204, 204, 204);
                    if (!_isTextColorSet) _textColor = Color.FromArgb(102, 102, 102);
                    if (!_isIconColorSet) _iconColor = Color.FromArgb(102, 102, 102);
                    _hoverBackColor = Color.FromArgb(220, 220, 220);
                    _hoverBorderColor = Color.FromArgb(180, 180, 180);
                    if (!_isHoverTextColorSet) _hoverTextColor = Color.FromArgb(68, 68, 68);
                    if (!_isHoverIconColorSet) _hoverIconColor = Color.FromArgb(68, 68, 68);
                    _pressedBackColor = Color.FromArgb(200, 200, 200);
                    _pressedBorderColor = Color.FromArgb(160, 160, 160);
                    if (!_isPressedTextColorSet) _pressedTextColor = Color.FromArgb(50, 50, 50);
                    break;

                case ButtonStyle.Primary:
                    _backgroundColor = Color.FromArgb(66, 139, 202);
                    _borderColor = Color.FromArgb(53, 126, 189);
                    if (!_isTextColorSet) _textColor = Color.White;
                    if (!_isIconColorSet) _iconColor = Color.White;
                    _hoverBackColor = Color.FromArgb(51, 122, 183);
                    _hoverBorderColor = Color.FromArgb(40, 108, 170);
                    if (!_isHoverTextColorSet) _hoverTextColor = Color.White;
                    if (!_isHoverIconColorSet) _hoverIconColor = Color.White;
                    _pressedBackColor = Color.FromArgb(40, 96, 144);
                    _pressedBorderColor = Color.FromArgb(32, 77, 116);
                    if (!_isPressedTextColorSet) _pressedTextColor = Color.White;
                    break;

                case ButtonStyle.Success:
                    _backgroundColor = Color.FromArgb(92, 184, 92);
                    _borderColor = Color.FromArgb(76, 174, 76);
                    if (!_isTextColorSet) _textColor = Color.White;
                    if (!_isIconColorSet) _iconColor = Color.White;
                    _hoverBackColor = Color.FromArgb(68, 157, 68);
                    _hoverBorderColor = Color.FromArgb(57, 132, 57);
                    if (!_isHoverTextColorSet) _hoverTextColor = Color.White;
                    if (!_isHoverIconColorSet) _hoverIconColor = Color.White;
                    _pressedBackColor = Color.FromArgb(57, 132, 57);
                    _pressedBorderColor = Color.FromArgb(48, 113, 48);
                    if (!_isPressedTextColorSet) _pressedTextColor = Color.White;
                    break;

                case ButtonStyle.Danger:
                    _backgroundColor = Color.FromArgb(217, 83, 79);
                    _borderColor = Color.FromArgb(212, 63, 58);
                    if (!_isTextColorSet) _textColor = Color.White;
                    if (!_isIconColorSet) _iconColor = Color.White;
                    _hoverBackColor = Color.FromArgb(201, 48, 44);
                    _hoverBorderColor = Color.FromArgb(172, 41, 37);
                    if (!_isHoverTextColorSet) _hoverTextColor = Color.White;
                    if (!_isHoverIconColorSet) _hoverIconColor = Color.White;
                    _pressedBackColor = Color.FromArgb(172, 41, 37);
                    _pressedBorderColor = Color.FromArgb(146, 35, 31);
                    if (!_isPressedTextColorSet) _pressedTextColor = Color.White;
                    break;

                case ButtonStyle.Warning:
                    _backgroundColor = Color.FromArgb(240, 173, 78);
                    _borderColor = Color.FromArgb(238, 162, 54);
                    if (!_isTextColorSet) _textColor = Color.White;
                    if (!_isIconColorSet) _iconColor = Color.White;
                    _hoverBackColor = Color.FromArgb(236, 151, 31);
                    _hoverBorderColor = Color.FromArgb(213, 133, 18);
                    if (!_isHoverTextColorSet) _hoverTextColor = Color.White;
                    if (!_isHoverIconColorSet) _hoverIconColor = Color.White;
                    _pressedBackColor = Color.FromArgb(213, 133, 18);
                    _pressedBorderColor = Color.FromArgb(181, 113, 15);
                    if (!_isPressedTextColorSet) _pressedTextColor = Color.White;
                    break;

                case ButtonStyle.Info:
                    _backgroundColor = Color.FromArgb(91, 192, 222);
                    _borderColor = Color.FromArgb(70, 184, 218);
                    if (!_isTextColorSet) _textColor = Color.White;
                    if (!_isIconColorSet) _iconColor = Color.White;
                    _hoverBackColor = Color.FromArgb(49, 176, 213);
                    _hoverBorderColor = Color.FromArgb(38, 154, 188);
                    if (!_isHoverTextColorSet) _hoverTextColor = Color.White;
                    if (!_isHoverIconColorSet) _hoverIconColor = Color.White;
                    _pressedBackColor = Color.FromArgb(38, 154, 188);
                    _pressedBorderColor = Color.FromArgb(32, 131, 160);
                    if (!_isPressedTextColorSet) _pressedTextColor = Color.White;
                    break;

                case ButtonStyle.Dark:
                    _backgroundColor = Color.FromArgb(33, 37, 41);
                    _borderColor = Color.FromArgb(23, 27, 31);
                    if (!_isTextColorSet) _textColor = Color.White;
                    if (!_isIconColorSet) _iconColor = Color.White;
                    _hoverBackColor = Color.FromArgb(52, 58, 64);
                    _hoverBorderColor = Color.FromArgb(42, 46, 50);
                    if (!_isHoverTextColorSet) _hoverTextColor = Color.White;
                    if (!_isHoverIconColorSet) _hoverIconColor = Color.White;
                    _pressedBackColor = Color.FromArgb(28, 31, 35);
                    _pressedBorderColor = Color.FromArgb(18, 21, 25);
                    if (!_isPressedTextColorSet) _pressedTextColor = Color.White;
                    break;

                case ButtonStyle.Light:
                    _backgroundColor = Color.FromArgb(248, 249, 250);
                    _borderColor = Color.FromArgb(233, 236, 239);
                    if (!_isTextColorSet) _textColor = Color.FromArgb(52, 58, 64);
                    if (!_isIconColorSet) _iconColor = Color.FromArgb(52, 58, 64);
                    _hoverBackColor = Color.FromArgb(233, 236, 239);
                    _hoverBorderColor = Color.FromArgb(222, 226, 230);
                    if (!_isHoverTextColorSet) _hoverTextColor = Color.FromArgb(33, 37, 41);
                    if (!_isHoverIconColorSet) _hoverIconColor = Color.FromArgb(33, 37, 41);
                    _pressedBackColor = Color.FromArgb(222, 226, 230);
                    _pressedBorderColor = Color.FromArgb(211, 215, 219);
                    if (!_isPressedTextColorSet) _pressedTextColor = Color.FromArgb(33, 37, 41);
                    break;

                case ButtonStyle.Outline:
                    // Transparent face, so only the grey border and text show until the hover and
                    // pressed colours fill it.
                    _backgroundColor = Color.Transparent;
                    _borderColor = Color.FromArgb(108, 117, 125);
                    if (!_isTextColorSet) _textColor = Color.FromArgb(108, 117, 125);
                    if (!_isIconColorSet) _iconColor = Color.FromArgb(108, 117, 125);
                    _hoverBackColor = Color.FromArgb(108, 117, 125);
                    _hoverBorderColor = Color.FromArgb(108, 117, 125);
                    if (!_isHoverTextColorSet) _hoverTextColor = Color.White;
                    if (!_isHoverIconColorSet) _hoverIconColor = Color.White;
                    _pressedBackColor = Color.FromArgb(90, 98, 104);
                    _pressedBorderColor = Color.FromArgb(90, 98, 104);
                    if (!_isPressedTextColorSet) _pressedTextColor = Color.White;
                    break;

                case ButtonStyle.Gradient:
                    _backgroundColor = Color.FromArgb(111, 66, 193);
                    _borderColor = Color.FromArgb(94, 53, 177);
                    if (!_isTextColorSet) _textColor = Color.White;
                    if (!_isIconColorSet) _iconColor = Color.White;
                    _hoverBackColor = Color.FromArgb(121, 82, 200);
                    _hoverBorderColor = Color.FromArgb(104, 69, 184);
                    if (!_isHoverTextColorSet) _hoverTextColor = Color.White;
                    if (!_isHoverIconColorSet) _hoverIconColor = Color.White;
                    _pressedBackColor = Color.FromArgb(90, 50, 170);
                    _pressedBorderColor = Color.FromArgb(73, 37, 154);
                    if (!_isPressedTextColorSet) _pressedTextColor = Color.White;
                    break;

                case ButtonStyle.Minimal:
                    // The border is transparent too, so an outline drawn with BorderSize above 0
                    // stays invisible.
                    _backgroundColor = Color.Transparent;
                    _borderColor = Color.Transparent;
                    if (!_isTextColorSet) _textColor = Color.FromArgb(52, 58, 64);
                    if (!_isIconColorSet) _iconColor = Color.FromArgb(52, 58, 64);
                    _hoverBackColor = Color.FromArgb(233, 236, 239);
                    _hoverBorderColor = Color.Transparent;
                    if (!_isHoverTextColorSet) _hoverTextColor = Color.FromArgb(33, 37, 41);
                    if (!_isHoverIconColorSet) _hoverIconColor = Color.FromArgb(33, 37, 41);
                    _pressedBackColor = Color.FromArgb(222, 226, 230);
                    _pressedBorderColor = Color.Transparent;
                    if (!_isPressedTextColorSet) _pressedTextColor = Color.FromArgb(33, 37, 41);
                    break;
            }

            // Called last because both icon colours may have just changed and must be rendered
            // into new bitmaps.
            UpdateIconImage();
        }

        #endregion

        #region Performance-Critical Methods

        /// <summary>
        /// Rebuilds from scratch: it disposes every cached bitmap and then renders the Normal and
        /// Hover slots with the current IconChar, colours and size.
        /// </summary>
        private void UpdateIconImage()
        {
            // Önbellekteki eski ikonları temizle
            foreach (var icon in _iconCache.Values)
            {
                if (icon != null)
                    icon.Dispose();
            }
            _iconCache.Clear();

            // The cache stays empty here, and a null _iconImage tells CalculateLayout and OnPaint
            // to skip the icon.
            if (_iconChar == IconChar.None)
            {
                _iconImage = null;
                return;
            }

            try
            {
                // Both slots are rendered now, so a single IconChar or IconSize change always
                // costs two renders.
                _iconCache[IconSlot.Normal] = CreateIcon(_iconChar, _iconColor, _iconSize);
                _iconCache[IconSlot.Hover] = CreateIcon(_iconChar, _hoverIconColor, _iconSize);
                _iconImage = _iconCache[IconSlot.Normal];
            }
            catch (Exception ex)
            {
                // Eğer ikon yüklenemezse boş bir görüntü kullan
                Console.WriteLine(GetResourceString(136178) + ex.Message);
                // A 1×1 image keeps _iconImage non-null, so layout still reserves the icon area
                // and DrawImage stretches this pixel to IconSize. CreateIcon handles its own
                // failures, so this branch is reached only when its fallback also throws.
                _iconCache[IconSlot.Normal] = new Bitmap(1, 1);
                _iconCache[IconSlot.Hover] = new Bitmap(1, 1);
                _iconImage = _iconCache[IconSlot.Normal];
            }
        }

        /// <summary>
        /// Returns a bitmap of size×size in the requested colour. If FontAwesome rendering throws,
        /// it returns a drawn X in the same colour and size instead, so the caller still gets an
        /// image of the expected size.
        /// </summary>
        private Bitmap CreateIcon(IconChar icon, Color color, int size)
        {
            try
            {
                // Try to create a bitmap using the font
                return FontAwesome.Sharp.FormsIconHelper.ToBitmap(icon, color, size);
            }
            catch (Exception ex)
            {
                // Log the exception
                Console.WriteLine(GetResourceString(136236) + ex.Message);
                
                // Create a fallback image (a crossed square)
                Bitmap fallback = new Bitmap(size, size);
                // Bitmap(width, height) defaults to 32-bit ARGB, so clearing it to Transparent
                // leaves only the two 2-pixel diagonals visible.
                using (Graphics g = Graphics.FromImage(fallback))
                {
                    g.Clear(Color.Transparent);
                    using (Pen pen = new Pen(color, 2f))
                    {
                        g.DrawLine(pen, 0, 0, size, size);
                        g.DrawLine(pen, 0, size, size, 0);
                    }
                }
                return fallback;
            }
        }

        /// <summary>
        /// Exits early only when the flag is clear and both Size and Text match the snapshot.
        /// Example for Left with Width 120, Height 40, IconSize 24 and spacing 8: icon (8,8,24,24),
        /// text from x 40 with width 120−32−16 = 72. Right mirrors this: icon at x 88, text
        /// (8,0,72,40).
        /// </summary>
        private void CalculateLayout()
        {
            // Boyut, metin veya ayarlar değişmediyse yeniden hesaplama
            if (!_needsLayoutUpdate && _calculatedSize == Size && _cachedText == Text)
                return;

            _textRect = new Rectangle(0, 0, Width, Height);
            _iconRect = Rectangle.Empty;

            // İkon ve metin arasındaki boşluk
            int spacing = _iconSpacing;

            // _iconImage is checked as well as IconChar, so a failed render that left no image
            // falls back to a text-only layout.
            if (_iconChar != IconChar.None && _iconImage != null)
            {
                switch (_iconPosition)
                {
                    case IconPositionEnum.Left:
                        // The vertical centring uses integer division: (40 − 24) / 2 = 8.
                        _iconRect = new Rectangle(spacing, (Height - _iconSize) / 2, _iconSize, _iconSize);
                        _textRect = new Rectangle(_iconRect.Right + spacing, 0, Width - _iconRect.Right - spacing * 2, Height);
                        break;

                    case IconPositionEnum.Right:
                        _iconRect = new Rectangle(Width - _iconSize - spacing, (Height - _iconSize) / 2, _iconSize, _iconSize);
                        _textRect = new Rectangle(spacing, 0, _iconRect.Left - spacing * 2, Height);
                        break;

                    case IconPositionEnum.Top:
                        // For vertical placement the same IconSpacing gap is used above and below
                        // the icon.
                        _iconRect = new Rectangle((Width - _iconSize) / 2, spacing, _iconSize, _iconSize);
                        // With Height 80 the icon sits at (48,8), its bottom is 32, and the text
                        // starts at y 40 with height 80 − 32 − 16 = 32.
                        _textRect = new Rectangle(0, _iconRect.Bottom + spacing, Width, Height - _iconRect.Bottom - spacing * 2);
                        break;

                    case IconPositionEnum.Bottom:
                        _iconRect = new Rectangle((Width - _iconSize) / 2, Height - _iconSize - spacing, _iconSize, _iconSize);
                        _textRect = new Rectangle(0, spacing, Width, _iconRect.Top - spacing * 2);
                        break;

                    case IconPositionEnum.Center:
                        _iconRect = new Rectangle((Width - _iconSize) / 2, (Height - _iconSize) / 2, _iconSize, _iconSize);
                        // Center is an icon-only layout; the text rectangle is left empty.
                        _textRect = Rectangle.Empty;
                        break;
                }
            }

            // Metin yoksa ikonu ortala
            if (_iconChar != IconChar.None && string.IsNullOrEmpty(this.Text) &&
                _iconPosition != IconPositionEnum.Center && _iconImage != null)
            {
                // With empty Text the icon is centred whatever IconPosition says; _textRect keeps
                // its side-based value, but there is nothing to draw in it.
                _iconRect = new Rectangle((Width - _iconSize) / 2, (Height - _iconSize) / 2, _iconSize, _iconSize);
            }

            // The snapshot is taken after the work, so the next paint can skip until something
            // changes.
            _calculatedSize = Size;
            _cachedText = Text;
            _needsLayoutUpdate = false;
        }

        /// <summary>
        /// Returns a rectangle path for radius 0 or less. Otherwise it builds four quarter arcs
        /// clockwise from the top-left, joined by implicit straight edges, with CloseFigure adding
        /// the left side. Example: radius 6 on a 119×39 rectangle gives diameter 12; radius 30
        /// gives min(60, 39) = 39, a pill shape.
        /// </summary>
        private GraphicsPath GetRoundedPath(Rectangle rect, float radius)
        {
            GraphicsPath path = new GraphicsPath();

            if (radius <= 0f)
            {
                path.AddRectangle(rect);
                return path;
            }

            float diameter = Math.Min(radius * 2f, Math.Min(rect.Width, rect.Height));
            // Zero only when the rectangle has no width or height; OnPaint's size guard means the
            // rectangle it passes is at least 1×1, so this return is not reached from there.
            if (diameter == 0f)
                return null;

            path.StartFigure();
            path.AddArc(rect.X, rect.Y, diameter, diameter, 180f, 90f);
            path.AddArc(rect.Right - diameter, rect.Y, diameter, diameter, 270f, 90f);
            path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0f, 90f);
            path.AddArc(rect.X, rect.Bottom - diameter, diameter, diameter, 90f, 90f);
            path.CloseFigure();
            return path;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Draws the rounded face in the normal or pressed colours, then the icon and the caption
        /// in the rectangles CalculateLayout gives.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Skips tiny sizes, which also keeps GetRoundedPath away from a zero-size rectangle.
            if (Width < 2 || Height < 2)
                return;
            CalculateLayout();
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The shared pen and brush take the pressed or normal colours, and the current width,
            // on every paint.
            _borderPen.Color = _isPressed ? _pressedBorderColor : _borderColor;
            _borderPen.Width = _borderSize;
            _textBrush.Color = _isPressed ? _pressedTextColor : _textColor;
            // Subtracting one keeps the right and bottom strokes on the last pixel column and row
            // instead of outside the client area.
            using (GraphicsPath path = GetRoundedPath(new Rectangle(0, 0, Width - 1, Height - 1), _borderRadius))
            using (SolidBrush back = new SolidBrush(_isPressed ? _pressedBackColor : _backgroundColor))
            {
                e.Graphics.FillPath(back, path);
                if (_borderSize > 0)
                    e.Graphics.DrawPath(_borderPen, path);
            }
            // Always the Normal bitmap, scaled into _iconRect.
            if (_iconImage != null)
                e.Graphics.DrawImage(_iconImage, _iconRect);
            // _stringFormat centres the text on both axes, keeps it on one line and ends an
            // overlong caption with an ellipsis.
            e.Graphics.DrawString(Text, Font, _textBrush, _textRect, _stringFormat);
        }

        /// <summary>
        /// Repaints when Enabled changes, which includes the private IsProcessing setter toggling
        /// it.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            _needsBufferedGraphicsUpdate = true;
            Invalidate();
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Only the left button, and only outside a click in progress, shows the pressed colours.
        /// The base call comes after, so MouseDown subscribers already see the repaint queued.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !_isProcessing)
            {
                _isPressed = true;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Mirrors OnMouseDown: the same button and processing check clear the pressed look.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !_isProcessing)
            {
                _isPressed = false;
                _needsBufferedGraphicsUpdate = true;
                Invalidate();
            }
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Sets the field directly, so Enabled does not change. Because CompleteOperation runs as
        /// soon as the Click handlers return, the guard covers only the synchronous part of those
        /// handlers, such as a click re-entered from a nested message loop.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            // İşlem sürerken tekrar tıklamayı engelle
            if (!_isProcessing)
            {
                _isProcessing = true;
                base.OnClick(e);
                CompleteOperation();
            }
        }

        // Bu metodu tam olarak tamamlanmamış operasyonlar tamamlandığında çağırın
        public void CompleteOperation()
        {
            // Clears the field without touching Enabled; when the flag is already false the call
            // only causes a repaint.
            _isProcessing = false;
            _needsBufferedGraphicsUpdate = true;
            Invalidate();
        }

        /// <summary>
        /// Text feeds both the caption and the empty-text centring rule in CalculateLayout.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            _needsLayoutUpdate = true;
            _needsBufferedGraphicsUpdate = true;
            Invalidate();
            base.OnTextChanged(e);
        }

        /// <summary>
        /// No Invalidate is needed here because the ResizeRedraw style set in the constructor
        /// repaints on resize; the buffer is rebuilt at the new size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            _needsLayoutUpdate = true;
            InitBufferedGraphics();
            base.OnResize(e);
        }

        /// <summary>
        /// The layout is marked dirty because a font change does not alter Size or Text, which are
        /// the only other triggers for CalculateLayout.
        /// </summary>
        protected override void OnFontChanged(EventArgs e)
        {
            _needsLayoutUpdate = true;
            _needsBufferedGraphicsUpdate = true;
            Invalidate();
            base.OnFontChanged(e);
        }

        /// <summary>
        /// Padding marks the layout dirty the same way, although CalculateLayout computes its
        /// rectangles from Width, Height, IconSize and IconSpacing.
        /// </summary>
        protected override void OnPaddingChanged(EventArgs e)
        {
            _needsLayoutUpdate = true;
            _needsBufferedGraphicsUpdate = true;
            Invalidate();
            base.OnPaddingChanged(e);
        }

        #endregion

        #region Public Quick Set Methods

        /// <summary>
        /// Each assignment goes through its public setter, so each one invalidates, and Style,
        /// IconChar and IconSize each rebuild the icon bitmaps. BorderRadius 6 stays 6 for any
        /// Height of 12 or more.
        /// </summary>
        public void SetDeleteStyle()
        {
            Style = ButtonStyle.Danger;
            IconChar = IconChar.TrashAlt;
            BorderRadius = 6;
            IconSize = 20;
            IconSpacing = 6;
            IconPosition = IconPositionEnum.Left;
            Text = GetResourceString(136264);
        }

        /// <summary>
        /// Same chain as SetDeleteStyle with the Success palette and a check icon; the caption
        /// comes from the string resources.
        /// </summary>
        public void SetOkayStyle()
        {
            Style = ButtonStyle.Success;
            IconChar = IconChar.Check;
            BorderRadius = 6;
            Text = GetResourceString(136280);
            IconSize = 20;
            IconSpacing = 6;
            IconPosition = IconPositionEnum.Left;
        }

        /// <summary>
        /// Uses the grey Normal palette with a cross icon.
        /// </summary>
        public void SetCancelStyle()
        {
            Style = ButtonStyle.Normal;
            IconChar = IconChar.Times;
            BorderRadius = 6;
            Text = GetResourceString(136292);
            IconSize = 20;
            IconSpacing = 6;
            IconPosition = IconPositionEnum.Left;
        }

        /// <summary>
        /// Primary palette with a check icon, otherwise the same as SetOkayStyle.
        /// </summary>
        public void SetConfirmStyle()
        {
            Style = ButtonStyle.Primary;
            IconChar = IconChar.Check;
            BorderRadius = 6;
            Text = GetResourceString(136308);
            IconSize = 20;
            IconSpacing = 6;
            IconPosition = IconPositionEnum.Left;
        }
        /// <summary>
        /// Clearing IconChar gives a text-only layout, so the IconSize, spacing and position left
        /// from earlier calls have no effect. The text is the integer formatted with the current
        /// culture.
        /// </summary>
        public void SetNumberStyle(int number)
        {
            Style = ButtonStyle.Normal;
            Text = number.ToString();
            BorderRadius = 6;
            IconChar = IconChar.None;
        }

        /// <summary>
        /// Passing IconChar.None gives a text-only button. IconPosition is set to Left in every
        /// case.
        /// </summary>
        public void SetNormalStyle(string text, FontAwesome.Sharp.IconChar icon)
        {
            Style = ButtonStyle.Normal;
            Text = text;
            BorderRadius = 6;
            IconChar = icon;
            IconPosition = (icon != IconChar.None) ? IconPositionEnum.Left : IconPositionEnum.Left;
            IconSize = 20;
            IconSpacing = 6;
        }

        /// <summary>
        /// Same sequence as SetNormalStyle with the Dark palette and white text and icon, unless
        /// those colours are pinned.
        /// </summary>
        public void SetDarkStyle(string text, FontAwesome.Sharp.IconChar icon)
        {
            Style = ButtonStyle.Dark;
            Text = text;
            BorderRadius = 6;
            IconChar = icon;
            IconPosition = (icon != IconChar.None) ? IconPositionEnum.Left : IconPositionEnum.Left;
            IconSize = 20;
            IconSpacing = 6;
        }

        /// <summary>
        /// Light palette: dark text and icon on a near-white face.
        /// </summary>
        public void SetLightStyle(string text, FontAwesome.Sharp.IconChar icon)
        {
            Style = ButtonStyle.Light;
            Text = text;
            BorderRadius = 6;
            IconChar = icon;
            IconPosition = (icon != IconChar.None) ? IconPositionEnum.Left : IconPositionEnum.Left;
            IconSize = 20;
            IconSpacing = 6;
        } 

        /// <summary>
        /// Outline palette: a transparent face that fills grey on hover and press.
        /// </summary>
        public void SetOutlineStyle(string text, FontAwesome.Sharp.IconChar icon)
        {
            Style = ButtonStyle.Outline;
            Text = text;
            BorderRadius = 6;
            IconChar = icon;
            IconPosition = (icon != IconChar.None) ? IconPositionEnum.Left : IconPositionEnum.Left;
            IconSize = 20;
            IconSpacing = 6;
        }

        /// <summary>
        /// Applies the purple Gradient palette through the same setter chain.
        /// </summary>
        public void SetGradientStyle(string text, FontAwesome.Sharp.IconChar icon)
        {
            Style = ButtonStyle.Gradient;
            Text = text;
            BorderRadius = 6;
            IconChar = icon;
            IconPosition = (icon != IconChar.None) ? IconPositionEnum.Left : IconPositionEnum.Left;
            IconSize = 20;
            IconSpacing = 6;
        }
        
        /// <summary>
        /// Minimal palette: no visible border in any state.
        /// </summary>
        public void SetMinimalStyle(string text, FontAwesome.Sharp.IconChar icon)
        {
            Style = ButtonStyle.Minimal;
            Text = text;
            BorderRadius = 6;
            IconChar = icon;
            IconPosition = (icon != IconChar.None) ? IconPositionEnum.Left : IconPositionEnum.Left;
            IconSize = 20;
            IconSpacing = 6;
        }

        #endregion

        /// <summary>
        /// Every member has a case in ApplyStyle; each case assigns all eleven colours.
        /// </summary>
        public enum ButtonStyle
        {
            Normal = 0,
            Primary = 1,
            Success = 2,
            Danger = 3,
            Warning = 4,
            Info = 5,
            Dark = 6,
            Light = 7,
            Outline = 8,
            Gradient = 9,
            Minimal = 10,
        }

        /// <summary>
        /// Center draws the icon alone and gives the text an empty rectangle; the other four place
        /// the icon against one edge, IconSpacing from it.
        /// </summary>
        public enum IconPositionEnum
        {
            Left = 0,
            Right = 1,
            Top = 2,
            Bottom = 3,
            Center = 4,
        }
    }
}
