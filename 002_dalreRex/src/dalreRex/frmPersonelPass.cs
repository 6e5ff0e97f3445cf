/*
 * Thin static forwarders for the password form: each takes its operands as object, casts them to
 * one concrete type (Form, Control, DataTable, string, dravoZo, OptimizedIconButton and so on),
 * and performs exactly one member access, call or event subscription. The casts are unchecked, so
 * a wrong type throws InvalidCastException, while a null operand passes the cast and fails only at
 * the member access with NullReferenceException. The helpers share no state; every value they need
 * arrives through parameters. Some pairs are identical in behavior: SuspendControlLayout and
 * SuspendLayoutOfControl, GetControlChildren and GetChildControls, SetControlName and
 * SetControlIdentifier, ResumeControlLayout and ResumeLayoutKeepingState.
 */
using FastReport;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DRANOTROLib.v2;
using POS.Controls;
using RJCodeAdvance.RJControls;
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Windows.Forms;
using TabControl;
using dalreRex.PrintClass;


namespace dalreRex
{
    public partial class frmPersonelPass : Form
    {
        /// <summary>
        /// Close on a form shown with ShowDialog hides it and ends the modal loop, while a modeless
        /// form is also disposed.
        /// </summary>
        internal static void CloseForm(object a) => ((Form)a).Close();
        internal static object GetControlText(object a) => ((Control)a).Text;
        /// <summary>
        /// The string casts let null through, and string.Concat treats null as empty, so ("a",
        /// null, "c") yields "ac". A non-string argument still throws on the cast.
        /// </summary>
        internal static object ConcatThreeStrings(object a, object b, object c)
        {
            return string.Concat((string)a, (string)b, (string)c);
        }
        /// <summary>
        /// The name in b is passed unchanged to dravoZo.CeGetDataTable, so its lookup and failure
        /// rules apply.
        /// </summary>
        internal static object GetDataTableByName(object a, object b) => ((dravoZo)a).CeGetDataTable((string)b);
        /// <summary>
        /// Only the boolean from KayitVarmi is returned. The table is not read here, so a null
        /// DataTable reaches that method as is.
        /// </summary>
        internal static bool RecordExists(object a, object b) => ((dravoZo)a).KayitVarmi((DataTable)b);
        internal static object GetTableRows(object a) => ((DataTable)a).Rows;
        internal static object GetRowAt(object a, int b) => ((DataRowCollection)a)[b];
        /// <summary>
        /// The DataRow indexer by column name throws ArgumentException if the column is absent. A
        /// database null comes back as DBNull.Value, not null.
        /// </summary>
        internal static object GetRowField(object a, object b) => ((DataRow)a)[(string)b];
        /// <summary>
        /// b is passed without a cast, so a raw field value, DBNull included, goes straight to
        /// FieldToBoolean.
        /// </summary>
        internal static bool ConvertFieldToBool(object a, object b) => ((dravoZo)a).FieldToBoolean(b);
        /// <summary>
        /// Setting DialogResult to anything but None on a form shown with ShowDialog closes it, and
        /// ShowDialog returns that value.
        /// </summary>
        internal static void SetDialogResult(object a, DialogResult b) => ((Form)a).DialogResult = b;
        internal static object GetControlTag(object a) => ((Control)a).Tag;
        /// <summary>
        /// The == on two strings compares their contents ordinally and case-sensitively, so null
        /// equals null but not "".
        /// </summary>
        internal static bool AreStringsEqual(object a, object b)
        {
            return (string)a == (string)b;
        }
        internal static object GetUnauthorizedPasswordMessage(object a) => ((ClsMessageString)a).msg_yetkilisifredegil;
        internal static void SetControlText(object a, object b) => ((Control)a).Text = (string)b;
        /// <summary>
        /// Both this forwarder and DisplayStartMenu only delegate to dravoZo. Their effect on the
        /// system is defined there.
        /// </summary>
        internal static void ApplyCtrlAltDelLock(object a) => ((dravoZo)a).EnableCTRLALTDEL();
        internal static void DisplayStartMenu(object a) => ((dravoZo)a).ShowStartMenu();
        /// <summary>
        /// Application.Exit asks every open form to close and stops all message loops. It does not
        /// end the process at once, so code after the call still runs.
        /// </summary>
        internal static void ExitApplication()
        {
            Application.Exit();
        }
        internal static object GetWrongPasswordMessage(object a) => ((ClsMessageString)a).msg_hatalisifre;
        internal static object ConcatTwoStrings(object a, object b)
        {
            return string.Concat((string)a, (string)b);
        }
        /// <summary>
        /// Focus returns false when the control cannot take focus, for example when it is hidden or
        /// disabled.
        /// </summary>
        internal static bool FocusControl(object a) => ((Control)a).Focus();
        /// <summary>
        /// A null string throws here, unlike in the concat helpers, which accept null.
        /// </summary>
        internal static int GetStringLength(object a) => ((string)a).Length;
        /// <summary>
        /// Used with GetStringLength it can place the caret after the last character. For text
        /// "1234" the length is 4, so SelectionStart becomes 4.
        /// </summary>
        internal static void SetSelectionStart(object a, int b) => ((TextBoxBase)a).SelectionStart = b;
        /// <summary>
        /// The file name and target form go to loadLangFile unchanged. The form is cast, so a
        /// non-Form argument throws before the load starts.
        /// </summary>
        internal static void LoadLanguageFile(object a, object b, object c) => ((dravoZo)a).loadLangFile((string)b, (Form)c);
        internal static object GetActiveControl(object a) => ((ContainerControl)a).ActiveControl;
        /// <summary>
        /// c is forwarded without a cast, so its expected type is set by SetTusTakimi alone.
        /// </summary>
        internal static void SetKeyboardLayout(object a, object b, object c) => ((dravoZo)a).SetTusTakimi((Form)b, c);
        internal static void ApplyControlScaling(object a, object b) => ((dravoZo)a).ScaleControl((Control)b);
        internal static void SetControlTop(object a, int b) => ((Control)a).Top = b;
        /// <summary>
        /// Combined with GetControlWidth and SetControlLeft it can center a control. With a 1920
        /// screen and a 400 wide control, (1920 - 400) / 2 = 760.
        /// </summary>
        internal static int GetScreenWidth(object a) => ((dravoZo)a).ScreenWidth();
        internal static int GetControlWidth(object a) => ((Control)a).Width;
        internal static void SetControlLeft(object a, int b) => ((Control)a).Left = b;
        internal static void SetControlFont(object a, object b) => ((Control)a).Font = (Font)b;
        internal static void SetFormStartPosition(object a, FormStartPosition b) => ((Form)a).StartPosition = b;
        internal static Keys GetPressedKeyCode(object a) => ((KeyEventArgs)a).KeyCode;
        /// <summary>
        /// Works on anything implementing IDisposable. A non-disposable object throws on the cast,
        /// not silently.
        /// </summary>
        internal static void DisposeObject(object a) => ((IDisposable)a).Dispose();
        /// <summary>
        /// Calls the form's own Dispose(bool), which is reachable only from inside the class. true
        /// releases managed components as well as unmanaged ones.
        /// </summary>
        internal static void DisposeForm(object a, bool b) => ((frmPersonelPass)a).Dispose(b);
        /// <summary>
        /// SuspendLayout calls nest, so each needs a matching ResumeLayout before layout runs
        /// again.
        /// </summary>
        internal static void SuspendControlLayout(object a) => ((Control)a).SuspendLayout();
        internal static void SuspendLayoutOfControl(object a) => ((Control)a).SuspendLayout();
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }
        internal static void SetControlBackColor(object a, Color b) => ((Control)a).BackColor = b;
        internal static object GetControlChildren(object a) => ((Control)a).Controls;
        internal static void AddControlToCollection(object a, object b) => ((Control.ControlCollection)a).Add((Control)b);
        internal static void SetControlDock(object a, DockStyle b) => ((Control)a).Dock = b;
        internal static void SetControlLocation(object a, Point b) => ((Control)a).Location = b;
        internal static void SetControlName(object a, object b) => ((Control)a).Name = (string)b;
        internal static void SetControlSize(object a, Size b) => ((Control)a).Size = b;
        internal static void SetControlTabIndex(object a, int b) => ((Control)a).TabIndex = b;
        internal static Color GetWhiteSmokeColor()
        {
            return Color.WhiteSmoke;
        }
        /// <summary>
        /// The arguments are red, green and blue, and alpha is 255. A value outside 0–255 throws
        /// ArgumentException.
        /// </summary>
        internal static Color CreateColorFromArgb(int a, int b, int c)
        {
            return Color.FromArgb(a, b, c);
        }
        internal static void SetIconButtonBackgroundColor(object a, Color value) => ((OptimizedIconButton)a).BackgroundColor = value;
        internal static void SetIconButtonBorderColor(object a, Color value) => ((OptimizedIconButton)a).BorderColor = value;
        internal static void SetIconButtonBorderRadius(object a, int value) => ((OptimizedIconButton)a).BorderRadius = value;
        internal static void SetIconButtonBorderSize(object a, int value) => ((OptimizedIconButton)a).BorderSize = value;
        /// <summary>
        /// Cursors.Hand is a shared stock cursor, returned as object so it fits SetControlCursor.
        /// </summary>
        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }
        internal static void SetControlCursor(object a, object b) => ((Control)a).Cursor = (Cursor)b;
        internal static Color GetWhiteColor()
        {
            return Color.White;
        }
        internal static void SetControlForeColor(object a, Color b) => ((Control)a).ForeColor = b;
        internal static void SetIconButtonHoverBackColor(object a, Color value) => ((OptimizedIconButton)a).HoverBackColor = value;
        internal static void SetIconButtonHoverBorderColor(object a, Color value) => ((OptimizedIconButton)a).HoverBorderColor = value;
        internal static void SetIconButtonHoverIconColor(object a, Color value) => ((OptimizedIconButton)a).HoverIconColor = value;
        internal static void SetIconButtonHoverTextColor(object a, Color value) => ((OptimizedIconButton)a).HoverTextColor = value;
        internal static void SetIconButtonIconChar(object a, FontAwesome.Sharp.IconChar value) => ((OptimizedIconButton)a).IconChar = value;
        internal static void SetIconButtonIconColor(object a, Color value) => ((OptimizedIconButton)a).IconColor = value;
        internal static void SetIconButtonIconPosition(object a, OptimizedIconButton.IconPositionEnum value) => ((OptimizedIconButton)a).IconPosition = value;
        internal static void SetIconButtonIconSize(object a, int value) => ((OptimizedIconButton)a).IconSize = value;
        internal static void SetIconButtonIconSpacing(object a, int value) => ((OptimizedIconButton)a).IconSpacing = value;
        internal static void SetIconButtonPressedBackColor(object a, Color value) => ((OptimizedIconButton)a).PressedBackColor = value;
        internal static void SetIconButtonPressedBorderColor(object a, Color value) => ((OptimizedIconButton)a).PressedBorderColor = value;
        internal static void SetIconButtonPressedTextColor(object a, Color value) => ((OptimizedIconButton)a).PressedTextColor = value;
        internal static void SetIconButtonStyle(object a, OptimizedIconButton.ButtonStyle value) => ((OptimizedIconButton)a).Style = value;
        internal static void SetIconButtonTextColor(object a, Color value) => ((OptimizedIconButton)a).TextColor = value;
        /// <summary>
        /// b must be an EventHandler. Other delegate types throw on the cast, and adding the same
        /// handler twice makes it run twice per click.
        /// </summary>
        internal static void AddControlClickHandler(object a, object b) => ((Control)a).Click += (EventHandler)b;
        internal static void SetControlAnchor(object a, AnchorStyles b) => ((Control)a).Anchor = b;
        /// <summary>
        /// The character '\0' shows the text plainly. Any other character masks each typed
        /// character.
        /// </summary>
        internal static void SetPasswordChar(object a, char b) => ((TextBox)a).PasswordChar = b;
        internal static void AddControlKeyDownHandler(object a, object b) => ((Control)a).KeyDown += (KeyEventHandler)b;
        internal static void SetTableColumnCount(object a, int b) => ((TableLayoutPanel)a).ColumnCount = b;
        internal static object GetTableColumnStyles(object a) => ((TableLayoutPanel)a).ColumnStyles;
        /// <summary>
        /// Returns the index of the new style. Styles apply to columns in the order they are added.
        /// </summary>
        internal static int AddColumnStyle(object a, object b) => ((TableLayoutColumnStyleCollection)a).Add((ColumnStyle)b);
        internal static object GetTableControls(object a) => ((TableLayoutPanel)a).Controls;
        /// <summary>
        /// The two integers are column then row. A cell beyond the current counts is handled by the
        /// panel's GrowStyle.
        /// </summary>
        internal static void AddControlToTableCell(object a, object b, int c, int e) => ((TableLayoutControlCollection)a).Add((Control)b, c, e);
        internal static void SetTableGrowStyle(object a, TableLayoutPanelGrowStyle b) => ((TableLayoutPanel)a).GrowStyle = b;
        internal static void SetControlMargin(object a, Padding b) => ((Control)a).Margin = b;
        internal static void SetTableRowCount(object a, int b) => ((TableLayoutPanel)a).RowCount = b;
        internal static object GetTableRowStyles(object a) => ((TableLayoutPanel)a).RowStyles;
        internal static int AddRowStyle(object a, object b) => ((TableLayoutRowStyleCollection)a).Add((RowStyle)b);
        /// <summary>
        /// The span counts rows from the control's current cell, so the control must already be in
        /// the panel.
        /// </summary>
        internal static void SetTableRowSpan(object a, object b, int c) => ((TableLayoutPanel)a).SetRowSpan((Control)b, c);
        internal static void SetControlTag(object a, object b) => ((Control)a).Tag = b;
        internal static void SetAutoScaleDimensions(object a, SizeF b) => ((ContainerControl)a).AutoScaleDimensions = b;
        internal static void SetAutoScaleMode(object a, AutoScaleMode b) => ((ContainerControl)a).AutoScaleMode = b;
        internal static void SetAutoScroll(object a, bool b) => ((ScrollableControl)a).AutoScroll = b;
        internal static void SetClientSize(object a, Size b) => ((Form)a).ClientSize = b;
        internal static void SetControlBox(object a, bool b) => ((Form)a).ControlBox = b;
        internal static object GetChildControls(object a) => ((Control)a).Controls;
        internal static void SetFormBorderStyle(object a, FormBorderStyle b) => ((Form)a).FormBorderStyle = b;
        internal static void SetMinimizeBox(object a, bool b) => ((Form)a).MinimizeBox = b;
        internal static void SetControlIdentifier(object a, object b) => ((Control)a).Name = (string)b;
        internal static void SetControlPadding(object a, Padding b) => ((Control)a).Padding = b;
        internal static void AddFormLoadHandler(object a, object b) => ((Form)a).Load += (EventHandler)b;
        /// <summary>
        /// true runs any layout requested while suspended. false only lifts the suspension and
        /// leaves layout for later.
        /// </summary>
        internal static void ResumeControlLayout(object a, bool b) => ((Control)a).ResumeLayout(b);
        /// <summary>
        /// Forces an immediate layout pass, which is useful after ResumeLayout(false).
        /// </summary>
        internal static void PerformControlLayout(object a) => ((Control)a).PerformLayout();
        internal static void ResumeLayoutKeepingState(object a, bool b) => ((Control)a).ResumeLayout(b);
    }
}
