/*
 * Thin static adapters that take their arguments as plain object, cast each one to a concrete
 * type, and forward a single call or property access. They cover DataRow and DataColumn access,
 * dravoZo database and transaction calls, YazarKasa cash-register commands, thread control,
 * colors, and WinForms layout. None of them hold state. A wrong argument type surfaces as
 * InvalidCastException at the cast, not as a null or default result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using FastReport;
using lorvilioSrv;
using PrireRio;
using OpenNETCF.Net.NetworkInformation;
using EditableDataGridView;
using NewDataControls;
using dalreRex.sysTransaction;
using OpenNETCF.Net;
using System.Timers;
using YazarKasaDll;
using sisCep.Yardimci_Class;
using Font = System.Drawing.Font;
using System.Drawing.Printing;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Pairs with SetRowItemArray, so a row's values can be read as one object[] and written
        /// back through the boxed row.
        /// </summary>
        internal static object GetRowItemArray(object row)
        {
            return ((DataRow)row).ItemArray;
        }

        /// <summary>
        /// The array is matched to the table's columns by position, and an array longer than the
        /// column count makes DataRow throw ArgumentException.
        /// </summary>
        internal static void SetRowItemArray(object row, object values)
        {
            ((DataRow)row).ItemArray = (object[])values;
        }

        internal static int LibMaxFieldForDataTable(object lib, object table, object fieldName)
        {
            return ((dravoZo)lib).MaxFieldForDataTable((DataTable)table, (string)fieldName);
        }

        /// <summary>
        /// ThreadState is a flags enum, so a thread can report several states at once, such as
        /// Background together with Suspended. Callers should test bits rather than compare for
        /// equality.
        /// </summary>
        internal static System.Threading.ThreadState GetThreadState(object thread)
        {
            return ((Thread)thread).ThreadState;
        }

        internal static void SuspendThread(object thread)
        {
            ((Thread)thread).Suspend();
        }

        /// <summary>
        /// LibBeginTransaction, LibCommitTransaction and LibRollBackTransaction keep no transaction
        /// object of their own. Begin and its matching commit or rollback only meet if every call
        /// passes the same dravoZo instance.
        /// </summary>
        internal static void LibBeginTransaction(object lib)
        {
            ((dravoZo)lib).CeBeginTransaction();
        }

        internal static object LibGetFisNoEIslem(object lib, object key)
        {
            return ((dravoZo)lib).GetFisNoEIslem((string)key);
        }

        internal static Guid CreateGuid()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// The cast is (string)key, so a non-string key fails with InvalidCastException, while a
        /// null key still passes through to GetFisNoXml.
        /// </summary>
        internal static object LibGetFisNoXml(object lib, object key, bool Identity)
        {
            return ((dravoZo)lib).GetFisNoXml((string)key, Identity);
        }

        internal static object GetColumnAt(object columns, int index)
        {
            // The integer indexer is zero-based, and an index at or past Count throws
            // IndexOutOfRangeException.
            return ((DataColumnCollection)columns)[index];
        }

        internal static object GetColumnName(object column)
        {
            return ((DataColumn)column).ColumnName;
        }

        /// <summary>
        /// Unlike the other register helpers, this cast targets OlivettiDRANOTRO990 rather than the
        /// general YazarKasa type. Any other register model passed here throws
        /// InvalidCastException.
        /// </summary>
        internal static object CashRegisterExpenseSlip(object cashRegister, object param)
        {
            return ((OlivettiDRANOTRO990)cashRegister).YazarKasaGiderPusulasi((YazarKasa.YazarKasaTahsilatParam)param);
        }

        /// <summary>
        /// Every cash-register helper except CashRegisterExpenseSlip casts to YazarKasa, so a
        /// single register object serves sale status, subtotal, payment, close, cancel, drawer and
        /// last-message calls.
        /// </summary>
        internal static object CashRegisterSubtotal(object cashRegister)
        {
            return ((YazarKasa)cashRegister).YazarKasaAraToplam();
        }

        internal static bool IsGreaterThan(decimal left, decimal right)
        {
            // Strict comparison: for example, 5 and 5 give false, and 5.01 and 5 give true.
            return left > right;
        }

        /// <summary>
        /// Takes the same YazarKasaTahsilatParam type as CashRegisterExpenseSlip, so one parameter
        /// object fits either call.
        /// </summary>
        internal static object CashRegisterPayment(object cashRegister, object param)
        {
            return ((YazarKasa)cashRegister).YazarKasaTahsilat((YazarKasa.YazarKasaTahsilatParam)param);
        }

        internal static object CashRegisterCloseDocument(object cashRegister, object param)
        {
            return ((YazarKasa)cashRegister).YazarKasaBelgeKapat((YazarKasa.YazarKasaBelgeKapatParam)param);
        }

        /// <summary>
        /// The ArrayList is the same list type that LibAddParam fills, so parameters built there
        /// can be passed here or to LibRunCommand.
        /// </summary>
        internal static object LibUpdateTable(object lib, object tableName, object parameters, object condition)
        {
            return ((dravoZo)lib).CeUpdateTable((string)tableName, (ArrayList)parameters, (string)condition);
        }

        internal static void LibCreateAccountMovement(object lib, object row, int VRoot, double Total)
        {
            ((dravoZo)lib).CeCariHareketOlustur((DataRow)row, VRoot, Total);
        }

        internal static object LibRunCommand(object lib, object command, object parameters)
        {
            return ((dravoZo)lib).CeRunCommand((string)command, (ArrayList)parameters);
        }

        /// <summary>
        /// DataColumnCollection.Remove(string) throws ArgumentException when the table has no
        /// column with that name.
        /// </summary>
        internal static void RemoveDataColumn(object columns, object columnName)
        {
            ((DataColumnCollection)columns).Remove((string)columnName);
        }

        internal static bool LibTableHasField(object lib, object table, object fieldName)
        {
            return ((dravoZo)lib).TableAlanAra((DataTable)table, (string)fieldName);
        }

        internal static void LibCreateStockMovement(object lib, int VRoot, int VRootId, int VRootItemNo, bool Giris)
        {
            ((dravoZo)lib).CeStokHareketOlustur(VRoot, VRootId, VRootItemNo, Giris);
        }

        internal static void LibCommitTransaction(object lib)
        {
            ((dravoZo)lib).CeCommitTransaction();
        }

        internal static void LibCreateAccountFile(object lib, object first, object second, object third, object fourth, object fifth)
        {
            ((dravoZo)lib).CariDosyaOlustur((string)first, (string)second, (string)third, (string)fourth, (string)fifth);
        }

        internal static void LibRollBackTransaction(object lib)
        {
            ((dravoZo)lib).CeRollBackTransaction();
        }

        internal static void ResumeThread(object thread)
        {
            ((Thread)thread).Resume();
        }

        /// <summary>
        /// Appends to the caller's ArrayList through dravoZo, so several calls on one list build up
        /// the parameter set in order.
        /// </summary>
        internal static void LibAddParam(object lib, object parameters, object name, object value)
        {
            ((dravoZo)lib).AddParams_((ArrayList)parameters, (string)name, value);
        }

        internal static object CashRegisterCancelDocument(object cashRegister)
        {
            return ((YazarKasa)cashRegister).YazarKasaBelgeIptal();
        }

        internal static object CashRegisterLastMessage(object cashRegister)
        {
            return ((YazarKasa)cashRegister).YazarKasaGetSonMesaj();
        }

        internal static bool ValueToBoolean(object value)
        {
            return ObjectExtension.ToBoolean(value);
        }

        internal static bool LibAsk(object lib, object message)
        {
            return ((dravoZo)lib).MsgSor((string)message);
        }

        internal static object TrimText(object text)
        {
            // A null text throws NullReferenceException, and a non-string throws
            // InvalidCastException.
            return ((string)text).Trim();
        }

        internal static double RoundValue(double value, int digits)
        {
            // Math.Round without a MidpointRounding argument rounds halves to even: 2.5 with 0
            // digits gives 2, and 3.5 gives 4. Digits outside 0 to 15 throw
            // ArgumentOutOfRangeException.
            return Math.Round(value, digits);
        }

        internal static decimal TextToDecimal(object text)
        {
            // Parsing follows the current culture's decimal separator. A null string gives 0, and
            // text that is not a number throws FormatException.
            return Convert.ToDecimal((string)text);
        }

        internal static object CashRegisterSaleStatus(object cashRegister)
        {
            return ((YazarKasa)cashRegister).YazarKasaSatisDurum();
        }

        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        internal static double ValueToFloat(object value)
        {
            return ObjectExtension.ToFloat(value);
        }

        internal static object CashRegisterOpenDrawer(object cashRegister)
        {
            return ((YazarKasa)cashRegister).YazarKasaCekmeceAc();
        }

        internal static void SetComboSelectedItem(object comboBox, object item)
        {
            ((ComboBox)comboBox).SelectedItem = item;
        }

        internal static object LibFindControlByName(object lib, object parent, object name)
        {
            return ((dravoZo)lib).FindControlByName((Control)parent, (string)name);
        }

        internal static void AddMouseDownHandler(object control, object handler)
        {
            ((Control)control).MouseDown += (MouseEventHandler)handler;
        }

        internal static void SetButtonFont(object button, object font)
        {
            ((LollipopButton)button).Font = (Font)font;
        }

        internal static void SetButtonRadius(object button, float value)
        {
            ((LollipopButton)button).Radius = value;
        }

        internal static object GetAllScreens()
        {
            // Returns a Screen[] that can be indexed and passed one element at a time to
            // GetScreenBounds.
            return Screen.AllScreens;
        }

        internal static Rectangle GetScreenBounds(object screen)
        {
            // Bounds are in virtual-desktop coordinates, so a screen placed left of or above the
            // primary one can have negative X or Y.
            return ((Screen)screen).Bounds;
        }

        internal static object LibReadXmlValue(object lib, object first, object second, object third)
        {
            return ((dravoZo)lib).XmlDegerAl((string)first, (string)second, (string)third);
        }

        internal static Color ColorFromArgbValues(int alpha, int red, int green, int blue)
        {
            // Each component must lie between 0 and 255, or Color.FromArgb throws
            // ArgumentException.
            return Color.FromArgb(alpha, red, green, blue);
        }

        internal static object ColorToHtmlText(Color color)
        {
            // An unnamed color is written as #RRGGBB with alpha dropped. For example,
            // FromArgb(128, 255, 0, 0) gives "#FF0000", while a known color such as Color.Red
            // gives its name.
            return ColorTranslator.ToHtml(color);
        }

        internal static void SetButtonForeColor(object button, Color value)
        {
            ((LollipopButton)button).ForeColor = value;
        }

        internal static Color ColorFromNameText(object name)
        {
            // An unrecognized name does not throw. It yields a Color that is not a known color.
            return Color.FromName((string)name);
        }

        internal static Color ColorFromRgbValues(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static object GetUnhandledExceptionObject(object args)
        {
            // ExceptionObject is typed object because the thrown value need not derive from
            // Exception, so a cast to Exception may fail.
            return ((UnhandledExceptionEventArgs)args).ExceptionObject;
        }

        internal static bool GetUnhandledExceptionIsTerminating(object args)
        {
            // True means the process ends once the handlers return, so any logging has to finish
            // inside the handler.
            return ((UnhandledExceptionEventArgs)args).IsTerminating;
        }

        internal static DialogResult ShowMessageText(object text)
        {
            // Blocks until the user dismisses the box, and with only the OK button it returns
            // DialogResult.OK.
            return MessageBox.Show((string)text);
        }

        internal static object GetGridColumns(object grid)
        {
            // DataGridViewColumnCollection derives from BaseCollection, so this result can feed
            // both GetCollectionEnumerator and GetGridColumnByName.
            return ((DataGridView)grid).Columns;
        }

        internal static object GetCollectionEnumerator(object collection)
        {
            return ((BaseCollection)collection).GetEnumerator();
        }

        internal static object GetGridColumnByName(object columns, object name)
        {
            return ((DataGridViewColumnCollection)columns)[(string)name];
        }

        internal static Color ColorFromHtmlText(object html)
        {
            return ColorTranslator.FromHtml((string)html);
        }

        internal static void SetControlBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static void SetFormTopMost(object form, bool value)
        {
            ((Form)form).TopMost = value;
        }

        internal static void HideControl(object control)
        {
            ((Control)control).Hide();
        }

        internal static void StartCallerId(object callerId)
        {
            ((Axcidv5callerid.AxCIDv5)callerId).Start();
        }

        internal static int GetControlHeight(object control)
        {
            return ((Control)control).Height;
        }

        /// <summary>
        /// With TableLayoutPanelGrowStyle.FixedSize, adding a control once every cell is taken
        /// throws ArgumentException instead of adding a row or column.
        /// </summary>
        internal static void SetTableGrowStyle(object table, TableLayoutPanelGrowStyle style)
        {
            ((TableLayoutPanel)table).GrowStyle = style;
        }

        internal static void SetControlDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        internal static void SetTableColumn(object table, object control, int column)
        {
            ((TableLayoutPanel)table).SetColumn((Control)control, column);
        }

        internal static void SetTableRow(object table, object control, int row)
        {
            ((TableLayoutPanel)table).SetRow((Control)control, row);
        }

        internal static void SetTableColumnSpan(object table, object control, int span)
        {
            ((TableLayoutPanel)table).SetColumnSpan((Control)control, span);
        }

        internal static void SetTableRowSpan(object table, object control, int span)
        {
            ((TableLayoutPanel)table).SetRowSpan((Control)control, span);
        }

        internal static int GetControlTop(object control)
        {
            return ((Control)control).Top;
        }

        /// <summary>
        /// MoveControlTop performs the same assignment, so both helpers change Top in the same way.
        /// </summary>
        internal static void SetControlTop(object control, int top)
        {
            ((Control)control).Top = top;
        }

        internal static object GetCurrentDomain()
        {
            return AppDomain.CurrentDomain;
        }

        internal static void MoveControlTop(object control, int top)
        {
            ((Control)control).Top = top;
        }

        internal static void SetControlLeft(object control, int left)
        {
            ((Control)control).Left = left;
        }

        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static object GetControlFont(object control)
        {
            return ((Control)control).Font;
        }

        internal static void LibOpenShiftIfMissing(object lib)
        {
            ((dravoZo)lib).SonVardiyayiYoksaac();
        }

        internal static bool LibIsEmployeeLogOpen(object lib)
        {
            return ((dravoZo)lib).AddEmployeeLogAcikmi();
        }

        internal static void LibAutoCompleteText(object lib, object textBox, object first, object second)
        {
            ((dravoZo)lib).AutoCompleteText((TextBox)textBox, (string)first, (string)second);
        }

        internal static void SetTextBoxAutoCompleteMode(object textBox, AutoCompleteMode mode)
        {
            ((TextBox)textBox).AutoCompleteMode = mode;
        }

        internal static void SetThreadIsBackground(object thread, bool value)
        {
            ((Thread)thread).IsBackground = value;
        }

        internal static void StartThread(object thread)
        {
            ((Thread)thread).Start();
        }

        internal static object GetTableControls(object table)
        {
            return ((TableLayoutPanel)table).Controls;
        }

        /// <summary>
        /// The column and row go straight to TableLayoutControlCollection.Add. They decide the
        /// control's cell without separate SetTableColumn or SetTableRow calls.
        /// </summary>
        internal static void AddTableControl(object controls, object control, int column, int row)
        {
            ((TableLayoutControlCollection)controls).Add((Control)control, column, row);
        }

        internal static bool IsControlVisible(object control)
        {
            // Returns false when any parent is hidden, even if the control's own Visible flag was
            // set to true.
            return ((Control)control).Visible;
        }

        internal static void RefreshControl(object control)
        {
            ((Control)control).Refresh();
        }

        internal static int GetControlWidth(object control)
        {
            return ((Control)control).Width;
        }

        internal static DateTime LibGetLastCurrDate(object lib)
        {
            return ((dravoZo)lib).GetLastCurrDateCe();
        }

        internal static void RestartApplication()
        {
            // Closes the application and starts a new instance with the same command-line options.
            Application.Restart();
        }

        internal static void MoveControlLeft(object control, int left)
        {
            ((Control)control).Left = left;
        }

        internal static void BringControlToFront(object control)
        {
            ((Control)control).BringToFront();
        }

        internal static void RemoveChildControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Remove((Control)control);
        }

        internal static object GetStartupPath()
        {
            // Returns the folder that holds the running executable, not the current working
            // directory.
            return Application.StartupPath;
        }

        internal static Color GetMaroonColor()
        {
            return Color.Maroon;
        }

        /// <summary>
        /// Sets the register model on an existing YazarKasa object. It should run before the other
        /// cash-register helpers that depend on the model.
        /// </summary>
        internal static void CashRegisterSetModel(object cashRegister, YazarKasaDll.YazarKasa.YazarKasaModel model)
        {
            ((YazarKasa)cashRegister).SetKasa(model);
        }
    }
}
