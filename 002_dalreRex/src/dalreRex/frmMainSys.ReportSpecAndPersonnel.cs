/*
 * Handles five main-form events: opening the transaction report, importing a selected spec into
 * the discount table, exiting the program, copying values from the current sale line, and
 * assigning personnel to sale lines. The dialog handlers follow one pattern: they create a modal
 * child form, keep it in a form field, give it SrvLib, apply control scaling, show it, and dispose
 * it in a finally block. The spec and personnel handlers turn refreshTimer off while their dialog
 * is open and turn it back on in finally. The report and exit handlers first refuse to act while
 * ThreadsBusy is set.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using D10IntegrationLib.Communication;
using POSLoader = POS.Controls.POSLoader;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenTransactionReport(object a, EventArgs b)
        {
            // Returns without opening anything when HasPermission reports false.
            if (!HasPermission(SrvLib, 100020, true))
            {
                return;
            }
            // While background threads are busy, a message is shown and the report is not opened.
            if (ThreadsBusy)
            {
                ShowLorvilioMessage(SrvLib, GetMessageBackgroundMachineSendingData(SrvLib.msg));
                return;
            }
            // The local copy lets the finally block dispose the instance created here, even if the
            // reportForm field is reassigned while the dialog is open.
            frmIslemRapor reportDialog = reportForm = new frmIslemRapor();
            try
            {
                // A failure in PauseUpdates is swallowed so the report can still open;
                // ResumeUpdates below is guarded the same way.
                try
                {
                    PauseUpdates();
                }
                catch
                {
                }
                ApplyControlScale(SrvLib, reportForm);
                reportForm.SrvLib = SrvLib;
                reportForm.FRMMainSys = this;
                CloseDatabase(SrvLib);
                ShowFormDialog(reportForm);
                try
                {
                    ResumeUpdates();
                }
                catch
                {
                }
                // FRMMainSys was set to this form, so this reads this form's own YeniVeriAlindi
                // flag after the dialog closes, and rebuilds the buttons only when it is set.
                if (reportForm.FRMMainSys.YeniVeriAlindi)
                {
                    RebuildButtons();
                }
            }
            finally
            {
                // Runs even if scaling, showing the dialog or rebuilding buttons throws, so the
                // report form is always disposed.
                if (reportDialog != null)
                {
                    DisposeObject(reportDialog);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RunSpecSelection(object a, EventArgs b)
        {
            try
            {
                try
                {
                    // The refresh timer stays off for the whole selection and import; the outer
                    // finally turns it back on on every path, including the early returns and
                    // caught exceptions.
                    refreshTimer.Enabled = false;
                    frmSpecSecim FRMSatisEkle = specForm = new frmSpecSecim();
                    try
                    {
                        // The dialog's list is filled and sorted before it is shown.
                        ApplyControlScale(SrvLib, specForm);
                        specForm.SrvLib = SrvLib;
                        SetListData(specForm, GetResourceString(218992), null);
                        SortPendingItems(specForm);
                        // When the dialog's text is empty after loading, there is nothing to pick,
                        // so the method returns without showing the dialog.
                        if (AreStringsEqual(GetControlText(specForm).ToString(), ""))
                        {
                            return;
                        }
                        // A cancelled dialog, or a SecilenRef of -1, means nothing was chosen.
                        if (ShowFormDialog(specForm) != DialogResult.OK || specForm.SecilenRef == -1)
                        {
                            return;
                        }
                        // The four statements from here share one filter suffix of company id,
                        // period id and the chosen reference. Both tables are read before the two
                        // commands run, so they hold the rows as they were beforehand.
                        DataTable editTable = (DataTable)GetCeDataTable(SrvLib, ConcatStringArray(new string[]
                        {
                            GetResourceString(219010),
                            SrvLib.Companyid.ToString(),
                            GetResourceString(13120),
                            SrvLib.Cperiodid.ToString(),
                            GetResourceString(8552),
                            specForm.SecilenRef.ToString()
                        }));
                        DataTable detailTable = (DataTable)GetCeDataTable(SrvLib, ConcatStringArray(new string[]
                        {
                            GetResourceString(219094),
                            SrvLib.Companyid.ToString(),
                            GetResourceString(13120),
                            SrvLib.Cperiodid.ToString(),
                            GetResourceString(8552),
                            specForm.SecilenRef.ToString()
                        }));
                        RunCeCommand(SrvLib, ConcatStringArray(new string[]
                        {
                            GetResourceString(219186),
                            SrvLib.Companyid.ToString(),
                            GetResourceString(13120),
                            SrvLib.Cperiodid.ToString(),
                            GetResourceString(8552),
                            specForm.SecilenRef.ToString()
                        }), null);
                        RunCeCommand(SrvLib, ConcatStringArray(new string[]
                        {
                            GetResourceString(219256),
                            SrvLib.Companyid.ToString(),
                            GetResourceString(13120),
                            SrvLib.Cperiodid.ToString(),
                            GetResourceString(8552),
                            specForm.SecilenRef.ToString()
                        }), null);
                        // Only row 0 is updated, so this assumes the edit query returned at least
                        // one row; an empty result throws after the two commands above have run,
                        // and the catch below shows the error.
                        SetRowValue(GetRowAt2(GetRows(editTable), 0), GetResourceString(9030), 2);
                        Edit(editTable, detailTable, 0, 101);
                        // Its filter comes from GetCompPeriodWhere rather than being built from
                        // the company and period ids as above.
                        DataTable sourceTable = (DataTable)GetCeDataTable(SrvLib, ConcatFourStrings(GetResourceString(219334), GetCompPeriodWhere(SrvLib), GetResourceString(8552), specForm.SecilenRef.ToString()));
                        int num = 0;
                        // Each source row adds one DiscountTable row: one column is set to 0 and
                        // three are copied. The table is committed after every row, so with three
                        // source rows there are three adds and three commits. A failure partway
                        // leaves the rows already committed in place.
                        while (num < GetCollectionCount2(GetRows(sourceTable)))
                        {
                            DataRow dataRow = (DataRow)CreateTableRow(DiscountTable);
                            SetRowValue(dataRow, GetResourceString(8616), 0);
                            SetRowValue(dataRow, GetResourceString(9064), GetRowValue(GetRowAt2(GetRows(sourceTable), num), GetResourceString(9064)));
                            SetRowValue(dataRow, GetResourceString(5296), GetRowValue(GetRowAt2(GetRows(sourceTable), num), GetResourceString(5296)));
                            SetRowValue(dataRow, GetResourceString(45808), GetRowValue(GetRowAt2(GetRows(sourceTable), num), GetResourceString(45808)));
                            AddDataRow(GetRows(DiscountTable), dataRow);
                            CommitTableChanges(SrvLib, DiscountTable);
                            num++;
                        }
                        // Totals and the item picture are refreshed only after the whole import
                        // succeeds.
                        ToplamlariHesapla();
                        StokResimRefresh();
                    }
                    finally
                    {
                        if (FRMSatisEkle != null)
                        {
                            FRMSatisEkle.Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the dialog, the queries or the import loop ends here as a
                    // message rather than reaching the caller.
                    ShowMessage(SrvLib, GetExceptionMessage(ex));
                }
            }
            finally
            {
                refreshTimer.Enabled = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnExitClick(object a, EventArgs b)
        {
            // The exit is refused while background threads are busy.
            if (ThreadsBusy)
            {
                ShowLorvilioMessage(SrvLib, GetMessageBackgroundMachineSendingData(SrvLib.msg));
                return;
            }
            // Exit is also blocked while the current receipt still has detail rows.
            if (dtFisDetay != null && GetCollectionCount2(GetRows(dtFisDetay)) > 0)
            {
                ShowLorvilioMessage(SrvLib, GetMessageCompleteOperations(SrvLib.msg));
                return;
            }
            string closeNote = "";
            // The program-will-close note is added to the question only when
            // AcilistaCalissinmi(false) is true. The same value is passed as an option to the
            // confirmation dialog.
            if (SrvLib.AcilistaCalissinmi(false))
            {
                closeNote = (string)GetMessageProgramWillClose(SrvLib.msg);
            }
            if (ShowLorvilioMessageWithOptions(SrvLib, ConcatStrings(GetMessageAreYouSure(SrvLib.msg), closeNote), SrvLib.AcilistaCalissinmi(false), false))
            {
                // The VeriFone P400 communication manager is closed only when that device is
                // configured.
                if (SrvLib.UseVeriFoneP400)
                {
                    CommunicationManager communicationManager = (CommunicationManager)GetCommunicationManager();
                    CloseCommunicationManager(communicationManager);
                }
                // The Olivetti DRANOTRO990 comparison is passed as the argument, so Ctrl+Alt+Del is
                // enabled again only when AcilistaCalissinmi returns true for that flag.
                if (SrvLib.AcilistaCalissinmi(YazarKasaModel == YazarKasaModelEnum.OlivettiDRANOTRO990))
                {
                    EnableCtrlAltDel(SrvLib);
                }
                // The customer form is closed before the main form.
                CloseForm(FRMMusteri);
                CloseForm2(this);
            }
            // Runs after the confirmation whether the user agreed or cancelled, but not after the
            // early returns above.
            WriteXmlValue(SrvLib, GetResourceString(15312), GetResourceString(214488), GetSplitterDistance(mainSplitter).ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateSelectionTotals(object a, EventArgs b)
        {
            // A band index of -1 means no current grid row. The index is used directly on
            // dtFisDetay, which assumes grid rows and table rows are in the same order.
            if (GetBandIndex(GetCurrentGridRow(dgSatis)) > -1)
            {
                SetControlText(edtBarkod, GetRowValue(GetRowAt2(GetRows(dtFisDetay), GetBandIndex(GetCurrentGridRow(dgSatis))), GetResourceString(28234)).ToString());
                SetControlText(ItemIconButton, GetRowValue(GetRowAt2(GetRows(dtFisDetay), GetBandIndex(GetCurrentGridRow(dgSatis))), GetResourceString(9376)).ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectPersonnel(object a, EventArgs b)
        {
            // The timer stays off until the finally block below, which restores it on every path.
            refreshTimer.Enabled = false;
            frmPersonelSecimi FRMPersonel = employeePicker = new frmPersonelSecimi();
            try
            {
                employeePicker.SrvLib = SrvLib;
                // When SortPersonnel returns 0, nothing is shown. The finally block still runs,
                // but the RefreshSaleView call after it is skipped.
                if (SortPersonnel(employeePicker) == 0)
                {
                    return;
                }
                ApplyControlScale(SrvLib, employeePicker);
                // Only a confirmed dialog with a positive EmployeeId changes data; a cancel still
                // falls through to the final refresh.
                if (ShowFormDialog(employeePicker) == DialogResult.OK && employeePicker.EmployeeId > 0)
                {
                    // When the sender's type name matches the resource string, only one cell is
                    // set. The row index comes from the sender grid's current row and is applied
                    // to dgSatis.
                    if (AreStringsEqual(GetMemberName(a.GetType()), GetResourceString(22266)))
                    {
                        SetCellValue(GetCellByName(GetRowCells(GetRowAt(GetGridRows(dgSatis), GetBandIndex(GetCurrentGridRow(a as DataGridView)))), GetResourceString(6254)), employeePicker.EmployeeId);
                        RefreshSaleView();
                        // This path refreshes the view itself, because returning from inside the
                        // try skips the refresh line after the finally block.
                        return;
                    }
                    // Otherwise every detail row gets the chosen employee, with one commit after
                    // the loop. For example, four lines lead to four updates and one commit.
                    int num = 0;
                    while (num < GetCollectionCount2(GetRows(dtFisDetay)))
                    {
                        SetRowValue(GetRowAt2(GetRows(dtFisDetay), num), GetResourceString(6254), employeePicker.EmployeeId);
                        num++;
                    }
                    CommitTableChanges(SrvLib, dtFisDetay);
                    SrvLib.ShowMesaj(this, (string)GetMessagePersonnelChanged(SrvLib.msg), GetGreenColor(), true, POSLoader.LoaderTheme.Default);
                }
            }
            finally
            {
                if (FRMPersonel != null)
                {
                    FRMPersonel.Dispose();
                }
                refreshTimer.Enabled = true;
            }
            // Reached on the cancel path and after the bulk update.
            RefreshSaleView();
        }
    }
}
