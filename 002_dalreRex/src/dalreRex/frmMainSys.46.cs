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
        /// Every helper below takes its arguments as object and casts them on entry. A wrong
        /// runtime type throws InvalidCastException at the cast. A null reference argument passes
        /// the cast and then throws NullReferenceException on first member access. NoInlining keeps
        /// each helper as its own call frame, so a failure shows up in the stack trace under the
        /// helper's name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseSerialPort(object port) => ((System.IO.Ports.SerialPort)port).Close();
        /// <summary>
        /// SerialPort rejects a PortName change while the port is open with
        /// InvalidOperationException. Set the name, baud rate, parity, data bits and stop bits
        /// before opening the port.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSerialPortName(object port, object portName) => ((System.IO.Ports.SerialPort)port).PortName = (string)portName;
        /// <summary>
        /// The baud rate must be positive, otherwise SerialPort throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSerialBaudRate(object port, int baudRate) => ((System.IO.Ports.SerialPort)port).BaudRate = baudRate;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSerialParity(object port, System.IO.Ports.Parity parity) => ((System.IO.Ports.SerialPort)port).Parity = parity;
        /// <summary>
        /// SerialPort accepts only 5 to 8 data bits. Any other value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSerialDataBits(object port, int dataBits) => ((System.IO.Ports.SerialPort)port).DataBits = dataBits;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSerialStopBits(object port, System.IO.Ports.StopBits stopBits) => ((System.IO.Ports.SerialPort)port).StopBits = stopBits;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBranchNotDefinedMessage(object messages) => ((ClsMessageString)messages).msg_subetanimlariyok;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUserBranchNotDefinedMessage(object messages) => ((ClsMessageString)messages).msg_kullanicisubetanimlariyok;
        /// <summary>
        /// Assigning Checked raises CheckedChanged only when the value actually changes, so its
        /// handlers can run from here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxChecked(object checkBox, bool value) => ((System.Windows.Forms.CheckBox)checkBox).Checked = value;
        /// <summary>
        /// ListControl throws InvalidOperationException when SelectedValue is set to a non-null
        /// value while ValueMember is empty. A value that matches no item leaves nothing selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListSelectedValue(object list, object value) => ((System.Windows.Forms.ListControl)list).SelectedValue = value;
        /// <summary>
        /// Refresh invalidates the control and repaints it synchronously before returning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void RefreshControl(object control) => ((System.Windows.Forms.Control)control).Refresh();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCeParams(object lib, object parameters, object name, object value) => ((dravoZo)lib).CeAddParams((System.Collections.ArrayList)parameters, (string)name, value);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCeDataTableForParams(object lib, object sql, object parameters) => ((dravoZo)lib).CeGetDataTableForParams((string)sql, (System.Collections.ArrayList)parameters);
        /// <summary>
        /// The field value is handed to FieldToDateTime uncast, so it may be DBNull or any boxed
        /// type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime FieldToDate(object lib, object field) => ((dravoZo)lib).FieldToDateTime(field);
        /// <summary>
        /// Both bounds are inclusive. A time exactly equal to the bound counts as inside, for
        /// example 09:00 &gt;= 09:00 is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsGreaterOrEqualTime(System.TimeSpan left, System.TimeSpan right)
        {
            return left >= right;
        }
        /// <summary>
        /// This is inclusive as well, so checking a window with both helpers accepts both of its
        /// end points.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsLessOrEqualTime(System.TimeSpan left, System.TimeSpan right)
        {
            return left <= right;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCompPeriodWhere(object lib) => ((dravoZo)lib).CompPeriodWhere();
        /// <summary>
        /// Copy duplicates both the schema and the rows, while Clone at the next helper copies only
        /// the schema. Rows imported into a clone keep their values and their row state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CopyDataTable(object table) => ((System.Data.DataTable)table).Copy();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CloneDataTable(object table) => ((System.Data.DataTable)table).Clone();
        /// <summary>
        /// ImportRow copies the row's values and its RowState into the target. A detached row is
        /// not imported.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ImportDataRow(object table, object row) => ((System.Data.DataTable)table).ImportRow((System.Data.DataRow)row);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDiscountDetailsMessage(object messages) => ((ClsMessageString)messages).msg_indirimdetaylari;
        /// <summary>
        /// PadLeft never shortens the text. For example "42" padded to 5 with '0' gives "00042",
        /// while "123456" padded to 5 stays "123456". A negative width throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PadLeftString(object text, int totalWidth, char paddingChar) => ((string)text).PadLeft(totalWidth, paddingChar);
        /// <summary>
        /// PadRight behaves the same way on the right side. For example "AB" padded to 4 with ' '
        /// gives "AB  ".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PadRightString(object text, int totalWidth, char paddingChar) => ((string)text).PadRight(totalWidth, paddingChar);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RejectDataTableChanges(object table) => ((System.Data.DataTable)table).RejectChanges();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCeTableMaxValue(object lib, object tableName, object fieldName) => ((dravoZo)lib).CeGetTableMaxValue((string)tableName, (string)fieldName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object InsertCeTable(object lib, object tableName, object parameters) => ((dravoZo)lib).CeInsertTable((string)tableName, (System.Collections.ArrayList)parameters);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataTableDefaultView(object table) => ((System.Data.DataTable)table).DefaultView;
        /// <summary>
        /// The sort text names columns with an optional ASC or DESC, for example "ItemNo DESC". An
        /// unknown column name throws when the text is assigned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataViewSort(object view, object sort) => ((System.Data.DataView)view).Sort = (string)sort;
        /// <summary>
        /// With distinct set to true, rows that are equal across all listed columns collapse into
        /// one. The result keeps the view's current sort and row filter. An unknown column name
        /// throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object DataViewToTable(object view, bool distinct, object columnNames) => ((System.Data.DataView)view).ToTable(distinct, (string[])columnNames);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataRowItemArray(object row) => ((System.Data.DataRow)row).ItemArray;
        /// <summary>
        /// When the ItemArray setter meets a null entry, that column keeps its current value. Use
        /// DBNull.Value to clear a column. The array length must not exceed the column count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataRowItemArray(object row, object items) => ((System.Data.DataRow)row).ItemArray = (object[])items;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetMaxFieldForDataTable(object lib, object table, object fieldName) => ((dravoZo)lib).MaxFieldForDataTable((System.Data.DataTable)table, (string)fieldName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double RoundValue(double value)
        {
            return System.Math.Round(value);
        }
        /// <summary>
        /// Adding or removing rows while this enumerator is in use invalidates it, and the next
        /// MoveNext throws InvalidOperationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetInternalCollectionEnumerator(object collection) => ((System.Data.InternalDataCollectionBase)collection).GetEnumerator();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOkConfirmedMessage(object messages) => ((ClsMessageString)messages).msg_okcfissiniriasildi;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDemoRegisteredMessage(object messages) => ((ClsMessageString)messages).msg_demokayitsiniriaildi;
        /// <summary>
        /// Database writes between this call and CommitCeTransaction or RollbackCeTransaction
        /// belong to one transaction. Every begin should end in exactly one of the two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginCeTransaction(object lib) => ((dravoZo)lib).CeBeginTransaction();
        /// <summary>
        /// Math.Abs on a double never throws. NaN stays NaN.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double AbsValue(double value)
        {
            return System.Math.Abs(value);
        }
        /// <summary>
        /// BelgeType is passed unchanged along with the prefix to GetFisNoEIslem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetReceiptNumberTransaction(object lib, object prefix, int BelgeType) => ((dravoZo)lib).GetFisNoEIslem((string)prefix, BelgeType);
        /// <summary>
        /// NewGuid returns a new random value on every call. Two calls never reuse the same one, so
        /// keep the result if the same key is needed again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Guid CreateGuid()
        {
            return System.Guid.NewGuid();
        }
        /// <summary>
        /// The index is zero-based. An index outside the column count throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataColumnByIndex(object columns, int index) => ((System.Data.DataColumnCollection)columns)[index];
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object column) => ((System.Data.DataColumn)column).ColumnName;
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
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCashRegisterSalesStatus(object register) => ((YazarKasaDll.YazarKasa)register).YazarKasaSatisDurum();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCashRegisterSubtotal(object register) => ((YazarKasaDll.YazarKasa)register).YazarKasaAraToplam();
        /// <summary>
        /// This comparison is strict. Equal amounts return false, for example 10.00m &gt; 10.00m.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsGreaterThan(decimal left, decimal right)
        {
            return left > right;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetReceivedLabel(object messages) => ((ClsMessageString)messages).lbl_alinan;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTotalLabel(object messages) => ((ClsMessageString)messages).lbl_toplam;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRemainingLabel(object messages) => ((ClsMessageString)messages).lbl_kalan;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ExecuteCashRegisterPayment(object register, object param) => ((YazarKasaDll.YazarKasa)register).YazarKasaTahsilat((YazarKasaDll.YazarKasa.YazarKasaTahsilatParam)param);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPosStaffMessage(object messages) => ((ClsMessageString)messages).msg_syspospersonel;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CloseCashRegisterReceipt(object register, object param) => ((YazarKasaDll.YazarKasa)register).YazarKasaBelgeKapat((YazarKasaDll.YazarKasa.YazarKasaBelgeKapatParam)param);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object UpdateCeTable(object lib, object tableName, object parameters, object where) => ((dravoZo)lib).CeUpdateTable((string)tableName, (System.Collections.ArrayList)parameters, (string)where);
        /// <summary>
        /// Total is a double here, while the comparison helper IsGreaterThan works on decimal
        /// values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CreateAccountMovement(object lib, object row, int VRoot, double Total) => ((dravoZo)lib).CeCariHareketOlustur((System.Data.DataRow)row, VRoot, Total);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RunCeCommand(object lib, object sql, object parameters) => ((dravoZo)lib).CeRunCommand((string)sql, (System.Collections.ArrayList)parameters);
        /// <summary>
        /// DataColumnCollection.Remove throws ArgumentException when no column has that name.
        /// TableFieldExists can be used to test for the column first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveColumn(object columns, object columnName) => ((System.Data.DataColumnCollection)columns).Remove((string)columnName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TableFieldExists(object lib, object table, object fieldName) => ((dravoZo)lib).TableAlanAra((System.Data.DataTable)table, (string)fieldName);
        /// <summary>
        /// The same rule applies here. Calling RemoveListItem on this list during enumeration makes
        /// the enumerator throw on its next step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListEnumerator(object list) => ((System.Collections.ArrayList)list).GetEnumerator();
        /// <summary>
        /// ArrayList.Remove deletes only the first element equal to the item. It does nothing if
        /// the item is absent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveListItem(object list, object item) => ((System.Collections.ArrayList)list).Remove(item);
        /// <summary>
        /// VRoot, VRootId and VRootItemNo are passed unchanged, with the Giris flag as the last
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CreateStockMovement(object lib, int VRoot, int VRootId, int VRootItemNo, bool Giris) => ((dravoZo)lib).CeStokHareketOlustur(VRoot, VRootId, VRootItemNo, Giris);
        /// <summary>
        /// Commit should come only after the last write of the unit has succeeded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CommitCeTransaction(object lib) => ((dravoZo)lib).CeCommitTransaction();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CreateAccountFile(object lib, object first, object second, object third, object fourth, object fifth) => ((dravoZo)lib).CariDosyaOlustur((string)first, (string)second, (string)third, (string)fourth, (string)fifth);
        /// <summary>
        /// The argument must be a List of IadeItems. Any other collection type fails at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRefundItemCount(object items) => ((System.Collections.Generic.List<dalreRex.IadeItems>)items).Count;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double GetRefundItemQuantity(object item) => ((dalreRex.IadeItems)item).Quantity;
        /// <summary>
        /// Every occurrence of the old character is replaced, not only the first. For example
        /// "1,5,0" with ',' replaced by '.' gives "1.5.0".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceChars(object text, char oldChar, char newChar) => ((string)text).Replace(oldChar, newChar);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRefundReceiptId(object item) => ((dalreRex.IadeItems)item).ReceiptId;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRefundItemNo(object item) => ((dalreRex.IadeItems)item).ItemNo;
        /// <summary>
        /// Each placeholder index must exist in the argument array, otherwise string.Format throws
        /// FormatException. For example "{0}-{1}" needs at least two arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatString(object format, object args)
        {
            return string.Format((string)format, (object[])args);
        }
        /// <summary>
        /// Clear empties the list object itself, so every holder of this list sees it become empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearRefundItems(object items) => ((System.Collections.Generic.List<dalreRex.IadeItems>)items).Clear();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasServerConnection(object lib) => ((dravoZo)lib).ServerBaglantisiVar();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SendFile(object lib, object first, object second) => ((dravoZo)lib).SendDosya((string)first, (string)second);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SendFileRunProcedure(object lib, object first, object second) => ((dravoZo)lib).SendDosyaRunProcedure((string)first, (string)second);
        /// <summary>
        /// Rollback discards the writes made since BeginCeTransaction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RollbackCeTransaction(object lib) => ((dravoZo)lib).CeRollBackTransaction();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDocumentSaveErrorMessage(object messages) => ((ClsMessageString)messages).msg_evrakkayittahata;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddListParams(object lib, object parameters, object name, object value) => ((dravoZo)lib).AddParams_((System.Collections.ArrayList)parameters, (string)name, value);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CancelCashRegisterReceipt(object register) => ((YazarKasaDll.YazarKasa)register).YazarKasaBelgeIptal();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetReceiptPrintErrorMessage(object messages) => ((ClsMessageString)messages).msg_yazarkasafisiyazdirmahatasi;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCashRegisterLastMessage(object register) => ((YazarKasaDll.YazarKasa)register).YazarKasaGetSonMesaj();
        /// <summary>
        /// ToBooleanValue delegates straight to ObjectExtension.ToBoolean and adds no conversion of
        /// its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ToBooleanValue(object value)
        {
            return ObjectExtension.ToBoolean(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextInfo(object culture) => ((System.Globalization.CultureInfo)culture).TextInfo;
        /// <summary>
        /// ToTitleCase leaves words written entirely in capitals unchanged. Casing follows the
        /// TextInfo's culture, so the same text can give different letters under different
        /// cultures.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToTitleCaseText(object textInfo, object text) => ((System.Globalization.TextInfo)textInfo).ToTitleCase((string)text);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBasketReferenceCode(object basket, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Basket)basket).referenceCode = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerIdentityNumber(object customer, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer).identityNumber = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerTaxNumber(object customer, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer).taxNumber = (string)value;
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
        /// The Customer should be filled in with the Set Customer helpers before or after this
        /// assignment. The basket holds the same object that was passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBasketCustomer(object basket, object customer) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Basket)basket).customer = (dalreRex.PaymentSystems.OdeAl.basketModel.Customer)customer;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBasketCustomInfo(object basket, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Basket)basket).customInfo = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBasketExternalDeviceKey(object basket, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Basket)basket).externalDeviceKey = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetReceiptInfoKey1(object receiptInfo, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.ReceiptInfo)receiptInfo).key1 = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetReceiptInfoKey2(object receiptInfo, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.ReceiptInfo)receiptInfo).key2 = (string)value;
        /// <summary>
        /// The basket holds the ReceiptInfo object that was passed in, with its key1 and key2
        /// values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBasketReceiptInfo(object basket, object receiptInfo) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Basket)basket).receiptInfo = (dalreRex.PaymentSystems.OdeAl.basketModel.ReceiptInfo)receiptInfo;
        /// <summary>
        /// The gross price is a double and is assigned as given, with no rounding in this helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPriceGrossPrice(object price, double value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Price)price).grossPrice = value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBasketPrice(object basket, object price) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Basket)basket).price = (dalreRex.PaymentSystems.OdeAl.basketModel.Price)price;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemQuantity(object item, double value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Item)item).quantity = value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductName(object product, object value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Product)product).name = (string)value;
        /// <summary>
        /// The VAT ratio is stored as an int, so a fractional rate cannot be represented here. The
        /// gross price is a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPriceVatRatio(object price, int value) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Price)price).vatRatio = value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductPrice(object product, object price) => ((dalreRex.PaymentSystems.OdeAl.basketModel.Product)product).price = (dalreRex.PaymentSystems.OdeAl.basketModel.Price)price;
    }
}
