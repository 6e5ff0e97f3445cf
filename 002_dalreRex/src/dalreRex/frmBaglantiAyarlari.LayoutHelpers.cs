/*
 * Wraps single Windows Forms property writes, event subscriptions and collection adds in static
 * helpers on the form class. Each helper takes its target as object and casts it to the exact type
 * that owns the member. Callers build a layout by chaining them: a getter such as GetControls,
 * GetTableControls, GetRowStyles or GetFlatAppearance hands back a collection or sub-object as
 * object, and the matching Add or Set helper casts it back and changes it. The helpers hold no
 * state of their own, and every effect lands on the object passed in. Each is marked NoInlining,
 * so the JIT keeps it as a separate call instead of folding it into the caller.
 */
using FontAwesome.Sharp;
using VelveVia;
using POS;
using POS.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmBaglantiAyarlari : Form
    {
        /// <summary>
        /// Starts a layout suspension on any Control. WinForms counts suspensions, so each call
        /// must be matched by a ResumeLayout on the same control before layout runs again. A target
        /// that is not a Control throws InvalidCastException, and a null target throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object a) => ((Control)a).SuspendLayout();

        /// <summary>
        /// Casts to ISupportInitialize rather than Control, so it also accepts non-visual
        /// components. The object defers acting on property values until a matching EndInit call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object a) => ((ISupportInitialize)a).BeginInit();

        /// <summary>
        /// Has the same effect as SuspendControlLayout: both cast to Control and call
        /// SuspendLayout, so each call adds one to the control's suspend count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendLayoutOfControl(object a) => ((Control)a).SuspendLayout();

        /// <summary>
        /// Returns a named system color as a value. The other parameterless Get...Color helpers
        /// below follow the same pattern for their own colors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteSmokeColor() => Color.WhiteSmoke;

        /// <summary>
        /// Control.BackColor accepts Color.Transparent only on controls whose style supports
        /// transparent backgrounds; other controls throw ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object a, Color b) => ((Control)a).BackColor = b;

        /// <summary>
        /// Returns the ControlCollection typed as object; pass the result to AddControl to parent a
        /// child control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object a) => ((Control)a).Controls;

        /// <summary>
        /// Adding b makes the owner of collection a its parent. A control belongs to one collection
        /// at a time, so a child that already has a parent is moved rather than copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object a, object b) => ((Control.ControlCollection)a).Add((Control)b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object a, DockStyle b) => ((Control)a).Dock = b;

        /// <summary>
        /// The font arrives as object and is cast to Font. Child controls that have no font of
        /// their own pick it up through ambient properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object a, object b) => ((Control)a).Font = (Font)b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object a, Point b) => ((Control)a).Location = b;

        /// <summary>
        /// Name is cast from object to string, so any non-string argument throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object a, object b) => ((Control)a).Name = (string)b;

        /// <summary>
        /// Sets Control.Padding, the inner spacing of the control. Tab headers use SetTabPadding
        /// instead, because TabControl.Padding is a Point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object a, Padding b) => ((Control)a).Padding = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object a, Size b) => ((Control)a).Size = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object a, int b) => ((Control)a).TabIndex = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object a, bool b) => ((Control)a).AutoSize = b;

        /// <summary>
        /// AutoSizeMode is declared on Panel, so only Panel and its subclasses such as
        /// TableLayoutPanel pass the cast. It takes effect only while AutoSize is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSizeMode(object a, AutoSizeMode b) => ((Panel)a).AutoSizeMode = b;

        /// <summary>
        /// ColumnCount sets how many columns the grid has. Column styles are added separately
        /// through AddColumnStyle and are matched to columns by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnCount(object a, int b) => ((TableLayoutPanel)a).ColumnCount = b;

        /// <summary>
        /// Returns the index at which the ColumnStyle landed: the first style added gets 0 and
        /// applies to column 0, the next to column 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddColumnStyle(object a, object b) => ((TableLayoutColumnStyleCollection)a).Add((ColumnStyle)b);

        /// <summary>
        /// TableLayoutPanel.Controls is returned as object so that AddTableControl can cast it to
        /// TableLayoutControlCollection and use its cell-aware Add overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableControls(object a) => ((TableLayoutPanel)a).Controls;

        /// <summary>
        /// c is the column and e the row of the target cell, so AddTableControl(controls, label, 1,
        /// 0) puts label in the second column of the first row. Passing -1 for both lets the panel
        /// place the control in the next free cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTableControl(object a, object b, int c, int e) => ((TableLayoutControlCollection)a).Add((Control)b, c, e);

        /// <summary>
        /// DrawVerticalLines, FormBorderColor and UseDarkTheme are members of TBLayoutDoubleBuffer,
        /// so these three helpers throw InvalidCastException when given a plain TableLayoutPanel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawVerticalLines(object a, bool value) => ((TBLayoutDoubleBuffer)a).DrawVerticalLines = value;

        /// <summary>
        /// Color.FromArgb takes alpha first, then red, green and blue, each from 0 to 255. For
        /// example, MakeColorArgb(128, 255, 0, 0) gives red at about half opacity, and any argument
        /// outside 0 to 255 throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color MakeColorArgb(int a, int b, int c, int e) => Color.FromArgb(a, b, c, e);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderColor(object a, Color value) => ((TBLayoutDoubleBuffer)a).FormBorderColor = value;

        /// <summary>
        /// RowCount pairs with row styles added through GetRowStyles and AddRowStyle, which are
        /// matched to rows by index in the same way as column styles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowCount(object a, int b) => ((TableLayoutPanel)a).RowCount = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowStyles(object a) => ((TableLayoutPanel)a).RowStyles;

        /// <summary>
        /// Returns the index of the new RowStyle. b must be a RowStyle, for example an Absolute
        /// style with a fixed pixel height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddRowStyle(object a, object b) => ((TableLayoutRowStyleCollection)a).Add((RowStyle)b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseDarkTheme(object a, bool value) => ((TBLayoutDoubleBuffer)a).UseDarkTheme = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor() => Color.Transparent;

        /// <summary>
        /// Alpha is fixed at 255, so MakeColorRgb(64, 64, 64) is an opaque dark gray. Components
        /// outside 0 to 255 throw ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color MakeColorRgb(int a, int b, int c) => Color.FromArgb(a, b, c);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object a, Color b) => ((Control)a).ForeColor = b;

        /// <summary>
        /// Casts to Label, so it cannot align text on a CustomToggleSwitch; SetToggleTextAlign
        /// covers that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextAlign(object a, ContentAlignment b) => ((Label)a).TextAlign = b;

        /// <summary>
        /// Makes b span c columns starting at its own cell, so b should already be in the panel. A
        /// span below 1 throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnSpan(object a, object b, int c) => ((TableLayoutPanel)a).SetColumnSpan((Control)b, c);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGrayColor() => Color.Gray;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGainsboroColor() => Color.Gainsboro;

        /// <summary>
        /// Subscribes b, cast to EventHandler, to GotFocus. Subscribing the same handler twice
        /// makes it run twice per event, and a null handler adds nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGotFocusHandler(object a, object b) => ((Control)a).GotFocus += (EventHandler)b;

        /// <summary>
        /// Cursors.Hand is a shared cursor instance, returned as object for SetCursor to cast back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHandCursor() => Cursors.Hand;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCursor(object a, object b) => ((Control)a).Cursor = (System.Windows.Forms.Cursor)b;

        /// <summary>
        /// This setter and the Off and On setters below all cast to CustomToggleSwitch and each
        /// writes one appearance property, so any other control type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEllipseBorderColor(object a, Color value) => ((CustomToggleSwitch)a).EllipseBorderColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteColor() => Color.White;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEllipseColor(object a, Color value) => ((CustomToggleSwitch)a).EllipseColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOffBackColor(object a, Color value) => ((CustomToggleSwitch)a).OffBackColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetDimGrayColor() => Color.DimGray;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOffTextColor(object a, Color value) => ((CustomToggleSwitch)a).OffTextColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOffToggleColor(object a, Color value) => ((CustomToggleSwitch)a).OffToggleColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOnBackColor(object a, Color value) => ((CustomToggleSwitch)a).OnBackColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOnTextColor(object a, Color value) => ((CustomToggleSwitch)a).OnTextColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOnToggleColor(object a, Color value) => ((CustomToggleSwitch)a).OnToggleColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToggleTextAlign(object a, ContentAlignment value) => ((CustomToggleSwitch)a).TextAlign = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextOnRight(object a, bool value) => ((CustomToggleSwitch)a).TextOnRight = value;

        /// <summary>
        /// CheckedChanged is declared on CustomToggleSwitch, hence the cast to that type rather
        /// than to Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object a, object b) => ((CustomToggleSwitch)a).CheckedChanged += (EventHandler)b;

        /// <summary>
        /// From here to SetTextColor, each helper casts to OptimizedIconButton and writes one of
        /// its colour, border, icon or style properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundColor(object a, Color value) => ((OptimizedIconButton)a).BackgroundColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderColor(object a, Color value) => ((OptimizedIconButton)a).BorderColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRadius(object a, int value) => ((OptimizedIconButton)a).BorderRadius = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderSize(object a, int value) => ((OptimizedIconButton)a).BorderSize = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHoverBackColor(object a, Color value) => ((OptimizedIconButton)a).HoverBackColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHoverBorderColor(object a, Color value) => ((OptimizedIconButton)a).HoverBorderColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHoverIconColor(object a, Color value) => ((OptimizedIconButton)a).HoverIconColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHoverTextColor(object a, Color value) => ((OptimizedIconButton)a).HoverTextColor = value;

        /// <summary>
        /// IconChar comes from FontAwesome.Sharp and selects the glyph drawn on the button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconChar(object a, IconChar value) => ((OptimizedIconButton)a).IconChar = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGreenColor() => Color.Green;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconColor(object a, Color value) => ((OptimizedIconButton)a).IconColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconPosition(object a, OptimizedIconButton.IconPositionEnum value) => ((OptimizedIconButton)a).IconPosition = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconSize(object a, int value) => ((OptimizedIconButton)a).IconSize = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconSpacing(object a, int value) => ((OptimizedIconButton)a).IconSpacing = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPressedBackColor(object a, Color value) => ((OptimizedIconButton)a).PressedBackColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPressedBorderColor(object a, Color value) => ((OptimizedIconButton)a).PressedBorderColor = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPressedTextColor(object a, Color value) => ((OptimizedIconButton)a).PressedTextColor = value;

        /// <summary>
        /// Style takes the button's own nested ButtonStyle enum, which is separate from the
        /// WinForms FlatStyle written by SetButtonFlatStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonStyle(object a, OptimizedIconButton.ButtonStyle value) => ((OptimizedIconButton)a).Style = value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextColor(object a, Color value) => ((OptimizedIconButton)a).TextColor = value;

        /// <summary>
        /// Click is declared on Control, so this helper works for any control, not only buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object a, object b) => ((Control)a).Click += (EventHandler)b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object a, ComboBoxStyle b) => ((ComboBox)a).DropDownStyle = b;

        /// <summary>
        /// MaxLength is on TextBoxBase, so it covers both TextBox and RichTextBox. A negative
        /// length throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object a, int b) => ((TextBoxBase)a).MaxLength = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEnterHandler(object a, object b) => ((Control)a).Enter += (EventHandler)b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleDescription(object a, object b) => ((Control)a).AccessibleDescription = (string)b;

        /// <summary>
        /// a is the ComboBox.ObjectCollection reached through the combo's Items, and b must be an
        /// array. Array covariance lets a string[] pass the cast to object[], while a null array
        /// throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object a, object b) => ((ComboBox.ObjectCollection)a).AddRange((object[])b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChangedHandler(object a, object b) => ((ComboBox)a).SelectedIndexChanged += (EventHandler)b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseSystemPasswordChar(object a, bool b) => ((TextBox)a).UseSystemPasswordChar = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object a, bool b) => ((ButtonBase)a).UseVisualStyleBackColor = b;

        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread. A handler attached here must
        /// marshal back, for example through Control.Invoke, before it touches any control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDataReceivedHandler(object a, object b) => ((SerialPort)a).DataReceived += (SerialDataReceivedEventHandler)b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabAlignment(object a, TabAlignment b) => ((TabControl)a).Alignment = b;

        /// <summary>
        /// With an owner-draw mode, tab headers are painted by DrawItem handlers instead of by the
        /// system.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabDrawMode(object a, TabDrawMode b) => ((TabControl)a).DrawMode = b;

        /// <summary>
        /// The Header setters cast to TabControlExtender, so a plain TabControl throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderAlignment(object a, ContentAlignment b) => ((TabControlExtender)a).HeaderAlignment = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderBackColor(object a, Color b) => ((TabControlExtender)a).HeaderBackColor = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderBorderColor(object a, Color b) => ((TabControlExtender)a).HeaderBorderColor = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderFont(object a, object b) => ((TabControlExtender)a).HeaderFont = (Font)b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderForeColor(object a, Color b) => ((TabControlExtender)a).HeaderForeColor = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderHeight(object a, int b) => ((TabControlExtender)a).HeaderHeight = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderSelectedBackColor(object a, Color b) => ((TabControlExtender)a).HeaderSelectedBackColor = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderWidth(object a, int b) => ((TabControlExtender)a).HeaderWidth = b;

        /// <summary>
        /// ItemSize sets the width and height of each tab header. The width is honoured only when
        /// SizeMode is Fixed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemSize(object a, Size b) => ((TabControl)a).ItemSize = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiline(object a, bool b) => ((TabControl)a).Multiline = b;

        /// <summary>
        /// TabControl.Padding is a Point giving the horizontal and vertical space around each tab's
        /// text. That is why it has its own helper, apart from SetPadding.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPadding(object a, Point b) => ((TabControl)a).Padding = b;

        /// <summary>
        /// Changing the selected index raises SelectedIndexChanged. If a handler was attached
        /// earlier through AddTabSelectedIndexChangedHandler, it runs during this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object a, int b) => ((TabControl)a).SelectedIndex = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSizeMode(object a, TabSizeMode b) => ((TabControl)a).SizeMode = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTabSelectedIndexChangedHandler(object a, object b) => ((TabControl)a).SelectedIndexChanged += (EventHandler)b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageLocation(object a, Point b) => ((TabPage)a).Location = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageTabIndex(object a, int b) => ((TabPage)a).TabIndex = b;

        /// <summary>
        /// On a TabPage, setting this to true paints the themed page background instead of
        /// BackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageUseVisualStyleBackColor(object a, bool b) => ((TabPage)a).UseVisualStyleBackColor = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetCornsilkColor() => Color.Cornsilk;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListBorderStyle(object a, BorderStyle b) => ((ListBox)a).BorderStyle = b;

        /// <summary>
        /// FormattingEnabled is declared on ListControl, so this helper covers both ListBox and
        /// ComboBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object a, bool b) => ((ListControl)a).FormattingEnabled = b;

        /// <summary>
        /// Works like SetColumnSpan but vertically: b spans c rows downward from its cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowSpan(object a, object b, int c) => ((TableLayoutPanel)a).SetRowSpan((Control)b, c);

        /// <summary>
        /// ListBox.SelectedIndexChanged fires when the index changes from code as well as when the
        /// user changes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListSelectedIndexChangedHandler(object a, object b) => ((ListBox)a).SelectedIndexChanged += (EventHandler)b;

        /// <summary>
        /// FlatAppearance is returned as object for SetFlatAppearanceBorderColor. Its border
        /// settings are drawn only when the button's FlatStyle is Flat.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFlatAppearance(object a) => ((ButtonBase)a).FlatAppearance;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFlatAppearanceBorderColor(object a, Color b) => ((FlatButtonAppearance)a).BorderColor = b;

        /// <summary>
        /// Button and label flat styles need separate helpers because FlatStyle is declared on
        /// ButtonBase and on Label, not on Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonFlatStyle(object a, FlatStyle b) => ((ButtonBase)a).FlatStyle = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelFlatStyle(object a, FlatStyle b) => ((Label)a).FlatStyle = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetLightGrayColor() => Color.LightGray;

        /// <summary>
        /// Anchor and Dock exclude each other on a control: setting Anchor resets Dock to None and
        /// setting Dock resets Anchor, so whichever of SetAnchor or SetDock runs last wins.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object a, AnchorStyles b) => ((Control)a).Anchor = b;
    }
}
