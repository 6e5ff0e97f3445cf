/*
 * A UserControl that draws itself as a gradient button, radio button or label. Every drawing step
 * goes into an off-screen bitmap, which is then copied to the screen. Most property setters store
 * a value and invalidate the control. OnPaint and the mouse and key handlers call DrawButton,
 * which paints, in order, the background, the offset strips, the gradient, the image, the text,
 * the border, the shadow and the focus rectangle, and OnResize replaces the bitmap. Mouse down
 * captures the mouse and draws the pressed look, can show the splash form while it raises Click
 * itself, and hides the splash afterwards. Mouse up toggles Checked and, for radio buttons,
 * unchecks siblings that share the group number, and most failures are appended to a log file
 * beside the assembly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PrireRio
{
    [ToolboxBitmap(typeof(dravafenGradientObject))]
    public partial class dravafenGradientObject : UserControl
    {
        public dravafenGradientObject()
        {
            // The designer code sets the default size to 125 by 43 pixels.
            InitializeComponent();
        }

        #region   PUBLIC YARDIMCI FONKSİYONLAR
        /// <summary>
        /// Holds the writer from the most recent log write; each WriteLog call replaces it.
        /// </summary>
        private System.IO.StreamWriter WriteIniFile;
        /// <summary>
        /// Appends one timestamped line to LogFile.ini in the directory of the executing assembly.
        /// Every exception is swallowed, so the catch blocks throughout this class can call it
        /// without risking a second throw.
        /// </summary>
        public void WriteLog(string msj)
        {
            try
            {
                string asmExecutingDir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                asmExecutingDir += @"\";
                asmExecutingDir = asmExecutingDir.Replace("file:\\", "");


                var logfile = new System.IO.FileInfo(asmExecutingDir + "LogFile.ini");
                // The using statement captures the writer the field holds when the block starts
                // and disposes that one. The writer created inside the block is closed explicitly
                // below.
                using (WriteIniFile)
                {
                    // A missing file is created and an existing file is appended to, so earlier
                    // log lines are kept.
                    if (!logfile.Exists) { WriteIniFile = logfile.CreateText(); }
                    else { WriteIniFile = logfile.AppendText(); }
                    // The line starts with the pattern dd.MM.yyyy HH:mm:ss, then a space, then the
                    // message.
                    WriteIniFile.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss ") + msj);
                    WriteIniFile.Close();
                }
                logfile = null;
            }
            catch { }
        }
        #endregion

        // Methods
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when disposing is true. The double-buffer
            // bitmap and the assigned Image are released in both cases, so the control owns any
            // image given to its Image property. Exceptions are logged, not rethrown.
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
                this.bmDoubleBuffer.Dispose();
                if (ctrImage != null)
                    this.ctrImage.Dispose();
                base.Dispose(disposing);
            }
            catch (Exception ex) { this.WriteLog("dravafenDispose : " + ex.Message); }
        }

        /// <summary>
        /// The splash form shown while a click is handled; null means no splash. The control
        /// creates a new form only when SetSplashDefaults finds this one disposed.
        /// </summary>
        public dravafenSplash ProgressForm
        {
            get { return this.FRMSplash; }
            set
            {
                if (this.FRMSplash == value)
                {
                    return;
                }

                this.FRMSplash = value;
            }
        }

        /// <summary>
        /// When true, mouse down and click show the splash. When false, mouse down detaches and
        /// hides it.
        /// </summary>
        public bool ProgressShow
        {
            get { return this.ShowSplash; }
            set
            {
                if (this.ShowSplash == value)
                {
                    return;
                }
                this.ShowSplash = value;
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so the image-centring test in DrawButton
        /// that compares FText with "" applies to a new control.
        /// </summary>
        private string FText = "";
        private string FProgressDefaultCaption;

        /// <summary>
        /// Selects button, radio-button or label behaviour. The setter does not invalidate, so the
        /// new look appears at the next repaint.
        /// </summary>
        public dravafenGradientObject.ObjControlType ControlType
        {
            get { return this.FControlType; }
            set
            {
                if (this.FControlType == value)
                {
                    return;
                }
                this.FControlType = value;
            }
        }

        /// <summary>
        /// DrawButton lays out only TopLeft, TopCenter and TopRight. Any other value leaves the
        /// text at the client origin with near alignment, and leaves the image at 0,0 when text is
        /// present.
        /// </summary>
        private ContentAlignment FTextAlign = ContentAlignment.TopCenter;

        public ContentAlignment TextAlign
        {
            get { return FTextAlign; }
            set
            {
                if (this.FTextAlign == value)
                {
                    return;
                }

                this.FTextAlign = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The caption shown on the splash. When it is empty, SetSplashDefaults stores a fixed
        /// default caption here, and later calls reuse it.
        /// </summary>
        public string ProgressDefaultCaption
        {
            get { return FProgressDefaultCaption; }
            set
            {
                if (this.FProgressDefaultCaption == value)
                {
                    return;
                }
                this.FProgressDefaultCaption = value;
                this.Invalidate();
            }
        }

        private bool ShowSplash = true;

        private Image ctrImage;

        /// <summary>
        /// Drawn centred, or beside or above the text depending on TextAlign. Dispose also disposes
        /// this image.
        /// </summary>
        public Image Image
        {
            get { return ctrImage; }
            set
            {
                if (this.ctrImage == value)
                {
                    return;
                }

                this.ctrImage = value;
                this.Invalidate();
            }

        }

        /// <summary>
        /// Replaces Control.Text with the FText field, so that setting it repaints the control and
        /// DrawButton can word-wrap it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("Text değerini buraya yazınız")]
        [Browsable(true)]
        public override string Text
        {
            get { return FText; }
            set
            {
                if (this.FText == value)
                {
                    return;
                }

                this.FText = value;
                this.Invalidate();
            }
        }

        private GradientFill.FillDirection FfillDirectionValue;

        /// <summary>
        /// Passed on to GradientFill.Fill. With FillVertical, the start and end strips run down the
        /// left and right edges; any other value puts them along the top and bottom.
        /// </summary>
        public GradientFill.FillDirection FillDirectionVertical
        {
            get { return FfillDirectionValue; }
            set
            {
                if (this.FfillDirectionValue == value)
                {
                    return;
                }
                this.FfillDirectionValue = value;
                this.Invalidate();
            }
        }

        private bool blnRoundedCorner = true;

        /// <summary>
        /// The setter does not invalidate, so the new corner style appears at the next repaint.
        /// </summary>
        public bool RoundedCorner
        {
            get { return blnRoundedCorner; }
            set
            {
                if (this.blnRoundedCorner == value)
                {
                    return;
                }
                this.blnRoundedCorner = value;

            }
        }

        private bool blnWithPressedEffect;

        /// <summary>
        /// Turns the shadow on or off together with the pressed effect. In the pressed state,
        /// DrawButton copies the bitmap 2 pixels down and right.
        /// </summary>
        public bool WithPressedEffect
        {
            get { return blnWithPressedEffect; }
            set
            {
                if (this.blnWithPressedEffect == value)
                {
                    return;
                }

                this.blnWithPressedEffect = value;
                this.WithShadow = value;

            }
        }

        /// <summary>
        /// The pen colour for the outline drawn by goDrawRectangle.
        /// </summary>
        private Color FBorderColorValue = SystemColors.WindowFrame;

        public Color BorderColor
        {
            get { return FBorderColorValue; }
            set
            {
                if (this.FBorderColorValue == value)
                {
                    return;
                }
                this.FBorderColorValue = value;
                this.Invalidate();
            }
        }

        private bool blnWithShadow;

        /// <summary>
        /// Only WithPressedEffect sets this. It also sets FintWithShadow: 2 with a shadow, 1
        /// without. The gradient area and the border shrink by that inset.
        /// </summary>
        private bool WithShadow
        {
            get { return blnWithShadow; }
            set
            {
                if (this.blnWithShadow == value)
                {
                    return;
                }
                this.blnWithShadow = value;
                if (this.blnWithShadow)
                {
                    this.FintWithShadow = 2;
                }
                else
                {
                    this.FintWithShadow = 1;
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Toggled on every enabled mouse up. For radio buttons, a true value makes DrawButton use
        /// the pressed look.
        /// </summary>
        private bool FChecked;
        private int FCheckGroupNo;
        private ObjControlType FControlType;

        /// <summary>
        /// Set by OnMouseDown just before it raises Click itself. OnClick then ignores the one
        /// click WinForms raises after the button is released, so each press produces a single
        /// Click.
        /// </summary>
        private bool ClickCalisti;
        private bool FGradientEnabled = true;
        private Color FStartColorValue = Color.White;
        private Color FEndColorValue = Color.Silver;
        /// <summary>
        /// Thickness in pixels of the solid strip at the start edge; 0 means no strip.
        /// </summary>
        private int FStartOffsetValue;
        /// <summary>
        /// Thickness in pixels of the solid strip at the end edge; 0 means no strip.
        /// </summary>
        private int FEndOffsetValue;
        /// <summary>
        /// Sized to the client area. OnResize recreates it, or the DoubleBufferImage getter creates
        /// it the first time it is read.
        /// </summary>
        private Bitmap bmDoubleBuffer;
        /// <summary>
        /// The last mouse position seen while the mouse was captured. It is used to detect when the
        /// cursor crosses the control edge, and by OnPaint to choose the pressed look.
        /// </summary>
        private Point lastCursorCoordinates;
        /// <summary>
        /// Pairs key down with key up, so that Return or Space raises a click only when this
        /// control also received the key down.
        /// </summary>
        private bool bGotKeyDown;
        /// <summary>
        /// Starts at 0 and stays 0 until WithShadow is first set to true, because setting it to
        /// false while it is already false returns early. For a 125-pixel-wide control the gradient
        /// width is therefore 125, then 121 with a shadow, then 123 after the shadow is turned off.
        /// </summary>
        private int FintWithShadow;
        private dravafenSplash FRMSplash;

        /// <summary>
        /// The first gradient colour and the start-strip colour in the released look. In the
        /// pressed or checked look, DrawButton swaps the start and end colours.
        /// </summary>
        public Color StartColor
        {
            get { return FStartColorValue; }
            set
            {
                if (this.FStartColorValue == value)
                {
                    return;
                }

                this.FStartColorValue = value;
                this.Invalidate();
            }

        }

        /// <summary>
        /// The second gradient colour. In the pressed or checked look it becomes the first colour,
        /// and it is also the start-strip colour in that look.
        /// </summary>
        public Color EndColor
        {
            get { return FEndColorValue; }
            set
            {
                if (this.FEndColorValue == value)
                {
                    return;
                }
                this.FEndColorValue = value;
                this.Invalidate();
            }

        }

        public int StartOffset
        {
            get { return FStartOffsetValue; }
            set
            {
                if (this.FStartOffsetValue == value)
                {
                    return;
                }
                this.FStartOffsetValue = value;
                this.Invalidate();
            }
        }

        public int EndOffset
        {
            get { return FEndOffsetValue; }
            set
            {

                if (this.FEndOffsetValue == value)
                {
                    return;
                }
                this.FEndOffsetValue = value;
                this.Invalidate();
            }

        }

        /// <summary>
        /// The getter creates the bitmap at client size when none exists. A zero-sized client area
        /// makes the Bitmap constructor throw, and the error is logged and null is returned. The
        /// setter disposes the old bitmap before storing the new one, so only one buffer is alive
        /// at a time.
        /// </summary>
        private Bitmap DoubleBufferImage
        {
            get
            {
                try
                {
                    if (this.bmDoubleBuffer == null)
                    {
                        this.bmDoubleBuffer = new Bitmap(ClientSize.Width, ClientSize.Height);
                    }
                }
                catch (Exception ex) { this.WriteLog("dravafenDoubleBufferImage : " + ex.Message); }

                return bmDoubleBuffer;
            }
            set
            {
                if (this.bmDoubleBuffer != null)
                {
                    this.bmDoubleBuffer.Dispose();
                }
                this.bmDoubleBuffer = value;
            }
        }

        /// <summary>
        /// The bitmap size is clamped to at least 1 by 1 because Bitmap rejects zero or negative
        /// sizes. A control shrunk to 0 by 0 gets a 1 by 1 buffer.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            try
            {
                int intWidth = this.ClientSize.Width;
                int intHeight = this.ClientSize.Height;
                if (this.ClientSize.Width <= 0)
                {
                    intWidth = 1;
                }
                if (this.ClientSize.Height <= 0)
                {
                    intHeight = 1;
                }
                this.DoubleBufferImage = new Bitmap(intWidth, intHeight);
                base.OnResize(e);
            }
            catch (Exception ex) { this.WriteLog("dravafenOnResize : " + ex.Message); }
        }

        /// <summary>
        /// While the mouse is captured after a left press, the control redraws only when the cursor
        /// crosses the client edge: pressed inside, released outside. Moving from 10,10 to -3,10
        /// calls DrawButton(false) once, and later moves that stay outside draw nothing.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            try
            {
                if (this.FControlType == dravafenGradientObject.ObjControlType.ButtonType || this.FControlType == dravafenGradientObject.ObjControlType.RadioButtonType)
                {
                    if (this.Capture)
                    {

                        var cursorCoordinates = new Point(e.X, e.Y);
                        if (ClientRectangle.Contains(cursorCoordinates) != ClientRectangle.Contains(lastCursorCoordinates))
                        {
                            DrawButton(ClientRectangle.Contains(cursorCoordinates));
                        }
                        lastCursorCoordinates = cursorCoordinates;
                    }
                }

                base.OnMouseMove(e);
            }
            catch (Exception ex) { this.WriteLog("dravafenOnMouseMove : " + ex.Message); }
        }

        /// <summary>
        /// Walks up the parent chain recursively and returns the first ancestor whose type's direct
        /// base class is named Form. A plain Form instance, whose base is ContainerControl, does
        /// not match, and neither does a form derived from Form through another class. Returns null
        /// at the top of the chain or on error.
        /// </summary>
        Form GetParentForm(Control c)
        {
            try
            {
                if (c.Parent == null) return null;

                if (c.Parent.GetType().BaseType.Name == "Form")
                {
                    return (Form)c.Parent;
                }
                else
                {
                    return GetParentForm(c.Parent);
                }
            }
            catch (Exception ex)
            {
                this.WriteLog("dravafenGetParentForm : " + ex.Message); return null;
            }
        }

        /// <summary>
        /// Walks to the topmost ancestor, recreates the splash if it has been disposed, parents the
        /// splash to that ancestor, positions and captions it, and shows it. Callers check
        /// FRMSplash for null first. A null Parent throws, and the exception is logged.
        /// </summary>
        private void SetSplashDefaults()
        {
            try
            {
                Control frmParent = this.Parent;
                while (frmParent.Parent != null)
                {
                    frmParent = frmParent.Parent;
                }

                if (FRMSplash.IsDisposed)
                {
                    FRMSplash = new dravafenSplash();
                }
                FRMSplash.BackColor = Color.Red;
                FRMSplash.Parent = frmParent;
                FRMSplash.SetSplashLocation();

                if (string.IsNullOrEmpty(FProgressDefaultCaption))
                    FProgressDefaultCaption = "İşleminiz Yapılıyor...";
                FRMSplash.Text = FProgressDefaultCaption;
                FRMSplash.BringToFront();
                FRMSplash.ShowMe();
                // Uses the same direct-base-name test as GetParentForm. Refresh repaints at once,
                // so the splash is visible before the click handlers run on the UI thread.
                if (frmParent.GetType().BaseType.Name == "Form")
                {
                    Form OForm = frmParent as Form;
                    OForm.Refresh();
                }
            }
            catch (Exception ex) { this.WriteLog("dravafenSetSplashDefaults : " + ex.Message); }
        }

        /// <summary>
        /// Labels return before base.OnMouseDown, so they raise neither MouseDown nor Click. For
        /// the other types, Click is raised here for any mouse button, not only the left one.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            try
            {
                if (!this.Enabled)
                {
                    return;
                }
                if (this.FControlType == dravafenGradientObject.ObjControlType.LabelType)
                {
                    return;
                }
                if (FControlType == dravafenGradientObject.ObjControlType.ButtonType || FControlType == dravafenGradientObject.ObjControlType.RadioButtonType)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        // Capturing the mouse sends later move and up messages to this control
                        // even when the cursor leaves it.
                        this.Capture = true;
                        this.DrawButton(true);
                    }

                    this.Focus();
                }

                base.OnMouseDown(e);

                // The splash is shown before Click handlers run, or detached and hidden when
                // ProgressShow is off.
                if (ShowSplash)
                {
                    if (FRMSplash != null && !FRMSplash.IsDisposed)
                    {
                        SetSplashDefaults();
                    }
                }
                else
                {
                    if (FRMSplash != null && !FRMSplash.IsDisposed)
                    {
                        FRMSplash.Parent = null;
                        FRMSplash.Hide();
                    }
                }

                // The flag is set before Click is raised so that the WinForms click after release
                // is ignored. The finally block hides the splash even if a handler throws; the
                // outer catch then logs that exception.
                try
                {
                    ClickCalisti = true;
                    base.OnClick(e);
                }
                finally
                {
                    try
                    {
                        if (FRMSplash != null && !FRMSplash.IsDisposed)
                        {
                            FRMSplash.Parent = null;
                            FRMSplash.Hide();
                        }
                    }
                    catch
                    { }
                }
            }
            catch (Exception ex) { this.WriteLog("dravafenOnMouseDown : " + ex.Message); }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                if (!this.Enabled)
                {
                    return;
                }
                // Checked is toggled on every mouse up of an enabled control, including for
                // ButtonType and for a release outside the control; for a radio button a second
                // click therefore unchecks it again.
                FChecked = !FChecked;

                if (this.FControlType == dravafenGradientObject.ObjControlType.ButtonType || FControlType == dravafenGradientObject.ObjControlType.RadioButtonType)
                {
                    // Capture is released and the control is drawn in the released look wherever
                    // the mouse is released.
                    this.Capture = false;
                    this.DrawButton(false);
                }

                if (FControlType == dravafenGradientObject.ObjControlType.RadioButtonType)
                {
                    // Runs after the toggle. It also runs when this radio button has just become
                    // unchecked, so a group can end up with no button checked.
                    SetAnotherGroupButton();
                }
                base.OnMouseUp(e);
            }
            catch (Exception ex) { this.WriteLog("dravafenOnMouseUp : " + ex.Message); }

        }

        /// <summary>
        /// Unchecks every other control among the direct siblings whose type is exactly
        /// dravafenGradientObject, that is a radio button and that has the same CheckGroupNo.
        /// Subclasses and controls in other containers are not affected.
        /// </summary>
        private void SetAnotherGroupButton()
        {
            try
            {
                foreach (Control oControl in this.Parent.Controls)
                {
                    if (oControl.GetType() == typeof(dravafenGradientObject))
                    {
                        if ((oControl as dravafenGradientObject).ControlType == ObjControlType.RadioButtonType)
                        {
                            if ((oControl as dravafenGradientObject).CheckGroupNo == this.CheckGroupNo)
                            {
                                if ((oControl as dravafenGradientObject) != this)
                                {
                                    (oControl as dravafenGradientObject).Checked = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { this.WriteLog("dravafenSetAnotherGroupButton : " + ex.Message); }

        }

        /// <summary>
        /// Reached for the WinForms click that follows a mouse release, and for Return or Space
        /// through OnKeyUp. The outer finally hides the splash on every path, including the early
        /// returns.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            try
            {
                try
                {
                    if (!this.Enabled)
                    {
                        return;
                    }
                    // Ignores the single click that follows a click already raised by OnMouseDown,
                    // and clears the flag for the next press.
                    if (ClickCalisti)
                    {
                        ClickCalisti = false;
                        return;
                    }
                    if (this.FControlType == dravafenGradientObject.ObjControlType.LabelType)
                    {
                        return;
                    }
                    if (this.ShowSplash)
                    {
                        if (FRMSplash != null && !FRMSplash.IsDisposed)
                        {
                            SetSplashDefaults();
                        }
                    }
                    base.OnClick(e);
                }
                catch (Exception ex) { this.WriteLog("dravafenOnClick : " + ex.Message); }
            }
            finally
            {
                if (FRMSplash != null && !FRMSplash.IsDisposed)
                {
                    FRMSplash.Parent = null;
                    FRMSplash.Hide();
                }
            }
        }

        /// <summary>
        /// Return and Space draw the pressed look and mark the key as received. Arrow keys move
        /// focus among the parent's children, including nested ones and wrapping at the ends: Left
        /// and Up go backwards, Right and Down go forwards. These keys skip base.OnKeyDown, so they
        /// raise no KeyDown event.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            bGotKeyDown = true;
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Space:
                    DrawButton(true);
                    return;

                case Keys.Left:
                case Keys.Up:
                    this.Parent.SelectNextControl(this, false, false, true, true);
                    return;

                case Keys.Right:
                case Keys.Down:
                    this.Parent.SelectNextControl(this, true, false, true, true);
                    return;
            }
            // Any other key clears the mark and goes to the base handler.
            bGotKeyDown = false;
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Return or Space with a matching key down draws the released look and raises a click
        /// through OnClick. These keys do not reach base.OnKeyUp.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                    case Keys.Space:
                        if (bGotKeyDown)
                        {
                            DrawButton(false);
                            OnClick(EventArgs.Empty);
                            bGotKeyDown = false;
                        }
                        break;
                    default:
                        base.OnKeyUp(e);
                        break;
                }
            }
            catch (Exception ex) { this.WriteLog("dravafenOnKeyUp : " + ex.Message); }
        }

        /// <summary>
        /// Left empty so nothing is erased before OnPaint. DrawButton fills the bitmap with the
        /// parent's back colour itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {

        }

        /// <summary>
        /// Wraps the text greedily by words at this.Width minus 2, measured with the control's
        /// Font. For a width of 60, Save fits, Save all fits, and adding files does not, which
        /// gives Save all, a line break, then files. Text without a space is returned unchanged. A
        /// first word that is too wide gets a leading line break.
        /// </summary>
        private string EditToText(Graphics gr)
        {
            try
            {
                if (this.FText == null)
                {
                    return "";
                }
                else
                {
                    string[] arrWords = this.FText.Split(' ');
                    if (arrWords.Length < 2)
                        return this.FText;
                    string TempText = "";
                    for (int i = 0; i < arrWords.Length; i++)
                    {
                        SizeF TextSize = gr.MeasureString(TempText + " " + arrWords[i], this.Font);
                        if (TextSize.Width < this.Width - 2)
                        {
                            if (TempText != "")
                            {
                                TempText = TempText + " " + arrWords[i];
                            }
                            else
                            {
                                TempText += arrWords[i];
                            }

                        }
                        else
                        {
                            TempText = TempText + "\r\n" + arrWords[i];
                        }
                    }
                    if (TempText != "")
                    {
                        return TempText;
                    }
                    else
                    {
                        return this.FText;
                    }
                }
            }
            catch (Exception ex)
            {
                this.WriteLog("dravafenEditToText : " + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// The pressed look is used only while the mouse is captured and the last position seen is
        /// inside the client area.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                DrawButton(e.Graphics, this.Capture && this.ClientRectangle.Contains(lastCursorCoordinates));
            }
            catch (Exception ex) { this.WriteLog("dravafenOnPaint : " + ex.Message); }
        }

        #region GradientDraw

        /// <summary>
        /// Butonu çizmek için bunu kullanın
        /// </summary>
        public void DrawButton(bool pressed)
        {
            // Draws immediately on a Graphics created for the window, outside the normal paint
            // cycle, and does nothing once the control is disposed.
            try
            {
                if (IsDisposed)
                    return;
                var gr = this.CreateGraphics();
                this.DrawButton(gr, pressed);
                gr.Dispose();
            }
            catch (Exception ex) { this.WriteLog("dravafenDrawButton : " + ex.Message); }
        }
        /// <summary>
        /// Paints every layer into the double-buffer bitmap through gr2 and copies the result to gr
        /// in one final step, so the screen never shows a half-drawn state.
        /// </summary>
        public void DrawButton(Graphics gr, bool pressed)
        {
            try
            {
                using (Graphics gr2 = Graphics.FromImage(this.DoubleBufferImage))
                {
                    Rectangle rc = this.ClientRectangle;
                    // Filling with the parent's back colour makes the pixels outside the rounded
                    // or inset border match the surrounding form.
                    if (this.Parent != null)
                    {
                        using (SolidBrush sb = new SolidBrush(this.Parent.BackColor))
                        {
                            gr2.FillRectangle(sb, 0, 0, this.Width, this.Height);
                        }
                    }

                    #region Draw StartObject
                    // In the pressed look, and for a checked radio button, the start strip uses
                    // EndColor instead of StartColor.
                    if (this.FStartOffsetValue > 0)
                    {
                        using (SolidBrush sbStart = new SolidBrush(this.StartColor))
                        {
                            using (SolidBrush sbEnd = new SolidBrush(this.EndColor))
                            {
                                if (this.FfillDirectionValue == GradientFill.FillDirection.FillVertical)
                                {
                                    if ((pressed || (this.FChecked && this.FControlType == dravafenGradientObject.ObjControlType.RadioButtonType)))
                                        gr2.FillRectangle(sbEnd, 1, 1, this.FStartOffsetValue, this.Height - 2);
                                    else
                                        gr2.FillRectangle(sbStart, 1, 1, this.FStartOffsetValue, this.Height - 2);
                                }
                                else
                                {
                                    if ((pressed || (this.FChecked && this.FControlType == dravafenGradientObject.ObjControlType.RadioButtonType)))
                                        gr2.FillRectangle(sbEnd, 1, 1, this.Width - 2, this.FStartOffsetValue);
                                    else
                                        gr2.FillRectangle(sbStart, 1, 1, this.Width - 2, this.FStartOffsetValue);
                                }
                            }
                        }
                    }
                    #endregion

                    // rc is narrowed by both offsets to locate the end strip. For a width of 125,
                    // StartOffset 10 and EndOffset 8, rc.X is 10 and rc.Width is 107, so the end
                    // strip starts at x 117 and is 8 pixels wide.
                    if (this.FfillDirectionValue == GradientFill.FillDirection.FillVertical)
                    {
                        rc.X = this.FStartOffsetValue;
                        rc.Width = (rc.Width - this.FStartOffsetValue) - this.FEndOffsetValue;
                    }
                    else
                    {
                        rc.Y = this.FStartOffsetValue;
                        rc.Height = (rc.Height - this.FStartOffsetValue) - this.FEndOffsetValue;
                    }

                    {
                        // The gradient area starts at 1,1 and shrinks by twice the shadow inset. A
                        // 125 by 43 control with a shadow gets a 121 by 39 gradient.
                        Rectangle rc2 = this.ClientRectangle;
                        rc2.X = rc2.X + 1;
                        rc2.Y = rc2.Y + 1;
                        rc2.Width = rc2.Width - (2 * FintWithShadow);
                        rc2.Height = rc2.Height - (2 * FintWithShadow);

                        #region Draw Gradient
                        if (this.FGradientEnabled)
                        {
                            // The colours are swapped in the pressed or checked look, which
                            // reverses the gradient.
                            if ((pressed || (this.FChecked && this.FControlType == dravafenGradientObject.ObjControlType.RadioButtonType)))
                                GradientFill.Fill(gr2, rc2, this.FEndColorValue, this.FStartColorValue, this.FfillDirectionValue);
                            else
                                GradientFill.Fill(gr2, rc2, this.FStartColorValue, this.FEndColorValue, this.FfillDirectionValue);
                        }
                        #endregion Draw Gradient

                        #region Draw EndObject
                        if (this.FEndOffsetValue > 0)
                        {
                            using (SolidBrush sbStart = new SolidBrush(this.StartColor))
                            {
                                using (SolidBrush sbEnd = new SolidBrush(this.StartColor))
                                {
                                    if (this.FfillDirectionValue == GradientFill.FillDirection.FillVertical)
                                    {
                                        if ((pressed || (this.FChecked && this.FControlType == dravafenGradientObject.ObjControlType.RadioButtonType)))
                                            gr2.FillRectangle(sbStart, rc.X + rc.Width, 1, this.FEndOffsetValue, this.Height - 2);
                                        else
                                            gr2.FillRectangle(sbEnd, rc.X + rc.Width, 1, this.FEndOffsetValue, this.Height - 2);
                                    }
                                    else
                                    {
                                        if ((pressed || (this.FChecked && this.FControlType == dravafenGradientObject.ObjControlType.RadioButtonType)))
                                            gr2.FillRectangle(sbStart, 1, rc.Y + rc.Height, this.Width - 2, this.FEndOffsetValue);
                                        else
                                            gr2.FillRectangle(sbEnd, 1, rc.Y + rc.Height, this.Width - 2, this.FEndOffsetValue);
                                    }
                                }
                            }
                        }
                        #endregion Draw EndObject

                        // The text is wrapped using the target Graphics, then measured on the
                        // bitmap. The layout rectangle is that measured size plus 1 pixel of
                        // width, starting at the origin.
                        string strText = this.EditToText(gr);
                        StringFormat stringFormat = new StringFormat();
                        SizeF size = gr2.MeasureString(strText, this.Font);
                        Rectangle rectangle = new Rectangle(0, 0, ((int)size.Width) + 1, (int)size.Height);

                        #region Draw Image
                        // With no text, the image is centred: a 16 by 16 image in a 125 by 43
                        // control goes to 54,13. TopLeft moves it right by half the text width,
                        // TopCenter raises it by half the text height, and TopRight moves it left
                        // by half the text width.
                        if (ctrImage != null)
                        {
                            int xx = 0; int yy = 0;
                            if (FText == "")
                            {
                                xx = (this.Width - ctrImage.Width) / 2;
                                yy = (this.Height - ctrImage.Height) / 2;
                            }
                            else
                            {
                                switch (FTextAlign)
                                {
                                    case ContentAlignment.TopLeft:
                                        xx = (this.Width + (int)size.Width - ctrImage.Width) / 2;
                                        yy = (this.Height - ctrImage.Height) / 2;

                                        break;
                                    case ContentAlignment.TopCenter:
                                        xx = (this.Width - ctrImage.Width) / 2;
                                        yy = (this.Height - (int)size.Height - ctrImage.Height) / 2;

                                        break;
                                    case ContentAlignment.TopRight:
                                        xx = (this.Width - (int)size.Width - ctrImage.Width) / 2;
                                        yy = (this.Height - ctrImage.Height) / 2;
                                        break;
                                }
                            }

                            Rectangle drawArea = new Rectangle(xx, yy, ctrImage.Width, ctrImage.Height);

                            // The colour of the image's top-left pixel is used as both bounds of
                            // the colour key, so only that exact colour becomes transparent.
                            if (FTransparentImage)
                            {
                                var imatt = new System.Drawing.Imaging.ImageAttributes();
                                imatt.SetColorKey(BackgroundImageColor(ctrImage), BackgroundImageColor(ctrImage));
                                gr2.DrawImage(ctrImage, drawArea, 0, 0, ctrImage.Width, ctrImage.Height, GraphicsUnit.Pixel, imatt);
                            }
                            else
                                gr2.DrawImage(ctrImage, drawArea, new Rectangle(0, 0, ctrImage.Width, ctrImage.Height), GraphicsUnit.Pixel);
                        }
                        #endregion Draw Image

                        #region Draw Text
                        {
                            SolidBrush sb = null;
                            // A disabled control draws its text in gray instead of ForeColor.
                            if (this.Enabled)
                            {
                                sb = new SolidBrush(this.ForeColor);
                            }
                            else
                            {
                                sb = new SolidBrush(Color.Gray);
                            }

                            // The text is placed to match the image placement above. Without an
                            // image, TopLeft and TopRight keep 5 pixels from the side edge. With
                            // an image, the text is centred in the space left beside the image,
                            // or, for TopCenter, shifted down by half the image height.
                            switch (FTextAlign)
                            {
                                case ContentAlignment.TopLeft:
                                    if (ctrImage == null)
                                    {
                                        rectangle.Offset(5, (this.ClientRectangle.Height - rectangle.Height) / 2);
                                        stringFormat.Alignment = StringAlignment.Near;
                                    }
                                    else
                                    {
                                        rectangle.Offset((this.ClientRectangle.Width - ctrImage.Width - rectangle.Width - 5) / 2, (this.ClientRectangle.Height - rectangle.Height) / 2);
                                        stringFormat.Alignment = StringAlignment.Center;

                                    }

                                    break;
                                case ContentAlignment.TopCenter:
                                    stringFormat.Alignment = StringAlignment.Center;
                                    if (ctrImage == null)
                                    {
                                        rectangle.Offset((this.ClientRectangle.Width - rectangle.Width) / 2, (this.ClientRectangle.Height - rectangle.Height) / 2);
                                    }
                                    else
                                    {
                                        rectangle.Offset((this.ClientRectangle.Width - (rectangle.Width)) / 2, (this.ClientRectangle.Height + ctrImage.Height - rectangle.Height) / 2);

                                    }
                                    break;
                                case ContentAlignment.TopRight:
                                    if (ctrImage == null)
                                    {
                                        rectangle.Offset(this.ClientRectangle.Width - rectangle.Width - 5, (this.ClientRectangle.Height - rectangle.Height) / 2);
                                        stringFormat.Alignment = StringAlignment.Far;
                                    }
                                    else
                                    {
                                        rectangle.Offset((this.ClientRectangle.Width + ctrImage.Width - rectangle.Width + 5) / 2, (this.ClientRectangle.Height - rectangle.Height) / 2);
                                        stringFormat.Alignment = StringAlignment.Center;

                                    }
                                    break;
                            }

                            gr2.DrawString(strText, this.Font, sb, rectangle, stringFormat);
                            sb.Dispose();
                        }
                        #endregion Draw Text
                        // rc is reset to the full client area, because the border, shadow and
                        // focus rectangle are measured from the whole control.
                        rc = this.ClientRectangle;
                        using (Pen cpen = new Pen(this.BorderColor))
                        {
                            goDrawRectangle(gr2, rc, cpen);
                        }

                        // The shadow is drawn only in the released look, so pressing the control
                        // appears to remove it.
                        if (!(pressed || (this.FChecked && FControlType == dravafenGradientObject.ObjControlType.RadioButtonType)) && blnWithShadow)
                        {
                            {
                                using (Pen cpen = new Pen(Color.Gray, 2))
                                {
                                    goDrawShadow(gr2, rc, cpen);
                                }
                            }
                        }
                        // A focused control shows a dashed red rectangle inside its border.
                        if (this.Focused)
                        {
                            using (Pen cpen = new Pen(Color.Red, 1))
                            {
                                goFocused(gr2, rc, cpen);
                            }
                        }
                        // For the pressed effect, the screen area is first filled with the parent
                        // colour and the bitmap is drawn 2 pixels right and down. The bitmap's
                        // last 2 pixel rows and columns fall outside the control.
                        if (((pressed || (this.FChecked && this.FControlType == dravafenGradientObject.ObjControlType.RadioButtonType)) && this.blnWithPressedEffect))
                        {
                            using (SolidBrush sb = new SolidBrush(this.Parent.BackColor))
                            {
                                gr.FillRectangle(sb, rc);
                                gr.DrawImage(this.DoubleBufferImage, 2, 2);
                            }
                        }
                        else
                        {
                            gr.DrawImage(this.DoubleBufferImage, 0, 0);
                        }
                    }
                }
            }
            catch (Exception ex) { this.WriteLog("dravafenDrawButton : " + ex.Message); }
        }
        #endregion

        /// <summary>
        /// Copying the image into a new Bitmap allows GetPixel on any image type. DrawButton calls
        /// this twice per draw when TransparentImage is on.
        /// </summary>
        private static Color BackgroundImageColor(System.Drawing.Image image)
        {
            Color bgColor = Color.Empty;

            // Get transparency from the top-left pixel
            using (Bitmap b = new Bitmap(image))
            {
                bgColor = b.GetPixel(0, 0);
            }

            return bgColor;
        }

        #region ÇİZİMLER
        /// <summary>
        /// With a shadow, the outline shrinks by the inset so that the shadow lines fit outside it.
        /// Rounded corners are drawn as four edges plus four 2-pixel diagonals. For 125 by 43 with
        /// no inset, the top edge runs from 2,0 to 122,0 and the left edge from 0,2 to 0,40.
        /// </summary>
        private void goDrawRectangle(Graphics gr2, Rectangle rc, Pen Pen)
        {
            try
            {
                int cy = rc.Height;
                int cx = rc.Width;
                if (this.blnWithShadow)
                {
                    cy -= FintWithShadow;
                    cx -= FintWithShadow;
                }
                if (blnRoundedCorner)
                {
                    gr2.DrawLine(Pen, 0, 2, 0, cy - 3);
                    gr2.DrawLine(Pen, 2, 0, cx - 3, 0);
                    gr2.DrawLine(Pen, 2, cy - 1, cx - 3, cy - 1);
                    gr2.DrawLine(Pen, cx - 1, 2, cx - 1, cy - 3);
                    gr2.DrawLine(Pen, 0, 2, 2, 0);
                    gr2.DrawLine(Pen, cx - 3, 0, cx - 1, 2);
                    gr2.DrawLine(Pen, 0, cy - 3, 2, cy - 1);
                    gr2.DrawLine(Pen, cx - 3, cy - 1, cx - 1, cy - 3);
                }
                else
                {
                    gr2.DrawRectangle(Pen, new Rectangle(rc.X, rc.Y, cx - 1, cy - 1));
                }
            }
            catch (Exception ex) { this.WriteLog("trxgoDrawRectangle : " + ex.Message); }
        }
        /// <summary>
        /// Draws a 2-pixel gray line along the bottom and right edges of the full client area. The
        /// rounded version stops 4 pixels short of the corners and adds a diagonal at the bottom
        /// right.
        /// </summary>
        private void goDrawShadow(Graphics gr2, Rectangle rc, Pen Pen)
        {
            try
            {
                int cy = rc.Height;
                int cx = rc.Width;
                if (blnRoundedCorner)
                {
                    gr2.DrawLine(Pen, 4, cy - 1, cx - 4, cy - 1);
                    gr2.DrawLine(Pen, cx - 1, 4, cx - 1, cy - 4);
                    gr2.DrawLine(Pen, cx - 5, cy - 1, cx - 1, cy - 5);
                }
                else
                {
                    gr2.DrawLine(Pen, 3, cy - 1, cx - 1, cy - 1);
                    gr2.DrawLine(Pen, cx - 1, 3, cx - 1, cy - 1);
                }
            }
            catch (Exception ex) { this.WriteLog("trxggoDrawShadow : " + ex.Message); }
        }

        /// <summary>
        /// Changes the dash style on the pen it is given. The rectangle is inset 3 pixels at the
        /// top left and reduced by 9 in each dimension, so a 125 by 43 control gets 3,3,116,34.
        /// </summary>
        private void goFocused(Graphics gr2, Rectangle rc, Pen Pen)
        {
            try
            {
                int cy = rc.Height;
                int cx = rc.Width;
                Pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                gr2.DrawRectangle(Pen, new Rectangle(rc.X + 3, rc.Y + 3, rc.Width - 9, rc.Height - 9));
            }
            catch (Exception ex) { this.WriteLog("trxgoFocused : " + ex.Message); }
        }
        #endregion


        // Properties

        private bool FEnabled = true;

        /// <summary>
        /// Kept in this class's own field. The mouse down, mouse up and click handlers and the text
        /// colour all read it through this property.
        /// </summary>
        public bool Enabled
        {
            get { return this.FEnabled; }
            set
            {
                if (this.FEnabled == value)
                {
                    return;
                }

                this.FEnabled = value;
                this.Invalidate();

            }
        }

        protected BorderStyle BorderStyle { get; set; }

        /// <summary>
        /// When true, which is the default, the colour of the image's top-left pixel is drawn as
        /// transparent.
        /// </summary>
        private bool FTransparentImage = true;

        public bool TransparentImage
        {
            get { return this.FTransparentImage; }
            set
            {
                if (this.FTransparentImage == value)
                {
                    return;
                }
                this.FTransparentImage = value;
                this.Invalidate();


            }
        }

        /// <summary>
        /// Setting this property repaints the control but does not uncheck other radio buttons in
        /// the group; only mouse up does that.
        /// </summary>
        public bool Checked
        {
            get { return this.FChecked; }
            set
            {
                if (this.FChecked == value)
                {
                    return;
                }

                this.FChecked = value;
                this.Invalidate();

            }
        }

        /// <summary>
        /// Radio buttons on the same parent with equal numbers exclude each other. The default is
        /// 0, so every radio button in a container forms one group until this is set.
        /// </summary>
        public int CheckGroupNo
        {
            get { return this.FCheckGroupNo; }
            set
            {
                if (this.FCheckGroupNo == value)
                {
                    return;
                }

                this.FCheckGroupNo = value;
            }
        }

        public DialogResult DialogResult { get; set; }

        /// <summary>
        /// When false, no gradient is drawn and that area keeps the parent's back colour and any
        /// strips.
        /// </summary>
        public bool GradientEnabled
        {
            get { return FGradientEnabled; }
            set
            {
                if (this.FGradientEnabled == value)
                {
                    return;
                }

                this.FGradientEnabled = value;
                this.Invalidate();

            }
        }

        /// <summary>
        /// Repaints so that the focus rectangle appears.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.Invalidate();
        }

        /// <summary>
        /// Repaints so that the focus rectangle is removed.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.Invalidate();
        }

        /// <summary>
        /// ButtonType gives the press look only. RadioButtonType also shows Checked and unchecks
        /// group siblings on mouse up. LabelType ignores mouse down and click.
        /// </summary>
        public enum ObjControlType
        {
            ButtonType,
            RadioButtonType,
            LabelType
        }

    }



}
