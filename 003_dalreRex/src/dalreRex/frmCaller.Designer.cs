using System;

namespace dalreRex
{
    public partial class frmCaller : System.Windows.Forms.Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            pEYyy3q6sV6DN5mPbRj.iMjITgqqmNCaTKJuGb3.CdnGrYoznwquW();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetText(Object e, Object g)
        {
            ((System.Windows.Forms.Control)(e)).Text = ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetString(int e)
        {
            return ralsaNix.HiddenStrings.GetString(e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat(object e)
        {
            return string.Concat((string[])e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object CeGetDataTable(Object e, Object g)
        {
            return ((dravoZo)(e)).CeGetDataTable(((System.String)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetRows(Object e)
        {
            return ((System.Data.DataTable)(e)).Rows;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCount(Object e)
        {
            return ((System.Data.InternalDataCollectionBase)(e)).Count;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetRow(Object e, int g)
        {
            return ((System.Data.DataRowCollection)(e))[g];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetFieldValue(Object e, Object g)
        {
            return ((System.Data.DataRow)(e))[((System.String)(g))];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int FieldToInt(Object e, Object g)
        {
            return ((dravoZo)(e)).FieldToInt(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(int e)
        {
            return ((decimal)(e));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetValue(Object e, decimal g)
        {
            ((System.Windows.Forms.NumericUpDown)(e)).Value = ((decimal)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnabled(Object e, bool g)
        {
            ((System.Windows.Forms.Control)(e)).Enabled = ((System.Boolean)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetNow()
        {
            return System.DateTime.Now;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object Replace(Object e, Object g, Object o)
        {
            return ((System.String)(e)).Replace(((System.String)(g)), ((System.String)(o)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object Concat(Object e, Object g, Object o, Object p)
        {
            return string.Concat((string)e, (string)g, (string)o, (string)p);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(Object e, System.Windows.Forms.DialogResult g)
        {
            ((System.Windows.Forms.Form)(e)).DialogResult = ((System.Windows.Forms.DialogResult)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseForm(Object e)
        {
            ((System.Windows.Forms.Form)(e)).Close();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetControls(Object e)
        {
            return ((System.Windows.Forms.TableLayoutPanel)(e)).Controls;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleDescription(Object e, Object g)
        {
            ((System.Windows.Forms.Control)(e)).AccessibleDescription = ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveNext(Object e)
        {
            return ((System.Collections.IEnumerator)(e)).MoveNext();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeIDisposable(Object e)
        {
            ((System.IDisposable)(e)).Dispose();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetText(Object e)
        {
            return ((System.Windows.Forms.Control)(e)).Text;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetLength(Object e)
        {
            return ((System.String)(e)).Length;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsNullOrWhiteSpace(Object e)
        {
            return string.IsNullOrWhiteSpace((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Clear(Object e)
        {
            ((System.Windows.Forms.ErrorProvider)(e)).Clear();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetAccessibleDescription(Object e)
        {
            return ((System.Windows.Forms.Control)(e)).AccessibleDescription;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEquals(Object e, Object g)
        {
            return ((System.String)(e)) == ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetError(Object e, Object g, Object o)
        {
            ((System.Windows.Forms.ErrorProvider)(e)).SetError(((System.Windows.Forms.Control)(g)), ((System.String)(o)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetTag(Object e)
        {
            return ((System.Windows.Forms.Control)(e)).Tag;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTag(Object e, Object g)
        {
            ((System.Windows.Forms.Control)(e)).Tag = g;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int CeGetTableMaxValue(Object e, Object g, Object o)
        {
            return ((dravoZo)(e)).CeGetTableMaxValue(((System.String)(g)), ((System.String)(o)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int Next(Object e)
        {
            return ((System.Random)(e)).Next();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CeBeginTransaction(Object e)
        {
            ((dravoZo)(e)).CeBeginTransaction();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearArrayList(Object e)
        {
            ((System.Collections.ArrayList)(e)).Clear();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CeAddParams(Object e, Object g, Object o, Object p)
        {
            ((dravoZo)(e)).CeAddParams(((System.Collections.ArrayList)(g)), ((System.String)(o)), (p));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetChecked(Object e)
        {
            return ((System.Windows.Forms.CheckBox)(e)).Checked;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime ToDateTime(Object e)
        {
            return ObjectExtension.ToDateTime(e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetValue(Object e)
        {
            return ((System.Windows.Forms.NumericUpDown)(e)).Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object CeInsertTable(Object e, Object g, Object o)
        {
            return ((dravoZo)(e)).CeInsertTable(((System.String)(g)), ((System.Collections.ArrayList)(o)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object CeRunCommand(Object e, Object g, Object o)
        {
            return ((dravoZo)(e)).CeRunCommand(((System.String)(g)), ((System.Collections.ArrayList)(o)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CeCommitTransaction(Object e)
        {
            ((dravoZo)(e)).CeCommitTransaction();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object PadLeft(Object e, int g, char o)
        {
            return ((System.String)(e)).PadLeft(g, o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object KycPijv1wEloT93BO87p()
        {
            return global::dalreRex.Properties.Resources.Pu5YyJCJ8O();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetUTF8()
        {
            return System.Text.Encoding.UTF8;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetBytes(Object e, Object g)
        {
            return ((System.Text.Encoding)(e)).GetBytes(((System.String)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Data.XmlReadMode ReadXml(Object e, Object g)
        {
            return ((System.Data.DataSet)(e)).ReadXml(((System.IO.Stream)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetTables(Object e)
        {
            return ((System.Data.DataSet)(e)).Tables;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetTable(Object e, int g)
        {
            return ((System.Data.DataTableCollection)(e))[g];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AutoCompleteTextData(Object e, Object g, Object o, Object p)
        {
            ((dravoZo)(e)).AutoCompleteTextData(((System.Windows.Forms.TextBox)(g)), ((System.Data.DataTable)(o)), ((System.String)(p)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetProcessesByName(Object e)
        {
            return System.Diagnostics.Process.GetProcessesByName(((System.String)(e)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Kill(Object e)
        {
            ((System.Diagnostics.Process)(e)).Kill();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetCurrent()
        {
            return System.Security.Principal.WindowsIdentity.GetCurrent();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsInRole(Object e, System.Security.Principal.WindowsBuiltInRole g)
        {
            return ((System.Security.Principal.WindowsPrincipal)(e)).IsInRole(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object Start(Object e)
        {
            return System.Diagnostics.Process.Start(((System.String)(e)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFileName(Object e, Object g)
        {
            ((System.Diagnostics.ProcessStartInfo)(e)).FileName = ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVerb(Object e, Object g)
        {
            ((System.Diagnostics.ProcessStartInfo)(e)).Verb = ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object StartWithInfo(Object e)
        {
            return System.Diagnostics.Process.Start(((System.Diagnostics.ProcessStartInfo)(e)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetName(Object e)
        {
            return ((System.Windows.Forms.Control)(e)).Name;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetTextLength(Object e)
        {
            return ((System.Windows.Forms.TextBoxBase)(e)).TextLength;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object CeGetDataTableForParams(Object e, Object g, Object o)
        {
            return ((dravoZo)(e)).CeGetDataTableForParams(((System.String)(g)), ((System.Collections.ArrayList)(o)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool KayıtVarmi(Object e, Object g)
        {
            return ((dravoZo)(e)).KayıtVarmi(((System.Data.DataTable)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetChecked(Object e, bool g)
        {
            ((System.Windows.Forms.CheckBox)(e)).Checked = ((System.Boolean)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FocusControl(Object e)
        {
            return ((System.Windows.Forms.Control)(e)).Focus();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(Object e, Object g)
        {
            return ((System.String)(e)) != ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object Concat(Object e, Object g, Object o)
        {
            return string.Concat((System.String)(e), (System.String)(g), (System.String)(o));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowFilter(Object e, Object g)
        {
            ((System.Data.DataView)(e)).RowFilter = ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object ToTable(object e)
        {
            return ((System.Data.DataView)(e)).ToTable();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object Format(Object e, Object g)
        {
            return string.Format((System.String)(e), (g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool VNoDogrula(Object e, Object g)
        {
            return ((dravoZo)(e)).VNoDogrula(((System.String)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object Concat(Object e, Object g)
        {
            return string.Concat((System.String)(e), (System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TcDogrula(Object e, Object g)
        {
            return ((dravoZo)(e)).TcDogrula(((System.String)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeForm(Object e, bool g)
        {
            ((frmCaller)(e)).Dispose(((System.Boolean)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendLayoutControl(Object e)
        {
            ((System.Windows.Forms.Control)(e)).SuspendLayout();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInit(Object e)
        {
            ((System.ComponentModel.ISupportInitialize)(e)).BeginInit();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(Object e)
        {
            ((System.Windows.Forms.Control)(e)).SuspendLayout();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(Object e, System.Windows.Forms.AnchorStyles g)
        {
            ((System.Windows.Forms.Control)(e)).Anchor = ((System.Windows.Forms.AnchorStyles)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFont(Object e, Object g)
        {
            ((System.Windows.Forms.Control)(e)).Font = ((System.Drawing.Font)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(Object e, System.Drawing.Point g)
        {
            ((System.Windows.Forms.Control)(e)).Location = ((System.Drawing.Point)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMultiline(Object e, bool g)
        {
            ((System.Windows.Forms.TextBoxBase)(e)).Multiline = ((System.Boolean)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetName(Object e, Object g)
        {
            ((System.Windows.Forms.Control)(e)).Name = ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSize(Object e, System.Drawing.Size g)
        {
            ((System.Windows.Forms.Control)(e)).Size = ((System.Drawing.Size)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(Object e, int g)
        {
            ((System.Windows.Forms.Control)(e)).TabIndex = ((int)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetControlControls(object e)
        {
            return ((System.Windows.Forms.Control)(e)).Controls;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(Object e, Object g)
        {
            ((System.Windows.Forms.Control.ControlCollection)(e)).Add(((System.Windows.Forms.Control)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor()
        {
            return System.Drawing.Color.Transparent;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(Object e, System.Drawing.Color g)
        {
            ((System.Windows.Forms.Control)(e)).BackColor = ((System.Drawing.Color)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBGColor(Object e, Object g)
        {
            ((LollipopButton)(e)).BGColor = (System.String)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(Object e, System.Windows.Forms.DockStyle g)
        {
            ((System.Windows.Forms.Control)(e)).Dock = (System.Windows.Forms.DockStyle)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLollipopButtonFont(Object e, Object g)
        {
            ((LollipopButton)(e)).Font = ((System.Drawing.Font)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFontColor(Object e, Object g)
        {
            ((LollipopButton)(e)).FontColor = ((System.String)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlackColor()
        {
            return System.Drawing.Color.Black;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetForeColor(Object e, System.Drawing.Color value)
        {
            ((LollipopButton)(e)).ForeColor = (System.Drawing.Color)(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImage(Object e, Object g)
        {
            ((LollipopButton)(e)).Image = (System.Drawing.Image)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIsThumbnail(Object e, bool value)
        {
            ((LollipopButton)(e)).IsThumbnail = (bool)(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRadius(Object e, float value)
        {
            ((LollipopButton)(e)).Radius = (float)(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTBX(Object e, float value)
        {
            ((LollipopButton)(e)).TBX = (float)(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTBY(Object e, float value)
        {
            ((LollipopButton)(e)).TBY = (float)(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTHBText(Object e, Object g)
        {
            ((LollipopButton)(e)).THBText = (string)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetThumbnailColor(Object e, Object g)
        {
            ((LollipopButton)(e)).ThumbnailColor = (string)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetThumbnailSize(Object e, int value)
        {
            ((LollipopButton)(e)).ThumbnailSize = (int)(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(Object e, Object g)
        {
            ((System.Windows.Forms.Control)(e)).Click += (System.EventHandler)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhiteColor()
        {
            return System.Drawing.Color.White;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContainerControl(Object e, Object g)
        {
            ((System.Windows.Forms.ErrorProvider)(e)).ContainerControl = (System.Windows.Forms.ContainerControl)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRightToLeft(Object e, bool g)
        {
            ((System.Windows.Forms.ErrorProvider)(e)).RightToLeft = (bool)(g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhiteSmokeColor()
        {
            return System.Drawing.Color.WhiteSmoke;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnCount(Object e, int g)
        {
            ((System.Windows.Forms.TableLayoutPanel)(e)).ColumnCount = ((int)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetColumnStyles(Object e)
        {
            return ((System.Windows.Forms.TableLayoutPanel)(e)).ColumnStyles;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddColumnStyle(Object e, Object g)
        {
            return ((System.Windows.Forms.TableLayoutColumnStyleCollection)(e)).Add(((System.Windows.Forms.ColumnStyle)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlToCell(Object e, Object g, int o, int p)
        {
            ((System.Windows.Forms.TableLayoutControlCollection)(e)).Add(((System.Windows.Forms.Control)(g)), (int)(o), (int)(p));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowCount(Object e, int g)
        {
            ((System.Windows.Forms.TableLayoutPanel)(e)).RowCount = ((int)(g));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Object GetRowStyles(Object e)
        {
            return ((System.Windows.Forms.TableLayoutPanel)(e)).RowStyles;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddRowStyle(Object e, Object g)
        {
            return ((System.Windows.Forms.TableLayoutRowStyleCollection)(e)).Add(((System.Windows.Forms.RowStyle)(g)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStop(Object e, bool g)
        {
            ((System.Windows.Forms.Control)(e)).TabStop = g;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color FromArgb(int e, int g, int o)
        {
            return System.Drawing.Color.FromArgb(e, g, o);
        }
    }
}
