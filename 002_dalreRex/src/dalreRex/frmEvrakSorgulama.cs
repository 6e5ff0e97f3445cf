/*
 * Loads database rows through SrvLib into a main grid and a detail grid, and shows a receipt image
 * for the selected main row. Each search method builds an ArrayList of named parameters, starting
 * with the company and period ids from SrvLib. It then runs one query through
 * LoadDataTableForParams, binds the result to a grid and, for the main grid, calls FormatGridRows
 * to colour the rows. SearchDocuments and SearchByAct also pass the dates from the two pickers and
 * the device id, and both read SecilenActId, which callers set before searching. LoadDetailRows
 * works on one AKasaID, while LoadInvoicePreview reads the JSON response stored in the current
 * main grid row.
 */
namespace dalreRex
{
    #region

    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Newtonsoft.Json;
    using POS.Controls;
    using static dalreRex.PaymentSystems.Pavo.PavoSendInvoiceResponse;

    #endregion

    public partial class frmEvrakSorgulama : Form
    {
        /// <summary>
        ///     Veritabanı ile olan işlemlerin fonksiyonlarının
        ///     toplandığı sınıftan nesne.
        /// </summary>
        public dravoZo SrvLib;
        /// <summary>
        /// Compared in SearchDocuments with one fixed string to choose which of two final query
        /// parts is appended; it has no other use in these methods.
        /// </summary>
        public string geldigiyer = "";
        /// <summary>
        /// When greater than zero, SearchDocuments and SearchByAct add it as a query parameter;
        /// SearchByAct also formats it into the query text, even when it is 0.
        /// </summary>
        public int SecilenActId = 0;
        /// <summary>
        /// Result of the latest main grid search; each of the three search methods replaces it
        /// before binding mainGrid.
        /// </summary>
        private DataTable itemTable;
        /// <summary>
        /// Result of the latest LoadDetailRows call, which binds it to detailGrid.
        /// </summary>
        public DataTable dtDetay;
        public int Selectreceiptid;
        private int selectedRowIndex;
        public bool PrintRequested = false;
        private IContainer Components = null;
        private Panel filterPanel;
        private DateTimePicker baseDatePicker;
        private Label captionLabel;
        private OptimizedIconButton refreshButton;
        private OptimizedIconButton closeButton;
        private SplitContainer mainSplitContainer;
        private SplitContainer detailSplitContainer;
        private DataGridView mainGrid;
        private DataGridView detailGrid;
        private DateTimePicker toDatePicker;
        private DateTimePicker fromDatePicker;
        public OptimizedIconButton btnYKasayaYaz;
        public OptimizedIconButton btnFisYaz;
        public OptimizedIconButton btnIadeyeAktar;
        private Label stateLabel;
        private TextBox searchTextBox;
        private OptimizedIconButton exportButton;
        private DataGridViewTextBoxColumn DocumentColumn1;
        private DataGridViewTextBoxColumn DocumentColumn2;
        private DataGridViewTextBoxColumn DocumentColumn3;
        private DataGridViewTextBoxColumn DocumentColumn4;
        private DataGridViewTextBoxColumn DocumentColumn5;
        private DataGridViewTextBoxColumn DocumentColumn6;
        private DataGridViewTextBoxColumn DocumentColumn7;
        private DataGridViewCheckBoxColumn DocumentCheckColumn;
        private DataGridViewTextBoxColumn DocumentColumn8;
        private DataGridViewTextBoxColumn DocumentColumn9;
        private DataGridViewTextBoxColumn DocumentColumn10;
        private DataGridViewTextBoxColumn DocumentColumn11;
        private DataGridViewTextBoxColumn DocumentColumn12;
        private DataGridViewTextBoxColumn DocumentColumn13;
        private DataGridViewTextBoxColumn DocumentColumn14;
        private DataGridViewTextBoxColumn DocumentColumn15;
        private DataGridViewTextBoxColumn DocumentColumn16;
        private DataGridViewTextBoxColumn DocumentColumn17;
        private DataGridViewTextBoxColumn DocumentColumn18;
        private DataGridViewTextBoxColumn DocumentColumn19;
        private DataGridViewTextBoxColumn DocumentColumn20;
        private DataGridViewTextBoxColumn DocumentColumn21;
        private DataGridViewTextBoxColumn DocumentColumn22;
        private DataGridViewTextBoxColumn DocumentColumn23;
        private DataGridViewTextBoxColumn DocumentColumn24;
        private DataGridViewTextBoxColumn DocumentColumn25;
        private DataGridViewTextBoxColumn DocumentColumn26;
        private DataGridViewTextBoxColumn DocumentColumn27;
        private DataGridViewTextBoxColumn DocumentColumn28;
        private DataGridViewTextBoxColumn DocumentColumn29;
        private DataGridViewTextBoxColumn DocumentColumn30;
        private DataGridViewTextBoxColumn DocumentColumn31;
        private DataGridViewTextBoxColumn DocumentColumn32;
        private DataGridViewTextBoxColumn DocumentColumn33;
        private DataGridViewTextBoxColumn DocumentColumn34;
        private DataGridViewTextBoxColumn DocumentColumn35;
        private DataGridViewTextBoxColumn DocumentColumn36;
        private DataGridViewTextBoxColumn DocumentColumn37;
        private DataGridViewTextBoxColumn DocumentColumn38;
        private DataGridViewTextBoxColumn DocumentColumn39;
        private DataGridViewTextBoxColumn DocumentColumn40;
        /// <summary>
        /// When unchecked, SearchDocuments inserts an extra fragment after the query head; when
        /// checked, that slot is an empty string.
        /// </summary>
        public CheckBox chkResmi;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmEvrakSorgulama()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows the image held in the current main grid row's stored response. The field text is
        /// parsed into an InvoiceResponse, whose base64 customer receipt image is converted into an
        /// image for pictDiger, and a null parse result clears the picture. Any exception, such as
        /// malformed JSON or a missing column, is caught and ignored, so the picture keeps its
        /// previous image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadInvoicePreview()
        {
            // Returning here with no current row keeps the CurrentRow.DataBoundItem cast below
            // from running on an empty grid.
            if (GetCurrentRow(this.mainGrid) == null)
                return;
            try
            {
                DataTable dataSource = GetGridDataSource(this.mainGrid) as DataTable;
                // Only a DataTable source is handled; with any other source, the picture is left
                // unchanged.
                if (dataSource == null)
                    return;
                // The DataTable row is taken from the current grid row's bound item, so the match
                // holds whatever order the grid shows its rows in.
                DataRow dataRow = ((DataRowView)this.mainGrid.CurrentRow.DataBoundItem).Row;
                string OKCKodu = GetRowField(dataRow, GetString(209748)).ToString();
                InvoiceResponse invoiceResponse = JsonConvert.DeserializeObject<InvoiceResponse>(OKCKodu);
                if (invoiceResponse != null)
                    SetPictureImage(this.pictDiger, ConvertBase64ToImage(this.SrvLib, GetCustomerReceiptImage(GetResponseData(invoiceResponse))));
                else
                    SetPictureImage(this.pictDiger, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads the rows for one AKasaID into dtDetay and binds them to detailGrid, using the same
        /// company and period parameters as the main searches. There is no try/catch here, so a
        /// query error reaches the caller instead of being shown as a message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadDetailRows(int AKasaID)
        {
            // With automatic columns off, only the grid's predefined columns show data from the
            // table.
            SetAutoGenerateColumns(this.detailGrid, false);
            ArrayList arrayList = new ArrayList();
            AddQueryParams(this.SrvLib, arrayList, GetString(6342), this.SrvLib.Companyid);
            AddQueryParams(this.SrvLib, arrayList, GetString(8644), this.SrvLib.Cperiodid);
            AddQueryParams(this.SrvLib, arrayList, GetString(8424), AKasaID);
            using (DataTable dataTable = this.dtDetay = (DataTable)LoadDataTableForParams(this.SrvLib, GetString(282978), arrayList))
            {
                SetGridDataSource(this.detailGrid, this.dtDetay);
            }
        }

        /// <summary>
        /// Runs one query filtered by the search box text instead of dates, device or act, then
        /// rebinds mainGrid and recolours its rows. On error, a message joins the generic error
        /// text and the exception message; since the failure comes before the rebinding, the grid
        /// keeps its previous data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SearchByText()
        {
            try
            {
                SetAutoGenerateColumns(this.mainGrid, false);
                ArrayList arrayList = new ArrayList();
                AddQueryParams(this.SrvLib, arrayList, GetString(6342), this.SrvLib.Companyid);
                AddQueryParams(this.SrvLib, arrayList, GetString(8644), this.SrvLib.Cperiodid);
                AddQueryParams(this.SrvLib, arrayList, GetString(8910), GetControlText(this.searchTextBox));
                using (DataTable dataTable = this.itemTable = (DataTable)LoadDataTableForParams(this.SrvLib, GetString(283248), arrayList))
                {
                    SetGridDataSource(this.mainGrid, this.itemTable);
                    this.FormatGridRows();
                }
            }
            catch (Exception ex)
            {
                ShowMessage(this.SrvLib, ConcatStrings(GetErrorOccurredMessage(this.SrvLib.msg), GetExceptionMessage(ex)));
            }
        }

        /// <summary>
        /// Builds the main query from five parts joined in order: a fixed head, str1, a fixed
        /// middle, the act fragment held in empty, and one of two fixed tails chosen by geldigiyer.
        /// The parameter list always holds the company, period, both picker dates and the device
        /// id, plus the act id when SecilenActId is above zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SearchDocuments()
        {
          try
          {
            string empty = "";
            SetAutoGenerateColumns(this.mainGrid, false);
            ArrayList arrayList = new ArrayList();
            AddQueryParams(this.SrvLib, arrayList, GetString(6342), this.SrvLib.Companyid);
            AddQueryParams(this.SrvLib, arrayList, GetString(8644), this.SrvLib.Cperiodid);
            AddQueryParams(this.SrvLib, arrayList, GetString(283836), ConvertFieldToDateTime(this.SrvLib, GetPickerValue(this.fromDatePicker)));
            AddQueryParams(this.SrvLib, arrayList, GetString(283860), ConvertFieldToDateTime(this.SrvLib, GetPickerValue(this.toDatePicker)));
            AddQueryParams(this.SrvLib, arrayList, GetString(45110), this.SrvLib.Deviceid);
            string str1;
            // str1 gets a fragment only when chkResmi is unchecked; otherwise it adds nothing to
            // the query.
            if (!IsCheckBoxChecked(this.chkResmi))
            {
              str1 = GetString(283884);
            }
            else
            {
              str1 = "";
            }
            // Adding the act parameter and choosing the act fragment happen together, so the
            // fragment can rely on that parameter being present.
            if (this.SecilenActId > 0)
            {
              AddQueryParams(this.SrvLib, arrayList, GetString(8292), this.SecilenActId);
              empty = GetString(283980);
            }
            // When chkOption is checked, this fragment, formatted with DefaultActId, replaces the
            // one set above, while an act parameter added above stays in the list. For example,
            // SecilenActId = 5 with chkOption checked passes the act id 5 as a parameter but uses
            // the DefaultActId fragment.
            if (IsCheckBoxChecked(this.chkOption))
              empty = (string) FormatString(GetString(284020), this.SrvLib.DefaultActId);
            // The two branches differ only in the last query part. With SecilenActId = 0,
            // chkOption unchecked and chkResmi checked, both optional parts are empty strings, so
            // the query is just head, middle and tail.
            if (AreStringsEqual(this.geldigiyer, GetString(184678)))
            {
              using (DataTable dataTable1 = this.itemTable = (DataTable) LoadDataTableForParams(this.SrvLib, ConcatStringArray(new string[] { GetString(284062), str1, GetString(4324), empty, GetString(284424) }), arrayList))
              {
                  SetGridDataSource(this.mainGrid, this.itemTable);
                  this.FormatGridRows();
              }
            }
            else
            {
                using (DataTable dataTable2 = this.itemTable = (DataTable) LoadDataTableForParams(this.SrvLib, ConcatStringArray(new string[] { GetString(284062), str1, GetString(4324), empty, GetString(284680) }), arrayList))
                {
                    SetGridDataSource(this.mainGrid, this.itemTable);
                    this.FormatGridRows();
                }
            }
          }
          catch (Exception ex)
          {
            ShowMessage(this.SrvLib, ConcatStrings(GetErrorOccurredMessage(this.SrvLib.msg), GetExceptionMessage(ex)));
          }
        }

        /// <summary>
        /// Uses the same parameters as SearchDocuments, but the query text comes from one format
        /// string filled with SecilenActId. The act id is therefore always in the text, but in the
        /// parameters only when above zero. chkResmi, chkOption and geldigiyer play no part here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SearchByAct()
        {
            try
            {
                SetAutoGenerateColumns(this.mainGrid, false);
                ArrayList arrayList = new ArrayList();
                AddQueryParams(this.SrvLib, arrayList, GetString(6342), this.SrvLib.Companyid);
                AddQueryParams(this.SrvLib, arrayList, GetString(8644), this.SrvLib.Cperiodid);
                AddQueryParams(this.SrvLib, arrayList, GetString(283836), ConvertFieldToDateTime(this.SrvLib, GetPickerValue(this.fromDatePicker)));
                AddQueryParams(this.SrvLib, arrayList, GetString(283860), ConvertFieldToDateTime(this.SrvLib, GetPickerValue(this.toDatePicker)));
                AddQueryParams(this.SrvLib, arrayList, GetString(45110), this.SrvLib.Deviceid);
                if (this.SecilenActId > 0)
                {
                    AddQueryParams(this.SrvLib, arrayList, GetString(8292), this.SecilenActId);
                }
                using (DataTable dataTable = this.itemTable = (DataTable)LoadDataTableForParams(this.SrvLib, FormatString(GetString(284990), this.SecilenActId), arrayList))
                {
                    SetGridDataSource(this.mainGrid, this.itemTable);
                    this.FormatGridRows();
                }
            }
            catch (Exception ex)
            {
                ShowMessage(this.SrvLib, ConcatStrings(GetErrorOccurredMessage(this.SrvLib.msg), GetExceptionMessage(ex)));
            }
        }

        /// <summary>
        /// Colours each main grid row by two named cells. An empty value in the first gives white
        /// smoke text on red, and a value containing a fixed marker in the second gives white text
        /// on purple, both in a bold italic 10 point font. The checks are independent and the
        /// purple one runs last, so a row that matches both ends up purple.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FormatGridRows()
        {
            if (GetRowCount(this.mainGrid) < 0)
                return;
            // Styles are set on each row's DefaultCellStyle, so they cover every cell of that row,
            // and rows that match neither check keep their current style.
            for (int index = 0; index < GetRowCount(this.mainGrid); index++)
            {
                bool emptyStatus = AreStringsEqual(GetCellValue(GetCellByName(GetRowCells(GetGridRowAt(GetGridRows(this.mainGrid), index)), GetString(47728))).ToString(), "");
                if (emptyStatus)
                {
                    SetCellStyleForeColor(GetBandDefaultCellStyle(GetGridRowAt(GetGridRows(this.mainGrid), index)), GetWhiteSmokeColor());
                    SetCellStyleBackColor(GetBandDefaultCellStyle(GetGridRowAt(GetGridRows(this.mainGrid), index)), GetRedColor());
                    SetCellStyleFont(GetBandDefaultCellStyle(GetGridRowAt(GetGridRows(this.mainGrid), index)), new Font(GetString(115966), 10f, FontStyle.Bold | FontStyle.Italic));
                }
                // The second check uses a substring test rather than equality, so any value that
                // includes the marker text counts as marked.
                bool marked = StringContains(GetCellValue(GetCellByName(GetRowCells(GetGridRowAt(GetGridRows(this.mainGrid), index)), GetString(285500))).ToString(), GetString(47110));
                if (marked)
                {
                    SetCellStyleForeColor(GetBandDefaultCellStyle(GetGridRowAt(GetGridRows(this.mainGrid), index)), GetWhiteColor());
                    SetCellStyleBackColor(GetBandDefaultCellStyle(GetGridRowAt(GetGridRows(this.mainGrid), index)), GetPurpleColor());
                    SetCellStyleFont(GetBandDefaultCellStyle(GetGridRowAt(GetGridRows(this.mainGrid), index)), new Font(GetString(115966), 10f, FontStyle.Bold | FontStyle.Italic));
                }
            }
        }
    }
}
