/*
 * Static helpers that take targets typed as object, cast each one to a WinForms, FastReport-free
 * grid or OptimizedIconButton type, and set a single property, read a collection or attach a
 * handler, so a caller can build the form's controls step by step without typed references. Each
 * cast is checked at run time, so a target of the wrong type throws InvalidCastException before
 * anything is changed. The nested RowFilters class holds per-row predicates and selectors over
 * DataRow, whose column names are fetched at call time through ResolveString.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using FastReport;
using FontAwesome.Sharp;
using POS.Controls;

namespace dalreRex
{
    public partial class frmEtiket : Form
    {
        /// <summary>
        /// Width is set straight on the column, so it applies whatever the column's AutoSizeMode.
        /// </summary>
        internal static void SetColumnWidth(object target, int value) => ((DataGridViewColumn)target).Width = value;

        /// <summary>
        /// The value is cast to string, so null passes through as a null format while any
        /// non-string value throws.
        /// </summary>
        internal static void SetCellFormat(object target, object value) => ((DataGridViewCellStyle)target).Format = (string)value;

        /// <summary>
        /// Takes any DataGridViewBand, so the same helper styles either a row or a column.
        /// </summary>
        internal static void SetBandCellStyle(object target, object value) => ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;

        /// <summary>
        /// NullValue is what the cell shows for a null or DBNull value; the object is stored as
        /// given, without a cast.
        /// </summary>
        internal static void SetNullValue(object target, object value) => ((DataGridViewCellStyle)target).NullValue = value;

        /// <summary>
        /// FalseValue and TrueValue take the object as is, so the caller must pass values that
        /// match the bound data's type.
        /// </summary>
        internal static void SetFalseValue(object target, object value) => ((DataGridViewCheckBoxColumn)target).FalseValue = value;

        internal static void SetTrueValue(object target, object value) => ((DataGridViewCheckBoxColumn)target).TrueValue = value;

        /// <summary>
        /// DataGridViewTriState lets the band inherit its resizable setting from the grid instead
        /// of forcing true or false.
        /// </summary>
        internal static void SetBandResizable(object target, DataGridViewTriState value) => ((DataGridViewBand)target).Resizable = value;

        internal static void SetSortMode(object target, DataGridViewColumnSortMode value) => ((DataGridViewColumn)target).SortMode = value;

        /// <summary>
        /// Each colour getter returns a fixed Color from System.Drawing, so the caller gets the
        /// value without naming the type.
        /// </summary>
        internal static Color GetWhiteSmokeColor()
        {
            return Color.WhiteSmoke;
        }

        internal static void SetBackColor(object target, Color value) => ((Control)target).BackColor = value;

        /// <summary>
        /// Returns the collection as object; it is meant to be passed straight to AddControl, which
        /// casts it back.
        /// </summary>
        internal static object GetControls(object target) => ((Control)target).Controls;

        /// <summary>
        /// Both arguments are cast, so the collection must be a Control.ControlCollection and the
        /// control a Control.
        /// </summary>
        internal static void AddControl(object collection, object control) => ((Control.ControlCollection)collection).Add((Control)control);

        internal static void SetDropDownStyle(object target, ComboBoxStyle value) => ((ComboBox)target).DropDownStyle = value;

        internal static void SetFormattingEnabled(object target, bool value) => ((ListControl)target).FormattingEnabled = value;

        /// <summary>
        /// Pairs with AddItems: the returned ComboBox.ObjectCollection is the first argument there.
        /// </summary>
        internal static object GetItems(object target) => ((ComboBox)target).Items;

        /// <summary>
        /// The items cast needs a reference-type array: a string[] passes through array covariance,
        /// while an int[] throws InvalidCastException.
        /// </summary>
        internal static void AddItems(object collection, object items) => ((ComboBox.ObjectCollection)collection).AddRange((object[])items);

        /// <summary>
        /// The OptimizedIconButton setters below each write one property of that control type and
        /// nothing else.
        /// </summary>
        internal static void SetButtonBackgroundColor(object target, Color value) => ((OptimizedIconButton)target).BackgroundColor = value;

        internal static void SetButtonBorderColor(object target, Color value) => ((OptimizedIconButton)target).BorderColor = value;

        internal static void SetButtonBorderRadius(object target, int value) => ((OptimizedIconButton)target).BorderRadius = value;

        internal static void SetButtonBorderSize(object target, int value) => ((OptimizedIconButton)target).BorderSize = value;

        /// <summary>
        /// Returned as object so it fits SetCursor, which casts it back to Cursor.
        /// </summary>
        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        /// <summary>
        /// Setting Cursor on a container does not change its children's own Cursor values.
        /// </summary>
        internal static void SetCursor(object target, object value) => ((Control)target).Cursor = (Cursor)value;

        internal static void SetHoverBackColor(object target, Color value) => ((OptimizedIconButton)target).HoverBackColor = value;

        internal static void SetHoverBorderColor(object target, Color value) => ((OptimizedIconButton)target).HoverBorderColor = value;

        internal static void SetHoverIconColor(object target, Color value) => ((OptimizedIconButton)target).HoverIconColor = value;

        internal static void SetHoverTextColor(object target, Color value) => ((OptimizedIconButton)target).HoverTextColor = value;

        internal static void SetIconChar(object target, IconChar value) => ((OptimizedIconButton)target).IconChar = value;

        internal static void SetIconColor(object target, Color value) => ((OptimizedIconButton)target).IconColor = value;

        internal static void SetIconPosition(object target, OptimizedIconButton.IconPositionEnum value) => ((OptimizedIconButton)target).IconPosition = value;

        internal static void SetIconSize(object target, int value) => ((OptimizedIconButton)target).IconSize = value;

        internal static void SetIconSpacing(object target, int value) => ((OptimizedIconButton)target).IconSpacing = value;

        internal static void SetPressedBackColor(object target, Color value) => ((OptimizedIconButton)target).PressedBackColor = value;

        internal static void SetPressedBorderColor(object target, Color value) => ((OptimizedIconButton)target).PressedBorderColor = value;

        internal static void SetPressedTextColor(object target, Color value) => ((OptimizedIconButton)target).PressedTextColor = value;

        internal static void SetButtonStyle(object target, OptimizedIconButton.ButtonStyle value) => ((OptimizedIconButton)target).Style = value;

        internal static void SetTextColor(object target, Color value) => ((OptimizedIconButton)target).TextColor = value;

        internal static Color GetOliveDrabColor()
        {
            return Color.OliveDrab;
        }

        internal static Color GetMagentaColor()
        {
            return Color.Magenta;
        }

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// Behaves the same as ApplyControlPadding further down.
        /// </summary>
        internal static void ApplyPadding(object target, Padding value) => ((Control)target).Padding = value;

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// AutoScaleDimensions together with AutoScaleMode decides how the container rescales its
        /// children.
        /// </summary>
        internal static void SetAutoScaleDimensions(object target, SizeF value) => ((ContainerControl)target).AutoScaleDimensions = value;

        internal static void SetAutoScaleMode(object target, AutoScaleMode value) => ((ContainerControl)target).AutoScaleMode = value;

        internal static void SetAutoScroll(object target, bool value) => ((ScrollableControl)target).AutoScroll = value;

        internal static void SetClientSize(object target, Size value) => ((Form)target).ClientSize = value;

        internal static void SetControlBox(object target, bool value) => ((Form)target).ControlBox = value;

        /// <summary>
        /// Behaves the same as GetControls.
        /// </summary>
        internal static object GetChildControls(object target) => ((Control)target).Controls;

        internal static void SetFormBorderStyle(object target, FormBorderStyle value) => ((Form)target).FormBorderStyle = value;

        internal static void SetName(object target, object value) => ((Control)target).Name = (string)value;

        internal static void ApplyControlPadding(object target, Padding value) => ((Control)target).Padding = value;

        internal static void SetStartPosition(object target, FormStartPosition value) => ((Form)target).StartPosition = value;

        internal static void SetWindowState(object target, FormWindowState value) => ((Form)target).WindowState = value;

        /// <summary>
        /// Handlers are appended with +=, so adding the same one twice makes it run twice; a
        /// delegate of another type throws on the cast.
        /// </summary>
        internal static void AddFormClosingHandler(object target, object handler) => ((Form)target).FormClosing += (FormClosingEventHandler)handler;

        internal static void AddLoadHandler(object target, object handler) => ((Form)target).Load += (EventHandler)handler;

        /// <summary>
        /// Ends a BeginInit batch on an ISupportInitialize target, such as a DataGridView, once its
        /// properties are set.
        /// </summary>
        internal static void EndInitializeControl(object target) => ((ISupportInitialize)target).EndInit();

        /// <summary>
        /// Passing true lays the control out at once; false defers it to a later
        /// PerformControlLayout call.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool performLayout) => ((Control)target).ResumeLayout(performLayout);

        internal static void PerformControlLayout(object target) => ((Control)target).PerformLayout();

        /// <summary>
        /// Same call as ResumeControlLayout.
        /// </summary>
        internal static void ResumeControlLayoutWithFlag(object target, bool performLayout) => ((Control)target).ResumeLayout(performLayout);

        /// <summary>
        /// Row predicates and selectors for DataRow; their signatures fit the Func&lt;DataRow,
        /// bool&gt; and Func&lt;DataRow, long&gt; slots below.
        /// </summary>
        private sealed class RowFilters
        {
            /// <summary>
            /// A single shared instance, whose methods can be bound to the static delegate slots.
            /// </summary>
            public static readonly RowFilters Instance = new RowFilters();
            /// <summary>
            /// Static delegate slots start out null and are shared by every use of the class.
            /// </summary>
            public static Func<DataRow, bool> CachedFilter;
            public static Func<DataRow, long> CachedIdSelector;
            public static Func<DataRow, bool> CachedActiveFilter;
            public static Func<DataRow, long> CachedCodeSelector;
            public static Func<DataRow, bool> CachedAnyFilter;

            /// <summary>
            /// Returns true when the column holds a value, that is, when it is not null.
            /// </summary>
            internal bool HasNoValue(DataRow row) => !row.IsNull(ResolveString(2730));

            /// <summary>
            /// Field&lt;long&gt; throws InvalidCastException if the column is DBNull, so the row
            /// should pass HasNoValue first.
            /// </summary>
            internal long GetLongField(DataRow row) => row.Field<long>(ResolveString(2730));

            /// <summary>
            /// Checks for null before taking Length, so a null code yields false; only a string of
            /// exactly 13 characters gives true.
            /// </summary>
            internal bool HasThirteenCharCode(DataRow row) => row.Field<string>(ResolveString(28234)) != null && row.Field<string>(ResolveString(28234)).Length == 13;

            internal long GetIdField(DataRow row) => row.Field<long>(ResolveString(2730));

            /// <summary>
            /// Takes Length with no null check, so a null code throws NullReferenceException where
            /// HasThirteenCharCode returns false.
            /// </summary>
            internal bool HasLengthThirteen(DataRow row) => row.Field<string>(ResolveString(28234)).Length == 13;

            /// <summary>
            /// The column name is looked up from the numeric id on every call; ids 2730 and 28234
            /// are the two used above.
            /// </summary>
            private static string ResolveString(int id)
            {
                return (string)Resources2.StringResources.McssC4qyjRi(id);
            }
        }
    }
}
