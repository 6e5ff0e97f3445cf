/*
 * Gives the rest of frmBaglantiAyarlari a set of static one-line helpers. Each helper takes its
 * target as object, casts it to a concrete WinForms or library control type, and then sets one
 * property, attaches one handler, calls one method, or returns one color. No helper keeps state,
 * and each acts only on the object passed in, so the caller sets the order of calls; that order
 * matters for pairs such as Dock and Anchor, Minimum and Maximum, or ResumeLayout and
 * PerformLayout. Every method is marked NoInlining, so the JIT keeps it as a separate call instead
 * of copying its body into the caller. A target of the wrong type fails at the cast with
 * InvalidCastException, and a null target fails at the member access with NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using dalreRex;
using Lorvilio_Sqlce.Middle;

namespace dalreRex
{
	public partial class frmBaglantiAyarlari : Form
	{
		/// <summary>
		/// Setting Dock to a value other than None resets Anchor to its default, and setting Anchor
		/// sets Dock back to None. Whichever of this helper and SetControlAnchor runs last
		/// therefore decides how the control follows its parent.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlDock(object target, DockStyle value) => ((Control)target).Dock = value;
		/// <summary>
		/// The value is cast to Font, so a null value passes the cast and is assigned as it is,
		/// while any other non-Font object throws InvalidCastException before the control is
		/// touched.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlFont(object target, object value) => ((Control)target).Font = (Font)value;
		/// <summary>
		/// The toggle takes its colors as strings, so value must be a string or null; a boxed Color
		/// would fail the cast here and in SetToggleEllipseColor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToggleEllipseBorderColor(object target, object value) => ((LollipopToggle)target).EllipseBorderColor = (string)value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToggleEllipseColor(object target, object value) => ((LollipopToggle)target).EllipseColor = (string)value;
		/// <summary>
		/// The cast is to ButtonBase rather than Button, so the same helper also serves CheckBox
		/// and RadioButton, which derive from it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetButtonTextAlign(object target, ContentAlignment value) => ((ButtonBase)target).TextAlign = value;
		/// <summary>
		/// When this is true the button draws the visual-style background and ignores BackColor, so
		/// a BackColor set elsewhere only shows once this is false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetButtonUseVisualStyleBackColor(object target, bool value) => ((ButtonBase)target).UseVisualStyleBackColor = value;
		/// <summary>
		/// SystemColors entries follow the current Windows color scheme, unlike the fixed named
		/// colors returned by GetBlackColor, GetGrayColor and the other getters below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetActiveBorderColor()
		{
			return SystemColors.ActiveBorder;
		}

		/// <summary>
		/// BGColor, FontColor and ThumbnailColor on LollipopButton are string-typed, so each of
		/// these helpers casts value to string and rejects a Color object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLollipopButtonBgColor(object target, object value) => ((LollipopButton)target).BGColor = (string)value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLollipopButtonFont(object target, object value) => ((LollipopButton)target).Font = (Font)value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLollipopButtonFontColor(object target, object value) => ((LollipopButton)target).FontColor = (string)value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetBlackColor()
		{
			return Color.Black;
		}

		/// <summary>
		/// This helper takes a Color directly, with no cast of value, and sets the Control
		/// ForeColor, which is a separate property from the string FontColor set above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLollipopButtonForeColor(object target, Color value) => ((LollipopButton)target).ForeColor = value;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLollipopButtonImage(object target, object value) => ((LollipopButton)target).Image = (Image)value;
		/// <summary>
		/// The helpers from here to SetLollipopButtonThumbnailSize each set one thumbnail member:
		/// float coordinates, string text and color, and an int size. None checks a range, so any
		/// value passes straight to the button's setter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLollipopButtonIsThumbnail(object target, bool value) => ((LollipopButton)target).IsThumbnail = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLollipopButtonRadius(object target, float value) => ((LollipopButton)target).Radius = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLollipopButtonThumbnailX(object target, float value) => ((LollipopButton)target).TBX = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLollipopButtonThumbnailY(object target, float value) => ((LollipopButton)target).TBY = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLollipopButtonThumbnailText(object target, object value) => ((LollipopButton)target).THBText = (string)value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLollipopButtonThumbnailColor(object target, object value) => ((LollipopButton)target).ThumbnailColor = (string)value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLollipopButtonThumbnailSize(object target, int value) => ((LollipopButton)target).ThumbnailSize = value;
		/// <summary>
		/// The += adds to the existing invocation list, so attaching the same delegate twice makes
		/// it run twice per click. A null value passes the cast and adds nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddControlClickHandler(object target, object value) => ((Control)target).Click += (EventHandler)value;
		/// <summary>
		/// GotFocus is the low-level focus event. Enter, attached through AddControlEnterHandler,
		/// fires on a container when focus moves into any of its children.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddControlGotFocusHandler(object target, object value) => ((Control)target).GotFocus += (EventHandler)value;
		/// <summary>
		/// CheckedChanged fires when code sets Checked as well as when the user clicks, so a
		/// handler that changes Checked on the same box runs again.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddCheckBoxCheckedChangedHandler(object target, object value) => ((CheckBox)target).CheckedChanged += (EventHandler)value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetGrayColor()
		{
			return Color.Gray;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetGainsboroColor()
		{
			return Color.Gainsboro;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLabelTextAlign(object target, ContentAlignment value) => ((Label)target).TextAlign = value;
		/// <summary>
		/// DropDownList stops the user from typing into the box, so only entries added through
		/// AddComboBoxItems can be chosen; DropDown leaves the text editable.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetComboBoxDropDownStyle(object target, ComboBoxStyle value) => ((ComboBox)target).DropDownStyle = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlAnchor(object target, AnchorStyles value) => ((Control)target).Anchor = value;
		/// <summary>
		/// GetObject looks the name up for the current UI culture, falls back to neutral resources,
		/// and returns null for an unknown name. A caller that casts the result to Image or Font
		/// therefore gets null instead of an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object target, object value) => ((System.Resources.ResourceManager)target).GetObject((string)value);
		/// <summary>
		/// A negative MaxLength throws ArgumentOutOfRangeException. The limit only stops typing and
		/// pasting by the user; text assigned from code is not cut to this length.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTextBoxMaxLength(object target, int value) => ((TextBoxBase)target).MaxLength = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddControlEnterHandler(object target, object value) => ((Control)target).Enter += (EventHandler)value;
		/// <summary>
		/// Only the display is masked with the system password character; the Text property still
		/// returns the plain characters typed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTextBoxUseSystemPasswordChar(object target, bool value) => ((TextBox)target).UseSystemPasswordChar = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetControlDarkColor()
		{
			return SystemColors.ControlDark;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlAccessibleDescription(object target, object value) => ((Control)target).AccessibleDescription = (string)value;
		/// <summary>
		/// SerialPort raises DataReceived on a thread-pool thread, not on the UI thread, so a
		/// handler attached here has to go through Invoke or BeginInvoke before it touches any
		/// control on this form.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddSerialPortDataReceivedHandler(object target, object value) => ((SerialPort)target).DataReceived += (SerialDataReceivedEventHandler)value;
		/// <summary>
		/// Setting Alignment to Left or Right also turns Multiline on, so a later
		/// SetTabControlMultiline call with false can undo what this setting needs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabControlAlignment(object target, TabAlignment value) => ((TabControl)target).Alignment = value;
		/// <summary>
		/// With an owner-draw mode, the tabs are painted by DrawItem handlers instead of the
		/// system, which is what lets the TabControlExtender header colors and fonts below show.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabControlDrawMode(object target, TabDrawMode value) => ((TabControl)target).DrawMode = value;
		/// <summary>
		/// The TabControlExtender helpers take typed Color, int or ContentAlignment values, so only
		/// SetTabHeaderFont casts its value and can fail on a non-Font object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabHeaderAlignment(object target, ContentAlignment value) => ((TabControlExtender)target).HeaderAlignment = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabHeaderBackColor(object target, Color value) => ((TabControlExtender)target).HeaderBackColor = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabHeaderBorderColor(object target, Color value) => ((TabControlExtender)target).HeaderBorderColor = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabHeaderFont(object target, object value) => ((TabControlExtender)target).HeaderFont = (Font)value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetWhiteColor()
		{
			return Color.White;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabHeaderForeColor(object target, Color value) => ((TabControlExtender)target).HeaderForeColor = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabHeaderHeight(object target, int value) => ((TabControlExtender)target).HeaderHeight = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabHeaderSelectedBackColor(object target, Color value) => ((TabControlExtender)target).HeaderSelectedBackColor = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabHeaderWidth(object target, int value) => ((TabControlExtender)target).HeaderWidth = value;
		/// <summary>
		/// The height of ItemSize always applies. The width is used only when SizeMode is Fixed; in
		/// Normal mode each tab is sized to its text.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabControlItemSize(object target, Size value) => ((TabControl)target).ItemSize = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabControlMultiline(object target, bool value) => ((TabControl)target).Multiline = value;
		/// <summary>
		/// TabControl declares its own Point-typed Padding that hides Control.Padding. Casting to
		/// TabControl selects that Point version, where X and Y give the space around each tab's
		/// text, while SetControlPadding sets the Padding struct.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabControlPadding(object target, Point value) => ((TabControl)target).Padding = value;
		/// <summary>
		/// Values below -1 throw ArgumentOutOfRangeException. If
		/// AddTabControlSelectedIndexChangedHandler ran earlier, the change also raises
		/// SelectedIndexChanged, so the order of these two calls during setup decides whether the
		/// handler sees it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabControlSelectedIndex(object target, int value) => ((TabControl)target).SelectedIndex = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabControlSizeMode(object target, TabSizeMode value) => ((TabControl)target).SizeMode = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddTabControlSelectedIndexChangedHandler(object target, object value) => ((TabControl)target).SelectedIndexChanged += (EventHandler)value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabPageLocation(object target, Point value) => ((TabPage)target).Location = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabPageTabIndex(object target, int value) => ((TabPage)target).TabIndex = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabPageUseVisualStyleBackColor(object target, bool value) => ((TabPage)target).UseVisualStyleBackColor = value;
		/// <summary>
		/// This helper sets Control.Padding with a Padding struct, exactly as
		/// SetControlPaddingInset does.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlPadding(object target, Padding value) => ((Control)target).Padding = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetListControlFormattingEnabled(object target, bool value) => ((ListControl)target).FormattingEnabled = value;
		/// <summary>
		/// AddRange needs object[]; a string[] passes the cast through array covariance, while any
		/// other type throws InvalidCastException. The target is the Items collection, not the
		/// ComboBox itself.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddComboBoxItems(object target, object value) => ((ComboBox.ObjectCollection)target).AddRange((object[])value);
		/// <summary>
		/// SelectedIndexChanged also fires when code changes SelectedIndex or the items, not only
		/// when the user picks an entry.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddComboBoxSelectedIndexChangedHandler(object target, object value) => ((ComboBox)target).SelectedIndexChanged += (EventHandler)value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetSteelBlueColor()
		{
			return Color.SteelBlue;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetLightGrayColor()
		{
			return Color.LightGray;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTableLayoutCellBorderStyle(object target, TableLayoutPanelCellBorderStyle value) => ((TableLayoutPanel)target).CellBorderStyle = value;
		/// <summary>
		/// ColumnCount is independent of the styles added through AddTableLayoutColumnStyle. A
		/// count of 2 with one added style leaves the second column without an explicit style.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTableLayoutColumnCount(object target, int value) => ((TableLayoutPanel)target).ColumnCount = value;
		/// <summary>
		/// The getter returns the panel's live style collection as object, so styles added to it
		/// through AddTableLayoutColumnStyle change the panel directly.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTableLayoutColumnStyles(object target) => ((TableLayoutPanel)target).ColumnStyles;
		/// <summary>
		/// Add returns the index of the new style: for example, a third style added to a collection
		/// that holds two returns 2.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int AddTableLayoutColumnStyle(object target, object value) => ((TableLayoutColumnStyleCollection)target).Add((ColumnStyle)value);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTableLayoutControls(object target) => ((TableLayoutPanel)target).Controls;
		/// <summary>
		/// Column and row choose the cell. A value of -1 lets the panel put the control in the next
		/// free cell, in the same way as the row overload pair below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddTableLayoutControl(object target, object value, int column, int row) => ((TableLayoutControlCollection)target).Add((Control)value, column, row);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetDimGrayColor()
		{
			return Color.DimGray;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTableLayoutRowCount(object target, int value) => ((TableLayoutPanel)target).RowCount = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTableLayoutRowStyles(object target) => ((TableLayoutPanel)target).RowStyles;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int AddTableLayoutRowStyle(object target, object value) => ((TableLayoutRowStyleCollection)target).Add((RowStyle)value);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlAutoSize(object target, bool value) => ((Control)target).AutoSize = value;
		/// <summary>
		/// If the new Maximum is below Minimum, Minimum drops to match, and Value is clamped into
		/// the range. For example, starting from 0..100, setting Maximum to 50 and then Minimum to
		/// 60 ends at 60..60, not 60..50.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNumericUpDownMaximum(object target, decimal value) => ((NumericUpDown)target).Maximum = value;
		/// <summary>
		/// If the new Minimum is above Maximum, Maximum rises to match. With a range of 0..100,
		/// setting Minimum to 150 first gives 150..150, and a later Maximum of 200 widens it to
		/// 150..200.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNumericUpDownMinimum(object target, decimal value) => ((NumericUpDown)target).Minimum = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUpDownBaseBorderStyle(object target, BorderStyle value) => ((UpDownBase)target).BorderStyle = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTextBoxBaseMultiline(object target, bool value) => ((TextBoxBase)target).Multiline = value;
		/// <summary>
		/// The scale factor is the current measured dimensions divided by these. With
		/// AutoScaleMode.Font, dimensions of 6 by 13, and a system font that measures 9 by 19.5,
		/// the form and its children grow by 1.5.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetContainerAutoScaleDimensions(object target, SizeF value) => ((ContainerControl)target).AutoScaleDimensions = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetContainerAutoScaleMode(object target, AutoScaleMode value) => ((ContainerControl)target).AutoScaleMode = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetTomatoColor()
		{
			return Color.Tomato;
		}

		/// <summary>
		/// ClientSize excludes the border and title bar, so the outer window ends up larger than
		/// the value passed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormClientSize(object target, Size value) => ((Form)target).ClientSize = value;
		/// <summary>
		/// With false, the title bar shows no system menu and no minimize, maximize or close
		/// buttons, so the form has to be closed from code or from its own controls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormControlBox(object target, bool value) => ((Form)target).ControlBox = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControlControls(object target) => ((Control)target).Controls;
		/// <summary>
		/// DoubleBuffered is protected on Control, so this class can only reach it through its own
		/// type. The target must be a frmBaglantiAyarlari; any other control throws
		/// InvalidCastException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlDoubleBuffered(object target, bool value) => ((frmBaglantiAyarlari)target).DoubleBuffered = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetActiveCaptionTextColor()
		{
			return SystemColors.ActiveCaptionText;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object target, FormBorderStyle value) => ((Form)target).FormBorderStyle = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlName(object target, object value) => ((Control)target).Name = (string)value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlPaddingInset(object target, Padding value) => ((Control)target).Padding = value;
		/// <summary>
		/// StartPosition is read when the form is first shown, so it only has an effect if it is
		/// set before Show or ShowDialog.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormStartPosition(object target, FormStartPosition value) => ((Form)target).StartPosition = value;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormWindowState(object target, FormWindowState value) => ((Form)target).WindowState = value;
		/// <summary>
		/// Load fires once, just before the form is first displayed, after the layout set by the
		/// helpers above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddFormLoadHandler(object target, object value) => ((Form)target).Load += (EventHandler)value;
		/// <summary>
		/// True applies the pending layout right away; false leaves it pending until
		/// PerformControlLayout or a later layout pass.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object target, bool value) => ((Control)target).ResumeLayout(value);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object target) => ((Control)target).PerformLayout();
		/// <summary>
		/// EndInit closes a BeginInit made earlier on the same object, and the properties set in
		/// between take effect together at this point.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void EndInitialization(object target) => ((System.ComponentModel.ISupportInitialize)target).EndInit();
		/// <summary>
		/// Same call as ResumeControlLayout: it passes value straight to ResumeLayout.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayoutOnce(object target, bool value) => ((Control)target).ResumeLayout(value);
		/// <summary>
		/// Because it is private and nested, only code inside frmBaglantiAyarlari can name this
		/// delegate type; it wraps a method that takes one string and returns nothing.
		/// </summary>
		private delegate void LogMessageHandler(string text);
	}
}
