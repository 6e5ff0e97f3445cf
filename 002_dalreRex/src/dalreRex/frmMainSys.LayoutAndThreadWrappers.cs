/*
 * Wraps single Windows Forms, stream, marshalling, threading and library calls in static methods
 * that take untyped `object` arguments and cast each one to the concrete type before making the
 * call, so callers can pass controls, streams, threads, message holders and library instances as
 * plain objects. Each method does one cast and one call or member access, and nothing is shared
 * between them because the partial class declares no fields here. A wrong argument type throws
 * InvalidCastException at the cast, and a null argument gets past the cast but throws
 * NullReferenceException on the member access. The stream, unmanaged-memory and font-collection
 * wrappers together cover the steps for placing font bytes held in a stream into a
 * PrivateFontCollection.
 */
using RJCodeAdvance.RJControls;
using Newtonsoft.Json;
using D10IntegrationLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using YazarKasaDll;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// The cast expects the `system.windows.forms` configuration section object. Its
        /// JitDebugging flag decides whether unhandled UI exceptions go to a JIT debugger instead
        /// of the standard Windows Forms exception dialog.
        /// </summary>
        internal static void SetJitDebugging(object section, bool value)
        {
            ((System.Windows.Forms.WindowsFormsSection)section).JitDebugging = value;
        }

        internal static object GetFontResource()
        {
            // The resource comes back typed as object, so callers must cast it to whatever type
            // the generated Resources accessor actually returns.
            return dalreRex.Properties.Resources.VbushaihQ6w();
        }

        internal static IntPtr AllocateUnmanagedMemory(int size)
        {
            // The block is uninitialized, and an allocation failure throws OutOfMemoryException.
            // It must be released with FreeUnmanagedMemory, which uses the matching CoTaskMem
            // free, and not with any other allocator's free.
            return Marshal.AllocCoTaskMem(size);
        }

        /// <summary>
        /// Length throws NotSupportedException on streams that cannot seek.
        /// </summary>
        internal static long GetStreamLength(object stream)
        {
            return ((Stream)stream).Length;
        }

        internal static int ReadStreamBytes(object stream, object buffer, int offset, int count)
        {
            // Read can return fewer bytes than requested: a request for 4096 bytes may return
            // 1000. It returns 0 at the end of the stream, so filling a whole buffer can take
            // several calls.
            return ((Stream)stream).Read((byte[])buffer, offset, count);
        }

        internal static void CopyBytesToPointer(object source, int startIndex, IntPtr destination, int length)
        {
            // Copies `length` bytes taken from `source[startIndex]` onward. The destination block
            // must hold at least `length` bytes, for example a block from AllocateUnmanagedMemory
            // sized to the stream length.
            Marshal.Copy((byte[])source, startIndex, destination, length);
        }

        /// <summary>
        /// The font data is read from `length` bytes starting at `memory`, so the pointer and
        /// length must describe the block that was filled.
        /// </summary>
        internal static void AddFontFromMemory(object fontCollection, IntPtr memory, int length)
        {
            ((System.Drawing.Text.PrivateFontCollection)fontCollection).AddMemoryFont(memory, length);
        }

        internal static void CloseStream(object stream)
        {
            ((Stream)stream).Close();
        }

        internal static void FreeUnmanagedMemory(IntPtr memory)
        {
            // Pairs with AllocateUnmanagedMemory, and the pointer must not be used after this
            // call.
            Marshal.FreeCoTaskMem(memory);
        }

        internal static object GetFontFamilies(object fontCollection)
        {
            // Families is an empty array when no font has been added to the collection.
            return ((System.Drawing.Text.FontCollection)fontCollection).Families;
        }

        /// <summary>
        /// True makes the label draw text through GDI+ Graphics, while false uses GDI TextRenderer,
        /// so glyph spacing can differ between the two settings.
        /// </summary>
        internal static void SetLabelCompatibleTextRendering(object label, bool value)
        {
            ((Label)label).UseCompatibleTextRendering = value;
        }

        /// <summary>
        /// Span counts columns starting at the control's own column, so column 1 with span 2 covers
        /// columns 1 and 2.
        /// </summary>
        internal static void SetTableColumnSpan(object table, object control, int span)
        {
            ((TableLayoutPanel)table).SetColumnSpan((Control)control, span);
        }

        internal static void SetFormTopMost(object form, bool value)
        {
            ((Form)form).TopMost = value;
        }

        internal static object GetDirectoryFiles(object path)
        {
            // Returns full paths of the files directly inside the folder, without subfolders. A
            // missing folder throws DirectoryNotFoundException.
            return Directory.GetFiles((string)path);
        }

        internal static int GetControlHeight(object control)
        {
            return ((Control)control).Height;
        }

        /// <summary>
        /// GrowStyle decides what happens when a control is added beyond the existing cells: new
        /// rows are added, new columns are added, or FixedSize throws ArgumentException.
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

        internal static void SetTableRowSpan(object table, object control, int span)
        {
            ((TableLayoutPanel)table).SetRowSpan((Control)control, span);
        }

        internal static int GetControlTop(object control)
        {
            return ((Control)control).Top;
        }

        /// <summary>
        /// Sets Top exactly as SetControlTopPosition does.
        /// </summary>
        internal static void SetControlTop(object control, int top)
        {
            ((Control)control).Top = top;
        }

        internal static object GetCurrentDomain()
        {
            return AppDomain.CurrentDomain;
        }

        internal static void SetControlTopPosition(object control, int top)
        {
            ((Control)control).Top = top;
        }

        internal static void SetControlLeft(object control, int left)
        {
            ((Control)control).Left = left;
        }

        internal static void EndShift(object lib)
        {
            ((dravoZo)lib).SonVardiyayiYoksaac();
        }

        internal static bool AddEmployeeLog(object lib)
        {
            return ((dravoZo)lib).AddEmployeeLogAcikmi();
        }

        /// <summary>
        /// Each ClsMessageString getter returns one member of the passed instance unchanged. It is
        /// typed as string or object exactly as declared in its own signature.
        /// </summary>
        internal static string GetShiftCloseLabel(object messages)
        {
            return ((ClsMessageString)messages).lbl_vardiyakapat;
        }

        internal static string GetShiftOpenLabel(object messages)
        {
            return ((ClsMessageString)messages).lbl_vardiyaac;
        }

        /// <summary>
        /// The SQL text and column name reach the library unchanged. Only the text box is cast to a
        /// control type.
        /// </summary>
        internal static void ApplyAutoComplete(object lib, object textBox, object sql, object column)
        {
            ((dravoZo)lib).AutoCompleteText((TextBox)textBox, (string)sql, (string)column);
        }

        internal static void SetTextBoxAutoCompleteMode(object textBox, AutoCompleteMode mode)
        {
            ((TextBox)textBox).AutoCompleteMode = mode;
        }

        /// <summary>
        /// A background thread does not keep the process alive once every foreground thread has
        /// ended.
        /// </summary>
        internal static void SetThreadBackground(object thread, bool value)
        {
            ((Thread)thread).IsBackground = value;
        }

        internal static void SetThreadPriority(object thread, ThreadPriority priority)
        {
            ((Thread)thread).Priority = priority;
        }

        /// <summary>
        /// Calling Start a second time on the same thread throws ThreadStateException.
        /// </summary>
        internal static void StartThread(object thread)
        {
            ((Thread)thread).Start();
        }

        internal static void LoadGridSettings(object lib, object grid)
        {
            ((dravoZo)lib).ReadDataGridViewSetting((DataGridView)grid);
        }

        internal static object GetTableControls(object table)
        {
            return ((TableLayoutPanel)table).Controls;
        }

        /// <summary>
        /// Places the control at the given cell. A column or row of -1 lets the table pick the next
        /// free cell according to its GrowStyle.
        /// </summary>
        internal static void AddTableControl(object controls, object control, int column, int row)
        {
            ((TableLayoutControlCollection)controls).Add((Control)control, column, row);
        }

        internal static bool GetControlVisible(object control)
        {
            return ((Control)control).Visible;
        }

        /// <summary>
        /// A distance that breaks the panels' minimum sizes or the container's size throws an
        /// exception, so callers should keep it within the container's width or height.
        /// </summary>
        internal static void SetSplitterDistance(object splitContainer, int distance)
        {
            ((SplitContainer)splitContainer).SplitterDistance = distance;
        }

        /// <summary>
        /// When Panel1 is collapsed it is hidden and Panel2 fills the whole container.
        /// </summary>
        internal static void SetPanel1Collapsed(object splitContainer, bool value)
        {
            ((SplitContainer)splitContainer).Panel1Collapsed = value;
        }

        internal static object GetShortcutsLoadingMessage(object messages)
        {
            return ((ClsMessageString)messages).msg_kisayollaryukleniyor;
        }

        internal static DateTime GetLastCurrentDate(object lib)
        {
            return ((dravoZo)lib).GetLastCurrDateCe();
        }

        internal static void SendControlToBack(object control)
        {
            ((Control)control).SendToBack();
        }

        internal static void LoadLanguageFile(object lib, object fileName, object form)
        {
            ((dravoZo)lib).loadLangFile((string)fileName, (Form)form);
        }

        internal static object GetProgramStartErrorMessage(object messages)
        {
            return ((ClsMessageString)messages).msg_programacilisihatalioldu;
        }

        internal static void RestartApplication()
        {
            // Restart shuts the application down and launches a new instance with the same command
            // line.
            Application.Restart();
        }

        internal static string GetAdminModeLabel(object messages)
        {
            return ((ClsMessageString)messages).lbl_adminmodagec;
        }

        internal static void RemoveControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Remove((Control)control);
        }

        internal static void HideLoader()
        {
            POS.Controls.LoaderManager.Hide();
        }

        internal static object GetPrimaryScreen()
        {
            return Screen.PrimaryScreen;
        }

        internal static int GetMinimum(int first, int second)
        {
            // Combined with GetMaximum this clamps a value: GetMaximum(0, GetMinimum(150, 100))
            // yields 100, and GetMaximum(0, GetMinimum(-5, 100)) yields 0.
            return Math.Min(first, second);
        }

        internal static int GetMaximum(int first, int second)
        {
            return Math.Max(first, second);
        }

        internal static object GetStartupPath()
        {
            // StartupPath is the folder of the executable, without the file name.
            return Application.StartupPath;
        }

        internal static object GetCashRegisterConnectingMessage(object messages)
        {
            return ((ClsMessageString)messages).msg_yazarkasabaglantikuruluyor;
        }

        internal static Color GetMaroonColor()
        {
            return Color.Maroon;
        }

        internal static object GetCashRegisterIncompatibleMessage(object messages)
        {
            return ((ClsMessageString)messages).msg_yazarkasasiciluygundegil;
        }

        /// <summary>
        /// The settings argument must be a string because it is cast to one before being passed to
        /// the cash register.
        /// </summary>
        internal static void SetCashRegister(object cashRegister, YazarKasaDll.YazarKasa.YazarKasaModel model, object settings)
        {
            ((YazarKasa)cashRegister).SetKasa(model, (string)settings);
        }

        /// <summary>
        /// Port name, baud rate, parity and stop bits are all passed to the cash register as
        /// strings, while only the data bits count is a number.
        /// </summary>
        internal static void ConnectCashRegisterSerialPort(object cashRegister, YazarKasaDll.YazarKasa.YazarKasaModel model, object portName, object baudRate, object parity, object stopBits, int dataBits)
        {
            ((YazarKasa)cashRegister).YazarKasaSeriPortKullan(model, (string)portName, (string)baudRate, (string)parity, (string)stopBits, dataBits);
        }

        internal static int ConvertToInt(object value)
        {
            // Convert.ToInt32 on a string returns 0 for null, so "9600" gives 9600 and null gives
            // 0. Non-numeric text throws FormatException, and values outside the Int32 range throw
            // OverflowException.
            return Convert.ToInt32((string)value);
        }

        internal static YazarKasa.HataKod ConnectCashRegister(object cashRegister, object address, int port, object user, object password)
        {
            // The connection result comes back as the library's HataKod enum value rather than as
            // an exception.
            return ((YazarKasa)cashRegister).YazarKasaBaglan((string)address, port, (string)user, (string)password);
        }

        internal static object GetCashRegisterServiceModeMessage(object messages)
        {
            return ((ClsMessageString)messages).msg_yazarkasaservismodunagececek;
        }

        internal static void StartServiceApp()
        {
            VelveVia.Starter.StartServiceApp();
        }

        internal static void ExitApplication()
        {
            // Exit asks every message loop to end and closes the windows, but code after the call
            // keeps running until control returns to the loop.
            Application.Exit();
        }

        internal static object GetCashRegisterConnectedMessage(object messages)
        {
            return ((ClsMessageString)messages).msg_yazarkasabaglandi;
        }

        internal static int CashierLogin(object cashRegister, int cashierNo, object cashierName, object password)
        {
            // The library's integer result is returned unchanged.
            return ((YazarKasa)cashRegister).YazarKasaKasiyerGiris(cashierNo, (string)cashierName, (string)password);
        }

        internal static void SetCashRegisterCountry(object lib)
        {
            ((dravoZo)lib).SetYazarKasaCountry();
        }

        /// <summary>
        /// SelectionStart 0 with SelectionLength equal to the text length selects all the text.
        /// Negative values throw ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetTextBoxSelectionStart(object textBox, int start)
        {
            ((TextBoxBase)textBox).SelectionStart = start;
        }

        internal static void SetTextBoxSelectionLength(object textBox, int length)
        {
            ((TextBoxBase)textBox).SelectionLength = length;
        }

        /// <summary>
        /// The target is forwarded untyped, so the library decides how to treat it.
        /// </summary>
        internal static void SetKeyboardPanel(object lib, object form, object target, bool ShowKlavye, int X, int Y)
        {
            ((dravoZo)lib).SetTusTakimi((Form)form, target, ShowKlavye, X, Y);
        }

        internal static bool TypesDiffer(Type first, Type second)
        {
            // Compares Type objects for exact identity, so a derived type counts as different from
            // its base type.
            return first != second;
        }

        internal static object GetControlName(object control)
        {
            return ((Control)control).Name;
        }

        internal static void HideMessage(object lib, object control, bool NoSleep)
        {
            ((dravoZo)lib).HideMesaj((Control)control, NoSleep);
        }

        /// <summary>
        /// An index of -1 clears the selection, and an index beyond the item count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetListSelectedIndex(object list, int index)
        {
            ((ListControl)list).SelectedIndex = index;
        }

        internal static void BuildFormInfo(object printForm, object title, object reportName, object header, object detail)
        {
            ((PrintForm)printForm).FormBilgileriOlustur((string)title, (string)reportName, (DataTable)header, (DataTable)detail);
        }

        /// <summary>
        /// Calls the click handler directly with the given sender and arguments, so no real button
        /// click or focus change happens.
        /// </summary>
        internal static void PrintButtonClick(object printForm, object sender, object e)
        {
            ((PrintForm)printForm).btnYazdir_Click(sender, (EventArgs)e);
        }

        internal static string GetProductSalesMessage(object messages)
        {
            return ((ClsMessageString)messages).msg_urunsatisiyapiniz;
        }

        internal static string GetCashPaymentErrorMessage(object messages)
        {
            return ((ClsMessageString)messages).msg_nakitiadesisor;
        }

        internal static void ApplyControlScale(object lib, object control)
        {
            ((dravoZo)lib).ScaleControl((Control)control);
        }

        internal static void ResetForm(object cashForm)
        {
            ((frmMainSysNakit)cashForm).Sifirla();
        }

        internal static bool IsPaymentCompleted(object response)
        {
            return ((PaymentResponse)response).PaymentCompleted;
        }

        internal static object GetTerminalSerialNumber(object response)
        {
            return ((PaymentResponse)response).TerminalSerialNumber;
        }

        internal static object GetListSelectedValue(object list)
        {
            // SelectedValue is null when nothing is selected.
            return ((ListControl)list).SelectedValue;
        }

        /// <summary>
        /// Like PrintButtonClick, this runs the save handler directly, without a user click.
        /// </summary>
        internal static void SaveButtonClick(object cashForm, object sender, object e)
        {
            ((frmMainSysNakit)cashForm).btnKaydet_Click(sender, (EventArgs)e);
        }

        internal static void DisposeComponent(object component)
        {
            ((Component)component).Dispose();
        }

        internal static bool IsTimerEnabled(object timer)
        {
            return ((System.Windows.Forms.Timer)timer).Enabled;
        }

        internal static object GetRefundCreatedMessage(object messages)
        {
            return ((ClsMessageString)messages).msg_iadeolusturuluyor;
        }

        internal static void LoadTempTables(object lib, object first, object second)
        {
            ((dravoZo)lib).LoadTemp((DataTable)first, (DataTable)second);
        }

        internal static bool IsAltPressed(object e)
        {
            return ((KeyEventArgs)e).Alt;
        }

        /// <summary>
        /// Setting Handled to true stops the key from being passed on to the control's default
        /// processing.
        /// </summary>
        internal static void SetKeyHandled(object e, bool value)
        {
            ((KeyEventArgs)e).Handled = value;
        }

        internal static bool IsControlPressed(object e)
        {
            return ((KeyEventArgs)e).Control;
        }

        internal static object GetActiveControl2(object container)
        {
            return ((ContainerControl)container).ActiveControl;
        }

        internal static bool SelectNextControlFrom(object parent, object control, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            // Returns true only if some control was activated. With wrap set, the search continues
            // from the first control after passing the last one.
            return ((Control)parent).SelectNextControl((Control)control, forward, tabStopOnly, nested, wrap);
        }

        internal static object GetSupervisorPasswordRequiredLabel(object messages)
        {
            return ((ClsMessageString)messages).lbl_yetkilisifresiferekmektedir;
        }

        internal static object GetSupervisorPasswordInvalidMessage(object messages)
        {
            return ((ClsMessageString)messages).msg_yetkilisifresiuygundegil;
        }

        internal static bool HasPermission(object lib, int TagNo, bool ShowMesaj)
        {
            return ((dravoZo)lib).GetYetkisiVar(TagNo, ShowMesaj);
        }

        internal static object GetPictureImage(object pictureBox)
        {
            return ((PictureBox)pictureBox).Image;
        }

        internal static MouseButtons GetMouseButton(object e)
        {
            // Button, X and Y come from the mouse event, and the coordinates are relative to the
            // client area of the control that raised it.
            return ((MouseEventArgs)e).Button;
        }

        internal static int GetMouseX(object e)
        {
            return ((MouseEventArgs)e).X;
        }

        internal static int GetMouseY(object e)
        {
            return ((MouseEventArgs)e).Y;
        }

        internal static object GetControlParent(object control)
        {
            return ((Control)control).Parent;
        }

        internal static Point GetControlLocation(object control)
        {
            // Location is measured in the parent's client coordinates, not in screen coordinates.
            return ((Control)control).Location;
        }

        internal static void WriteXmlValue(object lib, object fileName, object key, object value)
        {
            ((dravoZo)lib).XmlDegerYaz((string)fileName, (string)key, (string)value);
        }

        /// <summary>
        /// Clear removes the controls from the collection without disposing them.
        /// </summary>
        internal static void ClearControls(object controls)
        {
            ((Control.ControlCollection)controls).Clear();
        }

        internal static object GetControlAt(object controls, int index)
        {
            // An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
            return ((Control.ControlCollection)controls)[index];
        }

        internal static object GetMemberName(object member)
        {
            return ((System.Reflection.MemberInfo)member).Name;
        }

        internal static int GetArrangedElementCount(object elements)
        {
            return ((System.Windows.Forms.Layout.ArrangedElementCollection)elements).Count;
        }

        internal static object GetBranchInsertSql(object lib, int ROOT, object table, object column)
        {
            // The ROOT number, table name and column name reach the library unchanged, and the
            // library's result comes back as object.
            return ((dravoZo)lib).GetSubeVarmiSQLEkle(ROOT, (string)table, (string)column);
        }

        internal static void SetControlAccessibleName(object control, object name)
        {
            ((Control)control).AccessibleName = (string)name;
        }

        internal static void SetControlAccessibleDescription(object control, object description)
        {
            ((Control)control).AccessibleDescription = (string)description;
        }

        /// <summary>
        /// The ProductCard setters each assign one property of the card, taking the price as a
        /// decimal and the name as a string.
        /// </summary>
        internal static void SetProductCardPrice(object card, decimal value)
        {
            ((POS.Controls.ProductCard)card).Price = value;
        }

        internal static void SetProductCardShowPrice(object card, bool value)
        {
            ((POS.Controls.ProductCard)card).ShowPrice = value;
        }

        internal static void SetProductCardName(object card, object name)
        {
            ((POS.Controls.ProductCard)card).ProductName = (string)name;
        }
    }
}
