/*
 * Static one-call wrappers over Windows Forms, System.Drawing and the POS icon-button control.
 * Each takes its target as object, casts it to the needed type, and then reads, sets or calls
 * exactly one member, or returns one fixed color or cursor. The collection getters return a
 * panel's style or control collection as object, and the matching Add wrapper casts it back, so
 * callers pass values from one wrapper into the next. No wrapper checks or catches: a wrong-typed
 * argument fails at the cast with InvalidCastException, and a null target fails at the member
 * access with NullReferenceException. Every method carries NoInlining, so the JIT keeps each as
 * its own call rather than folding it into the caller.
 */
using POS.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmActMain
    {
        /// <summary>
        /// SuspendLayout raises the control's suspend count, and layout stays deferred until a
        /// matching ResumeLayout on the same control. Each call here needs one ResumeControlLayout
        /// or ResumeControlLayoutFlagged call to balance it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object a) => ((Control)a).SuspendLayout();

        /// <summary>
        /// The cast is to the interface, so this works for any component that implements
        /// ISupportInitialize, such as SplitContainer. It must be balanced by EndInitialize on the
        /// same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object a) => ((ISupportInitialize)a).BeginInit();

        /// <summary>
        /// Returns the SplitterPanel typed as object. Because SplitterPanel is a Control, callers
        /// can pass the result straight to the Control wrappers, such as SetControlDock or
        /// GetFormControls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReadSplitPanel1(object a) => ((SplitContainer)a).Panel1;

        /// <summary>
        /// Returns the second panel, which is the right or bottom one depending on the container's
        /// orientation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReadSplitPanel2(object a) => ((SplitContainer)a).Panel2;

        /// <summary>
        /// Has the same effect as SuspendControlLayout, since both cast to Control and call
        /// SuspendLayout. A call to either one counts toward the same suspend count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayoutOther(object a) => ((System.Windows.Forms.Control)a).SuspendLayout();

        /// <summary>
        /// The (string) cast throws for a non-string value, and a null value clears the
        /// description.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleDescription(object a, object b) => ((System.Windows.Forms.Control)a).AccessibleDescription = (string)b;

        /// <summary>
        /// Like the other Get…Color wrappers, takes no input and returns one predefined named
        /// Color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteSmokeColor() =>
            Color.WhiteSmoke;

        /// <summary>
        /// Accepts any Control, while SetSplitContainerDock only accepts a SplitContainer. With any
        /// Dock value other than None, docking layout overrides Location and Size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object a, System.Windows.Forms.DockStyle b) => ((System.Windows.Forms.Control)a).Dock = b;

        /// <summary>
        /// Location is in pixels relative to the parent's client area. A docked control, or one
        /// placed in a TableLayoutPanel cell, ignores this value because the parent's layout
        /// positions it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object a, Point b) => ((System.Windows.Forms.Control)a).Location = b;

        /// <summary>
        /// Padding is the space inside the control's edges, while SetControlMargin sets the space
        /// outside them. This wrapper is identical in effect to SetPaddingOfControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object a, System.Windows.Forms.Padding b) => ((System.Windows.Forms.Control)a).Padding = b;

        /// <summary>
        /// TabIndex orders keyboard focus only among controls that share the same parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object a, int b) => ((System.Windows.Forms.Control)a).TabIndex = b;

        /// <summary>
        /// The cast to SplitContainer makes this throw for any other control, unlike
        /// SetControlDock.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitContainerDock(object a, System.Windows.Forms.DockStyle b) => ((SplitContainer)a).Dock = b;

        /// <summary>
        /// The handler must be an EventHandler, and any other delegate type fails the cast. Because
        /// += appends, subscribing the same handler twice makes it run twice per double-click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDoubleClickHandler(object a, object b) => ((System.Windows.Forms.Control)a).DoubleClick += (EventHandler)b;

        /// <summary>
        /// Transparent has alpha 0. Assigning it as a control's BackColor throws unless that
        /// control supports transparent back colors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor() =>
            Color.Transparent;

        /// <summary>
        /// The distance is measured in pixels from the left or top edge. SplitContainer rejects
        /// values that would break Panel1MinSize or Panel2MinSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterDistance(object a, int b) => ((SplitContainer)a).SplitterDistance = b;

        /// <summary>
        /// Builds an opaque color with alpha 255 from red, green and blue in that order. For
        /// example, (30, 30, 30) gives a dark gray. Any component outside 0–255 throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color MakeColorFromArgb(int a, int b, int c) =>
            Color.FromArgb(a, b, c);

        /// <summary>
        /// Casts to Label, so it is separate from SetComboFlatStyle even though both set a
        /// FlatStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelFlatStyle(object a, System.Windows.Forms.FlatStyle b) => ((Label)a).FlatStyle = b;

        /// <summary>
        /// The Font cast throws for other types. A null value resets the control to its parent's
        /// font.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object a, object b) => ((System.Windows.Forms.Control)a).Font = (Font)b;

        /// <summary>
        /// ContentAlignment sets both vertical and horizontal placement, unlike the
        /// HorizontalAlignment used by SetTextBoxTextAlign.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object a, System.Drawing.ContentAlignment b) => ((Label)a).TextAlign = b;

        /// <summary>
        /// Butonun arka plan rengini ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonBackgroundColor(object a, System.Drawing.Color value) =>
            ((POS.Controls.OptimizedIconButton)a).BackgroundColor = value;

        /// <summary>
        /// Butonun kenarlık rengini ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonBorderColor(object a, System.Drawing.Color value) =>
            ((POS.Controls.OptimizedIconButton)a).BorderColor = value;

        /// <summary>
        /// Butonun köşe yuvarlatma derecesini ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonBorderRadius(object a, int value) =>
            ((POS.Controls.OptimizedIconButton)a).BorderRadius = value;

        /// <summary>
        /// Butonun kenarlık kalınlığını ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonBorderSize(object a, int value) =>
            ((POS.Controls.OptimizedIconButton)a).BorderSize = value;

        /// <summary>
        /// Returns the shared Cursors.Hand instance as object so it can be passed to
        /// SetControlCursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHandCursor() =>
            Cursors.Hand;

        /// <summary>
        /// The value must be a Cursor, and any other type fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlCursor(object a, object b) => ((System.Windows.Forms.Control)a).Cursor = (Cursor)b;

        /// <summary>
        /// Butonun üzerine gelindiğinde arka plan rengini ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonHoverBackColor(object a, System.Drawing.Color value) =>
            ((POS.Controls.OptimizedIconButton)a).HoverBackColor = value;

        /// <summary>
        /// Butonun üzerine gelindiğinde kenarlık rengini ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonHoverBorderColor(object a, System.Drawing.Color value) =>
            ((POS.Controls.OptimizedIconButton)a).HoverBorderColor = value;

        /// <summary>
        /// Butonun üzerine gelindiğinde ikon rengini ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonHoverIconColor(object a, System.Drawing.Color value) =>
            ((POS.Controls.OptimizedIconButton)a).HoverIconColor = value;

        /// <summary>
        /// Butonun üzerine gelindiğinde metin rengini ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonHoverTextColor(object a, System.Drawing.Color value) =>
            ((POS.Controls.OptimizedIconButton)a).HoverTextColor = value;

        /// <summary>
        /// Buton üzerindeki ikonun karakterini (şeklini) ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonIconChar(object a, FontAwesome.Sharp.IconChar value) =>
            ((POS.Controls.OptimizedIconButton)a).IconChar = value;

        /// <summary>
        /// Buton üzerindeki ikonun rengini ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonIconColor(object a, System.Drawing.Color value) =>
            ((POS.Controls.OptimizedIconButton)a).IconColor = value;

        /// <summary>
        /// Buton üzerindeki ikonun konumunu ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonIconPosition(object a, POS.Controls.OptimizedIconButton.IconPositionEnum value) =>
            ((POS.Controls.OptimizedIconButton)a).IconPosition = value;

        /// <summary>
        /// Butonun üzerindeki ikonun boyutunu ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonIconSize(object a, int value) =>
            ((POS.Controls.OptimizedIconButton)a).IconSize = value;

        /// <summary>
        /// Buton üzerindeki ikon ile metin arasındaki boşluğu ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonIconSpacing(object a, int value) =>
            ((POS.Controls.OptimizedIconButton)a).IconSpacing = value;

        /// <summary>
        /// Butona tıklanıldığında (basılıyken) arka plan rengini ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonPressedBackColor(object a, System.Drawing.Color value) =>
            ((POS.Controls.OptimizedIconButton)a).PressedBackColor = value;

        /// <summary>
        /// Butona tıklanıldığında (basılıyken) kenarlık rengini ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonPressedBorderColor(object a, System.Drawing.Color value) =>
            ((POS.Controls.OptimizedIconButton)a).PressedBorderColor = value;

        /// <summary>
        /// Butona tıklanıldığında (basılıyken) metin rengini ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonPressedTextColor(object a, System.Drawing.Color value) =>
            ((POS.Controls.OptimizedIconButton)a).PressedTextColor = value;

        /// <summary>
        /// Butonun genel stilini ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonStyle(object a, POS.Controls.OptimizedIconButton.ButtonStyle value) =>
            ((POS.Controls.OptimizedIconButton)a).Style = value;

        /// <summary>
        /// Butondaki metnin rengini ayarlar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIconButtonTextColor(object a, Color value) =>
            ((OptimizedIconButton)a).TextColor = value;

        /// <summary>
        /// Returns the named Green, which is RGB (0, 128, 0), not full-intensity green.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGreenColor() =>
            Color.Green;

        /// <summary>
        /// ColumnCount is set separately from the styles added through AddTableColumnStyle, so the
        /// caller has to keep the two in step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTableColumnCount(object a, int b) => ((System.Windows.Forms.TableLayoutPanel)a).ColumnCount = b;

        /// <summary>
        /// Returns the column style collection as object so it can be fed to AddTableColumnStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableColumnStyles(object a) => ((System.Windows.Forms.TableLayoutPanel)a).ColumnStyles;

        /// <summary>
        /// Returns the index of the added style, so the first style added to an empty collection
        /// returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTableColumnStyle(object a, object b) => ((System.Windows.Forms.TableLayoutColumnStyleCollection)a).Add((System.Windows.Forms.ColumnStyle)b);

        /// <summary>
        /// Returns the panel's control collection as object so it can be fed to AddTableControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableControls(object a) => ((System.Windows.Forms.TableLayoutPanel)a).Controls;

        /// <summary>
        /// c is the column and e is the row. For example, passing (controls, label, 1, 0) places
        /// the label in the second column of the first row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTableControl(object a, object b, int c, int e) => ((System.Windows.Forms.TableLayoutControlCollection)a).Add((System.Windows.Forms.Control)b, c, e);

        /// <summary>
        /// Sets the row count, which works with the row styles added through AddTableRowStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTableRowCount(object a, int b) => ((System.Windows.Forms.TableLayoutPanel)a).RowCount = b;

        /// <summary>
        /// Returns the row style collection as object so it can be fed to AddTableRowStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRowStyles(object a) => ((System.Windows.Forms.TableLayoutPanel)a).RowStyles;

        /// <summary>
        /// Returns the index of the added row style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTableRowStyle(object a, object b) => ((System.Windows.Forms.TableLayoutRowStyleCollection)a).Add((System.Windows.Forms.RowStyle)b);

        /// <summary>
        /// The control must already belong to the panel. A span of 2 makes it cover its own cell
        /// and the next one to the right, and values below 1 throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTableControlColumnSpan(object a, object b, int c) => ((System.Windows.Forms.TableLayoutPanel)a).SetColumnSpan((System.Windows.Forms.Control)b, c);

        /// <summary>
        /// Inside a TableLayoutPanel, Margin is the gap between the control and its cell edges.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlMargin(object a, System.Windows.Forms.Padding b) => ((System.Windows.Forms.Control)a).Margin = b;

        /// <summary>
        /// DropDownList stops free typing, so the text must be one of the items. DropDown allows
        /// typing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object a, System.Windows.Forms.ComboBoxStyle b) => ((System.Windows.Forms.ComboBox)a).DropDownStyle = b;

        /// <summary>
        /// Sets the pixel width of the dropped list, which is separate from the width of the box
        /// itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownWidth(object a, int b) => ((System.Windows.Forms.ComboBox)a).DropDownWidth = b;

        /// <summary>
        /// Casts to ListControl, so it works for both ComboBox and ListBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListFormattingEnabled(object a, bool b) => ((ListControl)a).FormattingEnabled = b;

        /// <summary>
        /// With AutoSize on, a Label resizes to fit its text, so a width set earlier can change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAutoSize(object a, bool b) => ((System.Windows.Forms.Control)a).AutoSize = b;

        /// <summary>
        /// This wrapper applies only to a Label, while text boxes use SetTextBoxBaseBorderStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelBorderStyle(object a, System.Windows.Forms.BorderStyle b) => ((Label)a).BorderStyle = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGrayColor() =>
            Color.Gray;

        /// <summary>
        /// Casts to TextBoxBase, so it works for both TextBox and RichTextBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxBaseBorderStyle(object a, System.Windows.Forms.BorderStyle b) => ((System.Windows.Forms.TextBoxBase)a).BorderStyle = b;

        /// <summary>
        /// TextBox supports only horizontal alignment, unlike SetLabelTextAlign.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxTextAlign(object a, System.Windows.Forms.HorizontalAlignment b) => ((System.Windows.Forms.TextBox)a).TextAlign = b;

        /// <summary>
        /// TextChanged fires for every change, including Text assignments made in code, not only
        /// for typing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlTextChangedHandler(object a, object b) => ((System.Windows.Forms.Control)a).TextChanged += (System.EventHandler)b;

        /// <summary>
        /// The handler must be a KeyEventHandler, because KeyDown has a different signature from
        /// EventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlKeyDownHandler(object a, object b) => ((System.Windows.Forms.Control)a).KeyDown += (KeyEventHandler)b;

        /// <summary>
        /// The mode takes effect together with the source set by SetComboAutoCompleteSource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAutoCompleteMode(object a, System.Windows.Forms.AutoCompleteMode b) => ((ComboBox)a).AutoCompleteMode = b;

        /// <summary>
        /// Sets where autocomplete suggestions come from. ListItems uses the combo box's own items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAutoCompleteSource(object a, System.Windows.Forms.AutoCompleteSource b) => ((ComboBox)a).AutoCompleteSource = b;

        /// <summary>
        /// Sets the pixel height of the dropped list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownHeight(object a, int b) => ((ComboBox)a).DropDownHeight = b;

        /// <summary>
        /// Casts to ComboBox, so this is a separate wrapper from SetLabelFlatStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboFlatStyle(object a, System.Windows.Forms.FlatStyle b) => ((ComboBox)a).FlatStyle = b;

        /// <summary>
        /// When true, the list shrinks so it shows only whole items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboIntegralHeight(object a, bool b) => ((ComboBox)a).IntegralHeight = b;

        /// <summary>
        /// Returns the named DarkSlateGray color with no input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetDarkSlateGrayColor() =>
            Color.DarkSlateGray;

        /// <summary>
        /// When true, the visual style paints the button background instead of BackColor. When
        /// false, BackColor is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonUseVisualStyleBackColor(object a, bool b) => ((ButtonBase)a).UseVisualStyleBackColor = b;

        /// <summary>
        /// Returns the named Gainsboro color with no input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGainsboroColor() =>
            Color.Gainsboro;

        /// <summary>
        /// At run time, controls are scaled by the ratio of the current dimensions to these
        /// design-time dimensions, measured in the units chosen by SetAutoScaleMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScaleDimensions(object a, System.Drawing.SizeF b) => ((ContainerControl)a).AutoScaleDimensions = b;

        /// <summary>
        /// Sets whether the scaling from SetScaleDimensions is measured by font, by DPI, or not
        /// done at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object a, System.Windows.Forms.AutoScaleMode b) => ((ContainerControl)a).AutoScaleMode = b;

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer window size is larger.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object a, Size b) => ((System.Windows.Forms.Form)a).ClientSize = b;

        /// <summary>
        /// Casts to Control, so it returns the child collection of any control, including split
        /// panels, not just forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormControls(object a) => ((System.Windows.Forms.Control)a).Controls;

        /// <summary>
        /// FormBorderStyle.None removes the title bar and frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object a, System.Windows.Forms.FormBorderStyle b) => ((System.Windows.Forms.Form)a).FormBorderStyle = b;

        /// <summary>
        /// The name must be a string. GetObject returns null when no resource has that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object a, object b) => ((System.Resources.ResourceManager)a).GetObject((string)b);

        /// <summary>
        /// The value must be an Icon, so this pairs with GetResourceObject when the stored resource
        /// is an icon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormIcon(object a, object b) => ((System.Windows.Forms.Form)a).Icon = (Icon)b;

        /// <summary>
        /// Sets the control's Name, the key used to look it up in its parent's control collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName2(object a, object b) => ((System.Windows.Forms.Control)a).Name = (string)b;

        /// <summary>
        /// Identical in effect to SetControlPadding.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPaddingOfControl(object a, System.Windows.Forms.Padding b) => ((System.Windows.Forms.Control)a).Padding = b;

        /// <summary>
        /// StartPosition is read when the form is first shown, so it must be set before Show.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormStartPosition(object a, System.Windows.Forms.FormStartPosition b) => ((System.Windows.Forms.Form)a).StartPosition = b;

        /// <summary>
        /// A TopMost form stays above all non-topmost windows, even when it does not have focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormTopMost2(object a, bool b) => ((System.Windows.Forms.Form)a).TopMost = b;

        /// <summary>
        /// Activated fires every time the form gains focus, unlike Load and Shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormActivatedHandler(object a, object b) => ((System.Windows.Forms.Form)a).Activated += (System.EventHandler)b;

        /// <summary>
        /// Load fires once, before the form is first displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object a, object b) => ((System.Windows.Forms.Form)a).Load += (System.EventHandler)b;

        /// <summary>
        /// Shown fires once, after the form is first displayed and after Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShownHandler(object a, object b) => ((System.Windows.Forms.Form)a).Shown += (System.EventHandler)b;

        /// <summary>
        /// Passing true runs any pending layout now. Passing false only lowers the suspend count,
        /// which leaves layout for PerformControlLayout or a later trigger.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object a, bool b) => ((System.Windows.Forms.Control)a).ResumeLayout(b);

        /// <summary>
        /// Ends the initialization started by BeginInitialize on the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object a) => ((ISupportInitialize)a).EndInit();

        /// <summary>
        /// Forces layout to run immediately, which is typically needed after a resume called with
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object a) => ((System.Windows.Forms.Control)a).PerformLayout();

        /// <summary>
        /// Identical in effect to ResumeControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayoutFlagged(object a, bool b) => ((System.Windows.Forms.Control)a).ResumeLayout(b);
    }
}
