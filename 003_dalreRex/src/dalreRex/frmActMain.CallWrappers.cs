/*
 * Holds static pass-through helpers for frmActMain. Most of them take their targets typed as
 * object, cast them to a WinForms control, an ADO.NET type, LollipopButton, dravoZo or frmMainSys,
 * and then do one property read or write, event subscription or method call. None of them holds a
 * field of its own; the only shared state is StringTable.Strings and whatever the passed objects
 * carry. An argument of the wrong runtime type fails at its cast with InvalidCastException, and a
 * null target fails with NullReferenceException when its member is used. Every method is marked
 * NoInlining, so the JIT keeps it as a real call instead of merging its body into the caller.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using PrireRio;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Management;
using System.CodeDom.Compiler;
using System.Resources;
using System.Reflection.Emit;
using Microsoft.VisualBasic;
namespace dalreRex
{
	public partial class frmActMain : System.Windows.Forms.Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeRuntime()
		{
		}
		/// <summary>
		/// Returns a constant, but because the method is never inlined the caller's compiled code
		/// cannot see the value, so branches that test it stay in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReturnTrue()
		{
			return true;
		}
		/// <summary>
		/// Like ReturnTrue, the constant stays hidden behind a real call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReturnFalse()
		{
			return false;
		}
		/// <summary>
		/// Setting false on a container also makes every child report Enabled as false in WinForms,
		/// without changing the children's own settings.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnabled(object e, bool g)
		{
			((System.Windows.Forms.Control)e).Enabled = g;
		}
		/// <summary>
		/// Looks up entry e in the shared StringTable.Strings table; the valid index range and the
		/// result for an unknown index are decided by that table.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetString(int e)
		{
			return StringTable.Strings.Get(e);
		}
		/// <summary>
		/// e must be a string[]; a null array throws ArgumentNullException, while null elements
		/// inside it simply add nothing to the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatArray(object e)
		{
			return string.Concat((string[])e);
		}
		/// <summary>
		/// g must be a TextBox itself, so a RichTextBox or other TextBoxBase fails the cast even
		/// though it also has text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AutoCompleteText(object e, object g, object o, object p)
		{
			((dravoZo)e).AutoCompleteText((System.Windows.Forms.TextBox)g, (string)o, (string)p);
		}
		/// <summary>
		/// Forwards vactid unchanged; CreateStartupDataSets below calls the same frmMainSys method
		/// and behaves identically.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BuildOpeningDataSets(object e, int vactid)
		{
			((dalreRex.frmMainSys)e).AcilisDataSetleriniOlustur(vactid);
		}
		/// <summary>
		/// Binding happens on assignment, so the grid reflects g straight away; assigning null
		/// unbinds the grid.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataSource(object e, object g)
		{
			((System.Windows.Forms.DataGridView)e).DataSource = g;
		}
		/// <summary>
		/// Same call as ProcessRowEndActions further down; either can be used.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RunRowEndOperations(object e)
		{
			((dalreRex.frmMainSys)e).SatirSonuIslemleri();
		}
		/// <summary>
		/// Hide has the same effect as SetVisible(e, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void HideControl(object e)
		{
			((System.Windows.Forms.Control)e).Hide();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetVisible(object e, bool g)
		{
			((System.Windows.Forms.Control)e).Visible = g;
		}
		/// <summary>
		/// Returns false when the control cannot take focus, for example while it is hidden,
		/// disabled or has no window handle yet.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool FocusControl(object e)
		{
			return ((System.Windows.Forms.Control)e).Focus();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetButtonImage(object e)
		{
			return ((dalreRex.LollipopButton)e).Image;
		}
		/// <summary>
		/// g must be an Image or null; any other object fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonImage(object e, object g)
		{
			((dalreRex.LollipopButton)e).Image = (System.Drawing.Image)g;
		}
		/// <summary>
		/// The string comes back boxed as object, so callers cast it back before using it as text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetText(object e)
		{
			return ((System.Windows.Forms.Control)e).Text;
		}
		/// <summary>
		/// A non-string g fails the cast instead of being turned into text with ToString.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetText(object e, object g)
		{
			((System.Windows.Forms.Control)e).Text = (string)g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTag(object e)
		{
			return ((System.Windows.Forms.Control)e).Tag;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int StrToInt(object e, object g)
		{
			// Converts through dravoZo instead of int.Parse, so how bad input is handled is
			// decided there.
			return ((dravoZo)e).StrToInt((string)g);
		}
		/// <summary>
		/// Null arguments count as empty, so only a non-string argument can fail; for example "a",
		/// null, "b", "c" gives "abc".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat4(object e, object g, object o, object p)
		{
			return string.Concat((string)e, (string)g, (string)o, (string)p);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat2(object e, object g)
		{
			return string.Concat((string)e, (string)g);
		}
		/// <summary>
		/// The combo box and three strings are forwarded in order to dravoZo.CeComboDoldur, which
		/// decides what the strings mean.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void FillCombo(object e, object g, object o, object p, object s)
		{
			((dravoZo)e).CeComboDoldur((System.Windows.Forms.ComboBox)g, (string)o, (string)p, (string)s);
		}
		/// <summary>
		/// Returns the combo's own Items collection, not a copy, so changes made through it show in
		/// the combo at once.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetComboItems(object e)
		{
			return ((System.Windows.Forms.ComboBox)e).Items;
		}
		/// <summary>
		/// Expects the collection returned by GetComboItems; passing the ComboBox itself fails the
		/// cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetItemCount(object e)
		{
			return ((System.Windows.Forms.ComboBox.ObjectCollection)e).Count;
		}
		/// <summary>
		/// -1 clears the selection; any value below -1 or at or above the item count throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedIndex(object e, int g)
		{
			((System.Windows.Forms.ListControl)e).SelectedIndex = g;
		}
		/// <summary>
		/// Refresh invalidates the control and its children and repaints them at once, instead of
		/// waiting for the next paint message.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RefreshControl(object e)
		{
			((System.Windows.Forms.Control)e).Refresh();
		}
		/// <summary>
		/// g must be a char[]; empty parts are kept, so "a,,b" split on ',' yields three parts, the
		/// middle one empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SplitString(object e, object g)
		{
			return ((string)e).Split((char[])g);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCompanyWhere(object e)
		{
			return ((dravoZo)e).CompanyWhere();
		}
		/// <summary>
		/// Calls dravoZo.CeGetDataTable, which is a separate method from the GetDataTable_ used by
		/// GetDataTableDirect; GetDataTableByQuery makes this same call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataTable(object e, object g)
		{
			return ((dravoZo)e).CeGetDataTable((string)g);
		}
		/// <summary>
		/// KeyCode carries the key without modifier flags, so Shift+A reports Keys.A.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Windows.Forms.Keys GetKeyCode(object e)
		{
			return ((System.Windows.Forms.KeyEventArgs)e).KeyCode;
		}
		/// <summary>
		/// Returns the table's live row collection; GetRow and GetCollectionCount take it as input.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRows(object e)
		{
			return ((System.Data.DataTable)e).Rows;
		}
		/// <summary>
		/// Takes any InternalDataCollectionBase, so it counts rows, columns or tables alike, for
		/// example the collection from GetRows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCollectionCount(object e)
		{
			return ((System.Data.InternalDataCollectionBase)e).Count;
		}
		/// <summary>
		/// The index is zero-based; outside 0 to Count-1 the row collection throws
		/// IndexOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRow(object e, int g)
		{
			return ((System.Data.DataRowCollection)e)[g];
		}
		/// <summary>
		/// A database NULL comes back as DBNull.Value, not null, and an unknown column name throws
		/// ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetField(object e, object g)
		{
			return ((System.Data.DataRow)e)[(string)g];
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double StrToFloat(object e, object g)
		{
			return ((dravoZo)e).StrToFloat((string)g);
		}
		/// <summary>
		/// Because g is typed object, it binds to the single-argument overload: an object[] passed
		/// here is one argument, not a list, so a format with {1} throws FormatException.
		/// Formatting uses the current culture.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatString(object e, object g)
		{
			return string.Format((string)e, g);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool FieldToBoolean(object e, object g)
		{
			return ((dravoZo)e).FieldToBoolean(g);
		}
		/// <summary>
		/// Ordinal, case-sensitive comparison; two nulls are equal and null never equals a non-null
		/// string. AreStringsEqual does the same.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object e, object g)
		{
			return (string)e == (string)g;
		}
		/// <summary>
		/// Returns null when nothing is selected, so callers must check before casting the value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedValue(object e)
		{
			return ((System.Windows.Forms.ListControl)e).SelectedValue;
		}
		/// <summary>
		/// Same forwarding as ApplyDefaultReceiptType further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDefaultReceiptTypeId(object e, int VRID)
		{
			((dalreRex.frmMainSys)e).SetDefaultReceiptTypeId(VRID);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAct(object e, object g)
		{
			((dalreRex.frmMainSys)e).SetAct((string)g);
		}
		/// <summary>
		/// Same forwarding as GetActStockPriceType further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetActStockPriceTypeId(object e, int VActID)
		{
			return ((dalreRex.frmMainSys)e).GetActStockPriceTypeId(VActID);
		}
		/// <summary>
		/// StockId and Miktar are passed in that order to frmMainSys.GetMiktarFiyat, which computes
		/// the price.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double GetQuantityPrice(object e, int StockId, double Miktar)
		{
			return ((dalreRex.frmMainSys)e).GetMiktarFiyat(StockId, Miktar);
		}
		/// <summary>
		/// An unknown column name throws ArgumentException; writing to an attached, unchanged row
		/// changes its RowState to Modified.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetField(object e, object g, object o)
		{
			((System.Data.DataRow)e)[(string)g] = o;
		}
		/// <summary>
		/// Ordinal, case-sensitive; AreStringsDifferent gives the same result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringNotEquals(object e, object g)
		{
			return (string)e != (string)g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double FieldToFloat(object e, object g)
		{
			return ((dravoZo)e).FieldToFloat(g);
		}
		/// <summary>
		/// Calls dravoZo.RoundAmount, which is a different method from the dravoZo.Round used by
		/// ApplyRateToAmount.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double RoundAmount(object e, double g)
		{
			return ((dravoZo)e).RoundAmount(g);
		}
		/// <summary>
		/// Same call as GetServerDate further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.DateTime GetDate(object e)
		{
			return ((dravoZo)e).GetDate();
		}
		/// <summary>
		/// Argument order matters: g is passed first and o second, the same order LoadTempTables
		/// uses for source and target.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void LoadTemp(object e, object g, object o)
		{
			((dravoZo)e).LoadTemp((DataTable)g, (DataTable)o);
		}
		/// <summary>
		/// An owned form stays above its owner and is minimized and closed with it; a null g clears
		/// the owner.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetOwner(object e, object g)
		{
			((System.Windows.Forms.Form)e).Owner = (System.Windows.Forms.Form)g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.DateTime GetNow()
		{
			// Uses local time, not UTC. GetDate reads its date through dravoZo instead, and
			// the two are not interchangeable.
			return System.DateTime.Now;
		}
		/// <summary>
		/// Replaces every ordinal match, so "a-b-c" with "-" and "+" gives "a+b+c"; a null g throws
		/// ArgumentNullException, and a null o removes each match.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReplaceString(object e, object g, object o)
		{
			return ((string)e).Replace((string)g, (string)o);
		}
		/// <summary>
		/// Blocks until the dialog closes and returns its result; a form closed this way is hidden,
		/// not disposed, so the caller still has to dispose it, for example with DisposeObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Windows.Forms.DialogResult ShowFormDialog(object e)
		{
			return ((System.Windows.Forms.Form)e).ShowDialog();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowControl(object e)
		{
			((System.Windows.Forms.Control)e).Show();
		}
		/// <summary>
		/// Returns dravoZo.Connectdb's own success flag unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ConnectDb(object e)
		{
			return ((dravoZo)e).Connectdb();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataTableDirect(object e, object g)
		{
			return ((dravoZo)e).GetDataTable_((string)g);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowWarning(object e, object g)
		{
			((dravoZo)e).MsgUyar((string)g);
		}
		/// <summary>
		/// Seven strings and the Online flag are passed in the same order to dravoZo.AlanAra, so
		/// swapping any two changes the search.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SearchField(object e, object g, object o, object p, object s, object t, object x, object y, bool @Online)
		{
			return ((dravoZo)e).AlanAra((string)g, (string)o, (string)p, (string)s, (string)t, (string)x, (string)y, @Online);
		}
		/// <summary>
		/// Any IDisposable fits, such as a form or a DataTable; an object that does not implement
		/// the interface fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object e)
		{
			((System.IDisposable)e).Dispose();
		}
		/// <summary>
		/// Can reach the protected Dispose(bool) because it is declared inside frmActMain; passing
		/// true also releases managed resources.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeForm(object e, bool g)
		{
			((frmActMain)e).Dispose(g);
		}
		/// <summary>
		/// Turns a handle such as Type.TypeHandle back into its Type object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle e)
		{
			return System.Type.GetTypeFromHandle(e);
		}
		/// <summary>
		/// Suspensions nest by count, so every SuspendLayout call needs a matching ResumeLayout
		/// before layout runs again; SuspendPanelLayout does the same.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object e)
		{
			((System.Windows.Forms.Control)e).SuspendLayout();
		}
		/// <summary>
		/// Must be matched by EndInit on the same object once its properties are set; the
		/// initialization is not finished until then.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginInit(object e)
		{
			((System.ComponentModel.ISupportInitialize)e).BeginInit();
		}
		/// <summary>
		/// Panel1 is the left or top panel depending on the container's Orientation, and Panel2 the
		/// other.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanel1(object e)
		{
			return ((System.Windows.Forms.SplitContainer)e).Panel1;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanel2(object e)
		{
			return ((System.Windows.Forms.SplitContainer)e).Panel2;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendPanelLayout(object e)
		{
			((System.Windows.Forms.Control)e).SuspendLayout();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAccessibleDescription(object e, object g)
		{
			((System.Windows.Forms.Control)e).AccessibleDescription = (string)g;
		}
		/// <summary>
		/// Returns a fixed named color, as do the other no-argument color getters, except
		/// GetActiveBorder.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetIndianRed()
		{
			return System.Drawing.Color.IndianRed;
		}
		/// <summary>
		/// Setting Color.Transparent throws ArgumentException unless the control's style supports a
		/// transparent back color.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColor(object e, System.Drawing.Color g)
		{
			((System.Windows.Forms.Control)e).BackColor = g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object e)
		{
			return ((System.Windows.Forms.Control)e).Controls;
		}
		/// <summary>
		/// A control already parented elsewhere is moved into this collection; adding a top-level
		/// form throws ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object e, object g)
		{
			((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)g);
		}
		/// <summary>
		/// Docked controls are laid out in reverse z-order, so the order of AddControl calls
		/// decides which control claims each edge first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDock(object e, System.Windows.Forms.DockStyle g)
		{
			((System.Windows.Forms.Control)e).Dock = g;
		}
		/// <summary>
		/// While Dock is set, the layout engine overrides the location.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLocation(object e, System.Drawing.Point g)
		{
			((System.Windows.Forms.Control)e).Location = g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetName(object e, object g)
		{
			((System.Windows.Forms.Control)e).Name = (string)g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPadding(object e, System.Windows.Forms.Padding g)
		{
			((System.Windows.Forms.Control)e).Padding = g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSize(object e, System.Drawing.Size g)
		{
			((System.Windows.Forms.Control)e).Size = g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object e, int g)
		{
			((System.Windows.Forms.Control)e).TabIndex = g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetWhite()
		{
			return System.Drawing.Color.White;
		}
		/// <summary>
		/// Same effect as SetDock, but the cast accepts only a SplitContainer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSplitDock(object e, System.Windows.Forms.DockStyle g)
		{
			((System.Windows.Forms.SplitContainer)e).Dock = g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetTransparent()
		{
			return System.Drawing.Color.Transparent;
		}
		/// <summary>
		/// The distance is in pixels from the left or top edge depending on Orientation; a negative
		/// value throws ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSplitterDistance(object e, int g)
		{
			((System.Windows.Forms.SplitContainer)e).SplitterDistance = g;
		}
		/// <summary>
		/// SystemColors follow the user's display theme, unlike the fixed named colors here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetActiveBorder()
		{
			return System.Drawing.SystemColors.ActiveBorder;
		}
		/// <summary>
		/// LollipopButton takes its colors as strings, unlike Control.BackColor; the string format
		/// is decided by LollipopButton.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonBGColor(object e, object g)
		{
			((dalreRex.LollipopButton)e).BGColor = (string)g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonFont(object e, object g)
		{
			((dalreRex.LollipopButton)e).Font = (System.Drawing.Font)g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonFontColor(object e, object g)
		{
			((dalreRex.LollipopButton)e).FontColor = (string)g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonIsThumbnail(object e, bool value)
		{
			((dalreRex.LollipopButton)e).IsThumbnail = value;
		}
		/// <summary>
		/// Radius is a float, so fractional values are passed through without rounding.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonRadius(object e, float value)
		{
			((dalreRex.LollipopButton)e).Radius = value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTag(object e, object g)
		{
			((System.Windows.Forms.Control)e).Tag = g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonTBX(object e, float value)
		{
			((dalreRex.LollipopButton)e).TBX = value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonTBY(object e, float value)
		{
			((dalreRex.LollipopButton)e).TBY = value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonTHBText(object e, object g)
		{
			((dalreRex.LollipopButton)e).THBText = (string)g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonThumbnailColor(object e, object g)
		{
			((dalreRex.LollipopButton)e).ThumbnailColor = (string)g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonThumbnailSize(object e, int value)
		{
			((dalreRex.LollipopButton)e).ThumbnailSize = value;
		}
		/// <summary>
		/// Each call adds one more handler, so adding the same delegate twice runs it twice per
		/// click.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddClick(object e, object g)
		{
			((System.Windows.Forms.Control)e).Click += (System.EventHandler)g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFont(object e, object g)
		{
			((System.Windows.Forms.Control)e).Font = (System.Drawing.Font)g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupBoxTabStop(object e, bool g)
		{
			((System.Windows.Forms.GroupBox)e).TabStop = g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetBlack()
		{
			return System.Drawing.Color.Black;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonForeColor(object e, System.Drawing.Color value)
		{
			((dalreRex.LollipopButton)e).ForeColor = value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetAntiqueWhite()
		{
			return System.Drawing.Color.AntiqueWhite;
		}
		/// <summary>
		/// The cast is to TextBoxBase, so both TextBox and RichTextBox are accepted, unlike
		/// SetTextAlign below.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxBorderStyle(object e, System.Windows.Forms.BorderStyle g)
		{
			((System.Windows.Forms.TextBoxBase)e).BorderStyle = g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetBlue()
		{
			return System.Drawing.Color.Blue;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetForeColor(object e, System.Drawing.Color g)
		{
			((System.Windows.Forms.Control)e).ForeColor = g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextAlign(object e, System.Windows.Forms.HorizontalAlignment g)
		{
			((System.Windows.Forms.TextBox)e).TextAlign = g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetNavy()
		{
			return System.Drawing.Color.Navy;
		}
		/// <summary>
		/// Like AddClick, repeated calls stack handlers, and each one runs on every key press.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddKeyDown(object e, object g)
		{
			((System.Windows.Forms.Control)e).KeyDown += (System.Windows.Forms.KeyEventHandler)g;
		}
		/// <summary>
		/// The three-argument FromArgb sets alpha to 255, so (255, 0, 0) gives opaque red; a
		/// component outside 0 to 255 throws ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color ColorFromArgb(int e, int g, int o)
		{
			return System.Drawing.Color.FromArgb(e, g, o);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoSize(object e, bool g)
		{
			((System.Windows.Forms.Control)e).AutoSize = g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetRed()
		{
			return System.Drawing.Color.Red;
		}
		/// <summary>
		/// Separate from SetTextBoxBorderStyle because Label does not derive from TextBoxBase.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelBorderStyle(object e, System.Windows.Forms.BorderStyle g)
		{
			((System.Windows.Forms.Label)e).BorderStyle = g;
		}
		/// <summary>
		/// DropDownList limits entry to the listed items; an undefined enum value throws
		/// InvalidEnumArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDropDownStyle(object e, System.Windows.Forms.ComboBoxStyle g)
		{
			((System.Windows.Forms.ComboBox)e).DropDownStyle = g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormattingEnabled(object e, bool g)
		{
			((System.Windows.Forms.ListControl)e).FormattingEnabled = g;
		}
		/// <summary>
		/// Returns null when no resource has that name; the caller casts the result, for example to
		/// Image for SetButtonImage.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object e, object g)
		{
			return ((System.Resources.ResourceManager)e).GetObject((string)g);
		}
		/// <summary>
		/// Scaling compares these design-time dimensions with the current ones; with AutoScaleMode
		/// set to Font, a design value of 6 by 13 against a current 12 by 26 doubles the sizes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleDimensions(object e, System.Drawing.SizeF g)
		{
			((System.Windows.Forms.ContainerControl)e).AutoScaleDimensions = g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode g)
		{
			((System.Windows.Forms.ContainerControl)e).AutoScaleMode = g;
		}
		/// <summary>
		/// ClientSize excludes the border and title bar, so the outer form ends up larger than g.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object e, System.Drawing.Size g)
		{
			((System.Windows.Forms.Form)e).ClientSize = g;
		}
		/// <summary>
		/// False removes the title bar's minimize, maximize and close buttons and the system menu
		/// together.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlBox(object e, bool g)
		{
			((System.Windows.Forms.Form)e).ControlBox = g;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DecodeString(int e)
		{
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ApplyDefaultReceiptType(object mainForm, int VRID)
		{
			((frmMainSys)mainForm).SetDefaultReceiptTypeId(VRID);
		}
		/// <summary>
		/// Passes the amount to dravoZo.Round, not to RoundAmount; no rate is involved in this
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double ApplyRateToAmount(object lib, double amount)
		{
			return ((dravoZo)lib).Round(amount);
		}
		/// <summary>
		/// Same result as StringNotEquals.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AreStringsDifferent(object first, object second)
		{
			return (string)first != (string)second;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AreStringsEqual(object first, object second)
		{
			return (string)first == (string)second;
		}
		/// <summary>
		/// Same as Concat4, so null arguments again count as empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatFourStrings(object first, object second, object third, object fourth)
		{
			return string.Concat((string)first, (string)second, (string)third, (string)fourth);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatTwoStrings(object first, object second)
		{
			return string.Concat((string)first, (string)second);
		}
		/// <summary>
		/// Calls ObjectExtension.ToBoolean directly, not through a dravoZo instance as
		/// FieldToBoolean does.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ConvertToBool(object value)
		{
			return ObjectExtension.ToBoolean(value);
		}
		/// <summary>
		/// Calls ObjectExtension.ToFloat directly, whereas FieldToFloat goes through dravoZo.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double ConvertToDouble(object value)
		{
			return ObjectExtension.ToFloat(value);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CreateStartupDataSets(object mainForm, int vactid)
		{
			((frmMainSys)mainForm).AcilisDataSetleriniOlustur(vactid);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetActStockPriceType(object mainForm, int VActID)
		{
			return ((frmMainSys)mainForm).GetActStockPriceTypeId(VActID);
		}
		/// <summary>
		/// Same as GetItemCount; it expects the Items collection, not the combo box.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetComboItemCount(object items)
		{
			return ((ComboBox.ObjectCollection)items).Count;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlText(object control)
		{
			return ((Control)control).Text;
		}
		/// <summary>
		/// Same call as GetDataTable, through dravoZo.CeGetDataTable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataTableByQuery(object lib, object query)
		{
			return ((dravoZo)lib).CeGetDataTable((string)query);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double GetFieldAsDouble(object lib, object value)
		{
			return ((dravoZo)lib).FieldToFloat(value);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetListSelectedValue(object list)
		{
			return ((ListControl)list).SelectedValue;
		}
		/// <summary>
		/// Same as GetRow, including the IndexOutOfRangeException for an index outside 0 to
		/// Count-1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowAt(object rows, int index)
		{
			return ((System.Data.DataRowCollection)rows)[index];
		}
		/// <summary>
		/// Same as GetField, so NULL comes back as DBNull.Value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowFieldValue(object row, object columnName)
		{
			return ((System.Data.DataRow)row)[(string)columnName];
		}
		/// <summary>
		/// Reads the date from dravoZo.GetDate, the same call as GetDate.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.DateTime GetServerDate(object lib)
		{
			return ((dravoZo)lib).GetDate();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableRows(object table)
		{
			return ((System.Data.DataTable)table).Rows;
		}
		/// <summary>
		/// The table is passed to dravoZo.KayitVarmi, which decides what counts as having records.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasRecords(object lib, object table)
		{
			return ((dravoZo)lib).KayitVarmi((System.Data.DataTable)table);
		}
		/// <summary>
		/// Forwards source first and target second to dravoZo.LoadTemp, like LoadTemp above.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void LoadTempTables(object lib, object source, object target)
		{
			((dravoZo)lib).LoadTemp((System.Data.DataTable)source, (System.Data.DataTable)target);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double ParseStringToDouble(object lib, object text)
		{
			return ((dravoZo)lib).StrToFloat((string)text);
		}
		/// <summary>
		/// Same forwarding as StrToInt, so the result for bad text is again decided by dravoZo.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ParseStringToInt(object lib, object text)
		{
			return ((dravoZo)lib).StrToInt((string)text);
		}
		/// <summary>
		/// Same call as RunRowEndOperations.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ProcessRowEndActions(object mainForm)
		{
			((frmMainSys)mainForm).SatirSonuIslemleri();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlEnabled(object control, bool enabled)
		{
			((Control)control).Enabled = enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlText(object control, object text)
		{
			((Control)control).Text = (string)text;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlVisible(object control, bool visible)
		{
			((Control)control).Visible = visible;
		}
		/// <summary>
		/// The cast to string rejects any non-string act before frmMainSys.SetAct runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCurrentAct(object mainForm, object act)
		{
			((frmMainSys)mainForm).SetAct((string)act);
		}
		/// <summary>
		/// Same as SetField: an unknown column throws ArgumentException, and an unchanged attached
		/// row becomes Modified.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowFieldValue(object row, object columnName, object value)
		{
			((System.Data.DataRow)row)[(string)columnName] = value;
		}
	}
}
