/*
 * Collects static one-line wrappers that the form's code calls in place of direct member access.
 * Most of them take their arguments as object, cast each one back to a WinForms control, an
 * ADO.NET table, row or collection, a string, or the dravoZo helper, and then make exactly one
 * call or property access. A wrong runtime type fails at the cast with InvalidCastException before
 * anything runs. The wrappers keep no state of their own, so the database calls depend only on
 * what the dravoZo instance passed as lib holds. Any needed order, such as creating a row before
 * adding it, or starting a transaction before committing it, is left to the caller. Every wrapper
 * is marked NoInlining, so the JIT keeps each one as a separate call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	public partial class frmCariTahsilat : Form
	{
        /// <summary>
        /// Calls pEYyy3q6sV6DN5mPbRj.iMjITgqqmNCaTKJuGb3.CdnGrYoznwquW with no arguments and
        /// returns nothing. It passes nothing from the form, so any effect comes from that method
        /// alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            pEYyy3q6sV6DN5mPbRj.iMjITgqqmNCaTKJuGb3.CdnGrYoznwquW();
        }

        /// <summary>
        /// Returns a constant. Because of NoInlining, a condition written as AlwaysTrue() or
        /// AlwaysFalse() stays a real call in the compiled caller and is not replaced by the
        /// literal. The branch it guards is still always taken or always skipped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue() => true;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse() => false;

        /// <summary>
        /// Returns the TabPageCollection typed as object. The collection reflects the control's
        /// current pages, so IndexOfTabPage on it sees pages that were added or removed after this
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabPages(object tabControl) => ((System.Windows.Forms.TabControl)tabControl).TabPages;

        /// <summary>
        /// Expects the object that GetTabPages returns; any other object throws
        /// InvalidCastException. IndexOf gives the zero-based position, or -1 when the page is
        /// absent. For example, with pages A, B and C, page C yields 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IndexOfTabPage(object pages, object page) => ((System.Windows.Forms.TabControl.TabPageCollection)pages).IndexOf((TabPage)page);

        /// <summary>
        /// TabControl.SelectedIndex throws ArgumentOutOfRangeException only for values below -1.
        /// The -1 that IndexOfTabPage returns for a missing page is therefore passed on without an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object tabControl, int index) => ((System.Windows.Forms.TabControl)tabControl).SelectedIndex = index;

        /// <summary>
        /// Control.Text comes back typed as object. The string casts in StringEquals, Concat2 and
        /// the other string wrappers turn it back into a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control) => ((Control)control).Text;

        /// <summary>
        /// The id goes unchanged to ralsaNix.HiddenStrings.GetString, and its result is returned as
        /// object. That method alone decides what text a given id yields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceString(int id)
        {
            return ralsaNix.HiddenStrings.GetString(id);
        }

        /// <summary>
        /// Both arguments are cast to string first, so any other type throws InvalidCastException
        /// while null is allowed. The == operator compares contents ordinally, not references: two
        /// separate "abc" instances are equal, null equals only null, and null is not equal to "".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// string.Concat treats each null argument as an empty string, so Concat4("a", null, "b",
        /// null) yields "ab". A non-string argument still fails the cast. Concat3 and Concat2
        /// follow the same rules with fewer parts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// The int argument is passed on as it is, and its meaning is defined by dravoZo. The
        /// SQL that comes back is that library's work.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBranchExistsSql(object lib, int ROOT, object sql, object field) => ((dravoZo)lib).GetSubeVarmiSQLEkle(ROOT, (string)sql, (string)field);

        /// <summary>
        /// The combo is cast to ComboBox, not ListControl, so a ListBox here throws
        /// InvalidCastException even though SetSelectedValue accepts one. The query text and the
        /// two member names reach CeComboDoldur in the order given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FillCombo(object lib, object combo, object sql, object displayMember, object valueMember) => ((dravoZo)lib).CeComboDoldur((ComboBox)combo, (string)sql, (string)displayMember, (string)valueMember);

        /// <summary>
        /// The cast is to ListControl, so both ComboBox and ListBox are accepted. Which item the
        /// value selects depends on how the control is bound, not on this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object listControl, object value) => ((ListControl)listControl).SelectedValue = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text) => ((Control)control).Text = (string)text;

        /// <summary>
        /// For a ComboBox the index must lie between -1 and Items.Count - 1. With three items, 3
        /// throws ArgumentOutOfRangeException and -1 clears the selection. GetComboItemCount gives
        /// the bound to check against.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListSelectedIndex(object listControl, int index) => ((ListControl)listControl).SelectedIndex = index;

        /// <summary>
        /// The query string is passed as it is, and whatever CeGetDataTable returns comes back as
        /// object. GetRows, GetColumns and HasRecords then cast that result to DataTable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataTable(object lib, object sql) => ((dravoZo)lib).CeGetDataTable((string)sql);

        /// <summary>
        /// Only Message is read, so the stack trace and any inner exception are dropped. A text
        /// passed from here to WriteLog or ShowWarning carries only the top-level message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object exception) => ((Exception)exception).Message;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WriteLog(object lib, object message) => ((dravoZo)lib).WriteLog((string)message);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowWarning(object lib, object message) => ((dravoZo)lib).MsgUyar((string)message);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlName(object control) => ((Control)control).Name;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisible(object control, bool visible) => ((Control)control).Visible = visible;

        /// <summary>
        /// Returns the control's live child collection, which ClearControls, AddControl,
        /// GetControlAt and GetElementCount all accept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object control) => ((Control)control).Controls;

        /// <summary>
        /// ControlCollection.Clear removes every child but does not dispose any of them. The
        /// removed controls keep their resources and event subscriptions until something disposes
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearControls(object controls) => ((Control.ControlCollection)controls).Clear();

        /// <summary>
        /// Returns the table's own DataRowCollection, so ClearRows and AddRow on it change the
        /// table directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRows(object table) => ((DataTable)table).Rows;

        /// <summary>
        /// The cast is to InternalDataCollectionBase, the base class of DataRowCollection and
        /// DataColumnCollection, so it counts the results of both GetRows and GetColumns. A
        /// ControlCollection fails this cast; GetElementCount counts those instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection) => ((InternalDataCollectionBase)collection).Count;

        /// <summary>
        /// Together with MoveNext and GetEnumeratorCurrent, this walks a collection one item at a
        /// time. Call MoveNext first, read Current only while MoveNext returned true, and stop at
        /// the first false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object collection) => ((InternalDataCollectionBase)collection).GetEnumerator();

        /// <summary>
        /// Current is returned as object. Over a row collection each item is a DataRow, which
        /// GetRowField can read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object enumerator) => ((IEnumerator)enumerator).Current;

        /// <summary>
        /// Setting Parent adds the control to the new parent's Controls and removes it from the
        /// previous parent. Passing null detaches it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetParent(object control, object parent) => ((Control)control).Parent = (Control)parent;

        /// <summary>
        /// A name that is not a column of the row's table throws ArgumentException. A field that
        /// holds no value comes back as DBNull.Value, not null, so a direct numeric cast fails;
        /// FieldToFloat and FieldToInt accept the raw object instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowField(object row, object columnName) => ((DataRow)row)[(string)columnName];

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name) => ((Control)control).Name = (string)name;

        /// <summary>
        /// Tag holds any object. GetTag returns the same reference, so a value stored here can be
        /// read back later, for example in a click handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTag(object control, object tag) => ((Control)control).Tag = tag;

        /// <summary>
        /// With DockStyle.Top or Bottom, the height set through SetHeight is kept while the width
        /// follows the parent. With Fill, both height and width are taken from the parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(object control, DockStyle dock) => ((Control)control).Dock = dock;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeight(object control, int height) => ((Control)control).Height = height;

        /// <summary>
        /// Sets the same Font property as SetFont, but the cast requires a LollipopButton, so any
        /// other control throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonFont(object button, object font) => ((LollipopButton)button).Font = (Font)font;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLeft(object control, int left) => ((Control)control).Left = left;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetHeight(object control) => ((Control)control).Height;

        /// <summary>
        /// While Dock is anything other than None, docking layout overrides the position set
        /// through SetLeft and SetTop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTop(object control, int top) => ((Control)control).Top = top;

        /// <summary>
        /// Each call adds one more subscription. Adding the same handler twice makes it run twice
        /// per click, and no wrapper here removes a handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object control, object handler) => ((Control)control).Click += (EventHandler)handler;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveNext(object enumerator) => ((IEnumerator)enumerator).MoveNext();

        /// <summary>
        /// The cast requires IDisposable, so an object that does not implement it throws
        /// InvalidCastException before Dispose is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable) => ((IDisposable)disposable).Dispose();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTag(object control) => ((Control)control).Tag;

        /// <summary>
        /// The text is cast to string before the call. How empty or invalid text is handled is up
        /// to dravoZo.StrToInt; StrToFloat does the same with its own method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int StrToInt(object lib, object text) => ((dravoZo)lib).StrToInt((string)text);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object combo) => ((ComboBox)combo).Items;

        /// <summary>
        /// Expects the ComboBox.ObjectCollection that GetComboItems returns; passing the combo
        /// itself fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetComboItemCount(object items) => ((ComboBox.ObjectCollection)items).Count;

        /// <summary>
        /// Removes every row from the table. DataRow objects taken from it earlier are no longer
        /// part of the table.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearRows(object rows) => ((DataRowCollection)rows).Clear();

        /// <summary>
        /// The new row has the table's columns and default values, but it is not in Rows until
        /// AddRow is called; SetRowField fills it in between. Adding the same row twice, or adding
        /// it to a different table, throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object NewRow(object table) => ((DataTable)table).NewRow();

        /// <summary>
        /// NumericUpDown throws ArgumentOutOfRangeException for values outside Minimum..Maximum.
        /// With the default range of 0 to 100, passing ToDecimal(150) here throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumericValue(object numeric, decimal value) => ((NumericUpDown)numeric).Value = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form) => ((Form)form).Close();

        /// <summary>
        /// On a form shown with ShowDialog, any value other than None ends the dialog, and
        /// ShowDialog returns that value. CloseForm on such a form makes ShowDialog return Cancel
        /// if DialogResult is still None.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object form, DialogResult result) => ((Form)form).DialogResult = result;

        /// <summary>
        /// string.IndexOf(string) compares using the current culture. It returns -1 when the value
        /// is absent and 0 for an empty value, and a null value throws ArgumentNullException. For
        /// example, "CARI-01" searched for "-" gives 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int StringIndexOf(object text, object value) => ((string)text).IndexOf((string)value);

        /// <summary>
        /// The seven strings and the flag reach AlanAra in the same order. A non-string in any of
        /// the seven object slots throws InvalidCastException before the lookup starts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FindField(object lib, object table, object keyField, object keyValue, object field, object where1, object where2, object where3, bool Online) => ((dravoZo)lib).AlanAra((string)table, (string)keyField, (string)keyValue, (string)field, (string)where1, (string)where2, (string)where3, Online);

        /// <summary>
        /// The exact negation of StringEquals: null counts as different from "", and two strings
        /// with equal contents are not different.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// The argument must be a string[]; an object[] that holds strings still fails the cast.
        /// Null elements count as empty, so {"a", null, "b"} gives "ab", while a null array throws
        /// ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object parts)
        {
            return string.Concat((string[])parts);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasRecords(object lib, object table) => ((dravoZo)lib).KayıtVarmi((DataTable)table);

        /// <summary>
        /// The index is zero-based, so with three rows an index of 3 throws
        /// IndexOutOfRangeException. GetCollectionCount on the same rows gives the limit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object rows, int index) => ((DataRowCollection)rows)[index];

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double ToFloat(object value)
        {
            return ObjectExtension.ToFloat(value);
        }

        /// <summary>
        /// BeginTransaction, CommitTransaction and RollBackTransaction take no handle other than
        /// lib. Whatever transaction they act on is therefore reached only through that dravoZo
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginTransaction(object lib) => ((dravoZo)lib).CeBeginTransaction();

        /// <summary>
        /// An unknown column name throws ArgumentException, and so does a value that the column's
        /// type cannot store.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowField(object row, object columnName, object value) => ((DataRow)row)[(string)columnName] = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetTableMaxValue(object lib, object table, object field) => ((dravoZo)lib).CeGetTableMaxValue((string)table, (string)field);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object listControl) => ((ListControl)listControl).SelectedValue;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetDate(object lib) => ((dravoZo)lib).GetDate();

        /// <summary>
        /// The date is passed with its time part intact, and the currency text is cast to string.
        /// Looking up the rate is done entirely by DovizKur.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double GetExchangeRate(object lib, DateTime VKurDate, object currency) => ((dravoZo)lib).DovizKur(VKurDate, (string)currency);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetNumericValue(object numeric) => ((NumericUpDown)numeric).Value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double StrToFloat(object lib, object text) => ((dravoZo)lib).StrToFloat((string)text);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetReceiptNo(object lib, object receiptType, bool Identity) => ((dravoZo)lib).GetFisNoXml((string)receiptType, Identity);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetDateTime(object lib) => ((dravoZo)lib).GetDateTime();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double FieldToFloat(object lib, object value) => ((dravoZo)lib).FieldToFloat(value);

        /// <summary>
        /// Appends the row at the end, so its index equals the row count before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddRow(object rows, object row) => ((DataRowCollection)rows).Add((DataRow)row);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumns(object table) => ((DataTable)table).Columns;

        /// <summary>
        /// The index is zero-based, and an index of Count or more throws IndexOutOfRangeException.
        /// Used with GetColumnName, it lists the column names in column order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object columns, int index) => ((DataColumnCollection)columns)[index];

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object column) => ((DataColumn)column).ColumnName;

        /// <summary>
        /// AddParam and ClearList work on the same ArrayList, so one list can be filled with
        /// AddParam, passed to InsertTable or UpdateTable, and then emptied for the next statement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearList(object list) => ((ArrayList)list).Clear();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddParam(object lib, object parameters, object name, object value) => ((dravoZo)lib).CeAddParams((ArrayList)parameters, (string)name, value);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPeriodWhere(object lib) => ((dravoZo)lib).CompPeriodWhere();

        /// <summary>
        /// The result of CeUpdateTable, and of CeInsertTable below, comes back as object without
        /// being checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object UpdateTable(object lib, object table, object parameters, object where) => ((dravoZo)lib).CeUpdateTable((string)table, (ArrayList)parameters, (string)where);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object InsertTable(object lib, object table, object parameters) => ((dravoZo)lib).CeInsertTable((string)table, (ArrayList)parameters);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetListSelectedIndex(object listControl) => ((ListControl)listControl).SelectedIndex;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TableFindField(object lib, object table, object field) => ((dravoZo)lib).TableAlanAra((DataTable)table, (string)field);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowTable(object row) => ((DataRow)row).Table;

        /// <summary>
        /// The transaction object must be a dravoZo.ActTrans; any other type fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void UpdateAccount(object lib, object transaction) => ((dravoZo)lib).UpdateAct((dravoZo.ActTrans)transaction);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CommitTransaction(object lib) => ((dravoZo)lib).CeCommitTransaction();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            // DateTime.Now is the local clock of this machine. It can differ from the dates that
            // GetDate and GetDateTime obtain through dravoZo.
            return DateTime.Now;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CreateAccountFile(object lib, object first, object second, object third, object fourth, object fifth) => ((dravoZo)lib).CariDosyaOlustur((string)first, (string)second, (string)third, (string)fourth, (string)fifth);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetParent(object control) => ((Control)control).Parent;

        /// <summary>
        /// Checked is true for both the Checked and Indeterminate states. After
        /// SetCheckState(Indeterminate), GetChecked returns true, and SetChecked(false) sets the
        /// state back to Unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetChecked(object checkBox) => ((CheckBox)checkBox).Checked;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCompanyWhere(object lib) => ((dravoZo)lib).CompanyWhere();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RollBackTransaction(object lib) => ((dravoZo)lib).CeRollBackTransaction();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object control, bool enabled) => ((Control)control).Enabled = enabled;

        /// <summary>
        /// The two rows reach KarsilikliAlanYaz in the order given, and both must be DataRow
        /// instances.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CopyMatchingFields(object lib, object source, object target) => ((dravoZo)lib).KarsilikliAlanYaz((DataRow)source, (DataRow)target);

        /// <summary>
        /// Every int fits exactly in a decimal, so nothing is rounded; 42 becomes 42m.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(int value)
        {
            return (decimal)value;
        }

        /// <summary>
        /// Needs a PrireRio.dravafenGradientObject, whereas SetChecked needs a CheckBox. Passing
        /// the wrong one to either wrapper throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGradientChecked(object gradientObject, bool isChecked) => ((PrireRio.dravafenGradientObject)gradientObject).Checked = isChecked;

        /// <summary>
        /// Children are indexed in z-order, with 0 at the front. An index outside 0..Count - 1
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlAt(object controls, int index) => ((Control.ControlCollection)controls)[index];

        /// <summary>
        /// Control.ControlCollection derives from ArrangedElementCollection, so the result of
        /// GetControls can be counted here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetElementCount(object elements) => ((System.Windows.Forms.Layout.ArrangedElementCollection)elements).Count;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadXmlValue(object lib, object file, object node, object defaultValue) => ((dravoZo)lib).XmlDegerAl((string)file, (string)node, (string)defaultValue);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int FieldToInt(object lib, object value) => ((dravoZo)lib).FieldToInt(value);

        /// <summary>
        /// Calls the two-argument overload of SetTusTakimi; SetKeyboardAt calls the overload that
        /// also takes a flag and X, Y coordinates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetKeyboard(object lib, object form, object target) => ((dravoZo)lib).SetTusTakimi((Form)form, target);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetKeyboardAt(object lib, object form, object target, bool ShowKlavye, int X, int Y) => ((dravoZo)lib).SetTusTakimi((Form)form, target, ShowKlavye, X, Y);

        /// <summary>
        /// As a member of frmCariTahsilat, this can call the protected Dispose(bool) on an instance
        /// of that class. A plain Form fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object form, bool disposing) => ((frmCariTahsilat)form).Dispose(disposing);

        /// <summary>
        /// A default RuntimeTypeHandle yields null instead of a Type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// SuspendControlLayout and SuspendPanelLayout make the same call. Layout stays deferred
        /// until ResumeLayout has been called as many times as SuspendLayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control) => ((Control)control).SuspendLayout();

        /// <summary>
        /// The component must implement ISupportInitialize. Its property settings are treated as
        /// one batch until EndInit is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitOf(object component) => ((ISupportInitialize)component).BeginInit();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object control) => ((Control)control).SuspendLayout();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetWhiteSmoke()
        {
            return Color.WhiteSmoke;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object control, Color color) => ((Control)control).BackColor = color;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control) => ((Control.ControlCollection)controls).Add((Control)control);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object control, Point location) => ((Control)control).Location = location;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSize(object control, Size size) => ((Control)control).Size = size;

        /// <summary>
        /// A negative tab index throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int index) => ((Control)control).TabIndex = index;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetChecked(object checkBox, bool isChecked) => ((CheckBox)checkBox).Checked = isChecked;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckState(object checkBox, CheckState state) => ((CheckBox)checkBox).CheckState = state;

        /// <summary>
        /// Font is an ambient property, so child controls that have no font of their own take on
        /// the new font. ForeColor, set through SetForeColor, behaves the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFont(object control, object font) => ((Control)control).Font = (Font)font;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleDescription(object control, object description) => ((Control)control).AccessibleDescription = (string)description;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetNavy()
        {
            return Color.Navy;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetWhite()
        {
            return Color.White;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object control, Color color) => ((Control)control).ForeColor = color;
    }
}
