/*
 * Static helpers through which the rest of frmIslemRapor reaches WinForms controls, ADO.NET
 * tables, file, string and thread APIs, and the program's own helper classes. Most take their
 * targets as object, cast them to the concrete type and then make a single call, property access
 * or concatenation, so an argument of the wrong type fails here with an InvalidCastException.
 * NoInlining keeps each helper as its own call frame. The file declares no fields. Any required
 * order of calls, such as NewRow before AddRow or BeginInit before its matching EndInit, is left
 * to the callers.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmIslemRapor : Form
    {
        /// <summary>
        /// Takes no arguments and hands control straight to Startup2.Bootstrapper.uj3vWEezK0GwS, so
        /// what happens at startup depends wholly on that method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void RunStartup()
        {
            Startup2.Bootstrapper.uj3vWEezK0GwS();
        }
        /// <summary>
        /// Returns a constant. Because the method is not inlined, the value is produced by a real
        /// call each time rather than being folded in at the call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool IsAlwaysTrue() => true;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool IsAlwaysFalse() => false;
        /// <summary>
        /// Close on a form shown with ShowDialog hides it and returns control to the ShowDialog
        /// caller. A null argument throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void CloseForm(object a) => ((System.Windows.Forms.Form)a).Close();
        /// <summary>
        /// Casts its three arguments to dravoZo, string and Form, then passes the string and form
        /// on to loadLangFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void LoadLanguageFile(object a, object b, object c) => ((dravoZo)a).loadLangFile((string)b, (System.Windows.Forms.Form)c);
        /// <summary>
        /// Top and Left are set separately here, so using both moves the control twice.
        /// SetControlLocation sets both in one assignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetControlTop(object a, int b) => ((System.Windows.Forms.Control)a).Top = b;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetControlLeft(object a, int b) => ((System.Windows.Forms.Control)a).Left = b;
        /// <summary>
        /// DateTime.Today is the local date with the time part at midnight, so it compares equal to
        /// a picker value only after that value's time is also cleared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static DateTime GetToday() { return System.DateTime.Today; }
        /// <summary>
        /// DateTime.Parse uses the current culture. Text that does not parse throws
        /// FormatException, and a null string throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static DateTime ParseDate(object a) { return DateTime.Parse((string)a); }
        /// <summary>
        /// DateTimePicker rejects a value outside its MinDate to MaxDate range with
        /// ArgumentOutOfRangeException. A parsed date therefore has to fall inside that range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetPickerValue(object a, System.DateTime b) => ((System.Windows.Forms.DateTimePicker)a).Value = b;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetControlVisible(object a, bool b) => ((System.Windows.Forms.Control)a).Visible = b;
        /// <summary>
        /// Casts the first argument to dravoZo and the second to Control, then calls ScaleControl
        /// on that control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void ApplyControlScale(object a, object b) => ((dravoZo)a).ScaleControl((System.Windows.Forms.Control)b);
        /// <summary>
        /// ShowDialog blocks the caller until the form closes and returns its DialogResult. A form
        /// shown this way is not disposed when it closes, which is why DisposeObject exists
        /// alongside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static System.Windows.Forms.DialogResult ShowFormDialog(object a) => ((System.Windows.Forms.Form)a).ShowDialog();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SendMainMachineData(object a) => ((frmMainSys)a).AnaMakinayaVeriGonder();
        /// <summary>
        /// Goes through IDisposable, so it works for any disposable object, including a form after
        /// ShowFormDialog returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void DisposeObject(object a) => ((System.IDisposable)a).Dispose();
        /// <summary>
        /// The two extra parameters go through unchanged to GetYetkisiVar, and its bool result is
        /// returned as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool HasPermission(object a, int TagNo, bool ShowMesaj) => ((dravoZo)a).GetYetkisiVar(TagNo, ShowMesaj);
        /// <summary>
        /// Returns a field of the ClsMessageString instance typed as object, so callers cast it
        /// back to string before concatenating or showing it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetBackgroundSendingMessage(object a) => ((ClsMessageString)a).msg_arkaplandaverigonderiliyor;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void ShowWarning(object a, object b) => ((dravoZo)a).MsgUyar((string)b);
        /// <summary>
        /// Acts on the thread instance that is passed in, not the calling thread.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SuspendThread(object a) => ((System.Threading.Thread)a).Suspend();
        /// <summary>
        /// ThreadState is a flags enumeration: one thread can report several states at once, such
        /// as Background together with Suspended. Tests should therefore check single bits rather
        /// than use equality.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static System.Threading.ThreadState GetThreadState(object a) => ((System.Threading.Thread)a).ThreadState;
        /// <summary>
        /// Resume throws ThreadStateException if the thread is not suspended, so callers can check
        /// GetThreadState first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void ResumeThread(object a) => ((System.Threading.Thread)a).Resume();
        /// <summary>
        /// Looks up a string in the resource store by its integer key; the result comes back as
        /// object for the string wrappers below.
        /// </summary>
        /// <summary>
        /// String concatenation treats a null part as empty, so a null argument adds nothing rather
        /// than throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ConcatThree(object a, object b, object c) { return ((string)a + (string)b + (string)c); }
        /// <summary>
        /// Passes the string to CeGetDataTable and returns the result typed as object, ready for
        /// GetRows or GetColumns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDataTableByCommand(object a, object b) => ((dravoZo)a).CeGetDataTable((string)b);
        /// <summary>
        /// Casts the second argument to DataTable before handing it to KayitVarmi, so a null table
        /// passes through without a cast error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool HasRecord(object a, object b) => ((dravoZo)a).KayitVarmi((System.Data.DataTable)b);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetAskMessage(object a) => ((ClsMessageString)a).msg_askidasatisvar;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetNoCashConnectionMessage(object a) => ((ClsMessageString)a).msg_yazarkasabaglantisivarraporalinmaz;
        /// <summary>
        /// CurrentRow is null when the grid has no current cell, so reading its index through
        /// GetBandIndex would then throw NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetCurrentRow(object a) => ((DataGridView)a).CurrentRow;
        /// <summary>
        /// DataGridViewRow derives from DataGridViewBand, so this accepts the object returned by
        /// GetCurrentRow. Index is the row's position in the grid, which can differ from its
        /// position in the bound table after sorting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static int GetBandIndex(object a) => ((DataGridViewBand)a).Index;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetRows(object a) => ((System.Data.DataTable)a).Rows;
        /// <summary>
        /// An index outside 0 to Count minus 1 throws IndexOutOfRangeException. For a table with 3
        /// rows, valid indexes are 0, 1 and 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetRowAt(object a, int b) => ((System.Data.DataRowCollection)a)[b];
        /// <summary>
        /// Looks the column up by name, and a name the table lacks throws ArgumentException. A null
        /// field comes back as DBNull.Value, not null, which matters for the casts that follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetRowValue(object a, object b) => ((System.Data.DataRow)a)[(string)b];
        /// <summary>
        /// Passes the field value, which may be DBNull, to FieldToInt and returns its int result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static int GetFieldAsInt(object a, object b) => ((dravoZo)a).FieldToInt(b);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetPeriodWhere(object a) => ((dravoZo)a).CompPeriodWhere();
        /// <summary>
        /// Null parts count as empty, just as in ConcatThree. For "a", null, "b", "c" the result is
        /// "abc".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ConcatFour(object a, object b, object c, object e) { return ((string)a + (string)b + (string)c + (string)e); }
        /// <summary>
        /// Type.GetType returns null, without throwing, when the name cannot be resolved. Names of
        /// types outside the core library and this assembly must be assembly-qualified, or the
        /// lookup fails that way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static Type GetTypeByName(object a) { return System.Type.GetType((string)a); }
        /// <summary>
        /// A column's DataType can only be changed before the column holds data. After that, the
        /// setter throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetColumnDataType(object a, System.Type b) => ((System.Data.DataColumn)a).DataType = b;
        /// <summary>
        /// Setting false on a column that already holds null values throws DataException, so it
        /// should come before rows are added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetColumnAllowNull(object a, bool b) => ((System.Data.DataColumn)a).AllowDBNull = b;
        /// <summary>
        /// Caption only affects display. When it is never set, it reads back as the ColumnName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetColumnCaption(object a, object b) => ((System.Data.DataColumn)a).Caption = (string)b;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetColumns(object a) => ((System.Data.DataTable)a).Columns;
        /// <summary>
        /// Adding a column whose name already exists in the collection throws
        /// DuplicateNameException. A column that already belongs to another table throws
        /// ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void AddColumn(object a, object b) => ((System.Data.DataColumnCollection)a).Add((System.Data.DataColumn)b);
        /// <summary>
        /// Both table arguments are cast to DataTable and passed on with the two int values to Edit
        /// on the frmMainSys object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void EditTables(object a, object b, object c, int selected, int transtype) => ((frmMainSys)a).Edit((DataTable)b, (DataTable)c, selected, transtype);
        /// <summary>
        /// On a form shown with ShowDialog, setting any value other than None closes the form, and
        /// ShowDialog then returns that value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetDialogResult(object a, System.Windows.Forms.DialogResult b) => ((System.Windows.Forms.Form)a).DialogResult = b;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetCompanyWhere(object a) => ((dravoZo)a).CompanyWhere();
        /// <summary>
        /// InternalDataCollectionBase is the shared base of DataRowCollection and
        /// DataColumnCollection. One helper therefore counts the objects returned by GetRows or by
        /// GetColumns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static int GetCount(object a) => ((InternalDataCollectionBase)a).Count;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetNoCardMessage(object a) => ((ClsMessageString)a).msg_giderkartitanimsiz;
        /// <summary>
        /// As with ConcatThree, a null part adds nothing: null plus "x" gives "x".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ConcatTwo(object a, object b) { return ((string)a + (string)b); }
        /// <summary>
        /// DisplayMember names the column whose text the combo shows. ValueMember, set by the next
        /// helper, names the column SelectedValue returns. Setting both before the DataSource lets
        /// the first binding use them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetDisplayMember(object a, object b) => ((System.Windows.Forms.ListControl)a).DisplayMember = (string)b;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetValueMember(object a, object b) => ((System.Windows.Forms.ListControl)a).ValueMember = (string)b;
        /// <summary>
        /// Assigning a DataTable binds the combo to the table's default view, so later row changes
        /// to that table show up in the list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetComboDataSource(object a, object b) => ((System.Windows.Forms.ComboBox)a).DataSource = b;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDataTableByQuery(object a, object b) => ((dravoZo)a).GetDataTable_((string)b);
        /// <summary>
        /// string.Concat on an array treats null elements as empty. For { "a", null, "b" } it
        /// returns "ab"; a null array throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ConcatStrings(object a) { return string.Concat((string[])a); }
        /// <summary>
        /// Directory.Exists returns false for a null, empty or malformed path instead of throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool DirectoryExists(object a) { return System.IO.Directory.Exists((string)a); }
        /// <summary>
        /// CreateDirectory also creates every missing parent directory and does nothing if the path
        /// already exists. The returned DirectoryInfo is typed as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object CreateDirectoryPath(object a) { return System.IO.Directory.CreateDirectory((string)a); }
        /// <summary>
        /// File.Exists returns false rather than throwing for a null path or one the process cannot
        /// reach, so false does not prove the file is absent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool FileExists(object a) { return System.IO.File.Exists((string)a); }
        /// <summary>
        /// ReadXml loads rows into the existing table. The returned XmlReadMode reports how the XML
        /// was read and is not a row count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static System.Data.XmlReadMode ReadXmlTable(object a, object b) => ((DataTable)a).ReadXml((string)b);
        /// <summary>
        /// The filter uses DataTable expression syntax, for example "Id = 5". The result is a
        /// DataRow array typed as object, empty when no row matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object SelectRows(object a, object b) => ((DataTable)a).Select((string)b);
        /// <summary>
        /// Clone copies only the schema (columns and constraints) and no rows, giving an empty
        /// table with the same layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object CloneTableSchema(object a) => ((DataTable)a).Clone();
        /// <summary>
        /// ImportRow copies the row's values and RowState into this table and leaves the source row
        /// where it is. With CloneTableSchema and SelectRows this builds a table that holds only
        /// the selected rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void ImportTableRow(object a, object b) => ((DataTable)a).ImportRow((DataRow)b);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetGridDataSource(object a, object b) => ((DataGridView)a).DataSource = b;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetControlDock(object a, System.Windows.Forms.DockStyle b) => ((System.Windows.Forms.Control)a).Dock = b;
        /// <summary>
        /// Value carries the time of day as well as the date, so comparing it with GetToday needs
        /// the time part removed first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static System.DateTime GetPickerValue(object a) => ((System.Windows.Forms.DateTimePicker)a).Value;
        /// <summary>
        /// Casts to frmCariTahsilat and passes the int unchanged to BankaListesiOlustur.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void BuildBankList(object a, int VRoot) => ((dalreRex.frmCariTahsilat)a).BankaListesiOlustur(VRoot);
        /// <summary>
        /// An index below -1 or at or beyond the number of tab pages throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetTabSelectedIndex(object a, int b) => ((System.Windows.Forms.TabControl)a).SelectedIndex = b;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetControlText(object a, object b) => ((System.Windows.Forms.Control)a).Text = (string)b;
        /// <summary>
        /// Casts to frmCariTahsilat and calls YeniFiseBasla, which takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void StartNewReceipt(object a) => ((dalreRex.frmCariTahsilat)a).YeniFiseBasla();
        /// <summary>
        /// Casts to the class in YazarKasaDll and calls its AppStart method with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void StartPrinterApp(object a) => ((YazarKasaDll.OlivettiDRANOTRO990)a).AppStart();
        /// <summary>
        /// Static call to VelveVia.Starter.StartAppAssistant with the cast string, with no instance
        /// involved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void StartAssistantApp(object a) { VelveVia.Starter.StartAppAssistant((string)a); }
        /// <summary>
        /// For "C:\\a\\b.txt" this returns "C:\\a". A root such as "C:\\" gives null, and a bare
        /// "b.txt" gives an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDirectoryPath(object a) { return System.IO.Path.GetDirectoryName((string)a); }
        /// <summary>
        /// An unknown encoding name throws ArgumentException instead of returning a default
        /// encoding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetEncodingByName(object a) { return System.Text.Encoding.GetEncoding((string)a); }
        /// <summary>
        /// Passes the object straight to ObjectExtension.ToFloat and returns its double result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static double ToDoubleValue(object a) { return ObjectExtension.ToFloat(a); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool HasTable(object a, object b) => ((dravoZo)a).CeTabloVarmi((string)b);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static int ToIntValue(object a) { return ObjectExtension.ToInt(a); }
        /// <summary>
        /// Only {0} can be filled. A format that refers to {1} or higher throws FormatException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object FormatText(object a, object b) { return string.Format((string)a, b); }
        /// <summary>
        /// Replaces every occurrence, not just the first. An empty search string throws
        /// ArgumentException, and a null one throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReplaceText(object a, object b, object c) => ((string)a).Replace((string)b,(string)c);
        /// <summary>
        /// The string arguments are cast and the int and bool go through unchanged to
        /// KarakterTamamla.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object PadCharacters(object a, object b, object c, int kactane, bool SonunaEkle) => ((dravoZo)a).KarakterTamamla((string)b, (string)c, (int)kactane, (bool)SonunaEkle);
        /// <summary>
        /// A null string throws NullReferenceException, so the length is only known for non-null
        /// text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static int GetTextLength(object a) => ((string)a).Length;
        /// <summary>
        /// For "ABCDE" with start 1 and length 3 the result is "BCD". If start plus length exceeds
        /// the string length, ArgumentOutOfRangeException is thrown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetSubstring(object a, int b, int c) => ((string)a).Substring(b,c);
        /// <summary>
        /// The line ends with the writer's NewLine, which on Windows defaults to a carriage return
        /// and line feed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void WriteTextLine(object a, object b) => ((TextWriter)a).WriteLine((string)b);
        /// <summary>
        /// For "ABCDE" with start 2 the result is "CDE". A start equal to the length gives an empty
        /// string, and one past it throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetSubstringFrom(object a, int b) => ((string)a).Substring(b);
        /// <summary>
        /// Returns the same StringBuilder typed as object, so the result can be passed straight
        /// back in as the first argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object AppendText(object a, object b) => ((System.Text.StringBuilder)a).Append((string)b);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetNewLine() { return System.Environment.NewLine; }
        /// <summary>
        /// In a windowed application with no console attached, this output is not visible to the
        /// user.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void WriteConsoleLine(object a) { System.Console.WriteLine((string)a); }
        /// <summary>
        /// Close flushes buffered text before releasing the file. Any write after this throws
        /// ObjectDisposedException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void CloseWriter(object a) => ((TextWriter)a).Close();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetFileCreatedMessage(object a) => ((ClsMessageString)a).msg_dosyaolustu;
        /// <summary>
        /// NewRow gives a row with the table's columns and default values, but the row stays
        /// detached and is not saved into the table until AddRow adds it to the Rows collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object CreateNewRow(object a) => ((DataTable)a).NewRow();
        /// <summary>
        /// Fills {0} and {1}. A format that uses only {0} ignores the second value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object FormatThreeArgs(object a, object b, object c) => string.Format((string)a, b, c);
        /// <summary>
        /// String inequality compares contents, not references. Two nulls are equal, while null and
        /// "" are not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool IsNotEqual(object a, object b) { return ((string)a != (string)b); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static System.Drawing.Color GetRedColor() { return System.Drawing.Color.Red; }
        /// <summary>
        /// Blocks the calling thread for the given milliseconds. On the UI thread the form stops
        /// repainting and responding for that time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SleepThread(int a) { System.Threading.Thread.Sleep(a); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void HideMessage(object a, object b) => ((dravoZo)a).HideMesaj((System.Windows.Forms.Control)b);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool AskConfirmation(object a, object b) => ((dravoZo)a).MsgSor((string)b);
        /// <summary>
        /// The value must be convertible to the column's DataType, or ArgumentException is thrown.
        /// The row must be attached to a table that has that column name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetRowValue(object a, object b, object c) => ((System.Data.DataRow)a)[(string)b]=c;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static int GetTableMaxValue(object a, object b, object c) => ((dravoZo)a).GetTableMaxValue_((string)b, (string)c);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static DateTime GetServerDate(object a) => ((dravoZo)a).GetDate();
        /// <summary>
        /// Adding a row created by another table, or one already in this collection, throws
        /// ArgumentException. The row should come from CreateNewRow on the same table.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void AddRow(object a, object b) => ((System.Data.DataRowCollection)a).Add((DataRow)b);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void ClearList(object a) => ((System.Collections.ArrayList)a).Clear();
        /// <summary>
        /// Index-based counterpart of name lookup. An index past the last column throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetColumnAt(object a, int b) => ((System.Data.DataColumnCollection)a)[b];
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetColumnName(object a) => ((System.Data.DataColumn)a).ColumnName;
        /// <summary>
        /// Casts the list to ArrayList and the name to string, and passes the value on untouched to
        /// AddParams_, so the value may be of any type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void AddParameters(object a, object b, object c, object e) => ((dravoZo)a).AddParams_((System.Collections.ArrayList)b, (string)c, (object)e);
        /// <summary>
        /// Passes the table name and the ArrayList filled through AddParameters to InsertTable_ and
        /// returns its result as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object InsertTable(object a, object b, object c) => ((dravoZo)a).InsertTable_((string)b, (System.Collections.ArrayList)c);
        /// <summary>
        /// The two ints are passed on as given, after the first value is cast to string, to
        /// KasaHareketOlustur.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void CreateCashTransaction(object a, object b, int VRoot, int VRootId) => ((dravoZo)a).KasaHareketOlustur((string)b, (int)VRoot, (int)VRootId);
        /// <summary>
        /// Takes no data arguments; it calls CommitTransaction on whatever dravoZo instance is
        /// passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void CommitDbTransaction(object a) => ((dravoZo)a).CommitTransaction();
        /// <summary>
        /// Uses the two-argument MsgUyar overload, passing the flag through, unlike ShowWarning
        /// which uses the one-argument form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void ShowInformationMessage(object a, object b, bool bInformation) => ((dravoZo)a).MsgUyar((string)b, (bool)bInformation);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetExceptionMessage(object a) => ((System.Exception)a).Message;
        /// <summary>
        /// Dispose(bool) is protected, so it can only be reached like this from inside
        /// frmIslemRapor. Passing true releases managed resources as well as unmanaged ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void DisposeForm(object a, bool b) => ((frmIslemRapor)a).Dispose(b);
        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control.
        /// SuspendControlUpdate makes the same SuspendLayout call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SuspendControlLayout(object a) => ((System.Windows.Forms.Control)a).SuspendLayout();
        /// <summary>
        /// Each BeginInit needs a later EndInit on the same component, or that component may not
        /// finish applying the settings made in between.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void BeginComponentInit(object a) => ((System.ComponentModel.ISupportInitialize)a).BeginInit();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SuspendControlUpdate(object a) => ((System.Windows.Forms.Control)a).SuspendLayout();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static System.Drawing.Color GetSmokeBackColor() { return System.Drawing.Color.WhiteSmoke; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetControlBackColor(object a, System.Drawing.Color b) => ((System.Windows.Forms.Control)a).BackColor = b;
        /// <summary>
        /// ColumnCount sets how many columns the panel lays out. Controls added with
        /// AddControlToLayout need a column index below this count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetColumnCount(object a, int b) => ((System.Windows.Forms.TableLayoutPanel)a).ColumnCount = b;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetColumnStyles(object a) => ((System.Windows.Forms.TableLayoutPanel)a).ColumnStyles;
        /// <summary>
        /// Returns the index at which the style was added. Styles line up with columns by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static int AddColumnStyle(object a, object b) => ((System.Windows.Forms.TableLayoutColumnStyleCollection)a).Add((System.Windows.Forms.ColumnStyle)b);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetControls(object a) => ((System.Windows.Forms.TableLayoutPanel)a).Controls;
        /// <summary>
        /// The two ints are the column and the row, in that order, giving the cell the control
        /// takes in the panel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void AddControlToLayout(object a, object b, int c, int e) => ((System.Windows.Forms.TableLayoutControlCollection)a).Add((System.Windows.Forms.Control)b, c, e);
        /// <summary>
        /// Sets X and Y in one assignment, so the control moves once instead of twice as with
        /// SetControlLeft and SetControlTop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetControlLocation(object a, System.Drawing.Point b) => ((System.Windows.Forms.Control)a).Location = b;
    }
}
