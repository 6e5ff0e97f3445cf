/*
 * Provides the frmEvrakSorgulama form with static one-step accessors. Each takes its operands
 * typed as object, casts them to the concrete WinForms, ADO.NET, Pavo invoice-response, IadeItems
 * or dravoZo type, and performs exactly one property read, property write or method call. Callers
 * chain them to walk data, for example GetTableRows, GetRowAt and GetRowField to read a DataTable
 * field, or GetGridRows, GetGridRowAt, GetRowCells, GetCellByName and GetCellValue to read a grid
 * cell. Queries, warnings, field conversion, language files and grid settings go through a dravoZo
 * instance passed as lib, and message texts are read from a ClsMessageString instance. None of the
 * members keeps state between calls, and a wrongly typed argument fails as InvalidCastException
 * inside the wrapper rather than at the caller.
 */
using POS.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static dalreRex.PaymentSystems.Pavo.PavoSendInvoiceResponse;

namespace dalreRex
{
    public partial class frmEvrakSorgulama : System.Windows.Forms.Form
    {
        internal static string GetString(int id)
        {
            return string.Empty;
        }

        /// <summary>
        /// Every wrapper below is marked NoInlining, so the JIT keeps it as its own call frame
        /// instead of folding the cast and member access into the caller. This one returns null
        /// when the grid has no current cell, for example right after binding an empty source, so
        /// callers must test the result before reading cells from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }
        /// <summary>
        /// Returns whatever object was bound, such as a DataTable, a DataView or a list, typed as
        /// object; a caller that expects a DataTable has to cast again and will fail if another
        /// source type was bound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridDataSource(object grid)
        {
            return ((DataGridView)grid).DataSource;
        }
        /// <summary>
        /// Reads the zero-based position of a row or column. A band that has not been added to a
        /// grid reports -1, so a result below zero means the band is detached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetBandIndex(object band)
        {
            return ((DataGridViewBand)band).Index;
        }
        /// <summary>
        /// Returns the live DataRowCollection of the table. Rows added or removed later show
        /// through it, and GetInternalCollectionCount gives its count because DataRowCollection
        /// derives from InternalDataCollectionBase.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }
        /// <summary>
        /// Indexes the DataRowCollection from GetTableRows. Valid indexes run from 0 to Count-1, so
        /// a table with three rows accepts 0, 1 and 2, and index 3 throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }
        /// <summary>
        /// The column name is cast to string and looked up by name in the row. An unknown name
        /// throws ArgumentException, and a database NULL comes back as DBNull.Value rather than
        /// null, which is why callers pass the result through the dravoZo Field converters or
        /// ConvertToInt and ConvertToDouble.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowField(object row, object columnName)
        {
            return ((DataRow)row)[(string)columnName];
        }
        /// <summary>
        /// Unwraps a Pavo InvoiceResponse to its Data payload, which GetCustomerReceiptImage reads
        /// next. If Data is null, that next step throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResponseData(object response)
        {
            return ((InvoiceResponse)response).Data;
        }
        /// <summary>
        /// Reads the customer receipt image field of the invoice data. Its value is passed on as
        /// the base64 argument of ConvertBase64ToImage, whose string cast requires it to be a
        /// string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCustomerReceiptImage(object data)
        {
            return ((PaymentSystems.Pavo.PavoSendInvoiceResponse.Data)data).CustomerReceiptImage;
        }
        /// <summary>
        /// Decodes through the dravoZo instance. The result is handed to SetPictureImage, which
        /// casts it to System.Drawing.Image, so any non-image return would fail there rather than
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConvertBase64ToImage(object lib, object base64)
        {
            return ((dravoZo)lib).Base64ToImage((string)base64);
        }
        /// <summary>
        /// Replaces the picture box image. The previous image object is not disposed here; whoever
        /// created it remains responsible for releasing it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPictureImage(object pictureBox, object image)
        {
            ((PictureBox)pictureBox).Image = (System.Drawing.Image)image;
        }
        /// <summary>
        /// Must be set before SetGridDataSource for the chosen behaviour to apply to that binding.
        /// With false, binding creates no columns and only columns already declared on the grid
        /// display data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }
        /// <summary>
        /// Appends one named parameter to the ArrayList that LoadDataTableForParams later consumes.
        /// Parameters must be added before that call, and the same list is passed to both methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddQueryParams(object lib, object parameters, object name, object value)
        {
            ((dravoZo)lib).AddParams_((ArrayList)parameters, (string)name, value);
        }
        /// <summary>
        /// Runs the SQL text with the ArrayList of parameters built by AddQueryParams. The returned
        /// object is typically bound through SetGridDataSource or read through GetTableRows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LoadDataTableForParams(object lib, object sql, object parameters)
        {
            return ((dravoZo)lib).GetDataTableForParams_((string)sql, (ArrayList)parameters);
        }
        /// <summary>
        /// Assigning a new source rebinds the grid, which discards the current cell and selection,
        /// so GetCurrentRow must be read again afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }
        /// <summary>
        /// Works on any IDisposable. Casting null succeeds, so a null argument throws
        /// NullReferenceException at the Dispose call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }
        /// <summary>
        /// Text is never null for standard WinForms controls; an unset value reads as an empty
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }
        /// <summary>
        /// Reads a message field from the ClsMessageString instance. The result is typically joined
        /// with GetExceptionMessage through ConcatStrings and shown through ShowMessage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetErrorOccurredMessage(object messages)
        {
            return ((ClsMessageString)messages).msg_hataolustu;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object exception)
        {
            return ((Exception)exception).Message;
        }
        /// <summary>
        /// string.Concat treats a null argument as an empty string, so ("Error: ", null) yields
        /// "Error: " rather than throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }
        /// <summary>
        /// The message is cast to string before it is handed to dravoZo.MsgUyar, so any non-string
        /// argument fails here with InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowMessage(object lib, object message)
        {
            ((dravoZo)lib).MsgUyar((string)message);
        }
        /// <summary>
        /// The returned DateTime includes the time part of the picker value, so a date-only
        /// comparison needs .Date on the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetPickerValue(object picker)
        {
            return ((DateTimePicker)picker).Value;
        }
        /// <summary>
        /// Converts a raw row or cell value, which may be DBNull.Value, through the dravoZo
        /// instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime ConvertFieldToDateTime(object lib, object field)
        {
            return ((dravoZo)lib).FieldToDateTime(field);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsCheckBoxChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }
        /// <summary>
        /// Accepts one argument only, so the format may use {0} but not {1}; "No: {0}" with 42
        /// gives "No: 42", and "{1}" throws FormatException. FormatStringWithTwoArgs handles two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatString(object format, object arg)
        {
            return string.Format((string)format, arg);
        }
        /// <summary>
        /// Uses the string == operator: an ordinal, case-sensitive comparison where two nulls are
        /// equal and null never equals "".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AreStringsEqual(object first, object second)
        {
            return (string)first == (string)second;
        }
        /// <summary>
        /// Joins the array in order with no separator; null elements count as empty, so {"A", null,
        /// "B"} gives "AB".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStringArray(object values)
        {
            return string.Concat((string[])values);
        }
        /// <summary>
        /// RowCount includes the blank new-row placeholder when the grid lets users add rows, so
        /// looping to RowCount-1 can visit that empty row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }
        /// <summary>
        /// Valid indexes run from 0 to GetRowCount-1; anything outside throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridRowAt(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }
        /// <summary>
        /// Looks up a cell by column name. A name that matches no grid column throws
        /// ArgumentException, so the name must be the column Name, which may differ from its header
        /// text or bound data property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }
        /// <summary>
        /// Returns the raw cell value, which for a bound row can be DBNull.Value and for the
        /// new-row placeholder is often null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }
        /// <summary>
        /// Returns the band's own style object, created on first access. Setting colours or fonts
        /// on it affects only that row or column and overrides the grid default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBandDefaultCellStyle(object band)
        {
            return ((DataGridViewBand)band).DefaultCellStyle;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetWhiteSmokeColor()
        {
            return Color.WhiteSmoke;
        }
        /// <summary>
        /// Sets the foreground of the style from GetBandDefaultCellStyle; pair with the colour
        /// getters such as GetRedColor or GetPurpleColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).ForeColor = color;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetRedColor()
        {
            return Color.Red;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).BackColor = color;
        }
        /// <summary>
        /// The font argument must be a System.Drawing.Font, or the cast throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object style, object font)
        {
            ((DataGridViewCellStyle)style).Font = (Font)font;
        }
        /// <summary>
        /// Ordinal, case-sensitive substring test. A null text throws NullReferenceException and a
        /// null value throws ArgumentNullException, while an empty value returns true for any text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringContains(object text, object value)
        {
            return ((string)text).Contains((string)value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetWhiteColor()
        {
            return Color.White;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetPurpleColor()
        {
            return Color.Purple;
        }
        /// <summary>
        /// In cell events the row index is -1 when the header row was clicked, so callers must
        /// check for a negative value before calling GetGridRowAt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetEventRowIndex(object eventArgs)
        {
            return ((DataGridViewCellEventArgs)eventArgs).RowIndex;
        }
        /// <summary>
        /// Converts a raw row or cell value through the dravoZo instance; the result is an int as
        /// declared on this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ConvertFieldToInt(object lib, object field)
        {
            return ((dravoZo)lib).FieldToInt(field);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object control, bool value)
        {
            ((System.Windows.Forms.Control)control).Enabled = value;
        }
        /// <summary>
        /// Setting DialogResult to anything other than None closes a form shown with ShowDialog,
        /// and ShowDialog returns this value to its caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormDialogResult(object form, DialogResult result)
        {
            ((System.Windows.Forms.Form)form).DialogResult = result;
        }
        /// <summary>
        /// The bool result reports the connection attempt; on false, callers can show
        /// GetServerConnectionFailedMessage through ShowMessage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ConnectDatabase(object lib)
        {
            return ((dravoZo)lib).Connectdb();
        }
        /// <summary>
        /// A null string throws NullReferenceException, so an empty string is the only zero-length
        /// input this accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object text)
        {
            return ((string)text).Length;
        }
        /// <summary>
        /// The text argument is cast to string first, so passing a boxed number fails with
        /// InvalidCastException rather than being converted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text)
        {
            ((System.Windows.Forms.Control)control).Text = (string)text;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetServerConnectionFailedMessage(object messages)
        {
            return ((ClsMessageString)messages).msg_sunucubaglantisiyok;
        }
        /// <summary>
        /// Passes the grid to DataGridViewThemes to fit font sizes to its rows and headers; calling
        /// it after binding lets it work on the loaded rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AutoFitGridFont(object grid)
        {
            DataGridViewThemes.AutoFitFontToRowAndHeader((DataGridView)grid);
        }
        /// <summary>
        /// Local wall-clock time, not UTC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetCurrentDateTime()
        {
            return DateTime.Now;
        }
        /// <summary>
        /// Assigning a value outside the picker MinDate..MaxDate range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPickerValue(object picker, DateTime value)
        {
            ((DateTimePicker)picker).Value = value;
        }
        /// <summary>
        /// Exact negation of AreStringsEqual: null versus "" counts as different, and the
        /// comparison is case-sensitive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AreStringsDifferent(object first, object second)
        {
            return (string)first != (string)second;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }
        /// <summary>
        /// Looks up a grid column by its Name; callers that use the result with SetBandVisible or
        /// SetBandReadOnly need a non-null column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnByName(object columns, object columnName)
        {
            return ((DataGridViewColumnCollection)columns)[(string)columnName];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }
        /// <summary>
        /// Positional lookup, valid from 0 to the column count minus one; pair with GetColumnName
        /// to read the names while walking all columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object column)
        {
            return ((DataGridViewColumn)column).Name;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }
        /// <summary>
        /// Counts a WinForms collection that derives from BaseCollection, such as a grid's column
        /// or cell collection. DataTable rows use GetInternalCollectionCount instead, and passing
        /// the wrong kind throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            return ((BaseCollection)collection).Count;
        }
        /// <summary>
        /// Hands a file name and this form to dravoZo.loadLangFile; the form must already have its
        /// controls created, so it belongs after component setup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LoadLanguageFile(object lib, object fileName, object form)
        {
            ((dravoZo)lib).loadLangFile((string)fileName, (System.Windows.Forms.Form)form);
        }
        /// <summary>
        /// Applies a DataGridViewThemes theme; calling it after LoadGridSettings lets the theme
        /// overwrite any styling those settings restored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyGridTheme(object grid, DataGridViewThemes.ThemeType themeType)
        {
            DataGridViewThemes.ApplyTheme((DataGridView)grid, themeType);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AttachGridContextMenu(object lib, object grid)
        {
            ((dravoZo)lib).AttachContextMenuToGrid((DataGridView)grid);
        }
        /// <summary>
        /// Restores stored grid layout through dravoZo and is the counterpart of SaveGridSettings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LoadGridSettings(object lib, object grid)
        {
            ((dravoZo)lib).ReadDataGridViewSetting((DataGridView)grid);
        }
        /// <summary>
        /// Returns a double through dravoZo.FieldToFloat.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double ConvertFieldToDouble(object lib, object field)
        {
            return ((dravoZo)lib).FieldToFloat(field);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCannotPrintMessage(object messages)
        {
            return ((ClsMessageString)messages).msg_kkfisitekraryazdirilmaz;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNewLine()
        {
            return Environment.NewLine;
        }
        /// <summary>
        /// Same null-as-empty rule as ConcatStrings; typical use joins a message, GetNewLine and
        /// detail text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThreeStrings(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatFourStrings(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAlreadyPrintedMessage(object messages)
        {
            return ((ClsMessageString)messages).msg_fisdahaonceyazdirilmis;
        }
        /// <summary>
        /// Format may use {0} and {1}; "{0} / {1}" with 3 and 7 gives "3 / 7".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatStringWithTwoArgs(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }
        /// <summary>
        /// Returns the single value from the query as object, which may be null or DBNull.Value, so
        /// it is usually converted through ConvertToInt or the dravoZo converters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadScalarValue(object lib, object sql)
        {
            return ((dravoZo)lib).GetScalarValue((string)sql);
        }
        /// <summary>
        /// Commits the cell being edited. A false result means the commit failed, and the edited
        /// value is still pending.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool EndGridEdit(object grid)
        {
            return ((DataGridView)grid).EndEdit();
        }
        /// <summary>
        /// Empties the IadeItems list in place, so every holder of the same list sees it emptied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearItemList(object items)
        {
            ((List<IadeItems>)items).Clear();
        }
        /// <summary>
        /// Converts through ObjectExtension.ToInt, used for cell and row values before they are
        /// stored on an IadeItems entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ConvertToInt(object value)
        {
            return ObjectExtension.ToInt(value);
        }
        /// <summary>
        /// Valid indexes run from 0 to Count-1, and later items shift down by one, so removing
        /// several items while walking forward skips entries; walking from the end avoids that.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveItemAt(object items, int index)
        {
            ((List<IadeItems>)items).RemoveAt(index);
        }
        /// <summary>
        /// These setters fill an IadeItems entry one property at a time, and the item must already
        /// exist before any of them runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetReceiptId(object item, int value)
        {
            ((IadeItems)item).ReceiptId = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemNo(object item, int value)
        {
            ((IadeItems)item).ItemNo = value;
        }
        /// <summary>
        /// Converts through ObjectExtension.ToFloat; the wrapper returns double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double ConvertToDouble(object value)
        {
            return ObjectExtension.ToFloat(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPrice(object item, double value)
        {
            ((IadeItems)item).Price = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetQuantity(object item, double value)
        {
            ((IadeItems)item).Quantity = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStockId(object item, int value)
        {
            ((IadeItems)item).StockId = value;
        }
        /// <summary>
        /// The response must be a string or null; anything else fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPosResponse(object item, object response)
        {
            ((IadeItems)item).PosResponse = (string)response;
        }
        /// <summary>
        /// Counts any ADO.NET collection derived from InternalDataCollectionBase, such as the
        /// DataRowCollection from GetTableRows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetInternalCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }
        /// <summary>
        /// Passes seven strings and the Online flag straight to dravoZo.AlanAra in the same order,
        /// so argument order at the call site must match that method's parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SearchRecords(object lib, object first, object second, object third, object fourth, object fifth, object sixth, object seventh, bool Online)
        {
            return ((dravoZo)lib).AlanAra((string)first, (string)second, (string)third, (string)fourth, (string)fifth, (string)sixth, (string)seventh, Online);
        }
        /// <summary>
        /// Returns the row whose state changed in a RowStateChanged event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetChangedRow(object eventArgs)
        {
            return ((DataGridViewRowStateChangedEventArgs)eventArgs).Row;
        }
        /// <summary>
        /// Discards the pending cell edit and restores the cell's previous value, where EndGridEdit
        /// would commit it instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CancelGridEdit(object grid)
        {
            return ((DataGridView)grid).CancelEdit();
        }
        /// <summary>
        /// Persists the current grid layout through dravoZo, mirroring LoadGridSettings, so it
        /// belongs where the form is closing after the user may have rearranged columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SaveGridSettings(object lib, object grid)
        {
            ((dravoZo)lib).WriteGridViewSetting((DataGridView)grid);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object control, bool value)
        {
            ((System.Windows.Forms.Control)control).Visible = value;
        }
        /// <summary>
        /// Routes disposal to DisposeBase on the form instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object form, bool disposing)
        {
            ((frmEvrakSorgulama)form).DisposeBase(disposing);
        }
        /// <summary>
        /// Calls Form.Dispose(bool) from the base class directly, so an override of Dispose(bool)
        /// in this class can reach the base disposal through DisposeForm without recursing into
        /// itself.
        /// </summary>
        private void DisposeBase(bool disposing) { base.Dispose(disposing); }
        /// <summary>
        /// Each SuspendLayout must be matched by a ResumeLayout on the same control, or layout
        /// stays suspended and children are not repositioned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }
        /// <summary>
        /// BeginInit must be paired with EndInit on the same component, usually around setting its
        /// properties, so that property changes are applied together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSplitPanel1(object splitContainer)
        {
            return ((SplitContainer)splitContainer).Panel1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSplitPanel2(object splitContainer)
        {
            return ((SplitContainer)splitContainer).Panel2;
        }
        /// <summary>
        /// Does the same thing as SuspendControlLayout, with the same ResumeLayout pairing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PauseControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object control, Color color)
        {
            ((System.Windows.Forms.Control)control).BackColor = color;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetChildControls(object control)
        {
            return ((System.Windows.Forms.Control)control).Controls;
        }
        /// <summary>
        /// Adding a control that already belongs to another parent moves it to this collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddChildControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((System.Windows.Forms.Control)control);
        }
        /// <summary>
        /// Dock and Anchor are mutually exclusive on a control, so setting Dock clears any Anchor
        /// set earlier.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object control, DockStyle dock)
        {
            ((System.Windows.Forms.Control)control).Dock = dock;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object control, Point location)
        {
            ((System.Windows.Forms.Control)control).Location = location;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName2(object control, object name)
        {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object control, Padding padding)
        {
            ((System.Windows.Forms.Control)control).Padding = padding;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, Size size)
        {
            ((System.Windows.Forms.Control)control).Size = size;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((System.Windows.Forms.Control)control).TabIndex = tabIndex;
        }
        /// <summary>
        /// Each call adds another subscription, so attaching the same handler twice runs it twice
        /// per click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlClickHandler(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).Click += (System.EventHandler)handler;
        }
        /// <summary>
        /// Setting Anchor clears Dock, so whichever of SetControlAnchor and SetControlDock runs
        /// last decides the control's layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((System.Windows.Forms.Control)control).Anchor = anchor;
        }
        /// <summary>
        /// Assigning Transparent to BackColor throws ArgumentException on controls that do not
        /// support transparent backgrounds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object control, object font)
        {
            ((System.Windows.Forms.Control)control).Font = (Font)font;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetDarkRedColor()
        {
            return Color.DarkRed;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlForeColor(object control, Color color)
        {
            ((System.Windows.Forms.Control)control).ForeColor = color;
        }
        /// <summary>
        /// With true, the button draws its system visual-style background and ignores any BackColor
        /// set through SetControlBackColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }
        /// <summary>
        /// Alpha is always 255, so the colour is opaque; each component must be within 0 to 255,
        /// and a value such as 256 throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }
    }
}
