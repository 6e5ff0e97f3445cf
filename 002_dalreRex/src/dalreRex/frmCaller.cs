/*
 * Collects an account record from a form, validates it, and writes it to the database in one
 * transaction; it also prepares the form's lookup data. LoadComboData runs first: it fills the
 * combos, loads Price autocomplete data from an embedded XML resource, and pads PaddedCode, which
 * SaveRecord later uses as a fallback tax number. SaveRecord marks invalid text boxes through
 * their AccessibleDescription, turns the marks into ErrorProvider errors, and then runs a
 * duplicate check. It then inserts the main row and a linked row under one new id. The
 * SrvLib.EIslemler flag controls both the tax/phone checks and which buttons are shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalreRex
{
  public partial class frmCaller : System.Windows.Forms.Form
  {
    /// <summary>
    /// Validates the inputs and saves them. Nothing reaches the database until every marked box is
    /// clear and the duplicate check passes. On success the dialog result is set to OK; on an
    /// exception a message box is shown and the form stays open.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SaveRecord(object sender, EventArgs e)
    {
      bool hasErrors = false;
      // OfType is deferred, so each GetEnumerator call below walks the panel's controls again. The
      // first pass and the second pass therefore both see the current text boxes.
      IEnumerable<System.Windows.Forms.TextBox> textBoxes = ((IEnumerable) GetTableLayoutControls(this.ContentPanel)).OfType<System.Windows.Forms.TextBox>();
      IEnumerator<System.Windows.Forms.TextBox> enumerator = textBoxes.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          System.Windows.Forms.TextBox current = enumerator.Current;
          // Clears the marks left by any earlier save attempt, so only this attempt's checks
          // decide which boxes get errors.
          SetAccessibleDescription(current, "");
        }
      }
      finally
      {
        if (enumerator != null)
          DisposeObject(enumerator);
      }
      if (this.SrvLib.EIslemler)
      {
        // Marks both boxes unless the phone has exactly 10 characters or the tax number has
        // exactly 11. For example, a 10-character phone with an empty tax number passes, and only
        // the tax box's mark is cleared.
        if (GetStringLength(GetControlText(this.PhoneBox)) != 10 && GetStringLength(GetControlText(this.TaxNumberBox)) != 11)
        {
          SetAccessibleDescription(this.TaxNumberBox, BoxIntegerValue(121366));
          SetAccessibleDescription(this.PhoneBox, BoxIntegerValue(121366));
        }
        else
        {
          SetAccessibleDescription(this.TaxNumberBox, "");
        }
      }
      if (IsBlankString(GetControlText(this.edtactname)))
        SetAccessibleDescription(this.edtactname, BoxIntegerValue(121366));
      if (IsBlankString(GetControlText(this.edtactno)))
        SetAccessibleDescription(this.edtactno, BoxIntegerValue(121366));
      if (IsBlankString(GetControlText(this.edtgsm)))
        SetAccessibleDescription(this.edtgsm, BoxIntegerValue(121366));
      if (IsBlankString(GetControlText(this.PriceBox)))
        SetAccessibleDescription(this.PriceBox, BoxIntegerValue(121366));
      if (IsBlankString(GetControlText(this.AmountBox)))
        SetAccessibleDescription(this.AmountBox, BoxIntegerValue(121366));
      // Runs after the marking above on purpose. When both boxes are empty (length 0 fails both
      // tests), they were just marked. This step fills the tax box with PaddedCode and clears both
      // marks, so an empty pair is accepted.
      if (this.SrvLib.EIslemler && GetStringLength(GetControlText(this.TaxNumberBox)) == 0 && GetStringLength(GetControlText(this.PhoneBox)) == 0)
      {
        SetControlText(this.TaxNumberBox, this.PaddedCode);
        SetAccessibleDescription(this.TaxNumberBox, "");
        SetAccessibleDescription(this.PhoneBox, "");
      }
      // Removes the errors from the previous attempt before the marked boxes get new ones.
      ClearErrorProvider(this.Errors);
      IEnumerator<System.Windows.Forms.TextBox> enumerator2 = textBoxes.GetEnumerator();
      try
      {
        while (enumerator2.MoveNext())
        {
          System.Windows.Forms.TextBox current = enumerator2.Current;
          // A box counts as invalid only when its description equals the same marker value set
          // during marking.
          if (AreStringsEqual(GetAccessibleDescription(current), BoxIntegerValue(121366)))
          {
            SetControlError(this.Errors, current, GetRequiredFieldsMessage(this.SrvLib.msg));
            hasErrors = true;
          }
        }
      }
      finally
      {
        if (enumerator2 != null)
          DisposeObject(enumerator2);
      }
      try
      {
        if (hasErrors)
        {
          // Returns before any database work, so no transaction is open on this path.
          this.SrvLib.ShowNotification((string) GetMissingInfoMessage(this.SrvLib.msg), (string) GetRequiredFieldsMessage(this.SrvLib.msg), 2);
          return;
        }
        // Tags that stay null are set to empty here, because both tags are converted when the
        // insert parameters are built.
        if (GetControlTag(this.edtactname) == null)
          SetControlTag(this.edtactname, "");
        if (GetControlTag(this.edtactno) == null)
          SetControlTag(this.edtactno, "");
        // Parameters is one shared list reused for every command, so it is cleared before each new
        // set.
        ClearArrayList(this.Parameters);
        // The duplicate check on company, phone and tax number is skipped when the tax box holds
        // the compared value.
        if (AreStringsDifferent(GetControlText(this.TaxNumberBox), BoxIntegerValue(19024)))
        {
          AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(6342), (object) this.SrvLib.Companyid);
          AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(54266), GetControlText(this.PhoneBox));
          AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(95444), GetControlText(this.TaxNumberBox));
          DataTable dataTable = (DataTable) GetDataTableWithParams(this.SrvLib, BoxIntegerValue(306280), this.Parameters);
          try
          {
            // If a matching row exists, a notification is shown and the method returns. The
            // finally block still disposes the table.
            if (HasRecords(this.SrvLib, dataTable))
            {
              this.SrvLib.ShowNotification((string) BoxIntegerValue(306440), (string) BoxIntegerValue(306474), 2);
              return;
            }
          }
          finally
          {
            if (dataTable != null)
              DisposeObject(dataTable);
          }
        }
        // The id is fetched before the transaction starts. It is used both for the main row and
        // for the linked row inserted below.
        int newId = GetTableMaxValue(this.SrvLib, BoxIntegerValue(8282), BoxIntegerValue(8292));
        BeginDatabaseTransaction(this.SrvLib);
        ClearArrayList(this.Parameters);
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(6342), this.SrvLib.Companyid.ToString());
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(7174), this.SrvLib.SystemDoviz);
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(9030), BoxIntegerValue(7168));
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(95646), BoxIntegerValue(306606));
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(8292), (object) newId);
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(95302), GetControlText(this.edtactno).ToString());
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(47498), GetControlText(this.edtactname).ToString());
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(95620), GetControlText(this.LocationBox).ToString());
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(95456), GetControlText(this.ContactBox).ToString());
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(95476), GetControlText(this.DescriptionBox).ToString());
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(95528), GetControlText(this.AmountBox).ToString());
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(95516), GetControlText(this.PriceBox).ToString());
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(54244), GetControlText(this.NoteBox).ToString());
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(54266), GetControlText(this.PhoneBox).ToString());
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(95444), GetControlText(this.TaxNumberBox).ToString());
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(95556), GetControlText(this.edtgsm).ToString());
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(95566), GetControlText(this.ReferenceBox).ToString());
        // The active flag is sent as 1 when the toggle's state text equals the compared value, and
        // 0 otherwise.
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(95688), (object) (AreStringsEqual(GetToggleCheckState(this.ActiveToggle), BoxIntegerValue(15444)) ? 1 : 0));
        // The tag of the account number box is sent as a date; an empty tag (no registry lookup)
        // gives ObjectExtension's fixed fallback date. The tag of the name box is sent as text.
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(95728), (object) ObjectExtension.ToDateTime(GetControlTag(this.edtactno)));
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(95706), GetControlTag(this.edtactname).ToString());
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(20552), BoxIntegerValue(209586));
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(10596), (object) 0);
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(10580), (object) 0);
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(46826), (object) 0);
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(95336), (object) 0);
        // The quantity is sent as the string form of the numeric input's value.
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(64958), GetNumericValue(this.QuantityInput).ToString());
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(94598), GetControlText(this.BranchCombo));
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(2748), GetSelectedValue(this.StoreCombo));
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(58844), GetSelectedValue(this.CompanyCombo));
        InsertTableRows(this.SrvLib, BoxIntegerValue(8282), this.Parameters);
        ClearArrayList(this.Parameters);
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(6342), (object) this.SrvLib.Companyid);
        // The second parameter set links the new id to the company and branch with the fixed
        // number 401.
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(14024), (object) 401);
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(10734), (object) newId);
        AddCommandParameter(this.SrvLib, this.Parameters, BoxIntegerValue(40940), (object) this.SrvLib.SubeId);
        // The same four parameters serve both this command and the insert that follows, so the
        // list is not cleared between them.
        RunDatabaseCommand(this.SrvLib, BoxIntegerValue(306616), this.Parameters);
        InsertTableRows(this.SrvLib, BoxIntegerValue(40956), this.Parameters);
        // Commits only after both the main insert and the linked insert have run.
        CommitDatabaseTransaction(this.SrvLib);
        // Turns off the Price autocomplete that LoadComboData installed and drops its source list.
        SetAutoCompleteSource(this.PriceBox, AutoCompleteSource.None);
        SetAutoCompleteMode(this.PriceBox, AutoCompleteMode.None);
        SetAutoCompleteCustomSource(this.PriceBox, null);
        SetFormDialogResult(this, DialogResult.OK);
      }
      catch (Exception ex)
      {
        MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Raises the base shown handling first. The content panel is centred against the footer panel
    /// only after that.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void OnShown(EventArgs e)
    {
      RaiseFormShown(this, e);
      CenterControlPanel(this.SrvLib, this.ContentPanel, this.FooterPanel);
    }

    /// <summary>
    /// Prepares the form when it loads. The order here matters: PaddedCode must be set before
    /// SaveRecord can use it as a fallback.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LoadComboData(object sender, EventArgs e)
    {
      // Pads PaddedCode to 11 with '1', matching the 11-character tax number length that
      // SaveRecord checks.
      this.PaddedCode = (string) PadLeftString(this.PaddedCode, 11, '1');
      string resourceText = (string) GetEmbeddedResource();
      // The resource text is encoded as UTF-8 and read as DataSet XML from memory. Only the first
      // table feeds the Price autocomplete.
      byte[] resourceBytes = (byte[]) GetEncodedBytes(GetUtf8Encoding(), resourceText);
      MemoryStream memoryStream = new MemoryStream(resourceBytes);
      this.ResultDataSet = new DataSet();
      ReadDataSetXml(this.ResultDataSet, memoryStream);
      LoadAutoCompleteData(this.SrvLib, this.PriceBox, GetTableAt(GetDataSetTables(this.ResultDataSet), 0), BoxIntegerValue(306792));
      // Each combo is filled from a query formatted with the current company id.
      FillComboBox(this.SrvLib, this.BranchCombo, FormatString(BoxIntegerValue(306812), (object) this.SrvLib.Companyid), BoxIntegerValue(96962), BoxIntegerValue(39328));
      FillComboBox(this.SrvLib, this.StoreCombo, FormatString(BoxIntegerValue(291736), (object) this.SrvLib.Companyid), BoxIntegerValue(9376), BoxIntegerValue(96962));
      FillComboBox(this.SrvLib, this.CompanyCombo, FormatString(BoxIntegerValue(292108), (object) this.SrvLib.Companyid), BoxIntegerValue(9376), BoxIntegerValue(96962));
      // The store and company combos start on their first entry. The branch combo keeps its own
      // default.
      SetSelectedIndex(this.StoreCombo, 0);
      SetSelectedIndex(this.CompanyCombo, 0);
      // The confirm and export buttons are shown only when EIslemler is set, the same flag that
      // turns on the tax/phone checks in SaveRecord.
      SetControlVisible(this.ConfirmButton, this.SrvLib.EIslemler);
      SetControlVisible(this.ExportButton, this.SrvLib.EIslemler);
      // The language file is applied last, after every control has its data.
      LoadLanguageFile(this.SrvLib, this.SrvLib.langid, this);
    }
  }
}
