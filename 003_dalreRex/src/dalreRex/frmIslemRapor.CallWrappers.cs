/*
 * Provides the report form with static pass-through helpers. Most of them take loosely typed
 * Object arguments, cast each one directly to the concrete type they expect, and then make a
 * single property set, getter or method call on it. The result comes back boxed as Object or as a
 * value type. A wrong argument type fails with InvalidCastException at the cast, while a null
 * reference passes the cast and fails with NullReferenceException at the member access. The
 * helpers keep no state and need no call order among themselves, so order matters only where the
 * wrapped API requires it, as with SuspendLayout and BeginInit.
 */
namespace dalreRex
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Data;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using System.Data.SqlClient;
	public partial class frmIslemRapor : System.Windows.Forms.Form
	{

		/// <summary>
		/// Forwards to RuntimeInitializer.Initialize with no arguments, so any exception thrown
		/// there reaches the caller unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeRuntime(){RuntimeInitializer.Initialize();}
		/// <summary>
		/// Returns a constant true, and AlwaysFalse below returns a constant false. Because of
		/// NoInlining the JIT cannot fold these constants into the caller, so a branch on them is
		/// still evaluated at run time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Boolean AlwaysTrue() { return true; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Boolean AlwaysFalse() { return false; }
		/// <summary>
		/// Close on a form shown with ShowDialog ends its modal loop, and ShowDialog then returns
		/// in the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseForm(Object e){System.Windows.Forms.Form e_cast=(System.Windows.Forms.Form)e;e_cast.Close();}
		/// <summary>
		/// Top, and Left below, are in pixels relative to the parent's client area. Setting them
		/// moves the control without changing its size.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlTop(Object e, Int32 g){System.Windows.Forms.Control e_cast=(System.Windows.Forms.Control)e;e_cast.Top = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlLeft(Object e, Int32 g){System.Windows.Forms.Control e_cast=(System.Windows.Forms.Control)e;e_cast.Left = g;}
		/// <summary>
		/// On a docked or anchored control, the parent's next layout pass can change Height again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlHeight(Object e, Int32 g){System.Windows.Forms.Control e_cast=(System.Windows.Forms.Control)e;e_cast.Height = g;}
		/// <summary>
		/// Returns the current local date with the time part at midnight, so a call at 14:30 yields
		/// that date at 00:00.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  DateTime GetToday() { return System.DateTime.Today; }
		/// <summary>
		/// The argument must be a String. A null string throws ArgumentNullException, and text that
		/// DateTime.Parse cannot read under the current culture throws FormatException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  DateTime ParseDate(Object e) { String e_cast=(String)e; return System.DateTime.Parse(e_cast); }
		/// <summary>
		/// Setting a DateTimePicker value outside its MinDate to MaxDate range throws
		/// ArgumentOutOfRangeException. A parsed or computed date must therefore fall inside that
		/// range.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPickerValue(Object e, DateTime g){System.Windows.Forms.DateTimePicker e_cast=(System.Windows.Forms.DateTimePicker)e;e_cast.Value = g;}
		/// <summary>
		/// A control set visible is drawn only while its parent is also visible.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlVisible(Object e, Boolean g){System.Windows.Forms.Control e_cast=(System.Windows.Forms.Control)e;e_cast.Visible = g;}
		/// <summary>
		/// The first argument must be a dravoZo instance and the second a Control. The order is
		/// fixed: library object first, target control second.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ScaleControlWith(Object e, Object g){dravoZo e_cast=(dravoZo)e;System.Windows.Forms.Control g_cast=(System.Windows.Forms.Control)g;e_cast.ScaleControl(g_cast);}
		/// <summary>
		/// Blocks until the form closes and returns the form's DialogResult at that moment, which
		/// can be set through SetDialogResult. A form shown modally is not disposed on close, so
		/// the caller has to dispose it, for example through DisposeObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  DialogResult ShowFormDialog(Object e) { System.Windows.Forms.Form e_cast=(System.Windows.Forms.Form)e; return e_cast.ShowDialog(); }
		/// <summary>
		/// Casts to frmMainSys and calls AnaMakinayaVeriGonder with no arguments. All of the call's
		/// effects belong to that form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SendDataToMainMachine(Object e){dalreRex.frmMainSys e_cast=(dalreRex.frmMainSys)e;e_cast.AnaMakinayaVeriGonder();}
		/// <summary>
		/// Accepts any IDisposable, not only forms. An object that does not implement IDisposable
		/// makes the cast throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(Object e){System.IDisposable e_cast=(System.IDisposable)e;e_cast.Dispose();}
		/// <summary>
		/// ShowMesaj is passed through unchanged. Only dravoZo decides whether a message is
		/// shown when permission is missing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Boolean HasPermission(Object e, Int32 TagNo, Boolean ShowMesaj) { dravoZo e_cast=(dravoZo)e; return e_cast.GetYetkisiVar(TagNo, ShowMesaj); }
		/// <summary>
		/// Resolves the integer as a metadata token in the module that defines frmIslemRapor, then
		/// creates an instance through the public parameterless constructor. A token that is not a
		/// type in that module throws, and so does a type without such a constructor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object CreateTypeInstance(Int32 e) { return Activator.CreateInstance(typeof(frmIslemRapor).Module.ResolveType(e)); }
		/// <summary>
		/// The message must already be a String before it reaches dravoZo.MsgUyar. A String
		/// returned by GetLookupValue as object passes the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowWarning(Object e, Object g){dravoZo e_cast=(dravoZo)e;String g_cast=(String)g;e_cast.MsgUyar(g_cast);}
		/// <summary>
		/// Thread.Suspend throws ThreadStateException when the thread is unstarted or dead.
		/// GetThreadState can be read first to check the thread's state.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendThread(Object e){System.Threading.Thread e_cast=(System.Threading.Thread)e;e_cast.Suspend();}
		/// <summary>
		/// ThreadState is a flags value, so a suspended thread is found by testing the Suspended
		/// bit rather than by comparing the whole value for equality.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  System.Threading.ThreadState GetThreadState(Object e) { System.Threading.Thread e_cast=(System.Threading.Thread)e; return e_cast.ThreadState; }
		/// <summary>
		/// Resume throws ThreadStateException when the thread is not suspended, so each call has to
		/// follow a matching SuspendThread.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeThread(Object e){System.Threading.Thread e_cast=(System.Threading.Thread)e;e_cast.Resume();}
		/// <summary>
		/// All three arguments must be strings. The + operator treats null as empty, so "a", null,
		/// "c" yields "ac", while a non-string argument throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object Concat3(Object e, Object g, Object o) { String e_cast=(String)e; String g_cast=(String)g; String o_cast=(String)o; return e_cast + g_cast + o_cast; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object CeGetDataTable(Object e, Object g) { dravoZo e_cast=(dravoZo)e; String g_cast=(String)g; return e_cast.CeGetDataTable(g_cast); }
		/// <summary>
		/// Passes the table unchanged to dravoZo.KayıtVarmi and returns its Boolean.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Boolean HasRecords(Object e, Object g) { dravoZo e_cast=(dravoZo)e; System.Data.DataTable g_cast=(System.Data.DataTable)g; return e_cast.KayıtVarmi(g_cast); }
		/// <summary>
		/// Casts to the older DataGrid control, not DataGridView. Passing the DataGridView used by
		/// SetGridDataSource here throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Int32 GetCurrentRowIndex(Object e) { System.Windows.Forms.DataGrid e_cast=(System.Windows.Forms.DataGrid)e; return e_cast.CurrentRowIndex; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object GetTableRows(Object e) { System.Data.DataTable e_cast=(System.Data.DataTable)e; return e_cast.Rows; }
		/// <summary>
		/// Indexes rows by position. An index below zero or at or past the row count throws
		/// IndexOutOfRangeException, so index 3 on a three-row table fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object GetRowAt(Object e, Int32 g) { System.Data.DataRowCollection e_cast=(System.Data.DataRowCollection)e; return e_cast[g]; }
		/// <summary>
		/// Looks the column up by name, and an unknown name throws ArgumentException. A database
		/// null comes back as DBNull.Value rather than null, so callers have to handle it before
		/// converting.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object GetRowField(Object e, Object g) { System.Data.DataRow e_cast=(System.Data.DataRow)e; String g_cast=(String)g; return e_cast[g_cast]; }
		/// <summary>
		/// Hands the field value to dravoZo.FieldToInt uncast, so any value from GetRowField,
		/// DBNull included, can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Int32 FieldToInt(Object e, Object g) { dravoZo e_cast=(dravoZo)e; return e_cast.FieldToInt(g); }
		/// <summary>
		/// The result of dravoZo.CompPeriodWhere is returned as Object. It can be fed to Concat2,
		/// Concat3 or Concat4 only if it is a String, because those helpers cast every part.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object GetCompPeriodWhere(Object e) { dravoZo e_cast=(dravoZo)e; return e_cast.CompPeriodWhere(); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object Concat4(Object e, Object g, Object o, Object p) { String e_cast=(String)e; String g_cast=(String)g; String o_cast=(String)o; String p_cast=(String)p; return e_cast + g_cast + o_cast + p_cast; }
		/// <summary>
		/// Type.GetType returns null instead of throwing when the name is not found. Names outside
		/// this assembly and the core library must be assembly-qualified, while "System.Int32"
		/// resolves as is.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Type GetTypeByName(Object e) { String e_cast=(String)e; return System.Type.GetType(e_cast); }
		/// <summary>
		/// Changing DataType after the column already holds data throws ArgumentException, so the
		/// type has to be set before rows are added.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnDataType(Object e, Type g){System.Data.DataColumn e_cast=(System.Data.DataColumn)e;e_cast.DataType = g;}
		/// <summary>
		/// Setting false on a column that already contains a null value throws DataException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnAllowDBNull(Object e, Boolean g){System.Data.DataColumn e_cast=(System.Data.DataColumn)e;e_cast.AllowDBNull = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnCaption(Object e, Object g){System.Data.DataColumn e_cast=(System.Data.DataColumn)e;String g_cast=(String)g;e_cast.Caption = g_cast;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object GetTableColumns(Object e) { System.Data.DataTable e_cast=(System.Data.DataTable)e; return e_cast.Columns; }
		/// <summary>
		/// Adding a column whose name already exists in the collection throws
		/// DuplicateNameException. A column that already belongs to another table throws
		/// ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddColumn(Object e, Object g){System.Data.DataColumnCollection e_cast=(System.Data.DataColumnCollection)e;System.Data.DataColumn g_cast=(System.Data.DataColumn)g;e_cast.Add(g_cast);}
		/// <summary>
		/// Passes the two tables and the two integers to frmMainSys.Edit in the order received.
		/// Swapping the two tables would not be caught by the casts, because both are cast to the
		/// same DataTable type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EditOnMain(Object e, Object g, Object o, Int32 selected, Int32 transtype){dalreRex.frmMainSys e_cast=(dalreRex.frmMainSys)e;System.Data.DataTable g_cast=(System.Data.DataTable)g;System.Data.DataTable o_cast=(System.Data.DataTable)o;e_cast.Edit(g_cast, o_cast, selected, transtype);}
		/// <summary>
		/// Setting any value other than None on a modally shown form closes it, and ShowDialog then
		/// returns that value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDialogResult(Object e, DialogResult g){System.Windows.Forms.Form e_cast=(System.Windows.Forms.Form)e;e_cast.DialogResult = g;}
		/// <summary>
		/// Like GetCompPeriodWhere, returns dravoZo.CompanyWhere as Object, which must be a String
		/// before it can be concatenated.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object GetCompanyWhere(Object e) { dravoZo e_cast=(dravoZo)e; return e_cast.CompanyWhere(); }
		/// <summary>
		/// Accepts any InternalDataCollectionBase, so it counts both the DataRowCollection from
		/// GetTableRows and the DataColumnCollection from GetTableColumns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Int32 GetCollectionCount(Object e) { System.Data.InternalDataCollectionBase e_cast=(System.Data.InternalDataCollectionBase)e; return e_cast.Count; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object Concat2(Object e, Object g) { String e_cast=(String)e; String g_cast=(String)g; return e_cast + g_cast; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDisplayMember(Object e, Object g){System.Windows.Forms.ListControl e_cast=(System.Windows.Forms.ListControl)e;String g_cast=(String)g;e_cast.DisplayMember = g_cast;}
		/// <summary>
		/// When a data source is already bound, a ValueMember that names no member of it throws
		/// ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetValueMember(Object e, Object g){System.Windows.Forms.ListControl e_cast=(System.Windows.Forms.ListControl)e;String g_cast=(String)g;e_cast.ValueMember = g_cast;}
		/// <summary>
		/// The data source must implement IList or IListSource, as a DataTable does. Any other
		/// object makes the setter throw ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboDataSource(Object e, Object g){System.Windows.Forms.ComboBox e_cast=(System.Windows.Forms.ComboBox)e;e_cast.DataSource = g;}
		/// <summary>
		/// Forwards the query text to dravoZo.GetDataTable_ and returns its result as Object,
		/// without a cast to DataTable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object GetDataTableQuery(Object e, Object g) { dravoZo e_cast=(dravoZo)e; String g_cast=(String)g; return e_cast.GetDataTable_(g_cast); }
		/// <summary>
		/// Concat treats null elements as empty, so {"a", null, "b"} gives "ab", while a null array
		/// throws ArgumentNullException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object ConcatArray(Object e) { String[] e_cast=(String[])e; return String.Concat(e_cast); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Boolean DirectoryExists(Object e) { String e_cast=(String)e; return System.IO.Directory.Exists(e_cast); }
		/// <summary>
		/// Creates every missing folder along the path. When the folder already exists it changes
		/// nothing, and it returns the folder's DirectoryInfo in both cases.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object CreateDirectory(Object e) { String e_cast=(String)e; return System.IO.Directory.CreateDirectory(e_cast); }
		/// <summary>
		/// File.Exists returns false instead of throwing for null, empty or inaccessible paths, so
		/// false does not prove the file is absent.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Boolean FileExists(Object e) { System.String e_cast=(System.String)e; return System.IO.File.Exists(e_cast); }
		/// <summary>
		/// Reads the XML file at the given path into the table and returns the XmlReadMode used.
		/// When neither the table nor the file defines a schema, ReadXml throws
		/// InvalidOperationException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  XmlReadMode ReadTableXml(Object e, Object g) { System.Data.DataTable e_cast=(System.Data.DataTable)e; String g_cast=(String)g; return e_cast.ReadXml(g_cast); }
		/// <summary>
		/// The filter uses DataColumn expression syntax, so "Id = 5" is a valid filter. The result
		/// is a DataRow array, empty when nothing matches, and a malformed filter throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object SelectRows(Object e, Object g) { System.Data.DataTable e_cast=(System.Data.DataTable)e; String g_cast=(String)g; return e_cast.Select(g_cast); }
		/// <summary>
		/// Clone copies the schema only. The new table has the same columns and constraints but no
		/// rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object CloneTable(Object e) { System.Data.DataTable e_cast=(System.Data.DataTable)e; return e_cast.Clone(); }
		/// <summary>
		/// ImportRow copies the row's values and RowState into the target table, and source columns
		/// missing from the target are ignored. A table from CloneTable therefore matches exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ImportTableRow(Object e, Object g){System.Data.DataTable e_cast=(System.Data.DataTable)e;DataRow g_cast=(DataRow)g;e_cast.ImportRow(g_cast);}
		/// <summary>
		/// Casts to DataGridView, unlike GetCurrentRowIndex, which expects the older DataGrid.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridDataSource(Object e, Object g){System.Windows.Forms.DataGridView e_cast=(System.Windows.Forms.DataGridView)e;e_cast.DataSource = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlDock(Object e, DockStyle g){System.Windows.Forms.Control e_cast=(System.Windows.Forms.Control)e;e_cast.Dock = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  DateTime GetPickerValue(Object e) { System.Windows.Forms.DateTimePicker e_cast=(System.Windows.Forms.DateTimePicker)e; return e_cast.Value; }
		/// <summary>
		/// Returns the string stored under the given integer key in Resources2.StringResources,
		/// typed as object. Which key holds which text is defined only in that resource source.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLookupValue(int a) { return Resources2.StringResources.GetString(a); }
		/// <summary>
		/// Casts to ClsMessageString and reads its lbl_bankayayatanpara member. Only the cast
		/// checks the argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetBankPaymentLabel(object a) => ((ClsMessageString)a).lbl_bankayayatanpara;
		/// <summary>
		/// Casts to frmCariTahsilat and passes VRoot unchanged to BankaListesiOlustur.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BuildBankList(Object e, Int32 VRoot){dalreRex.frmCariTahsilat e_cast=(dalreRex.frmCariTahsilat)e;e_cast.BankaListesiOlustur(VRoot);}
		/// <summary>
		/// SelectedIndex accepts -1 up to the tab count minus one. Values below -1 throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedTab(Object e, Int32 g){System.Windows.Forms.TabControl e_cast=(System.Windows.Forms.TabControl)e;e_cast.SelectedIndex = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlText(Object e, Object g){System.Windows.Forms.Control e_cast=(System.Windows.Forms.Control)e;String g_cast=(String)g;e_cast.Text = g_cast;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StartNewReceipt(Object e){dalreRex.frmCariTahsilat e_cast=(dalreRex.frmCariTahsilat)e;e_cast.YeniFiseBasla();}
		/// <summary>
		/// Casts to the device class from YazarKasaDll and calls its AppStart with no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StartCashRegisterApp(Object e){YazarKasaDll.OlivettiDRANOTRO990 e_cast=(YazarKasaDll.OlivettiDRANOTRO990)e;e_cast.AppStart();}
		/// <summary>
		/// Passes the string unchanged to the external Starter.StartAppAssistant.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StartAppAssistant(Object e){String e_cast=(String)e;VelveVia.Starter.StartAppAssistant(e_cast);}
		/// <summary>
		/// Drops the last path segment, so dir\sub\file.txt gives dir\sub. A root path gives null,
		/// so the result can be null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object GetDirectoryName(Object e) { String e_cast=(String)e; return System.IO.Path.GetDirectoryName(e_cast); }
		/// <summary>
		/// Returns the Encoding registered under the given name, such as "utf-8". An unknown name
		/// throws ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object GetEncoding(Object e) { System.String e_cast=(System.String)e; return System.Text.Encoding.GetEncoding(e_cast); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Int32 GetStringLength(Object e) { System.String e_cast=(System.String)e; return e_cast.Length; }
		/// <summary>
		/// Substring(start, length) needs start plus length to be at most Length. On "ABCDE", start
		/// 1 with length 3 gives "BCD", but start 1 with length 5 throws
		/// ArgumentOutOfRangeException. GetStringLength gives the bound to check against.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object Substring(Object e, Int32 g, Int32 o) { System.String e_cast=(System.String)e; return e_cast.Substring(g, o); }
		/// <summary>
		/// Forwards both strings, the count and the flag unchanged to dravoZo.KarakterTamamla, and
		/// returns its result as Object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object PadCharacters(Object e, Object g, Object o, Int32 kactane, Boolean SonunaEkle) { dravoZo e_cast=(dravoZo)e; String g_cast=(String)g; String o_cast=(String)o; return e_cast.KarakterTamamla(g_cast, o_cast, kactane, SonunaEkle); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Double FieldToFloat(Object e, Object g) { dravoZo e_cast=(dravoZo)e; return e_cast.FieldToFloat(g); }
		/// <summary>
		/// Formats with a single argument, so only placeholder {0} is valid. "Total: {0}" with 5
		/// gives "Total: 5", while {1} throws FormatException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object FormatString(Object e, Object g) { String e_cast=(String)e; return String.Format(e_cast, g); }
		/// <summary>
		/// WriteLine appends the writer's NewLine after the text. After CloseWriter, further writes
		/// to a stream-backed writer throw ObjectDisposedException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteLine(Object e, Object g){System.IO.TextWriter e_cast=(System.IO.TextWriter)e;String g_cast=(String)g;e_cast.WriteLine(g_cast);}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseWriter(Object e){System.IO.TextWriter e_cast=(System.IO.TextWriter)e;e_cast.Close();}
		/// <summary>
		/// Reaches the protected Dispose(bool) overload, which is accessible because this helper is
		/// a member of frmIslemRapor. Passing true releases managed components as well as unmanaged
		/// resources.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeForm(Object e, Boolean g){frmIslemRapor e_cast=(frmIslemRapor)e;e_cast.Dispose(g);}
		/// <summary>
		/// Turns a RuntimeTypeHandle, such as one taken from typeof, into its Type object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Type GetTypeFromHandle(RuntimeTypeHandle e) { return System.Type.GetTypeFromHandle(e); }
		/// <summary>
		/// Each SuspendLayout defers layout until a matching ResumeLayout. Calls nest, so every
		/// suspend needs its own resume, or the control's layout stays deferred.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(Object e){System.Windows.Forms.Control e_cast=(System.Windows.Forms.Control)e;e_cast.SuspendLayout();}
		/// <summary>
		/// Defers the component's initialization checks until EndInit, so BeginInit and EndInit
		/// must come in pairs around property setup.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginInit(Object e){System.ComponentModel.ISupportInitialize e_cast=(System.ComponentModel.ISupportInitialize)e;e_cast.BeginInit();}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendChildLayout(Object e){System.Windows.Forms.Control e_cast=(System.Windows.Forms.Control)e;e_cast.SuspendLayout();}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object GetControls(Object e) { System.Windows.Forms.Control e_cast=(System.Windows.Forms.Control)e; return e_cast.Controls; }
		/// <summary>
		/// Adding a control removes it from any previous parent first. The order of adds sets the
		/// z-order, which decides how docked controls share space.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(Object e, Object g){System.Windows.Forms.Control.ControlCollection e_cast=(System.Windows.Forms.Control.ControlCollection)e;System.Windows.Forms.Control g_cast=(System.Windows.Forms.Control)g;e_cast.Add(g_cast);}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlLocation(Object e, Point g){System.Windows.Forms.Control e_cast=(System.Windows.Forms.Control)e;e_cast.Location = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(Object e, Object g){System.Windows.Forms.Control e_cast=(System.Windows.Forms.Control)e;String g_cast=(String)g;e_cast.Name = g_cast;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlSize(Object e, Size g){System.Windows.Forms.Control e_cast=(System.Windows.Forms.Control)e;e_cast.Size = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlTabIndex(Object e, Int32 g){System.Windows.Forms.Control e_cast=(System.Windows.Forms.Control)e;e_cast.TabIndex = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Color GetWhiteSmoke() { return System.Drawing.Color.WhiteSmoke; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlBackColor(Object e, Color g){System.Windows.Forms.Control e_cast=(System.Windows.Forms.Control)e;e_cast.BackColor = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabPageLocation(Object e, Point g){System.Windows.Forms.TabPage e_cast=(System.Windows.Forms.TabPage)e;e_cast.Location = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabPageTabIndex(Object e, Int32 g){System.Windows.Forms.TabPage e_cast=(System.Windows.Forms.TabPage)e;e_cast.TabIndex = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToAddRows(Object e, Boolean g){System.Windows.Forms.DataGridView e_cast=(System.Windows.Forms.DataGridView)e;e_cast.AllowUserToAddRows = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToDeleteRows(Object e, Boolean g){System.Windows.Forms.DataGridView e_cast=(System.Windows.Forms.DataGridView)e;e_cast.AllowUserToDeleteRows = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToResizeColumns(Object e, Boolean g){System.Windows.Forms.DataGridView e_cast=(System.Windows.Forms.DataGridView)e;e_cast.AllowUserToResizeColumns = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToResizeRows(Object e, Boolean g){System.Windows.Forms.DataGridView e_cast=(System.Windows.Forms.DataGridView)e;e_cast.AllowUserToResizeRows = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridBorderStyle(Object e, BorderStyle g){System.Windows.Forms.DataGridView e_cast=(System.Windows.Forms.DataGridView)e;e_cast.BorderStyle = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridCellBorderStyle(Object e, DataGridViewCellBorderStyle g){System.Windows.Forms.DataGridView e_cast=(System.Windows.Forms.DataGridView)e;e_cast.CellBorderStyle = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersBorderStyle(Object e, DataGridViewHeaderBorderStyle g){System.Windows.Forms.DataGridView e_cast=(System.Windows.Forms.DataGridView)e;e_cast.ColumnHeadersBorderStyle = g;}
		/// <summary>
		/// The height must lie between 4 and 32768, or the setter throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersHeight(Object e, Int32 g){System.Windows.Forms.DataGridView e_cast=(System.Windows.Forms.DataGridView)e;e_cast.ColumnHeadersHeight = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Object GetGridColumns(Object e) { System.Windows.Forms.DataGridView e_cast=(System.Windows.Forms.DataGridView)e; return e_cast.Columns; }
		/// <summary>
		/// Adds the columns in array order. A column that already belongs to a grid makes AddRange
		/// throw InvalidOperationException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddGridColumns(Object e, Object g){System.Windows.Forms.DataGridViewColumnCollection e_cast=(System.Windows.Forms.DataGridViewColumnCollection)e;System.Windows.Forms.DataGridViewColumn[] g_cast=(System.Windows.Forms.DataGridViewColumn[])g;e_cast.AddRange(g_cast);}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridReadOnly(Object e, Boolean g){System.Windows.Forms.DataGridView e_cast=(System.Windows.Forms.DataGridView)e;e_cast.ReadOnly = g;}
		/// <summary>
		/// The row header width must lie between 4 and 32768, or the setter throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeadersWidth(Object e, Int32 g){System.Windows.Forms.DataGridView e_cast=(System.Windows.Forms.DataGridView)e;e_cast.RowHeadersWidth = g;}
		/// <summary>
		/// Names the data source column whose values this grid column shows once DataSource is set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataPropertyName(Object e, Object g){System.Windows.Forms.DataGridViewColumn e_cast=(System.Windows.Forms.DataGridViewColumn)e;String g_cast=(String)g;e_cast.DataPropertyName = g_cast;}
		/// <summary>
		/// Three components give an opaque colour with alpha 255, so (240, 240, 240) yields a light
		/// grey. Each component must lie between 0 and 255, or FromArgb throws ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Color ColorFromRgb(Int32 e, Int32 g, Int32 o) { return System.Drawing.Color.FromArgb(e, g, o); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleBackColor(Object e, Color g){System.Windows.Forms.DataGridViewCellStyle e_cast=(System.Windows.Forms.DataGridViewCellStyle)e;e_cast.BackColor = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFont(Object e, Object g){System.Windows.Forms.DataGridViewCellStyle e_cast=(System.Windows.Forms.DataGridViewCellStyle)e;System.Drawing.Font g_cast=(System.Drawing.Font)g;e_cast.Font = g_cast;}
		/// <summary>
		/// Takes any DataGridViewBand, so the same helper styles a column or a row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDefaultCellStyle(Object e, Object g){System.Windows.Forms.DataGridViewBand e_cast=(System.Windows.Forms.DataGridViewBand)e;System.Windows.Forms.DataGridViewCellStyle g_cast=(System.Windows.Forms.DataGridViewCellStyle)g;e_cast.DefaultCellStyle = g_cast;}
		/// <summary>
		/// Freezing a column also freezes every column to its left, so those columns stay in view
		/// during horizontal scrolling.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandFrozen(Object e, Boolean g){System.Windows.Forms.DataGridViewBand e_cast=(System.Windows.Forms.DataGridViewBand)e;e_cast.Frozen = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetHeaderText(Object e, Object g){System.Windows.Forms.DataGridViewColumn e_cast=(System.Windows.Forms.DataGridViewColumn)e;String g_cast=(String)g;e_cast.HeaderText = g_cast;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnName(Object e, Object g){System.Windows.Forms.DataGridViewColumn e_cast=(System.Windows.Forms.DataGridViewColumn)e;String g_cast=(String)g;e_cast.Name = g_cast;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandReadOnly(Object e, Boolean g){System.Windows.Forms.DataGridViewBand e_cast=(System.Windows.Forms.DataGridViewBand)e;e_cast.ReadOnly = g;}
		/// <summary>
		/// A width below the column's MinimumWidth throws ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnWidth(Object e, Int32 g){System.Windows.Forms.DataGridViewColumn e_cast=(System.Windows.Forms.DataGridViewColumn)e;e_cast.Width = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlFont(Object e, Object g){System.Windows.Forms.Control e_cast=(System.Windows.Forms.Control)e;System.Drawing.Font g_cast=(System.Drawing.Font)g;e_cast.Font = g_cast;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPickerFormat(Object e, DateTimePickerFormat g){System.Windows.Forms.DateTimePicker e_cast=(System.Windows.Forms.DateTimePicker)e;e_cast.Format = g;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Color GetTransparent() { return System.Drawing.Color.Transparent; }
		/// <summary>
		/// The button's BGColor, like FontColor below, is a String rather than a Color, so the
		/// colour text is passed through exactly as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonBGColor(Object e, Object g){LollipopButton e_cast=(LollipopButton)e;String g_cast=(String)g;e_cast.BGColor = g_cast;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonFont(Object e, Object g){LollipopButton e_cast=(LollipopButton)e;System.Drawing.Font g_cast=(System.Drawing.Font)g;e_cast.Font = g_cast;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonFontColor(Object e, Object g){LollipopButton e_cast=(LollipopButton)e;String g_cast=(String)g;e_cast.FontColor = g_cast;}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static  Color GetBlack() { return System.Drawing.Color.Black; }
		/// <summary>
		/// Shows or hides a control.
		/// </summary>
		private static class Extension
		{
			/// <summary>
			/// Takes a typed Control instead of Object, so a wrong argument type is caught at
			/// compile time rather than by a cast at run time.
			/// </summary>
			internal static void Visible(System.Windows.Forms.Control control, bool visible) { control.Visible = visible; }
		}
		/// <summary>
		/// Asks the library whether the user holds the right with this tag number; with showMessage
		/// the library tells the user when the right is missing.
		/// </summary>
		private static class trx
		{
			/// <summary>
			/// Makes the same call as HasPermission, but with typed arguments, so no cast can fail.
			/// A null lib throws NullReferenceException.
			/// </summary>
			internal static bool MsgQuestion(dravoZo lib, int tagNo, bool showMessage) { return lib.GetYetkisiVar(tagNo, showMessage); }
		}
	}
}
