/*
 * A borderless, rounded, topmost modal dialog that shows a title, a scrollable message, a colored
 * glyph and up to three buttons. The static Show creates an instance, and SetupMessage then fills
 * in the text, sizes the text box and the form to the content, draws the icon and header, and
 * builds the buttons. Load shows a TransparentOverlay and disables the parent form, and
 * OnFormClosing undoes both. Enter clicks the primary button, and Escape closes the dialog only
 * when one of its buttons returns Cancel. The three GraphicsPath fields are static, so every call
 * to CreateRoundedPath replaces them for all instances.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using POS.Helpers;

namespace POS.Controls
{
    public class POSMessageBox : Form
    {
        /// <summary>
        /// Picks the glyph from GetIcon and the accent color from GetIconColor; Info shares the
        /// default branch of both switches.
        /// </summary>
        public enum MessageType
        {
            Info,
            Success,
            Error,
            Warning,
            Question
        }

        private Panel iconPanel;
        private Label lblMessage;
        private PictureBox pbIcon;
        private TextBox txtMessage;
        private FlowLayoutPanel buttonPanel;
        /// <summary>
        /// Created and shown in the Load handler, then closed, disposed and cleared in
        /// OnFormClosing.
        /// </summary>
        private TransparentOverlay _overlay;
        /// <summary>
        /// Set only by SetupButtons; when it is null, Enter falls through the KeyDown handler
        /// without being handled.
        /// </summary>
        private Button _primaryButton;
        /// <summary>
        /// Disabled while the dialog loads and re-enabled and activated again when it closes, so
        /// the parent can't take input in the meantime.
        /// </summary>
        private Form _parentForm;
        /// <summary>
        /// The outer shape of the form; it is assigned to Region and also filled in OnPaint, and
        /// rebuilt whenever the form height changes.
        /// </summary>
        private static GraphicsPath roundedPath;
        /// <summary>
        /// Inset 14 px and stroked twice in OnPaint, first with a dark 24 px pen and then with a
        /// faint 12 px pen.
        /// </summary>
        private static GraphicsPath shadowPath;
        /// <summary>
        /// Inset 2 px from the edge; OnPaint strokes it with a translucent 4 px pen, which gives a
        /// thin inner line.
        /// </summary>
        private static GraphicsPath borderPath;

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int x, int y, int w, int h, int wEllipse, int hEllipse);

        /// <summary>
        /// InitializeComponent sets StartPosition to CenterParent. That only works with an owner,
        /// so a null parent switches it to CenterScreen afterwards, and the order of these steps
        /// matters.
        /// </summary>
        public POSMessageBox(Form parent = null)
        {
            _parentForm = parent;
            TopMost = true;
            InitializeComponent();
            EnableTransparentStyles();
            if (parent == null)
            {
                StartPosition = FormStartPosition.CenterScreen;
            }
        }

        /// <summary>
        /// The form starts at 660x500 and invisible. The Load handler shows the overlay, applies
        /// the current font family to all child controls, disables the parent and only then makes
        /// the form visible. KeyPreview lets the form's KeyDown see keys before the focused child
        /// does. Escape only closes when some button in buttonPanel has a Cancel result, as with
        /// OKCancel, YesNoCancel or RetryCancel. With OK or YesNo, Escape does nothing. The cast to
        /// Button holds because CreateButton is the only code that adds to that panel. The Region
        /// is clipped at the end, after Size is set.
        /// </summary>
        private void InitializeComponent()
        {
            // Form settings
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(660, 500);
            BackColor = Color.White;
            ShowInTaskbar = false;
            Opacity = 1;
            TopMost = true;
            KeyPreview = true;
            Visible = false;
            DoubleBuffered = true;
            AutoScaleMode = AutoScaleMode.Dpi;

            // Events
            Load += (s, e) =>
            {
                _overlay = new TransparentOverlay();
                _overlay.Show();
                _overlay.Update();
                var fontFamily = FontManager.GetFontFamily(FontManager.currentFontName);
                FontManager.ApplyFontToControls(Controls, fontFamily);
                if (_parentForm != null)
                {
                    _parentForm.Enabled = false;
                }
                this.Update();
                this.Activate();
                Visible = true;
            };
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (_primaryButton != null)
                    {
                        _primaryButton.PerformClick();
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                    return;
                }
                if (e.KeyCode == Keys.Escape &&
                    buttonPanel.Controls.Cast<Button>().Any(b => b.DialogResult == DialogResult.Cancel))
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            };
            Activated += (s, e) =>
            {
                this.Focus();
            };

            // Enable anti-aliasing and modern rendering
            SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | 
                    ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | 
                    ControlStyles.OptimizedDoubleBuffer, true);

            // Icon Panel
            iconPanel = new Panel
            {
                Height = 88,
                Dock = DockStyle.Top,
                BackColor = Color.Transparent
            };

            // Icon PictureBox
            pbIcon = new PictureBox
            {
                Size = new Size(52, 52),
                Location = new Point(24, 18),
                BackColor = Color.Transparent
            };

            // Message Label
            lblMessage = new Label
            {
                AutoSize = false,
                ForeColor = Color.White,
                BackColor = Color.Transparent,
                Font = new Font(FontManager.currentFontName, 18, FontStyle.Bold),
                Location = new Point(88, 26),
                Size = new Size(548, 36)
            };

            // Message TextBox
            txtMessage = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                BorderStyle = BorderStyle.None,
                BackColor = Color.White,
                ForeColor = Color.FromArgb(17, 24, 39),
                Font = new Font(FontManager.currentFontName, 14, FontStyle.Regular),
                Location = new Point(24, 112),
                Size = new Size(612, 100),
                ScrollBars = ScrollBars.Vertical,
                WordWrap = true,
                TabStop = false
            };

            // Button Panel
            buttonPanel = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.RightToLeft,
                Location = new Point(0, 300),
                Size = new Size(660, 70),
                Dock = DockStyle.Bottom,
                BackColor = Color.WhiteSmoke
            };

            // Add controls
            iconPanel.Controls.Add(pbIcon);
            iconPanel.Controls.Add(lblMessage);
            Controls.Add(iconPanel);
            Controls.Add(txtMessage);
            Controls.Add(buttonPanel);

            // Set rounded corners with shadow effect
            CreateRoundedPath();
            Region = new Region(roundedPath);
        }

        /// <summary>
        /// Width and Height are read here, so this must run after each size change, and Region must
        /// be reassigned afterwards. For the 660-wide form, roundedPath's right-hand arcs start at
        /// x = 660 - 48 = 612.
        /// </summary>
        private void CreateRoundedPath()
        {
            // AddArc takes the size of the ellipse's bounding box, so this 48 gives corners with a
            // 24 px radius.
            int radius = 48;

            shadowPath = new GraphicsPath();
            Rectangle shadowRect = new Rectangle(14, 14, Width - 28, Height - 28);
            shadowPath.AddArc(shadowRect.X, shadowRect.Y, radius, radius, 180, 90);
            shadowPath.AddArc(shadowRect.Width - radius, shadowRect.Y, radius, radius, 270, 90);
            shadowPath.AddArc(shadowRect.Width - radius, shadowRect.Height - radius, radius, radius, 0, 90);
            shadowPath.AddArc(shadowRect.X, shadowRect.Height - radius, radius, radius, 90, 90);
            shadowPath.CloseFigure();

            // Covers the full client rectangle. Once it becomes the Region, pixels outside the
            // rounded corners are neither drawn nor hit-tested.
            roundedPath = new GraphicsPath();
            Rectangle formRect = new Rectangle(0, 0, Width, Height);
            roundedPath.AddArc(formRect.X, formRect.Y, radius, radius, 180, 90);
            roundedPath.AddArc(formRect.Width - radius, formRect.Y, radius, radius, 270, 90);
            roundedPath.AddArc(formRect.Width - radius, formRect.Height - radius, radius, radius, 0, 90);
            roundedPath.AddArc(formRect.X, formRect.Height - radius, radius, radius, 90, 90);
            roundedPath.CloseFigure();

            borderPath = new GraphicsPath();
            Rectangle borderRect = new Rectangle(2, 2, Width - 4, Height - 4);
            borderPath.AddArc(borderRect.X, borderRect.Y, radius, radius, 180, 90);
            borderPath.AddArc(borderRect.Width - radius, borderRect.Y, radius, radius, 270, 90);
            borderPath.AddArc(borderRect.Width - radius, borderRect.Height - radius, radius, radius, 0, 90);
            borderPath.AddArc(borderRect.X, borderRect.Height - radius, radius, radius, 90, 90);
            borderPath.CloseFigure();
        }

        /// <summary>
        /// Runs after InitializeComponent has set its own styles. ResizeRedraw makes a size change
        /// repaint the whole form rather than only the newly exposed strip.
        /// </summary>
        private void EnableTransparentStyles()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Layers are painted back to front: the shadow strokes, then the gradient fill over
        /// roundedPath, then the border and inner line. The Opaque style set in InitializeComponent
        /// skips the background erase, so this fill is what covers every visible pixel.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Set high quality rendering
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;

            // Draw shadow with multiple layers for depth
            using (Pen shadowPen = new Pen(Color.FromArgb(120, 0, 0, 0), 24))
            {
                shadowPen.LineJoin = LineJoin.Round;
                e.Graphics.DrawPath(shadowPen, shadowPath);
            }

            using (Pen glowPen = new Pen(Color.FromArgb(30, 255, 255, 255), 12))
            {
                glowPen.LineJoin = LineJoin.Round;
                e.Graphics.DrawPath(glowPen, shadowPath);
            }

            // Draw enhanced gradient background
            using (LinearGradientBrush mainBrush = new LinearGradientBrush(
                new Rectangle(0, 0, Width, Height),
                Color.FromArgb(255, 255, 255),
                Color.FromArgb(247, 250, 252),
                90F))
            {
                // The 90 degree gradient runs from pure white at the top to a faint gray-blue at
                // the bottom.
                e.Graphics.FillPath(mainBrush, roundedPath);
            }

            // Draw border
            using (Pen borderPen = new Pen(Color.FromArgb(209, 213, 219), 1.5f))
            {
                // A centered 1.5 px pen straddles the path, so about half the stroke falls outside
                // roundedPath and is cut off by the Region.
                borderPen.Alignment = PenAlignment.Center;
                borderPen.MiterLimit = 2f;
                borderPen.LineJoin = LineJoin.Round;
                e.Graphics.DrawPath(borderPen, roundedPath);
            }

            using (Pen innerPen = new Pen(Color.FromArgb(40, 0, 0, 0), 4))
            {
                innerPen.LineJoin = LineJoin.Round;
                e.Graphics.DrawPath(innerPen, borderPath);
            }
        }

        /// <summary>
        /// The overlay is nulled after disposal, so a second closing pass skips it. Activating the
        /// parent returns focus to it once the modal loop ends.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (_overlay != null)
            {
                _overlay.Close();
                _overlay.Dispose();
                _overlay = null;
            }
            if (_parentForm != null)
            {
                _parentForm.Enabled = true;
                _parentForm.Activate();
            }
        }

        /// <summary>
        /// The using block disposes the dialog after ShowDialog returns. The result comes from the
        /// button click handlers or from Escape. Passing a parent makes it the owner, so
        /// CenterParent places the dialog over it.
        /// </summary>
        public static DialogResult Show(string message, string title, MessageType type,
            MessageBoxButtons buttons = MessageBoxButtons.OK, Form parent = null)
        {
            using (var msgBox = new POSMessageBox(parent))
            {
                msgBox.SetupMessage(message, title, type, buttons);
                if (parent == null)
                {
                    msgBox.StartPosition = FormStartPosition.CenterScreen;
                    return msgBox.ShowDialog();
                }
                else
                {
                    return msgBox.ShowDialog(parent);
                }
            }
        }

        /// <summary>
        /// Text must be assigned before AdjustMessageHeight measures it. FitMessageToScreen runs
        /// next because it tests the height that AdjustMessageHeight produced. The header Paint
        /// handler captures type and draws on every repaint of iconPanel.
        /// </summary>
        private void SetupMessage(string message, string title, MessageType type, MessageBoxButtons buttons)
        {
            lblMessage.Text = title;
            txtMessage.Text = message;

            AdjustMessageHeight();
            FitMessageToScreen();
            SetIcon(type);

            iconPanel.BackColor = Color.Transparent;
            // FromArgb(alpha, color) keeps the accent's RGB and sets alpha to 50 of 255, which
            // tints the button strip lightly.
            buttonPanel.BackColor = Color.FromArgb(50, GetIconColor(type));
            // The header fills with a 45 degree gradient from the opaque accent to the same color
            // at alpha 200, then draws a 1 px translucent separator on its last pixel row.
            iconPanel.Paint += (s, e) =>
            {
                using (LinearGradientBrush headerBrush = new LinearGradientBrush(
                    new Rectangle(0, 0, iconPanel.Width, iconPanel.Height),
                    GetIconColor(type),
                    Color.FromArgb(200, GetIconColor(type)),
                    45F))
                {
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    e.Graphics.FillRectangle(headerBrush, 0, 0, iconPanel.Width, iconPanel.Height);
                }

                using (Pen separatorPen = new Pen(Color.FromArgb(50, 0, 0, 0), 1))
                {
                    e.Graphics.DrawLine(separatorPen, 0, iconPanel.Height - 1, iconPanel.Width, iconPanel.Height - 1);
                }
            };

            // Buttons come last, so _primaryButton and AcceptButton refer to this dialog's final
            // set.
            SetupButtons(buttons);
            Activate();
        }

        /// <summary>
        /// The text is measured at 14 pt, wrapped to the text box width. Its height is at least
        /// four lines at 1.4 times the font height. For example, a 20 px font height gives 28 px
        /// lines and a 112 px minimum. A message measuring 300 px keeps 300. The buttons then sit
        /// 15 px below the text, and the form ends 15 px below them. With a height of 112, the
        /// panel starts at 112 + 112 + 15 = 239 and the form is 239 + 70 + 15 = 324 px tall.
        /// </summary>
        private void AdjustMessageHeight()
        {
            using (Graphics g = txtMessage.CreateGraphics())
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                FontFamily fontFamily = new FontFamily(FontManager.currentFontName);
                FontStyle fontStyle = FontStyle.Regular;
                Font textFont = new Font(fontFamily, 14f, fontStyle, GraphicsUnit.Point);
                SizeF textSize = g.MeasureString(txtMessage.Text, textFont, txtMessage.Width);
                int textHeight = (int)Math.Ceiling(textSize.Height);
                float lineHeight = textFont.GetHeight(g) * 1.4f;
                int minHeight = (int)Math.Ceiling(lineHeight * 4f);

                txtMessage.Height = Math.Max(textHeight, minHeight);
                if (textHeight > txtMessage.Height)
                {
                    txtMessage.ScrollBars = ScrollBars.Vertical;
                }
                else
                {
                    txtMessage.ScrollBars = ScrollBars.None;
                }

                int textStartY = txtMessage.Location.Y + txtMessage.Height + 15;
                buttonPanel.Location = new Point(0, textStartY);
                int formHeight = textStartY + buttonPanel.Height + 15;
                var screenHeight = Screen.PrimaryScreen.Bounds.Height;
                // Integer math: on a 1080 px screen the cap is 1080 * 80 / 100 = 864.
                int maxHeight = screenHeight * 80 / 100;
                formHeight = Math.Min(formHeight, maxHeight);
                Size = new Size(Width, formHeight);
                CreateRoundedPath();
                Region = new Region(roundedPath);
            }
        }

        /// <summary>
        /// Does work only when AdjustMessageHeight hit the 80% cap, because the capped height then
        /// equals maxHeight. For example, a computed 1200 on a 1080 px screen becomes 864, which
        /// triggers shrinking.
        /// </summary>
        private void FitMessageToScreen()
        {
            var screenHeight = Screen.PrimaryScreen.Bounds.Height;
            int maxHeight = screenHeight * 80 / 100;

            bool tooTall = Height >= maxHeight;
            if (!tooTall)
            {
                return;
            }

            float defaultFontSize = 14f;
            FontFamily fontFamily = new FontFamily(FontManager.currentFontName);
            FontStyle fontStyle = FontStyle.Regular;

            using (Graphics g = txtMessage.CreateGraphics())
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                // The space between the top of the text box and the top of the button panel, less
                // a 15 px gap.
                int availableHeight = buttonPanel.Location.Y - txtMessage.Location.Y - 15;

                // Tries 14, 13.5, 13 and so on down to 11 pt, seven sizes in all, and keeps the
                // first whose wrapped height fits availableHeight.
                while (defaultFontSize >= 11f)
                {
                    using (Font textFont = new Font(fontFamily, defaultFontSize, fontStyle, GraphicsUnit.Point))
                    {
                        SizeF textSize = g.MeasureString(txtMessage.Text, textFont, txtMessage.Width);
                        if (textSize.Height <= availableHeight)
                        {
                            txtMessage.Font = new Font(fontFamily, defaultFontSize, fontStyle, GraphicsUnit.Point);
                            float lineHeight = textFont.GetHeight(g) * 1.2f;
                            // Here the minimum is three lines at 1.2 times the font height, which
                            // is smaller than the four-line, 1.4 minimum AdjustMessageHeight uses.
                            int minHeight = (int)Math.Ceiling(lineHeight * 3f);
                            txtMessage.Height = Math.Max((int)Math.Ceiling(textSize.Height), minHeight);
                            break;
                        }
                        // When a size fits, the loop breaks before this line, so the font size
                        // stays at that size and the test below is skipped.
                        defaultFontSize -= 0.5f;
                    }
                }

                // Reached only when no size down to 11 pt fit; the text is set to 11 pt and its
                // height is limited to the available space, so it scrolls.
                if (defaultFontSize < 11f)
                {
                    txtMessage.Font = new Font(fontFamily, 11f, fontStyle, GraphicsUnit.Point);
                    SizeF minSize = g.MeasureString(txtMessage.Text, txtMessage.Font, txtMessage.Width);
                    float minLineHeight = txtMessage.Font.GetHeight(g) * 1.2f;
                    int minTextHeight = (int)Math.Ceiling(minLineHeight * 3f);
                    txtMessage.Height = Math.Min(Math.Max((int)Math.Ceiling(minSize.Height), minTextHeight), availableHeight);
                }

                // Scroll bars are decided by measuring the text again with the font and height
                // that were finally chosen.
                SizeF finalSize = g.MeasureString(txtMessage.Text, txtMessage.Font, txtMessage.Width);
                if (finalSize.Height <= txtMessage.Height)
                {
                    txtMessage.ScrollBars = ScrollBars.None;
                }
                else
                {
                    txtMessage.ScrollBars = ScrollBars.Vertical;
                }

                // The button panel and the form height are recomputed from the new text box
                // height, and the rounded shape is rebuilt to match.
                int textStartY = txtMessage.Location.Y + txtMessage.Height + 15;
                buttonPanel.Location = new Point(0, textStartY);
                int formHeight = textStartY + buttonPanel.Height + 15;
                // This height is capped again, so after an 11 pt fallback the form stays within
                // 80% of the screen.
                formHeight = Math.Min(formHeight, maxHeight);
                Size = new Size(Width, formHeight);
                CreateRoundedPath();
                Region = new Region(roundedPath);
            }
        }

        /// <summary>
        /// Draws the glyph into a 52x52 bitmap, the same size as pbIcon, and centers it by
        /// measuring it. A glyph measuring 30x40 starts at (11, 6). A copy in translucent black is
        /// drawn 1 px down and right first as a shadow, then the colored glyph on top.
        /// </summary>
        private void SetIcon(MessageType type)
        {
            Bitmap iconBitmap = new Bitmap(52, 52);
            using (Graphics g = Graphics.FromImage(iconBitmap))
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                g.Clear(Color.Transparent);

                using (Font iconFont = new Font(FontManager.currentFontName, 26, FontStyle.Bold))
                {
                    var icon = GetIcon(type);
                    var textSize = g.MeasureString(icon, iconFont);
                    var startPoint = new PointF(
                        (52 - textSize.Width) / 2,
                        (52 - textSize.Height) / 2
                    );

                    using (SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(60, 0, 0, 0)))
                    {
                        g.DrawString(icon, iconFont, shadowBrush, startPoint.X + 1, startPoint.Y + 1);
                    }

                    using (SolidBrush brush = new SolidBrush(GetIconColor(type)))
                    {
                        g.DrawString(icon, iconFont, brush, startPoint);
                    }
                }
            }

            pbIcon.Image = iconBitmap;
        }

        /// <summary>
        /// Any value not listed, Info included, falls to the default glyph.
        /// </summary>
        private string GetIcon(MessageType type)
        {
            switch (type)
            {
                case MessageType.Success:
                    return "✓";
                case MessageType.Error:
                    return "×";
                case MessageType.Warning:
                    return "!";
                case MessageType.Question:
                    return "?";
                default:
                    return "i";
            }
        }

        /// <summary>
        /// The same color feeds the glyph, the header gradient and the translucent button strip;
        /// any unlisted value, Info included, falls to the default gray.
        /// </summary>
        private Color GetIconColor(MessageType type)
        {
            switch (type)
            {
                case MessageType.Success:
                    return Color.FromArgb(14, 116, 144);
                case MessageType.Error:
                    return Color.FromArgb(185, 28, 28);
                case MessageType.Warning:
                    return Color.FromArgb(217, 119, 6);
                case MessageType.Question:
                    return Color.FromArgb(30, 58, 138);
                default:
                    return Color.FromArgb(75, 85, 99);
            }
        }

        /// <summary>
        /// The panel is cleared and the primary reference reset before rebuilding, so no earlier
        /// buttons remain. A value not handled by the switch leaves no buttons and no primary, so
        /// neither Enter nor Escape closes the dialog.
        /// </summary>
        private void SetupButtons(MessageBoxButtons buttons)
        {
            buttonPanel.Controls.Clear();
            _primaryButton = null;
            // The panel flows right to left, so the button created last, the primary one, sits at
            // the far right.
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    _primaryButton = CreateButton("Tamam", DialogResult.OK, true);
                    break;
                case MessageBoxButtons.OKCancel:
                    CreateButton("İptal", DialogResult.Cancel, false);
                    _primaryButton = CreateButton("Tamam", DialogResult.OK, true);
                    break;
                case MessageBoxButtons.YesNo:
                    CreateButton("Hayır", DialogResult.No, false);
                    _primaryButton = CreateButton("Evet", DialogResult.Yes, true);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    CreateButton("İptal", DialogResult.Cancel, false);
                    CreateButton("Hayır", DialogResult.No, false);
                    _primaryButton = CreateButton("Evet", DialogResult.Yes, true);
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    CreateButton("Yoksay", DialogResult.Ignore, false);
                    CreateButton("Durdur", DialogResult.Abort, false);
                    _primaryButton = CreateButton("Yeniden Dene", DialogResult.Retry, true);
                    break;
                case MessageBoxButtons.RetryCancel:
                    CreateButton("İptal", DialogResult.Cancel, false);
                    _primaryButton = CreateButton("Yeniden Dene", DialogResult.Retry, true);
                    break;
            }
            // AcceptButton also makes Enter click the primary button through the standard form
            // mechanism, in addition to the KeyDown handler.
            if (_primaryButton != null)
            {
                this.AcceptButton = _primaryButton;
                _primaryButton.Focus();
            }
        }

        /// <summary>
        /// Builds a 130x48 flat button, clipped to a rounded region. When clicked, it sets the
        /// dialog's result and closes it. hoverScale is shared by the Paint, MouseEnter and
        /// MouseLeave closures of this one button.
        /// </summary>
        private Button CreateButton(string text, DialogResult result, bool isPrimary)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button
            {
                Text = text,
                Size = new Size(130, 48),
                Margin = new Padding(14, 18, 14, 18),
                Font = new Font(FontManager.currentFontName, 12, FontStyle.Regular),
                FlatStyle = FlatStyle.Flat,
                Cursor = Cursors.Hand,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = isPrimary ? Color.FromArgb(96, 165, 250) : Color.FromArgb(244, 246, 248),
                ForeColor = isPrimary ? Color.White : Color.FromArgb(31, 41, 55),
                DialogResult = result
            };
            float hoverScale = 1f;
            button.Region = new Region(RoundedShapes.RoundedPathBuilder.CreateRoundedRectangle(0, 0, button.Width, button.Height, 8));
            button.FlatAppearance.BorderSize = 0;

            // A rounded outline inset 4 px from the button edge, stroked as a soft 6 px shadow on
            // each paint.
            GraphicsPath shadowPath = new GraphicsPath();
            Rectangle bounds = new Rectangle(4, 4, button.Width - 8, button.Height - 8);
            shadowPath.AddArc(bounds.X, bounds.Y, 16, 16, 180, 90);
            shadowPath.AddArc(bounds.Width - 16, bounds.Y, 16, 16, 270, 90);
            shadowPath.AddArc(bounds.Width - 16, bounds.Height - 16, 16, 16, 0, 90);
            shadowPath.AddArc(bounds.X, bounds.Height - 16, 16, 16, 90, 90);
            shadowPath.CloseFigure();

            button.Paint += (s, e) =>
            {
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                // Scales around the center. At 1.05 on a 130x48 button, the offset is 130 * -0.05
                // / 2 = -3.25 and 48 * -0.05 / 2 = -1.2, so the enlarged drawing stays centered,
                // and the Region clips what spills over.
                e.Graphics.TranslateTransform(
                    button.Width * (1f - hoverScale) / 2f,
                    button.Height * (1f - hoverScale) / 2f);
                e.Graphics.ScaleTransform(hoverScale, hoverScale);

                using (Pen shadowPen = new Pen(Color.FromArgb(60, 0, 0, 0), 6))
                {
                    shadowPen.LineJoin = LineJoin.Round;
                    e.Graphics.DrawPath(shadowPen, shadowPath);
                }

                using (GraphicsPath buttonPath = new GraphicsPath())
                {
                    Rectangle rect = new Rectangle(0, 0, button.Width, button.Height);
                    buttonPath.AddArc(rect.X, rect.Y, 16, 16, 180, 90);
                    buttonPath.AddArc(rect.Width - 16, rect.Y, 16, 16, 270, 90);
                    buttonPath.AddArc(rect.Width - 16, rect.Height - 16, 16, 16, 0, 90);
                    buttonPath.AddArc(rect.X, rect.Height - 16, 16, 16, 90, 90);
                    buttonPath.CloseFigure();

                    // The primary button always fills with the fixed blue gradient. Other buttons
                    // fill from BackColor, so only they show the hover color change.
                    if (isPrimary)
                    {
                        using (LinearGradientBrush primaryBrush = new LinearGradientBrush(
                            rect,
                            Color.FromArgb(96, 165, 250),
                            Color.FromArgb(59, 130, 246),
                            45F))
                        {
                            e.Graphics.FillPath(primaryBrush, buttonPath);
                        }
                    }
                    else
                    {
                        e.Graphics.FillPath(new SolidBrush(button.BackColor), buttonPath);
                    }
                }

                // The text is drawn last, over the fill, and centered in the unscaled button
                // rectangle.
                TextRenderer.DrawText(e.Graphics, button.Text, button.Font,
                    new Rectangle(0, 0, button.Width, button.Height), button.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            };
            // Each hover change invalidates the button so Paint reruns with the new scale and
            // color.
            button.MouseEnter += (s, e) =>
            {
                hoverScale = 1.05f;
                button.BackColor = isPrimary ? Color.FromArgb(126, 195, 255) : Color.FromArgb(229, 231, 235);
                button.Invalidate();
            };
            button.MouseLeave += (s, e) =>
            {
                hoverScale = 1f;
                button.BackColor = isPrimary ? Color.FromArgb(96, 165, 250) : Color.FromArgb(244, 246, 248);
                button.Invalidate();
            };
            // Sets the form's DialogResult, not just the button's, before closing. OnFormClosing
            // then re-enables the parent.
            button.Click += (s, e) =>
            {
                DialogResult = result;
                Close();
            };
            // With right-to-left flow, each added button is placed to the left of those added
            // before it.
            buttonPanel.Controls.Add(button);
            // Assigns the same primary button that SetupButtons assigns again after the switch.
            if (isPrimary)
            {
                AcceptButton = button;
            }
            return button;
        }
    }
}
