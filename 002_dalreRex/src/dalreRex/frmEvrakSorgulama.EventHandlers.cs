/*
 * Event handlers for a document search dialog. The search button clears both grids and queries by
 * the search text, or by the date range when the box is empty. Clicking or leaving a row loads its
 * detail rows. Print, confirm and add-items close the dialog with different results and flags.
 * selectedRowIndex is -1 until a row is chosen, and the print and confirm handlers do nothing
 * while it is negative.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static POS.Controls.DataGridViewThemes;
using YazarKasaDll;

namespace dalreRex
{
  public partial class frmEvrakSorgulama : Form
  {
    /// <summary>
    /// Header clicks (RowIndex -1) are ignored. The preview loads first. The receipt id is then
    /// read from the current row and drives the detail query.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleCellClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex < 0)
        return;
      selectedRowIndex = e.RowIndex;
      LoadInvoicePreview();
      Selectreceiptid = ConvertFieldToInt(SrvLib, mainGrid.CurrentRow.Cells[GetString(8424)].Value);
      string str = mainGrid.CurrentRow.Cells[GetString(285500)].Value.ToString();
      // The detail grid is editable only when the current row's text in this column does not
      // contain the GetString(47110) text.
      detailGrid.Enabled = !str.Contains(GetString(47110));
      LoadDetailRows(Selectreceiptid);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnCancelClick(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// The selection resets to -1 and both grid sources are cleared before connecting, so a failed
    /// connection leaves the grids empty. A text search clears the box afterwards; the font fit
    /// runs on every path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSearchClick(object sender, EventArgs e)
    {
      selectedRowIndex = -1;
      mainGrid.DataSource = null;
      detailGrid.DataSource = null;
      if (!ConnectDatabase(SrvLib))
      {
        ShowMessage(SrvLib, GetServerConnectionFailedMessage(SrvLib.msg));
      }
      else if (searchTextBox.Text.Length == 0)
      {
        SearchDocuments();
      }
      else
      {
        SearchByText();
        searchTextBox.Text = "";
      }
      AutoFitGridFont(mainGrid);
      AutoFitGridFont(detailGrid);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void frmEvrakSorgulama_Load(object sender, EventArgs e)
    {
      // AddDays(0.0) keeps the current time, but only the date is used. For 14:30 the range
      // becomes 00:00:00 to 23:59:00 of the same day.
      baseDatePicker.Value = DateTime.Now.AddDays(0.0);
      DateTime dateTime1 = new DateTime(baseDatePicker.Value.Year, baseDatePicker.Value.Month, baseDatePicker.Value.Day, 0, 0, 0);
      DateTime dateTime2 = new DateTime(baseDatePicker.Value.Year, baseDatePicker.Value.Month, baseDatePicker.Value.Day, 23, 59, 0);
      fromDatePicker.Value = dateTime1;
      toDatePicker.Value = dateTime2;
      // This column is hidden unless geldigiyer matches, and the loop below makes it the only
      // editable detail column.
      if (geldigiyer != GetString(184678))
        detailGrid.Columns[GetString(285530)].Visible = false;
      for (int index = 0; index < detailGrid.Columns.Count; ++index)
      {
        if (detailGrid.Columns[index].Name == GetString(285530))
          detailGrid.Columns[index].ReadOnly = false;
        else
          detailGrid.Columns[index].ReadOnly = true;
      }
      LoadLanguageFile(SrvLib, SrvLib.langid, this);
      ApplyGridTheme(mainGrid, ThemeType.NavyBlue);
      ApplyGridTheme(detailGrid, ThemeType.Silver);
      AutoFitGridFont(mainGrid);
      AutoFitGridFont(detailGrid);
      AttachGridContextMenu(SrvLib, mainGrid);
      AttachGridContextMenu(SrvLib, detailGrid);
      LoadGridSettings(SrvLib, mainGrid);
      LoadGridSettings(SrvLib, detailGrid);
    }

    /// <summary>
    /// Keeps the from/to pickers set to the whole day of the base date, as the form's load handler
    /// does.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnBaseDateChanged(object sender, EventArgs e)
    {
      DateTime dateTime1 = new DateTime(baseDatePicker.Value.Year, baseDatePicker.Value.Month, baseDatePicker.Value.Day, 0, 0, 0);
      DateTime dateTime2 = new DateTime(baseDatePicker.Value.Year, baseDatePicker.Value.Month, baseDatePicker.Value.Day, 23, 59, 0);
      fromDatePicker.Value = dateTime1;
      toDatePicker.Value = dateTime2;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleNoOp(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Same selection update as a cell click, but without the preview or the enable toggle.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void mainGrid_CellLeave(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex < 0)
        return;
      selectedRowIndex = e.RowIndex;
      Selectreceiptid = ConvertFieldToInt(SrvLib, mainGrid.CurrentRow.Cells[GetString(8424)].Value);
      LoadDetailRows(Selectreceiptid);
    }

    /// <summary>
    /// When YazarKaseBelgeSor is false, rows with a positive value in the GetString(9008) field are
    /// refused. A non-empty GetString(45134) field shows the earlier print details and stops.
    /// Otherwise PrintRequested is set and the dialog closes with OK. Any exception is caught, and
    /// the form stays open with no message.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnPrintClick(object sender, EventArgs e)
    {
      if (selectedRowIndex < 0)
        return;
      try
      {
        bool checkPrinted = !SrvLib.YazarKaseBelgeSor;
        DataRow row = ((DataRowView)mainGrid.CurrentRow.DataBoundItem).Row;
        if (checkPrinted && ConvertFieldToDouble(SrvLib, row[GetString(9008)]) > 0.0)
        {
          ShowMessage(SrvLib, GetCannotPrintMessage(SrvLib.msg));
          return;
        }
        string str = "";
        if (row[GetString(45134)].ToString() != "")
        {
          str = string.Concat(GetString(285542), row[GetString(45170)].ToString(), Environment.NewLine);
          str = string.Concat(str, GetString(285568), row[GetString(45134)].ToString(), GetString(4324));
          str = string.Concat(str, GetString(285594), row[GetString(45152)].ToString(), Environment.NewLine);
          ShowMessage(SrvLib, string.Concat(GetAlreadyPrintedMessage(SrvLib.msg), Environment.NewLine, str));
          return;
        }
        PrintRequested = true;
        DialogResult = DialogResult.OK;
      }
      catch (Exception)
      {
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleEmptyLoad(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Closes with OK but PrintRequested false, so the caller can tell it from a print request.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnConfirmClick(object sender, EventArgs e)
    {
      if (selectedRowIndex < 0)
        return;
      PrintRequested = false;
      DialogResult = DialogResult.OK;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnPaintNoOp(object sender, PaintEventArgs e)
    {
    }

    /// <summary>
    /// Two scalar queries are formatted with the company id and the selected receipt id. The first
    /// goes to YazarKasa.BankPayReturnJson, and the second is stored on each item. EndEdit commits
    /// a pending cell edit before dtDetay is read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnAddItemsClick(object sender, EventArgs e)
    {
      YazarKasa.BankPayReturnJson = ReadScalarValue(SrvLib, string.Format(GetString(285620), SrvLib.Companyid, Selectreceiptid)).ToString();
      string str = ReadScalarValue(SrvLib, string.Format(GetString(285782), SrvLib.Companyid, Selectreceiptid)).ToString();
      detailGrid.EndEdit();
      SrvLib.IadeItemList.Clear();
      // The cursor carries the form and the current row index, and its predicate is used for the
      // lookup below.
      ItemCursor cursor = new ItemCursor();
      cursor.Owner = this;
      cursor.Index = 0;
      while (cursor.Index < dtDetay.Rows.Count)
      {
        DataRow row = dtDetay.Rows[cursor.Index];
        // Only rows whose GetString(184690) column equals 1 are taken. Any entry the predicate
        // matches is removed first, so it is not added twice.
        if (ConvertToInt(row[GetString(184690)]) == 1)
        {
          int index = SrvLib.IadeItemList.FindIndex(new Predicate<IadeItems>(cursor.MatchesSelectedReceipt));
          if (index != -1)
            SrvLib.IadeItemList.RemoveAt(index);
          List<IadeItems> iadeItemList = SrvLib.IadeItemList;
          IadeItems item = new IadeItems();
          SetReceiptId(item, Selectreceiptid);
          SetItemNo(item, ConvertToInt(row[GetString(8894)]));
          SetPrice(item, ConvertToDouble(row[GetString(7776)]));
          // Quantity is one column minus another, for example 5 - 2 = 3.
          SetQuantity(item, ConvertToDouble(row[GetString(5328)]) - ConvertToDouble(row[GetString(184702)]));
          SetStockId(item, ConvertToInt(row[GetString(2730)]));
          SetPosResponse(item, str);
          iadeItemList.Add(item);
        }
        cursor.Index = cursor.Index + 1;
      }
      // DialogResult.Yes marks this path apart from the OK results of print and confirm.
      DialogResult = DialogResult.Yes;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnLoadActivity(object sender, EventArgs e)
    {
      // An empty string means nothing was chosen, and the handler returns.
      string str = (string) SearchRecords(SrvLib, GetString(8282), GetString(285942), GetString(8292), GetString(286126), GetString(286204), GetString(47498), "", false);
      if (str == string.Empty)
        return;
      // SecilenActId holds the chosen id only for the SearchByAct call and is reset to 0
      // afterwards.
      SecilenActId = ConvertToInt(str);
      SearchByAct();
      SecilenActId = 0;
    }
  }
}
