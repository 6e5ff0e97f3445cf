/*
 * Wraps single .NET Framework and library calls in static methods of the partial class dravoZo:
 * WinForms control and grid properties, serial port I/O, registry access, WMI queries, ADO.NET
 * tables, stack frames, string parsing and joining, and calls into IntegrationReport, IniFile,
 * FontManager, Taskbar and a logger. Most methods take their operands as object and cast them to
 * the concrete type inside, so a wrong type fails at runtime with InvalidCastException rather than
 * at compile time, and a null passes the cast and fails at the member access instead. Most are
 * marked NoInlining, so the JIT keeps each as a real call that shows up as its own stack frame.
 * The methods hold no fields of their own; callers must still follow the order the wrapped APIs
 * demand, such as calling MoveNext before Current on an enumerator.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using TaskbarHide;
using DataAccess;

public partial class dravoZo
{
  #pragma warning disable CS0109

  /// <summary>
  /// Returns the column's Name, the key for looking it up in a DataGridView's Columns collection,
  /// which can differ from the HeaderText shown on screen (see GetColumnHeaderText).
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetColumnName(object a)
  {
    return ((DataGridViewColumn) a).Name;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int GetColumnWidth(object a)
  {
    return ((DataGridViewColumn) a).Width;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetColumnHeaderText(object a)
  {
    return ((DataGridViewColumn) a).HeaderText;
  }

  /// <summary>
  /// DisplayIndex is the column's visual position, which changes when the user drags columns, so it
  /// can differ from the column's index in the collection; together with name, width and visibility
  /// it describes where a column sits on screen.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int GetColumnDisplayIndex(object a)
  {
    return ((DataGridViewColumn) a).DisplayIndex;
  }

  /// <summary>
  /// Casts to DataGridViewBand, the common base of DataGridViewColumn and DataGridViewRow, so the
  /// same method reports the visibility of either.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static bool IsBandVisible(object a)
  {
    return ((DataGridViewBand) a).Visible;
  }

  /// <summary>
  /// Serializes any object graph with Newtonsoft.Json; Formatting.Indented adds line breaks and
  /// indentation, Formatting.None gives one line of text.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object SerializeToJson(object a, Newtonsoft.Json.Formatting b)
  {
    return Newtonsoft.Json.JsonConvert.SerializeObject(a, b);
  }

  /// <summary>
  /// File.WriteAllText creates the file or replaces its whole contents, writing UTF-8 without a
  /// byte-order mark; it throws if the target directory does not exist.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void WriteTextFile(object a, object b)
  {
    System.IO.File.WriteAllText((string) a, (string) b);
  }

  /// <summary>
  /// ArrangedElementCollection is the base of Control.ControlCollection, so a control's Controls
  /// collection can be passed here to count its direct children.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int GetArrangedElementCount(object a)
  {
    return ((System.Windows.Forms.Layout.ArrangedElementCollection) a).Count;
  }

  /// <summary>
  /// Assigning null removes the context menu; once set, the menu opens on right-click with no
  /// further handler needed.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetContextMenuStrip(object a, object b)
  {
    ((Control) a).ContextMenuStrip = (ContextMenuStrip) b;
  }

  /// <summary>
  /// The handler is added without removing any earlier one, so adding the same delegate twice makes
  /// it run twice per mouse press.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void AddMouseDownHandler(object a, object b)
  {
    ((Control) a).MouseDown += (MouseEventHandler) b;
  }

  /// <summary>
  /// Sends e bytes starting at offset c of the buffer; c plus e must not exceed the buffer length,
  /// and the port must already be open or InvalidOperationException is thrown. Example: a 10-byte
  /// buffer with c = 2 and e = 5 sends bytes 2 through 6.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void WriteSerialBytes(object a, object b, int c, int e)
  {
    ((System.IO.Ports.SerialPort) a).Write((byte[]) b, c, e);
  }

  /// <summary>
  /// Because b is typed object, the single-argument overload is chosen, so an array passed as b
  /// fills {0} as one value (its type name) instead of spreading over {0} and {1}, and a format
  /// containing {1} throws FormatException. Example: ("Port {0}", "COM3") gives "Port COM3".
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object FormatString(object a, object b)
  {
    return string.Format((string) a, b);
  }

  /// <summary>
  /// Replaces every occurrence, ordinal and case-sensitive; an empty search string throws
  /// ArgumentException and a null replacement deletes the matches. Example: ("a-b-c", "-", "")
  /// gives "abc".
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object ReplaceText(object a, object b, object c)
  {
    return ((string) a).Replace((string) b, (string) c);
  }

  /// <summary>
  /// Returns a new array, so writing into it leaves the string unchanged.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object ConvertToCharArray(object a)
  {
    return ((string) a).ToCharArray();
  }

  /// <summary>
  /// The text is turned into bytes with the port's Encoding before sending; the port's NewLine is
  /// not appended.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void WriteSerialText(object a, object b)
  {
    ((System.IO.Ports.SerialPort) a).Write((string) b);
  }

  /// <summary>
  /// Closing releases the port so it can be opened again by this or another process.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void CloseSerialPort(object a)
  {
    ((System.IO.Ports.SerialPort) a).Close();
  }

  /// <summary>
  /// The order of the returned names is not specified and the array is empty when no serial ports
  /// exist.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetSerialPortNames()
  {
    return System.IO.Ports.SerialPort.GetPortNames();
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetComboBoxItems(object a)
  {
    return ((ComboBox) a).Items;
  }

  /// <summary>
  /// Add returns the index where the item was placed; with the combo's Sorted set that is its
  /// sorted position, not the end. The list shows each item's ToString().
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int AddComboBoxItem(object a, object b)
  {
    return ((ComboBox.ObjectCollection) a).Add(b);
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static System.Drawing.Point GetControlLocation(object a)
  {
    return ((Control) a).Location;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static System.Drawing.Size GetControlSize(object a)
  {
    return ((Control) a).Size;
  }

  /// <summary>
  /// Compares exact runtime types, so a derived type is not equal to its base type.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static bool AreTypesEqual(Type a, Type b)
  {
    return a == b;
  }

  /// <summary>
  /// Normal, Minimized or Maximized; the bounds read from a form reflect its current state, so
  /// checking this first tells whether they are the normal bounds.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static FormWindowState GetFormWindowState(object a)
  {
    return ((Form) a).WindowState;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetControlLocation(object a, System.Drawing.Point b)
  {
    ((Control) a).Location = b;
  }

  /// <summary>
  /// A location set before the form is shown takes effect only when StartPosition is Manual; the
  /// other start positions place the form themselves.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetFormLocation(object a, System.Drawing.Point b)
  {
    ((Form) a).Location = b;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetFormWindowState(object a, FormWindowState b)
  {
    ((Form) a).WindowState = b;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetFormSize(object a, System.Drawing.Size b)
  {
    ((Form) a).Size = b;
  }

  /// <summary>
  /// Any Dock value other than None lets the parent's layout decide the control's bounds, so sizes
  /// and locations set afterwards are overwritten by the next layout pass; None returns to manual
  /// positioning.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static DockStyle GetControlDock(object a)
  {
    return ((Control) a).Dock;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetControlDock(object a, DockStyle b)
  {
    ((Control) a).Dock = b;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetControlSize(object a, System.Drawing.Size b)
  {
    ((Control) a).Size = b;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int GetControlWidth(object a)
  {
    return ((Control) a).Width;
  }

  /// <summary>
  /// The lower bound is inclusive and the upper exclusive: Next(1, 7) returns 1 to 6; equal bounds
  /// return b, and b greater than c throws ArgumentOutOfRangeException.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int GetRandomNext(object a, int b, int c)
  {
    return ((Random) a).Next(b, c);
  }

  /// <summary>
  /// Blocks the calling thread for a milliseconds; on the UI thread the window stops repainting and
  /// responding meanwhile. 0 gives up the rest of the time slice, -1 waits forever, and other
  /// negative values throw.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SleepThread(int a)
  {
    System.Threading.Thread.Sleep(a);
  }

  /// <summary>
  /// DataGrid is the older WinForms grid; its styles are reached step by step: TableStyles, a table
  /// style by index, its GridColumnStyles, then a column style by index or by mapping name.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetGridTableStyles(object a)
  {
    return ((DataGrid) a).TableStyles;
  }

  /// <summary>
  /// Zero-based; an index outside the collection throws.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetGridTableStyle(object a, int b)
  {
    return ((GridTableStylesCollection) a)[b];
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetGridColumnStyles(object a)
  {
    return ((DataGridTableStyle) a).GridColumnStyles;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetGridColumnStyle(object a, int b)
  {
    return ((GridColumnStylesCollection) a)[b];
  }

  /// <summary>
  /// MappingName ties the column style to a column of the bound data source by that column's name.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetMappingName(object a)
  {
    return ((DataGridColumnStyle) a).MappingName;
  }

  /// <summary>
  /// Width in pixels as currently set on the style; SetColumnStyleWidth writes the same property.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int GetColumnStyleWidth(object a)
  {
    return ((DataGridColumnStyle) a).Width;
  }

  /// <summary>
  /// For a Form this is the title bar caption.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetControlText(object a)
  {
    return ((Control) a).Text;
  }

  /// <summary>
  /// Passes the name to FontManager.GetFontFamily and returns its result unchanged.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object LoadFontFamily(object a)
  {
    return POS.Helpers.FontManager.GetFontFamily((string) a);
  }

  /// <summary>
  /// Font is an ambient property: a control with no font of its own returns its parent's font.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetControlFont(object a)
  {
    return ((Control) a).Font;
  }

  /// <summary>
  /// FontStyle is a flags value, so bold italic reads as Bold | Italic and single styles are tested
  /// with a bitwise check.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static System.Drawing.FontStyle GetFontStyle(object a)
  {
    return ((System.Drawing.Font) a).Style;
  }

  /// <summary>
  /// Measures the text as one line with GDI and returns width and height in pixels for that font.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static System.Drawing.Size MeasureTextSize(object a, object b)
  {
    return TextRenderer.MeasureText((string) a, (System.Drawing.Font) b);
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int GetControlHeight(object a)
  {
    return ((Control) a).Height;
  }

  /// <summary>
  /// Throws InvalidCastException if the object does not implement IDisposable.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void DisposeObject(object a)
  {
    ((IDisposable) a).Dispose();
  }

  /// <summary>
  /// Because Font is ambient, child controls that have no font of their own take on the new font
  /// too.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetControlFont(object a, object b)
  {
    ((Control) a).Font = (System.Drawing.Font) b;
  }

  /// <summary>
  /// Delegates to SetControlSize, so both methods have the same effect.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void ResizeControl(object a, System.Drawing.Size b)
  {
    SetControlSize(a, b);
  }

  /// <summary>
  /// True for fonts obtained from SystemFonts.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static bool IsFontSystemFont(object a)
  {
    return ((System.Drawing.Font) a).IsSystemFont;
  }

  /// <summary>
  /// The size is in the font's Unit, which is not necessarily pixels.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static float GetFontSize(object a)
  {
    return ((System.Drawing.Font) a).Size;
  }

  /// <summary>
  /// Math.Abs on a float never throws: NaN stays NaN and negative infinity becomes positive
  /// infinity.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static float GetAbsoluteValue(float a)
  {
    return Math.Abs(a);
  }

  /// <summary>
  /// Releases the font's GDI resources; the font must not be used for drawing afterwards.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void DisposeFont(object a)
  {
    ((System.Drawing.Font) a).Dispose();
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetLabelTextAlign(object a, System.Drawing.ContentAlignment b)
  {
    ((Label) a).TextAlign = b;
  }

  /// <summary>
  /// ButtonBase covers Button, CheckBox and RadioButton, so one method aligns the text of all
  /// three.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetButtonTextAlign(object a, System.Drawing.ContentAlignment b)
  {
    ((ButtonBase) a).TextAlign = b;
  }

  /// <summary>
  /// When false, a TextBox's height follows its font rather than a set Height.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static bool IsTextBoxMultiline(object a)
  {
    return ((TextBoxBase) a).Multiline;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int GetMaxOfInts(int a, int b)
  {
    return Math.Max(a, b);
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static Padding GetTextBoxPadding(object a)
  {
    return ((TextBoxBase) a).Padding;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetTextBoxPadding(object a, Padding b)
  {
    ((TextBoxBase) a).Padding = b;
  }

  /// <summary>
  /// Scroll bars only appear on a multiline text box, so the value has visible effect only when
  /// IsTextBoxMultiline is true.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static ScrollBars GetTextBoxScrollBars(object a)
  {
    return ((TextBox) a).ScrollBars;
  }

  /// <summary>
  /// With both operands cast to PropertyInfo, != resolves to PropertyInfo's own inequality
  /// operator; two nulls count as equal.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static bool ArePropertiesDifferent(object a, object b)
  {
    return (System.Reflection.PropertyInfo) a != (System.Reflection.PropertyInfo) b;
  }

  /// <summary>
  /// b is the target instance (null for a static property), c the new value, which must fit the
  /// property type or ArgumentException is thrown, and e the index arguments, null for a property
  /// without parameters.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetPropertyValue(object a, object b, object c, object e)
  {
    ((System.Reflection.PropertyInfo) a).SetValue(b, c, (object[]) e);
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int GetArrayListCount(object a)
  {
    return ((ArrayList) a).Count;
  }

  /// <summary>
  /// Zero-based; an index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetArrayListItem(object a, int b)
  {
    return ((ArrayList) a)[b];
  }

  /// <summary>
  /// Finds the first item that Equals b and returns its index, or -1 when none matches.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int GetArrayListIndexOf(object a, object b)
  {
    return ((ArrayList) a).IndexOf(b);
  }

  /// <summary>
  /// Looks the column style up by its MappingName instead of its position.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetGridColumnStyleByName(object a, object b)
  {
    return ((GridColumnStylesCollection) a)[(string) b];
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetColumnStyleWidth(object a, int b)
  {
    ((DataGridColumnStyle) a).Width = b;
  }

  /// <summary>
  /// Frames are ordered innermost first, so frame 0 is the method that created the StackTrace;
  /// because most methods here are not inlined, each one called on the way adds its own frame.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetStackFrames(object a)
  {
    return ((StackTrace) a).GetFrames();
  }

  /// <summary>
  /// Returns null when debug symbols are missing or the StackTrace was created without file
  /// information.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetFrameFileName(object a)
  {
    return ((StackFrame) a).GetFileName();
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetFrameMethod(object a)
  {
    return ((StackFrame) a).GetMethod();
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetMemberName(object a)
  {
    return ((System.Reflection.MemberInfo) a).Name;
  }

  /// <summary>
  /// Returns 0 when the line is unknown for the same reasons that make the file name null; the
  /// column number behaves the same.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int GetFrameFileLineNumber(object a)
  {
    return ((StackFrame) a).GetFileLineNumber();
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int GetFrameFileColumnNumber(object a)
  {
    return ((StackFrame) a).GetFileColumnNumber();
  }

  /// <summary>
  /// A null array throws ArgumentNullException, while null elements count as empty. Example: { "a",
  /// null, "b" } gives "ab".
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object ConcatStrings(object a)
  {
    return string.Concat((string[]) a);
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetExceptionMessage(object a)
  {
    return ((Exception) a).Message;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetDataTableRows(object a)
  {
    return ((DataTable) a).Rows;
  }

  /// <summary>
  /// InternalDataCollectionBase is the base of DataRowCollection and DataColumnCollection, so this
  /// enumerates either; adding or removing rows while enumerating makes the next MoveNext throw
  /// InvalidOperationException.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetDataCollectionEnumerator(object a)
  {
    return ((InternalDataCollectionBase) a).GetEnumerator();
  }

  /// <summary>
  /// Current is only meaningful after EnumeratorMoveNext has returned true; a loop calls that first
  /// and stops when it returns false.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetEnumeratorCurrent(object a)
  {
    return ((IEnumerator) a).Current;
  }

  /// <summary>
  /// Throws ArgumentException when the table has no column of that name; a stored database null is
  /// returned as DBNull.Value, not null.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetDataRowValue(object a, object b)
  {
    return ((DataRow) a)[(string) b];
  }

  /// <summary>
  /// Ordinal and case-sensitive; an empty b returns true and a null b throws ArgumentNullException.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static bool StringContains(object a, object b)
  {
    return ((string) a).Contains((string) b);
  }

  /// <summary>
  /// Compares string contents ordinally; two nulls are equal, while null and "" are not.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static bool StringsEqual(object a, object b)
  {
    return (string) a == (string) b;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static bool EnumeratorMoveNext(object a)
  {
    return ((IEnumerator) a).MoveNext();
  }

  /// <summary>
  /// Null arguments are treated as empty strings.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object ConcatFourStrings(object a, object b, object c, object e)
  {
    return string.Concat((string) a, (string) b, (string) c, (string) e);
  }

  /// <summary>
  /// The folder of the running executable, without a trailing separator, so a separator is needed
  /// before appending a file name.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetStartupPath()
  {
    return Application.StartupPath;
  }

  /// <summary>
  /// Calls Taskbar.Show from TaskbarHide with no arguments and no result; HideTaskbar below is its
  /// counterpart.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void ShowTaskbar()
  {
    Taskbar.Show();
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void HideTaskbar()
  {
    Taskbar.Hide();
  }

  /// <summary>
  /// Opens the subkey read-only and returns null when it does not exist; OpenRegistrySubKeyWritable
  /// opens it writable when c is true.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object OpenRegistrySubKey(object a, object b)
  {
    return ((RegistryKey) a).OpenSubKey((string) b);
  }

  /// <summary>
  /// Counts only direct subkeys, not deeper descendants.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int GetRegistrySubKeyCount(object a)
  {
    return ((RegistryKey) a).SubKeyCount;
  }

  /// <summary>
  /// Deletes the subkey and everything below it; this overload throws ArgumentException when the
  /// subkey is missing, and the parent key a must be open for writing.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void DeleteRegistrySubKeyTree(object a, object b)
  {
    ((RegistryKey) a).DeleteSubKeyTree((string) b);
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object OpenRegistrySubKeyWritable(object a, object b, bool c)
  {
    return ((RegistryKey) a).OpenSubKey((string) b, c);
  }

  /// <summary>
  /// Returns null when no value of that name exists; the result's type follows the stored kind,
  /// such as int for a DWORD and string[] for a multi-string.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetRegistryValue(object a, object b)
  {
    return ((RegistryKey) a).GetValue((string) b);
  }

  /// <summary>
  /// Opens the subkey if it exists, otherwise creates it, including intermediate keys in a path
  /// with backslashes; the returned key is writable.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object CreateRegistrySubKey(object a, object b)
  {
    return ((RegistryKey) a).CreateSubKey((string) b);
  }

  /// <summary>
  /// The value kind is chosen from c's type: int becomes DWord, string String, string[]
  /// MultiString, byte[] Binary; the key must be open for writing.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetRegistryValue(object a, object b, object c)
  {
    ((RegistryKey) a).SetValue((string) b, c);
  }

  /// <summary>
  /// Releases the key's handle; the key must not be used afterwards.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void CloseRegistryKey(object a)
  {
    ((RegistryKey) a).Close();
  }

  /// <summary>
  /// Zero-based row position in the table; out of range throws IndexOutOfRangeException.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetDataRowByIndex(object a, int b)
  {
    return ((DataRowCollection) a)[b];
  }

  /// <summary>
  /// The value must convert to the column's DataType, otherwise ArgumentException is thrown; a
  /// missing column name also throws.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetDataRowValue(object a, object b, object c)
  {
    ((DataRow) a)[(string) b] = c;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int GetDataCollectionCount(object a)
  {
    return ((InternalDataCollectionBase) a).Count;
  }

  /// <summary>
  /// Clone copies the schema (columns and constraints) but no rows, giving an empty table of the
  /// same shape.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object CloneDataTable(object a)
  {
    return ((DataTable) a).Clone();
  }

  /// <summary>
  /// Removes every row but keeps the columns; ClearDataTable below does the same through the table.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void ClearDataRows(object a)
  {
    ((DataRowCollection) a).Clear();
  }

  /// <summary>
  /// b uses DataTable filter syntax, for example "Name = 'x'"; the result is a DataRow array, empty
  /// when nothing matches, and a malformed filter throws.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object SelectDataRows(object a, object b)
  {
    return ((DataTable) a).Select((string) b);
  }
  /// <summary>
  /// ImportRow copies the row's values and RowState into this table even when the row belongs to
  /// another table, where Rows.Add would throw; columns are matched by name.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void ImportDataRow(object a, object b)
  {
    ((DataTable) a).ImportRow((DataRow) b);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void ClearDataTable(object a)
  {
    ((DataTable) a).Clear();
  }
  /// <summary>
  /// c picks the rules, e.g. OrdinalIgnoreCase makes "ABC" equal "abc"; a null a throws
  /// NullReferenceException because this is an instance call.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static bool StringEqualsWithComparison(object a, object b, StringComparison c)
  {
    return ((string) a).Equals((string) b, c);
  }
  /// <summary>
  /// Username, password and authority configure a WMI connection; credentials are rejected with
  /// ManagementException on connections to the local machine.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetConnectionUsername(object a , object b)
  {
    ((ConnectionOptions) a).Username = (string) b;
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetConnectionPassword(object a, object b)
  {
    ((ConnectionOptions) a).Password = (string) b;
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void SetConnectionAuthority(object a, object b)
  {
    ((ConnectionOptions) a).Authority = (string) b;
  }
  /// <summary>
  /// Connects the scope now, so connection errors surface here rather than at the first query.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void ConnectManagementScope(object a)
  {
    ((ManagementScope) a).Connect();
  }
  /// <summary>
  /// Runs the searcher's query; the returned collection is walked with
  /// GetManagementObjectEnumerator, ManagementEnumeratorMoveNext and GetManagementObjectCurrent, in
  /// that order.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetManagementObjects(object a)
  {
    return ((ManagementObjectSearcher) a).Get();
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetManagementObjectEnumerator(object a)
  {
    return ((ManagementObjectCollection) a).GetEnumerator();
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetManagementObjectCurrent(object a)
  {
    return ((ManagementObjectCollection.ManagementObjectEnumerator) a).Current;
  }
  /// <summary>
  /// The new row has the table's columns and their default values but stays detached until
  /// AddDataRow adds it to the table's Rows.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object CreateDataRow(object a)
  {
    return ((DataTable) a).NewRow();
  }
  /// <summary>
  /// Returns the property value as object; it can be null when the property has no value.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetManagementProperty(object a, object b)
  {
    return ((ManagementBaseObject) a)[(string) b];
  }
  /// <summary>
  /// Throws ArgumentException if the row already belongs to this or another table.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void AddDataRow(object a, object b)
  {
    ((DataRowCollection) a).Add((DataRow) b);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static bool ManagementEnumeratorMoveNext(object a)
  {
    return ((ManagementObjectCollection.ManagementObjectEnumerator) a).MoveNext();
  }

  /// <summary>
  /// Casts to IntegrationReport and calls RunImport.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void InvokeTarget(object a)
  {
    ((IntegrationReport) a).RunImport();
  }

  /// <summary>
  /// Local time on this machine, not UTC.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static DateTime GetCurrentTime()
  {
    return DateTime.Now;
  }

  /// <summary>
  /// Returns the msg_kurlaranamakinadanalinsinmi field of the ClsMessageString instance;
  /// GetSecondaryMessage below returns msg_kurlaranamakinadagunceldegil the same way.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetPrimaryMessage(object a)
  {
    return ((ClsMessageString) a).msg_kurlaranamakinadanalinsinmi;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetSecondaryMessage(object a)
  {
    return ((ClsMessageString) a).msg_kurlaranamakinadagunceldegil;
  }

  /// <summary>
  /// Ordinal search for the first occurrence, returning its zero-based index or -1. Example:
  /// ("key=value", '=') returns 3.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int FindCharIndex(object a, char b)
  {
    return ((string) a).IndexOf(b);
  }

  #pragma warning restore CS0109

    /// <summary>
    /// Lacks NoInlining, unlike its neighbours, so the JIT may inline it; it passes the name to
    /// IntegrationReport.QueryTable.
    /// </summary>
    internal static object LookupByName(object runner, object name)
    {
        return ((DataAccess.IntegrationReport)runner).QueryTable((string)name);
    }

    /// <summary>
    /// Same parse as ParseDateTime below but without NoInlining; it uses the current culture and
    /// throws FormatException on text it cannot read.
    /// </summary>
    internal static DateTime ParseDateString(object text)
    {
        return DateTime.Parse((string)text);
    }

  /// <summary>
  /// Calls IntegrationReport.SaveXmlWithValue with the list, string and value in the order given.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void ExecuteWithParameterList(object a, object b, object c, object d) => ((IntegrationReport) a).SaveXmlWithValue((ArrayList) b, (string) c, d);

  /// <summary>
  /// Calls IntegrationReport.AddParameter with the list, name, value and DbType as given.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void ExecuteWithDbType(object a, object b, object c, object d, DbType e) => ((IntegrationReport) a).AddParameter((ArrayList) b, (string) c, d, e);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static bool IsConnectionReady(object a) => ((IntegrationReport) a).IsConnectionReady();

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object ExecuteQueryWithList(object a, object b, object c) => ((IntegrationReport) a).ExecuteNonQuery((string) b, (ArrayList) c);

  /// <summary>
  /// Calls IntegrationReport.UpdateRecord with the text, list and second text, returning its result
  /// as object.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object ExecuteQueryWithText(object a, object b, object c, object d) => ((IntegrationReport) a).UpdateRecord((string) b, (ArrayList) c, (string) d);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object QueryListWithParameters(object a, object b, object c) => ((IntegrationReport) a).ExecuteStoredProcedure((string) b, (ArrayList) c);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static bool InvokeStringCheck(object a, object b) => ((IntegrationReport) a).TableExists((string) b);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static DateTime ReadDateValue(object a, object b) => ((IntegrationReport) a).ReadDateValue((string) b);

  /// <summary>
  /// Calls IntegrationReport.BuildSelectQuery, casting c and d to string arrays, f to string and g
  /// to ArrayList, and passing the bool and HareketZamanlari values through.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object ExecuteMovementQuery(object a, object b, object c, object d, bool e, object f, object g, HareketZamanlari h) => ((IntegrationReport) a).BuildSelectQuery((string) b, (string[]) c, (string[]) d, e, (string) f, (ArrayList) g, h);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object LoadRecordsWithList(object a, object b, object c) => ((IntegrationReport) a).ExecuteQuery((string) b, (ArrayList) c);

  /// <summary>
  /// Calls IntegrationReport.ColumnValueExists with the two strings.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static bool CheckRecordPair(object a, object b, object c) => ((IntegrationReport) a).ColumnValueExists((string) b, (string) c);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object GetColumns(object a) => ((DataTable) a).Columns;

  /// <summary>
  /// Returns -1 when the table has no column of that name.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int GetColumnIndex(object a, object b) => ((DataColumnCollection) a).IndexOf((string) b);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static bool ColumnExists(object a, object b) => ((DataColumnCollection) a).Contains((string) b);

  /// <summary>
  /// Ordinal content comparison; null and "" count as different.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static bool IsStringNotEqual(object a, object b) => (string) a != (string) b;

  /// <summary>
  /// Uses the current culture, so where the decimal separator is a comma "1,5" parses to 1.5; bad
  /// text throws FormatException and null throws ArgumentNullException.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static double ParseDouble(object a) => double.Parse((string) a);

  /// <summary>
  /// Throws OverflowException outside the int range, e.g. for "2147483648", and FormatException for
  /// text such as "12a".
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int ParseInt32(object a) => int.Parse((string) a);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static DateTime ParseDateTime(object a) => DateTime.Parse((string) a);

  /// <summary>
  /// Unlike DateTime.Parse, a null argument gives DateTime.MinValue; a string is parsed with the
  /// current culture, a DateTime is returned as is, and DBNull.Value throws InvalidCastException.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static DateTime ConvertToDateTime(object a) => Convert.ToDateTime(a);

  /// <summary>
  /// Calls IniFile.IniWriteValue with the three strings in the order given; ReadIniValue below
  /// calls IniReadValue with two strings.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void WriteIniValue(object a, object b, object c, object d) => ((INI.IniFile) a).IniWriteValue((string) b, (string) c, (string) d);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object ReadIniValue(object a, object b, object c) => ((INI.IniFile) a).IniReadValue((string) b, (string) c);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void CloseTextReader(object a) => ((System.IO.TextReader) a).Close();

  /// <summary>
  /// Null operands are treated as empty strings; ConcatThreeStrings below behaves the same way.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object ConcatTwoStrings(object a, object b) => (string) a + (string) b;

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static object ConcatThreeStrings(object a, object b, object c) => (string) a + (string) b + (string) c;

  /// <summary>
  /// Passes the message and the exception to LorvilioLogger.Error; LogInfo below passes only a
  /// message to LorvilioLogger.Info.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void LogError(object a, Exception b) => LorvilioLogger.Error(a, b);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void LogInfo(object a) => LorvilioLogger.Info(a);

  /// <summary>
  /// Adds a column of the given name and type; a duplicate name throws DuplicateNameException, and
  /// the new DataColumn that Add returns is discarded.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static void AddColumnByName(object a, object b, Type c) => ((DataColumnCollection) a).Add((string) b, c);
}
