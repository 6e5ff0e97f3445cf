/*
 * Gives frmMainSys a flat set of small helpers that take loosely typed object arguments, cast them
 * to the real type and make one call or read one member. The real types include SerialPort,
 * DataTable, DataRow, ClsMessageString, dravoZo, the YazarKasa register classes, the OdeAl basket
 * models and a few forms. Callers can therefore hold these objects as object and still reach
 * register commands, local and server database calls, message texts and conversions; a wrong
 * argument type fails at the cast with InvalidCastException at run time rather than at compile
 * time. Several names lead to the same target, for example ToInt, ConvInt and ConvertToInt all
 * call FieldToInt. The file ends with small nested helper classes and form methods that recompute
 * totals, refresh the sale grid, hide unlabeled buttons and load the menu table.
 */
namespace dalreRex
{
    using System.IO.Ports;
    using POS.Controls;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using static dravoZo;

    public partial class frmMainSys : Form
    {
        /// <summary>
        /// The wrappers are marked NoInlining, so the JIT keeps each one as its own call frame and
        /// it shows up by name in stack traces. Close releases the port for a later Open or for
        /// another process, and closing a port that is already closed raises nothing. A null port
        /// gets past the cast and then fails with NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseSerialPort(object port) => ((System.IO.Ports.SerialPort)port).Close();
        /// <summary>
        /// The PortName setter rejects null with ArgumentNullException and an empty name with
        /// ArgumentException. It also throws InvalidOperationException while the port is open, so
        /// the port has to be closed before it is renamed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSerialPortName(object port, object portName) => ((System.IO.Ports.SerialPort)port).PortName = (string)portName;
        /// <summary>
        /// SerialPort rejects a baud rate of zero or less with ArgumentOutOfRangeException. The
        /// value is passed as given, with no check here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSerialBaudRate(object port, int baudRate) => ((System.IO.Ports.SerialPort)port).BaudRate = baudRate;
        /// <summary>
        /// A Parity value outside the enum is rejected by SerialPort with
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSerialParity(object port, System.IO.Ports.Parity parity) => ((System.IO.Ports.SerialPort)port).Parity = parity;
        /// <summary>
        /// SerialPort accepts only 5 to 8 data bits; a value such as 9 or 4 throws
        /// ArgumentOutOfRangeException from the setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSerialDataBits(object port, int dataBits) => ((System.IO.Ports.SerialPort)port).DataBits = dataBits;
        /// <summary>
        /// StopBits.None is not accepted by SerialPort and throws ArgumentOutOfRangeException; One,
        /// OnePointFive and Two pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSerialStopBits(object port, System.IO.Ports.StopBits stopBits) => ((System.IO.Ports.SerialPort)port).StopBits = stopBits;
        /// <summary>
        /// The message getters return whatever text the given ClsMessageString instance holds in
        /// one field, so the wording depends on which instance the caller passes. This one and the
        /// next return string; many later ones return object, and their callers must cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetBranchNotDefinedMessage(object messages) => ((ClsMessageString)messages).msg_subetanimlariyok;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetUserBranchNotDefinedMessage(object messages) => ((ClsMessageString)messages).msg_kullanicisubetanimlariyok;
        /// <summary>
        /// The Checked setter raises CheckedChanged only when the value actually changes, so
        /// setting true on a box that is already checked runs no handlers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxChecked(object checkBox, bool value) => ((System.Windows.Forms.CheckBox)checkBox).Checked = value;
        /// <summary>
        /// On a data-bound ComboBox or ListBox, setting SelectedValue selects the item whose
        /// ValueMember value equals the given value. The value is passed uncast, so its type has to
        /// match the bound column's type for the lookup to succeed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListSelectedValue(object list, object value) => ((System.Windows.Forms.ListControl)list).SelectedValue = value;
        /// <summary>
        /// This is an instance method, but it uses no instance state. Refresh invalidates the
        /// control and its children and repaints them before the call returns, unlike Invalidate,
        /// which waits for the next paint message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void RefreshControl(object control) => ((System.Windows.Forms.Control)control).Refresh();
        /// <summary>
        /// Appends a name and value pair to an ArrayList that later goes to
        /// GetCeDataTableForParams, InsertCeTable, UpdateCeTable or RunCeCommand, all of which take
        /// the same list type. The value is forwarded uncast, so any type reaches the library as
        /// is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCeParams(object lib, object parameters, object name, object value) => ((dravoZo)lib).CeAddParams((System.Collections.ArrayList)parameters, (string)name, value);
        /// <summary>
        /// The library's table is handed back as object, and the caller casts it to the type it
        /// expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCeDataTableForParams(object lib, object sql, object parameters) => ((dravoZo)lib).CeGetDataTableForParams((string)sql, (System.Collections.ArrayList)parameters);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime FieldToDate(object lib, object field) => ((dravoZo)lib).FieldToDateTime(field);
        /// <summary>
        /// TimeSpan compares by ticks, and equal values pass: 09:00 against 09:00 gives true, while
        /// 08:59 against 09:00 gives false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsGreaterOrEqualTime(System.TimeSpan left, System.TimeSpan right)
        {
            return left >= right;
        }
        /// <summary>
        /// These two comparisons alone give an inclusive window start &lt;= t &lt;= end. A window
        /// that wraps past midnight, such as 22:00 to 02:00, never matches with them: 23:00 passes
        /// 23:00 &gt;= 22:00 but fails 23:00 &lt;= 02:00.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsLessOrEqualTime(System.TimeSpan left, System.TimeSpan right)
        {
            return left <= right;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetCompPeriodWhere(object lib) => ((dravoZo)lib).CompPeriodWhere();
        /// <summary>
        /// Copy duplicates the schema and every row, keeping each row's state. Later edits to the
        /// copy leave the source table untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CopyDataTable(object table) => ((System.Data.DataTable)table).Copy();
        /// <summary>
        /// Clone copies only the schema and constraints and leaves the new table with zero rows.
        /// This makes it the usual target for ImportDataRow when rows are picked out one at a time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CloneDataTable(object table) => ((System.Data.DataTable)table).Clone();
        /// <summary>
        /// ImportRow copies the row's current and original values and its RowState into the target,
        /// and the source row stays in its own table. A duplicate primary key in the target raises
        /// ConstraintException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ImportDataRow(object table, object row) => ((System.Data.DataTable)table).ImportRow((System.Data.DataRow)row);
        /// <summary>
        /// This getter and most of those after it are typed object even when the underlying field
        /// is text, so callers cast the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDiscountDetailsMessage(object messages) => ((ClsMessageString)messages).msg_indirimdetaylari;
        /// <summary>
        /// PadLeft only adds characters and never cuts: "42" with width 6 and '0' gives "000042",
        /// while a seven-character text comes back unchanged. A negative width throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PadLeftString(object text, int totalWidth, char paddingChar) => ((string)text).PadLeft(totalWidth, paddingChar);
        /// <summary>
        /// PadRight fills on the right: "AB" with width 5 and ' ' gives "AB   " (three spaces).
        /// Text that is already as long as the width is returned as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PadRightString(object text, int totalWidth, char paddingChar) => ((string)text).PadRight(totalWidth, paddingChar);
        /// <summary>
        /// RejectChanges rolls every row back to the last AcceptChanges. Added rows are removed,
        /// modified rows get their original values again, and deleted rows come back.
        /// RejectTableChanges below does the same.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RejectDataTableChanges(object table) => ((System.Data.DataTable)table).RejectChanges();
        /// <summary>
        /// Returns the library result as int. How that result is found is up to CeGetTableMaxValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCeTableMaxValue(object lib, object tableName, object fieldName) => ((dravoZo)lib).CeGetTableMaxValue((string)tableName, (string)fieldName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object InsertCeTable(object lib, object tableName, object parameters) => ((dravoZo)lib).CeInsertTable((string)tableName, (System.Collections.ArrayList)parameters);
        /// <summary>
        /// DefaultView hands back the same DataView instance on each call for a given table. A sort
        /// set through SetDataViewSort therefore stays on that view and shows in every control
        /// bound to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataTableDefaultView(object table) => ((System.Data.DataTable)table).DefaultView;
        /// <summary>
        /// The sort text is one or more column names, each with optional ASC or DESC, separated by
        /// commas, for example "SiraNo DESC, MenuAdi". Only the view's order changes; the rows in
        /// the underlying table keep their positions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataViewSort(object view, object sort) => ((System.Data.DataView)view).Sort = (string)sort;
        /// <summary>
        /// ToTable builds a new table with just the named columns, in the view's current filter and
        /// sort order. With distinct set, rows equal in all of those columns collapse: (A,1),
        /// (A,1), (B,2) becomes (A,1), (B,2). A column name the view lacks throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object DataViewToTable(object view, bool distinct, object columnNames) => ((System.Data.DataView)view).ToTable(distinct, (string[])columnNames);
        /// <summary>
        /// The ItemArray getter builds a new array on each call, so edits to that array do not
        /// reach the row until it goes back through SetDataRowItemArray.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataRowItemArray(object row) => ((System.Data.DataRow)row).ItemArray;
        /// <summary>
        /// Setting ItemArray writes the values to the columns by position. A null entry leaves that
        /// column's value unchanged, more values than columns throw ArgumentException, and a value
        /// that cannot be stored in its column's type also throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataRowItemArray(object row, object items) => ((System.Data.DataRow)row).ItemArray = (object[])items;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetMaxFieldForDataTable(object lib, object table, object fieldName) => ((dravoZo)lib).MaxFieldForDataTable((System.Data.DataTable)table, (string)fieldName);
        /// <summary>
        /// Math.Round without a mode rounds halves to the even neighbour and keeps no decimals: 2.5
        /// gives 2, 3.5 gives 4, -2.5 gives -2 and 12.49 gives 12.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double RoundValue(double value)
        {
            return System.Math.Round(value);
        }
        /// <summary>
        /// InternalDataCollectionBase is the base of DataRowCollection, DataColumnCollection and
        /// the other ADO.NET collections. The enumerator is non-generic and yields its items as
        /// object. Adding or removing items during the walk makes the next MoveNext throw
        /// InvalidOperationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetInternalCollectionEnumerator(object collection) => ((System.Data.InternalDataCollectionBase)collection).GetEnumerator();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetReceiptLimitExceededMessage(object messages) => ((ClsMessageString)messages).msg_okcfissiniriasildi;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDemoRegisteredMessage(object messages) => ((ClsMessageString)messages).msg_demokayitsiniriaildi;
        /// <summary>
        /// Starts the library's Ce transaction. CommitCeTransaction and RollbackCeTransaction
        /// further down end it, and both take the same lib object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginCeTransaction(object lib) => ((dravoZo)lib).CeBeginTransaction();
        /// <summary>
        /// Math.Abs on double: -12.5 gives 12.5, and NaN stays NaN. AbsoluteDecimal further down is
        /// the decimal version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double AbsValue(double value)
        {
            return System.Math.Abs(value);
        }
        /// <summary>
        /// Passes the prefix and BelgeType unchanged to GetFisNoEIslem and returns the result as
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetReceiptNumberTransaction(object lib, object prefix, int BelgeType) => ((dravoZo)lib).GetFisNoEIslem((string)prefix, BelgeType);
        /// <summary>
        /// NewGuid gives a fresh random value on each call. The values carry no order, so sorting
        /// by them does not follow creation time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Guid CreateGuid()
        {
            return System.Guid.NewGuid();
        }
        /// <summary>
        /// The int indexer on DataColumnCollection throws IndexOutOfRangeException when the index
        /// is negative or not below Columns.Count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataColumnByIndex(object columns, int index) => ((System.Data.DataColumnCollection)columns)[index];
        /// <summary>
        /// Pairs with GetDataColumnByIndex to get a column name by position, for example to walk a
        /// table's columns from 0 to Count - 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object column) => ((System.Data.DataColumn)column).ColumnName;
        /// <summary>
        /// Calls LoaderManager statically and takes no form, so the theme is not tied to this form
        /// instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLoaderTheme(POS.Controls.POSLoader.LoaderTheme theme)
        {
            POS.Controls.LoaderManager.SetTheme(theme);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetDarkBlueColor()
        {
            return System.Drawing.Color.DarkBlue;
        }
        /// <summary>
        /// This helper casts the register to OlivettiDRANOTRO990, not to the YazarKasa type the other
        /// register helpers use. Passing a register of any other concrete type throws
        /// InvalidCastException here, even though the payment and closing helpers accept it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ExecuteCashRegisterExpense(object register, object param) => ((YazarKasaDll.OlivettiDRANOTRO990)register).YazarKasaGiderPusulasi((YazarKasaDll.YazarKasa.YazarKasaTahsilatParam)param);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRetryMessage(object messages) => ((ClsMessageString)messages).msg_tekrardeneyiniz;
        /// <summary>
        /// This helper and the other register helpers below cast to YazarKasa, so they accept any
        /// object of that type or of a type derived from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCashRegisterSalesStatus(object register) => ((YazarKasaDll.YazarKasa)register).YazarKasaSatisDurum();
        /// <summary>
        /// The register's subtotal is handed back as object, and the caller casts it to the type it
        /// expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCashRegisterSubtotal(object register) => ((YazarKasaDll.YazarKasa)register).YazarKasaAraToplam();
        /// <summary>
        /// A strict decimal comparison: 10.00m against 10m gives false, because decimal compares by
        /// value and ignores trailing zeros.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsGreaterThan(decimal left, decimal right)
        {
            return left > right;
        }
        /// <summary>
        /// Together with the next two, reads one label text for a received, total or remaining
        /// amount and returns it as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetReceivedLabel(object messages) => ((ClsMessageString)messages).lbl_alinan;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTotalLabel(object messages) => ((ClsMessageString)messages).lbl_toplam;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRemainingLabel(object messages) => ((ClsMessageString)messages).lbl_kalan;
        /// <summary>
        /// Takes the same YazarKasaTahsilatParam type as ExecuteCashRegisterExpense, so one kind of
        /// parameter object serves both calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ExecuteCashRegisterPayment(object register, object param) => ((YazarKasaDll.YazarKasa)register).YazarKasaTahsilat((YazarKasaDll.YazarKasa.YazarKasaTahsilatParam)param);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPosStaffMessage(object messages) => ((ClsMessageString)messages).msg_syspospersonel;
        /// <summary>
        /// Closes the current register document with a YazarKasaBelgeKapatParam; a parameter object
        /// of any other type fails at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CloseCashRegisterReceipt(object register, object param) => ((YazarKasaDll.YazarKasa)register).YazarKasaBelgeKapat((YazarKasaDll.YazarKasa.YazarKasaBelgeKapatParam)param);
        /// <summary>
        /// The where text goes to the library unchanged, and a null where is passed through as
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object UpdateCeTable(object lib, object tableName, object parameters, object where) => ((dravoZo)lib).CeUpdateTable((string)tableName, (System.Collections.ArrayList)parameters, (string)where);
        /// <summary>
        /// Passes the row, VRoot and Total unchanged to CeCariHareketOlustur. Total is a double, so
        /// a decimal amount has to be converted before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CreateAccountMovement(object lib, object row, int VRoot, double Total) => ((dravoZo)lib).CeCariHareketOlustur((System.Data.DataRow)row, VRoot, Total);
        /// <summary>
        /// Runs a local command with a parameter list filled by AddCeParams. ExecuteSql further
        /// down reaches the same library call with a null list instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RunCeCommand(object lib, object sql, object parameters) => ((dravoZo)lib).CeRunCommand((string)sql, (System.Collections.ArrayList)parameters);
        /// <summary>
        /// Remove by name throws ArgumentException when the table has no such column. It also fails
        /// when the column is part of a constraint or relation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveColumn(object columns, object columnName) => ((System.Data.DataColumnCollection)columns).Remove((string)columnName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TableFieldExists(object lib, object table, object fieldName) => ((dravoZo)lib).TableAlanAra((System.Data.DataTable)table, (string)fieldName);
        /// <summary>
        /// The ArrayList enumerator becomes invalid once the list changes. Calling RemoveListItem
        /// on the same list during that walk makes the next MoveNext throw
        /// InvalidOperationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListEnumerator(object list) => ((System.Collections.ArrayList)list).GetEnumerator();
        /// <summary>
        /// ArrayList.Remove deletes only the first item equal to the argument and ignores a missing
        /// one without error: [a, b, a] minus a gives [b, a].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveListItem(object list, object item) => ((System.Collections.ArrayList)list).Remove(item);
        /// <summary>
        /// Passes the three ids and the Giris flag unchanged to CeStokHareketOlustur.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CreateStockMovement(object lib, int VRoot, int VRootId, int VRootItemNo, bool Giris) => ((dravoZo)lib).CeStokHareketOlustur(VRoot, VRootId, VRootItemNo, Giris);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CommitCeTransaction(object lib) => ((dravoZo)lib).CeCommitTransaction();
        /// <summary>
        /// Passes all five strings to CariDosyaOlustur in the same order. Any of the five that is
        /// not a string fails at its cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CreateAccountFile(object lib, object first, object second, object third, object fourth, object fifth) => ((dravoZo)lib).CariDosyaOlustur((string)first, (string)second, (string)third, (string)fourth, (string)fifth);
        /// <summary>
        /// The refund helpers here and below cast to List&lt;IadeItems&gt; or IadeItems. Count is
        /// the number of entries, and it is 0 after ClearRefundItems.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRefundItemCount(object items) => ((System.Collections.Generic.List<dalreRex.IadeItems>)items).Count;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double GetRefundItemQuantity(object item) => ((dalreRex.IadeItems)item).Quantity;
        /// <summary>
        /// Replaces every occurrence of the character, not just the first: "1,5" with ',' to '.'
        /// gives "1.5".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceChars(object text, char oldChar, char newChar) => ((string)text).Replace(oldChar, newChar);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRefundReceiptId(object item) => ((dalreRex.IadeItems)item).ReceiptId;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRefundItemNo(object item) => ((dalreRex.IadeItems)item).ItemNo;
        /// <summary>
        /// args has to be an object[], though array covariance also lets a string[] through the
        /// cast. "{0} / {1}" with ["3", "5"] gives "3 / 5". A placeholder index past the array's
        /// end throws FormatException, and a null format throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatString(object format, object args)
        {
            return string.Format((string)format, (object[])args);
        }
        /// <summary>
        /// Empties the list in place, so every holder of the same list sees it empty afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearRefundItems(object items) => ((System.Collections.Generic.List<dalreRex.IadeItems>)items).Clear();
        /// <summary>
        /// Returns the library's connection answer as bool. The library call is made again on each
        /// use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasServerConnection(object lib) => ((dravoZo)lib).ServerBaglantisiVar();
        /// <summary>
        /// SendFile and SendFileRunProcedure both take two strings and return bool. They differ
        /// only in the library method they call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SendFile(object lib, object first, object second) => ((dravoZo)lib).SendDosya((string)first, (string)second);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SendFileRunProcedure(object lib, object first, object second) => ((dravoZo)lib).SendDosyaRunProcedure((string)first, (string)second);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RollbackCeTransaction(object lib) => ((dravoZo)lib).CeRollBackTransaction();
        /// <summary>
        /// Reads the same field as GetSaveErrorMessage, so both return identical text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDocumentSaveErrorMessage(object messages) => ((ClsMessageString)messages).msg_evrakkayittahata;
        /// <summary>
        /// Has the same shape as AddCeParams but forwards to AddParams_. The list is filled through
        /// whichever of the two matches the call that later consumes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddListParams(object lib, object parameters, object name, object value) => ((dravoZo)lib).AddParams_((System.Collections.ArrayList)parameters, (string)name, value);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CancelCashRegisterReceipt(object register) => ((YazarKasaDll.YazarKasa)register).YazarKasaBelgeIptal();
        /// <summary>
        /// Reads the same field as GetMessageReceiptPrintError.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetReceiptPrintErrorMessage(object messages) => ((ClsMessageString)messages).msg_yazarkasafisiyazdirmahatasi;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCashRegisterLastMessage(object register) => ((YazarKasaDll.YazarKasa)register).YazarKasaGetSonMesaj();
        /// <summary>
        /// Hands the value straight to ObjectExtension.ToBoolean and returns its result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ToBooleanValue(object value)
        {
            return ObjectExtension.ToBoolean(value);
        }
        /// <summary>
        /// Each culture has its own TextInfo, so the culture passed here decides how
        /// ToTitleCaseText changes letter case.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextInfo(object culture) => ((System.Globalization.CultureInfo)culture).TextInfo;
        /// <summary>
        /// ToTitleCase leaves words that are all upper case as they are: "ali VELI" becomes "Ali
        /// VELI". The casing rules come from the TextInfo's culture, so under tr-TR "istanbul"
        /// becomes "İstanbul" with a dotted capital I.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToTitleCaseText(object textInfo, object text) => ((System.Globalization.TextInfo)textInfo).ToTitleCase((string)text);
        /// <summary>
        /// This block fills an OdeAl basket model one member at a time. Each setter writes one
        /// public field as given, with no trimming or checking here, and a null string is stored as
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBasketReferenceCode(object basket, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Basket)basket).referenceCode = (string)value;
        /// <summary>
        /// The identity number and the tax number go into separate fields, so setting one leaves
        /// the other unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerIdentityNumber(object customer, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer).identityNumber = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerTaxNumber(object customer, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer).taxNumber = (string)value;
        /// <summary>
        /// Calls a single-argument ToTitleCase, which is a different call from ToTitleCaseText and
        /// takes no TextInfo from the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToTitleCaseName(object text)
        {
            return ToTitleCase((string)text);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerTitle(object customer, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer).title = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerSurname(object customer, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer).surname = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerName(object customer, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer).name = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerAddress(object customer, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer).address = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerCity(object customer, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer).city = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerTown(object customer, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer).town = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerEmail(object customer, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer).email = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerGsmNumber(object customer, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer).gsmNumber = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerReferenceCode(object customer, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer).referenceCode = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerTaxOffice(object customer, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer).taxOffice = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerType(object customer, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer).type = (string)value;
        /// <summary>
        /// Puts the customer object filled by the setters above into the basket's customer field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBasketCustomer(object basket, object customer) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Basket)basket).customer = (dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBasketCustomInfo(object basket, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Basket)basket).customInfo = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBasketExternalDeviceKey(object basket, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Basket)basket).externalDeviceKey = (string)value;
        /// <summary>
        /// key1 and key2 are two independent strings on ReceiptInfo. The receipt info joins the
        /// basket only through SetBasketReceiptInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetReceiptInfoKey1(object receiptInfo, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.ReceiptInfo)receiptInfo).key1 = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetReceiptInfoKey2(object receiptInfo, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.ReceiptInfo)receiptInfo).key2 = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBasketReceiptInfo(object basket, object receiptInfo) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Basket)basket).receiptInfo = (dalreRex.PaymentSystems.OdeAl.basketModel.ReceiptInfo)receiptInfo;
        /// <summary>
        /// The gross price is a double and is stored unrounded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPriceGrossPrice(object price, double value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Price)price).grossPrice = value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBasketPrice(object basket, object price) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Basket)basket).price = (dalreRex.PaymentSystems.OdeAl.basketModel.Price)price;
        /// <summary>
        /// Quantity is a double, so fractional amounts such as 0.75 are kept as they are.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemQuantity(object item, double value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Item)item).quantity = value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductName(object product, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Product)product).name = (string)value;
        /// <summary>
        /// The VAT ratio is an int, so a fractional rate cannot pass without first being converted
        /// by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPriceVatRatio(object price, int value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Price)price).vatRatio = value;
        /// <summary>
        /// Puts a price object, filled by SetPriceGrossPrice and SetPriceVatRatio, on a product.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductPrice(object product, object price) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Product)product).price = (dalreRex.PaymentSystems.OdeAl.basketModel.Price)price;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNoPaperMessage(object messages) => ((ClsMessageString)messages).msg_yazarkasakagityok;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetConnectionLostReconnectMessage(object messages) => ((ClsMessageString)messages).msg_yazarkasabaglantisiyokyenidenbaglansinmi;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageBackgroundMachineSendingData(object messages) => ((ClsMessageString)messages).msg_arkaplandaanamakinayaverigonderiliyor;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageMainMachineSendingData(object messages) => ((ClsMessageString)messages).msg_anamakinayaverigonderiliyor;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageAreYouSure(object messages) => ((ClsMessageString)messages).msg_eminmisiniz;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageCannotChargeDebt(object messages) => ((ClsMessageString)messages).msg_bucariborclandirilamaz;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageChargingDebt(object messages) => ((ClsMessageString)messages).msg_borclandiriliyor;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageCompleteOperations(object messages) => ((ClsMessageString)messages).msg_islemleritamamlayiniz;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageDailySpendLimit(object messages) => ((ClsMessageString)messages).msg_gunlukharcamalimiti;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageDataTransferSalesEnd(object messages) => ((ClsMessageString)messages).msg_veriaktarimiicinsatissonlandir;
        /// <summary>
        /// Reads the same field as GetMessageErrorOccurred, so both return identical text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageError(object messages) => ((ClsMessageString)messages).msg_hataolustu;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageErrorOccurred(object messages) => ((ClsMessageString)messages).msg_hataolustu;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageFinancialReportPrinting(object messages) => ((ClsMessageString)messages).msg_maliraporyazdiriliyor;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageInsufficientBalance(object messages) => ((ClsMessageString)messages).msg_yetersizbakiyemevcutbakiyeniz;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageLoadCredit(object messages) => ((ClsMessageString)messages).msg_krediyukleyin;
        /// <summary>
        /// Returns string, unlike most of the message getters around it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetMessageOperationsFinished(object messages) => ((ClsMessageString)messages).msg_Islembasarili;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessagePersonnelChanged(object messages) => ((ClsMessageString)messages).msg_personeldegisti;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageProgramWillClose(object messages) => ((ClsMessageString)messages).msg_programkapatilacak;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageReceiptCopyPrinting(object messages) => ((ClsMessageString)messages).msg_belgekopyayazdiriliyor;
        /// <summary>
        /// Reads the same field as GetReceiptPrintErrorMessage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageReceiptPrintError(object messages) => ((ClsMessageString)messages).msg_yazarkasafisiyazdirmahatasi;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageRiskDebtDeleted(object messages) => ((ClsMessageString)messages).msg_borcriskiasildi;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageSpendableAmount(object messages) => ((ClsMessageString)messages).msg_harcanabilecektutar;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMessageSpentAmount(object messages) => ((ClsMessageString)messages).msg_harcanantutar;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOperationCancelledMessage(object messages) => ((ClsMessageString)messages).msg_islemiptaloldu;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOperationTimeoutMessage(object messages) => ((ClsMessageString)messages).msg_islemzamanasimi;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPendingFileDeletePrompt(object messages) => ((ClsMessageString)messages).msg_bekleyendosyavarsilinsinmi;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPrintReceiptPromptMessage(object messages) => ((ClsMessageString)messages).msg_yazarkasafisiyazdirilsinmi;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPrintingInProgressMessage(object messages) => ((ClsMessageString)messages).msg_yazarkasafisiyazdiriliyor;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSalePosMismatchMessage(object messages) => ((ClsMessageString)messages).msg_yazarkasasatissysposfarkli;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSalePosMismatchDetailMessage(object messages) => ((ClsMessageString)messages).msg_yazarkasasatissysposfarkliiptlal;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSalesCancelQuestion(object messages) => ((ClsMessageString)messages).msg_satisiptaledileceksoru;
        /// <summary>
        /// Reads the same field as GetDocumentSaveErrorMessage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSaveErrorMessage(object messages) => ((ClsMessageString)messages).msg_evrakkayittahata;
        /// <summary>
        /// Returns string. GetSelectAccountMessage below does too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetScanProductMessage(object messages) => ((ClsMessageString)messages).msg_urunokutmalisiniz;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetSelectAccountMessage(object messages) => ((ClsMessageString)messages).msg_cariseciniz;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUnclosedSalesMessage(object messages) => ((ClsMessageString)messages).msg_askidakisatislarikapatmadanvardiyakapanmaz;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetWaitingMessage(object messages) => ((ClsMessageString)messages).msg_yazarkasabekleniyor;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDiscountSendErrorMessage(object messages) => ((ClsMessageString)messages).msg_indirimgonderirkenhataoldu;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDocumentAmountMismatchMessage(object messages) => ((ClsMessageString)messages).msg_yazarkasabelgetutarsiziptal;
        /// <summary>
        /// Reads the label field lbl_kredikartlari rather than a msg_ field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCardPaymentInfoMessage(object messages) => ((ClsMessageString)messages).lbl_kredikartlari;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCreditCardProcessingMessage(object messages) => ((ClsMessageString)messages).msg_kredikartiiadesiyapliyor;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEmptySalesListMessage(object messages) => ((ClsMessageString)messages).msg_satislistesibosolamaz;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExplorerFileCreatedMessage(object messages) => ((ClsMessageString)messages).msg_gezgintezgahtardosyasiolustu;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExplorerFileReadMessage(object messages) => ((ClsMessageString)messages).msg_gezgintezgahtardosyasiokundu;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFileCreatedMessage(object messages) => ((ClsMessageString)messages).msg_dosyaolusturuldu;
        /// <summary>
        /// Reads an lvh_ field. GetFisDescriptionHeader below does too, and both return string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetFisAmountHeader(object messages) => ((ClsMessageString)messages).lvh_fissure;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetFisDescriptionHeader(object messages) => ((ClsMessageString)messages).lvh_fisaciklamasi;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetHeldSaleNotFoundMessage(object messages) => ((ClsMessageString)messages).msg_askiyaalacaksatisbulunamadi;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHelpProgramPathMessage(object messages) => ((ClsMessageString)messages).msg_yardimprogramdosyayolubelirt;
        /// <summary>
        /// Reads msg_sunucubaglantisiyok.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetInvoiceNotAvailableMessage(object messages) => ((ClsMessageString)messages).msg_sunucubaglantisiyok;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetInvoiceNumberRequiredMessage(object messages) => ((ClsMessageString)messages).msg_faturanogirin;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLabelChangeCash(object messages) => ((ClsMessageString)messages).lbl_paraustuparaustu;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLabelOverpaymentAmount(object messages) => ((ClsMessageString)messages).lbl_paraustututar;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLabelOverpaymentReceived(object messages) => ((ClsMessageString)messages).lbl_paraustualinan;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLabelFoodCoupons(object messages) => ((ClsMessageString)messages).lbl_yemekcekleri;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMaxDiscountRateMessage(object messages) => ((ClsMessageString)messages).msg_maksimumiskontoorani;
        /// <summary>
        /// Asks the register for ConnectionIsOpen on each call; the answer is not kept here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsCashRegisterConnected(object cashRegister) => ((YazarKasaDll.YazarKasa)cashRegister).ConnectionIsOpen();
        /// <summary>
        /// Both strings go to YazarKasaBelgeIste in the order given, and the bool comes back
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool RequestCashRegisterDocument(object cashRegister, object first, object second) => ((YazarKasaDll.YazarKasa)cashRegister).YazarKasaBelgeIste((string)first, (string)second);
        /// <summary>
        /// The document type is a BelgeTipi enum value; info must be a BelgeBaslatInfo or the cast
        /// throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object StartCashRegisterDocument(object cashRegister, YazarKasaDll.YazarKasa.BelgeTipi documentType, object info) => ((YazarKasaDll.YazarKasa)cashRegister).YazarKasaBelgeBaslat(documentType, (YazarKasaDll.YazarKasa.BelgeBaslatInfo)info);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CheckCashRegisterPaper(object cashRegister) => ((YazarKasaDll.YazarKasa)cashRegister).YazarKasaKagitKontrol();
        /// <summary>
        /// Sends one sale using a YazarKasaSatisParam and returns the register's result as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ExecuteCashRegisterSale(object cashRegister, object param) => ((YazarKasaDll.YazarKasa)cashRegister).YazarKasaSatis((YazarKasaDll.YazarKasa.YazarKasaSatisParam)param);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PrintCashRegisterJsonItems(object cashRegister) => ((YazarKasaDll.YazarKasa)cashRegister).YazarKasaJsonItemYazdir();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLastCashRegisterDocumentNo(object cashRegister) => ((YazarKasaDll.YazarKasa)cashRegister).YazarKasaSonBelgeNoIste();
        /// <summary>
        /// The decimal discount amount goes to YazarKasaFisSonuIndirimiYap unchanged, with no sign
        /// or range check here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ApplyReceiptDiscount(object cashRegister, decimal amount) => ((YazarKasaDll.YazarKasa)cashRegister).YazarKasaFisSonuIndirimiYap(amount);
        /// <summary>
        /// The bool goes straight to YazarKasaCekmeceAc, and the register's result comes back as
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object OpenCashDrawer(object cashRegister, bool openDrawer) => ((YazarKasaDll.YazarKasa)cashRegister).YazarKasaCekmeceAc(openDrawer);
        /// <summary>
        /// Passes the tax number, the payment type as int, the total as double and the message to
        /// YazarKasaAvansTahsilat in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReceiveCashAdvance(object cashRegister, object taxNumber, int paymentType, double total, object message) => ((YazarKasaDll.YazarKasa)cashRegister).YazarKasaAvansTahsilat((string)taxNumber, paymentType, total, (string)message);
        /// <summary>
        /// The three numbers go to YazarKasaBelgeKopyaYazdirZNoFisNo in the order z number, receipt
        /// number, ej number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PrintReceiptCopyByZNo(object cashRegister, int zNo, int receiptNo, int ejNo) => ((YazarKasaDll.YazarKasa)cashRegister).YazarKasaBelgeKopyaYazdirZNoFisNo(zNo, receiptNo, ejNo);
        /// <summary>
        /// DateTime.ToString() with no format uses the current thread culture, so the text sent to
        /// the register changes with the culture setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PrintReceiptCopyByDateTime(object cashRegister, DateTime receiptTime) => ((YazarKasaDll.YazarKasa)cashRegister).YazarKasaBelgeKopyaYazdirTarihSaat(receiptTime.ToString());
        /// <summary>
        /// Both date texts are sent as the caller built them; no format is applied here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PrintFinancialReportByDateRange(object cashRegister, object startDate, object endDate) => ((YazarKasaDll.YazarKasa)cashRegister).YazarKasaMaliTarihAralikli((string)startDate, (string)endDate);
        /// <summary>
        /// Blocking and unblocking are separate calls with nothing pairing them here, so the
        /// register keys stay as the last of the two calls left them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BlockCashRegisterKeys(object cashRegister) => ((YazarKasaDll.YazarKasa)cashRegister).BlockEcrKeys();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void UnblockCashRegisterKeys(object cashRegister) => ((YazarKasaDll.YazarKasa)cashRegister).UnblockEcrKeys();
        /// <summary>
        /// Forwards the message and both flags to MsgSor and returns its bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ShowLorvilioMessageWithOptions(object lib, object message, bool guvenlicikis, bool YKConnectDisable) => ((dravoZo)lib).MsgSor((string)message, guvenlicikis, YKConnectDisable);
        /// <summary>
        /// Despite its name, it forwards to ShowLorvilioMessage and returns that call's bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ShowTrexMessage(object lib, object text) => ((dravoZo)lib).ShowLorvilioMessage((string)text);
        /// <summary>
        /// Forwards the control to HideMesaj.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseLoader(object lib, object control) => ((dravoZo)lib).HideMesaj((Control)control);
        /// <summary>
        /// ShowStatus and ShowStatusText both pass the text to LoaderManager.UpdateMessage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowStatus(object message) => LoaderManager.UpdateMessage((string)message);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowStatusText(object message) => LoaderManager.UpdateMessage((string)message);
        /// <summary>
        /// Uses this form's SrvLib and always shows the text in blue, with this form as the owner.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void ShowLoadingMessage(object message) => SrvLib.ShowMesaj(this, (string)message, System.Drawing.Color.Blue);
        /// <summary>
        /// This and the next three wrappers all forward to MsgUyar. ShowMessage is an instance
        /// method but uses no instance state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowLibraryNotice(object lib, object message) => ((dravoZo)lib).MsgUyar((string)message);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowStatusMessage(object lib, object message) => ((dravoZo)lib).MsgUyar((string)message);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void ShowMessage(object lib, object message) => ((dravoZo)lib).MsgUyar((string)message);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowInfoMessage(object lib, object message) => ((dravoZo)lib).MsgUyar((string)message);
        /// <summary>
        /// MessageBox.Show with only text opens a modal box with an OK button and blocks the
        /// calling thread until it is closed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal DialogResult ShowMessageBox(object text) => MessageBox.Show((string)text);
        /// <summary>
        /// Passes the message, caption and default value as strings to the library InputBox and
        /// returns its result as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object InvokeInputBox(object lib, object message, object caption, object defaultValue) => ((dravoZo)lib).InputBox((string)message, (string)caption, (string)defaultValue);
        /// <summary>
        /// HandleError and HandleException both forward to ExceptionLog with the same three
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void HandleError(object lib, object exception, bool ShowMessage, object where) => ((dravoZo)lib).ExceptionLog((Exception)exception, ShowMessage, (string)where);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void HandleException(object lib, object exception, bool ShowMessage, object where) => ((dravoZo)lib).ExceptionLog((Exception)exception, ShowMessage, (string)where);
        /// <summary>
        /// ReportError, both WriteErrorLog overloads and LogException all end in WriteLog. The
        /// overload without an exception passes only the message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ReportError(object lib, object message, object exception) => ((dravoZo)lib).WriteLog((string)message, (Exception)exception);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void WriteErrorLog(object lib, object message, object exception) => ((dravoZo)lib).WriteLog((string)message, (Exception)exception);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void WriteErrorLog(object lib, object message) => ((dravoZo)lib).WriteLog((string)message);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void LogException(object lib, object message, object exception) => ((dravoZo)lib).WriteLog((string)message, (Exception)exception);
        /// <summary>
        /// LoadCompanyPeriod and SyncPeriod both call SetCePeriodID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LoadCompanyPeriod(object lib) => ((dravoZo)lib).SetCePeriodID();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SyncPeriod(object lib) => ((dravoZo)lib).SetCePeriodID();
        /// <summary>
        /// Converts Companyid to text with its own ToString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCompanyIdText(object lib) => ((dravoZo)lib).Companyid.ToString();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDatabaseName(object lib) => ((dravoZo)lib).DatabaseName;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStoreCode(object lib) => ((dravoZo)lib).SubeNo;
        /// <summary>
        /// Passes the table name to CeGetLastRefreshDate and returns the DateTime it gives back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetLastRefreshDate(object lib, object tableName) => ((dravoZo)lib).CeGetLastRefreshDate((string)tableName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DeleteAccountFile(object lib) => ((dravoZo)lib).CariDosyaSil();
        /// <summary>
        /// Both lib and gridLib are cast to dravoZo: the first runs gridDesigner and the second is
        /// its argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyGridDesign(object lib, object grid, object gridLib) => ((dravoZo)lib).gridDesigner((DataGridView)grid, (dravoZo)gridLib);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SaveGridViewSettings(object lib, object grid) => ((dravoZo)lib).WriteGridViewSetting((DataGridView)grid);
        /// <summary>
        /// The three strings go to ComboDoldur_ in order, after the ComboBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FillComboBox(object lib, object comboBox, object first, object second, object third) => ((dravoZo)lib).ComboDoldur_((ComboBox)comboBox, (string)first, (string)second, (string)third);
        /// <summary>
        /// Casts the form to Control only, so any control can be passed, not just a form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyFormSettings(object lib, object form) => ((dravoZo)lib).ScaleControl((Control)form);
        /// <summary>
        /// Returns the found control as object; the caller casts it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal object FindControlByName2(object lib, object parent, object name) => ((dravoZo)lib).FindControlByName((Control)parent, (string)name);
        /// <summary>
        /// QueryTable, ExecuteQueryTable, GetDataTable2, GetServerTable and LoadTable all forward
        /// to GetDataTable_. GetCeTable calls CeGetDataTable instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal object QueryTable(object lib, object query) => ((dravoZo)lib).GetDataTable_((string)query);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal object ExecuteQueryTable(object lib, object query) => ((dravoZo)lib).GetDataTable_((string)query);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataTable2(object lib, object query) => ((dravoZo)lib).GetDataTable_((string)query);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetServerTable(object lib, object query) => ((dravoZo)lib).GetDataTable_((string)query);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCeTable(object lib, object query) => ((dravoZo)lib).CeGetDataTable((string)query);
        /// <summary>
        /// Passes null as the parameter list to CeRunCommand, for commands that need no parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ExecuteSql(object lib, object command) => ((dravoZo)lib).CeRunCommand((string)command, null);
        /// <summary>
        /// ExecuteServerCommand and ExecuteProcedure both forward to RunCommand_ with the same
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ExecuteServerCommand(object lib, object command, object parameters) => ((dravoZo)lib).RunCommand_((string)command, (ArrayList)parameters);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ExecuteProcedure(object lib, object command, object parameters) => ((dravoZo)lib).RunCommand_((string)command, (ArrayList)parameters);
        /// <summary>
        /// ConvertToInt, ToIntValue, ToInt, ToIntegerValue and ConvInt all call FieldToInt, which
        /// takes any object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ConvertToInt(object lib, object value) => ((dravoZo)lib).FieldToInt(value);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ToIntValue(object lib, object value) => ((dravoZo)lib).FieldToInt(value);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ToInt(object lib, object value) => ((dravoZo)lib).FieldToInt(value);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ToIntegerValue(object lib, object value) => ((dravoZo)lib).FieldToInt(value);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ConvInt(object lib, object value) => ((dravoZo)lib).FieldToInt(value);
        /// <summary>
        /// GetIntValue, ParseIntText and ParseValue cast to string first, so a boxed number such as
        /// 5 fails with InvalidCastException. A non-string value needs one of the FieldToInt
        /// wrappers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetIntValue(object lib, object text) => ((dravoZo)lib).StrToInt((string)text);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ParseIntText(object lib, object text) => ((dravoZo)lib).StrToInt((string)text);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ParseValue(object lib, object text) => ((dravoZo)lib).StrToInt((string)text);
        /// <summary>
        /// Takes only string input through StrToFloat. The three wrappers that follow use
        /// FieldToFloat and accept any object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double ConvertSettingToDouble(object lib, object text) => ((dravoZo)lib).StrToFloat((string)text);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double ConvertToNumber(object lib, object value) => ((dravoZo)lib).FieldToFloat(value);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double GetDoubleValue(object lib, object value) => ((dravoZo)lib).FieldToFloat(value);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double ParseAmount(object lib, object value) => ((dravoZo)lib).FieldToFloat(value);
        /// <summary>
        /// String == compares ordinally and is case-sensitive: "1" and "1" match, "a" and "A" do
        /// not, and two nulls match. A boxed number fails at the cast before any comparison.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CompareSetting(object value, object expected) => (string)value == (string)expected;
        /// <summary>
        /// Math.Abs on decimal keeps the scale: -5.50m gives 5.50m.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal AbsoluteDecimal(decimal value) => Math.Abs(value);
        /// <summary>
        /// Decimal equality ignores trailing zeros, so 1.0m and 1.00m are equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal left, decimal right) => left == right;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalLessThan(decimal left, decimal right) => left < right;
        /// <summary>
        /// Appending a null string adds nothing and raises no error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AppendToStringBuilder(object builder, object text) => ((System.Text.StringBuilder)builder).Append((string)text);
        /// <summary>
        /// JsonConvert with default settings writes public members, and a null response becomes the
        /// text "null".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SerializeBankResponse(object response) => JsonConvert.SerializeObject(response);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RejectTableChanges(object table) => ((DataTable)table).RejectChanges();
        /// <summary>
        /// DoEvents handles every queued window message before returning, so clicks and timer
        /// events can run other handlers in the middle of the caller's work.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ProcessPendingEvents() => Application.DoEvents();
        /// <summary>
        /// Write needs an open port, or it throws InvalidOperationException. offset plus count
        /// beyond the buffer length throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WriteSerialBytes(object port, object buffer, int offset, int count) => ((SerialPort)port).Write((byte[])buffer, offset, count);
        /// <summary>
        /// Each form wrapper casts to one specific form class, so passing another form fails at the
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int SortPersonnel(object form) => ((frmPersonelSecimi)form).PersonelSirala();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListData(object form, object info, object table) => ((frmSpecSecim)form).SetListe((string)info, (DataTable)table);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SortPendingItems(object form) => ((frmSpecSecim)form).bekleyeneSirala();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SortTables(object form) => ((frmBekleyenMasaSec)form).MasaSirala();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PreparePriceData(object form, bool loadPriceTypes) => ((frmFiyat)form).VeriHazirla(loadPriceTypes);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CalculateRefundTotal(object form) => ((frmIadeFisi)form).CalcToplam();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FindAccount(object form, object phone) => ((frmCaller)form).CariBul((string)phone);
        /// <summary>
        /// The control is passed to LabelHelper uncast, so any object reaches it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DetachBadge(object control) => App.Labels.LabelHelper.DetachBadge(control);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AttachBadge(object control, object text, Color backColor, Color textColor) => App.Labels.LabelHelper.AttachBadge(control, text, backColor, textColor);
        /// <summary>
        /// Casts to Control and forwards it to the library method of the same name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Update9AndBackSpaceKey(object lib, object control) => ((dravoZo)lib).Update9AndBackSpaceKey((Control)control);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshSendStockCounter(object lib) => ((dravoZo)lib).refreshSendStokCounter();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAccountExtraFields(object lib) => ((dravoZo)lib).GetCariEkAlanlari();
        /// <summary>
        /// Forwards all six arguments to DbQuery1 in the same order, with both field lists cast to
        /// string[].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FetchServerRecord(object lib, object tableName, object keyFields, object extraFields, bool clearFirst, object condition, object parameters) => ((dravoZo)lib).DbQuery1((string)tableName, (string[])keyFields, (string[])extraFields, clearFirst, (string)condition, (ArrayList)parameters);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLicenceKey(object lib) => ((dravoZo)lib).GetLicenceKey();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseDatabase(object lib) => ((dravoZo)lib).DisConnectdb();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CheckServerConnection(object lib) => ((dravoZo)lib).CheckOnline();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsTableEmpty(object lib, object table) => ((dravoZo)lib).TableIsNull((DataTable)table);
        /// <summary>
        /// Reads the Online property each time rather than caching it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsDatabaseOnline(object lib) => ((dravoZo)lib).Online;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LoadTable(object lib, object query) => ((dravoZo)lib).GetDataTable_((string)query);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EnableCtrlAltDel(object lib) => ((dravoZo)lib).EnableCTRLALTDEL();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CommitLorvilioTransaction(object lib) => ((dravoZo)lib).CommitTransaction();

        /// <summary>
        /// Symbols typed in the entry box. CARPI is the quantity sign, so "3X1234" sells three of
        /// item 1234.
        /// </summary>
        private static class SimgeC
        {
            internal const string CARPI = "X";
        }

        /// <summary>
        /// Returns only Message; the stack trace and any inner exception are not included, and a
        /// null exception throws NullReferenceException.
        /// </summary>
        private static class Funcs
        {
            internal static string _getExc(Exception ex) => ex.Message;
        }

        /// <summary>
        /// Same behaviour as Funcs._getExc: only the message text comes back.
        /// </summary>
        private static class KoddanDondur
        {
            internal static string HataMesaji(Exception ex) => ex.Message;
        }

        /// <summary>
        /// Despite the name, it forwards the message and exception to WriteLog.
        /// </summary>
        private static class LOGGING
        {
            internal static void PrintStackTrace(object lib, object message, object exception) => ((dravoZo)lib).WriteLog((string)message, (Exception)exception);
        }

        private static class ControlExtensions
        {
            /// <summary>
            /// Runs the action on the thread that owns the control.
            /// </summary>
            internal static void SafeInvoke(Control control, Action action)
            {
                // Control.Invoke is synchronous: the calling thread waits until the UI thread has
                // run the action, and an exception thrown by the action comes back to the caller.
                // Before the control's handle exists, InvokeRequired is false and the action runs
                // on the calling thread.
                if (control.InvokeRequired)
                    control.Invoke(action);
                else
                    action();
            }
        }

        /// <summary>
        /// An event handler. SatirSonuIslemleri runs only after SatirEkle(false) returns, and not
        /// at all if SatirEkle throws.
        /// </summary>
        private void AddStockToSale(object sender, EventArgs e)
        {
            SatirEkle(false);
            SatirSonuIslemleri();
        }

        /// <summary>
        /// Only calls ToplamlariHesapla, like SaveLastResult. Repainting dgSatis is left to
        /// RefreshSaleView.
        /// </summary>
        private void RefreshSaleGrid()
        {
            ToplamlariHesapla();
        }

        /// <summary>
        /// Repaints the sale grid at once through RefreshControl; no totals are recomputed.
        /// </summary>
        private void RefreshSaleView()
        {
            RefreshControl(dgSatis);
        }

        /// <summary>
        /// Has the same body as RefreshSaleGrid, so the two behave identically.
        /// </summary>
        private void SaveLastResult()
        {
            ToplamlariHesapla();
        }

        /// <summary>
        /// PerformLayout runs each panel's layout logic at once, instead of waiting for the next
        /// layout pass.
        /// </summary>
        private void ArrangeButtons()
        {
            tableLayoutPanel1.PerformLayout();
            functionPanel.PerformLayout();
        }

        /// <summary>
        /// Looks only at the panel's direct children, not nested ones, and hides buttons whose Text
        /// is null or empty. A text of a single space counts as not empty and stays visible.
        /// Nothing here sets Visible back to true.
        /// </summary>
        private static void HideEmptyButtons(object panel)
        {
            foreach (Control control in ((Control)panel).Controls)
                if (control is ButtonBase || control is OptimizedIconButton)
                    if (string.IsNullOrEmpty(control.Text))
                        control.Visible = false;
        }

        /// <summary>
        /// Loads the menu rows whose active is 1 and whose prGrupId and Layer5 are 0, ordered by
        /// SiraNo and then by MenuAdi. The rows are then handed straight to ClearRows.
        /// </summary>
        private void LoadDataSetForMenu()
        {
            dtMenuEkle = GetDataTable(SrvLib, "select * from fismenuayar where active=1 and prGrupId=0 and Layer5=0 order by SiraNo, MenuAdi ");
            ClearRows(GetRows(dtMenuEkle));
        }

        /// <summary>
        /// No file holds the work this step did once the settings were read, so it does nothing.
        /// </summary>
        private void EnvFuncSet()
        {
        }

        /// <summary>
        /// No file holds the work this load step did, so it does nothing.
        /// </summary>
        private void GetAskiyaAlinanVeKullanilanPuan()
        {
        }
    }
}
