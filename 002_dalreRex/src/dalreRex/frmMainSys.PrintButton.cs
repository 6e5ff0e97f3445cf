/*
 * Loads the header and detail tables for one record, hands them to a new PrintForm, and then
 * either shows that form or prints straight away through the three-argument PrintButtonClick.
 * While this runs, refreshTimer is paused. Afterwards, the finally block turns the timer back on,
 * clears YazarKasaSorEvet and restores any print selection that was temporarily overridden.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using FastReport;
using RJCodeAdvance.RJControls;
using Microsoft.Win32;
using Ionic.Zip;
using Newtonsoft.Json;


namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        private void PrintButtonClick(object sender, EventArgs e)
        {
            bool restoreSelection = false;
            // The value is saved before any override so the finally block can put it back.
            int savedSelection = SrvLib.YazdirmaSecimi;

            // This early return happens before the try block, so the click is dropped without
            // touching the timer, and only the flag is cleared.
            if (SrvLib.YazarKasaSorEvet && Root != 104)
            {
                SrvLib.YazarKasaSorEvet = false;
                return;
            }

            // For CardMode 4, 5 or 6, selection 1 is forced just for this click.
            if (CardMode == 4 || CardMode == 5 || CardMode == 6)
            {
                restoreSelection = true;
                SrvLib.YazdirmaSecimi = 1;
            }

            System.Data.DataTable headerTable, detailTable;
            try
            {
                #region TRY
                SetTimerEnabled(refreshTimer, false);
                // When the sender check passes, the record key comes from the button's Tag.
                // Otherwise the PendingLineCount already stored is used.
                if (TypesDiffer(sender.GetType().BaseType, null) && AreStringsEqual(GetControlName((POS.Controls.OptimizedIconButton)sender), GetResourceString(214880)))
                {
                    PendingLineCount = (int)GetControlTag((POS.Controls.OptimizedIconButton)sender);
                    // The two queries differ only in one middle fragment, so the header and detail
                    // rows share the same master table, company/period filter and key.
                    headerTable = GetDataTable(SrvLib, ConcatStringArray(new string[] { GetResourceString(8464), MasterTableName, GetResourceString(8496), GetCompPeriodWhere(SrvLib), GetResourceString(8552), PendingLineCount.ToString() }));
                    detailTable = GetDataTable(SrvLib, ConcatStringArray(new string[] { GetResourceString(8464), MasterTableName, GetResourceString(8590), GetCompPeriodWhere(SrvLib), GetResourceString(8552), PendingLineCount.ToString() }));
                }
                else
                {
                    headerTable = (System.Data.DataTable)GetDataTable2(SrvLib, ConcatStringArray(new string[] { GetResourceString(8464), MasterTableName, GetResourceString(8496), GetCompPeriodWhere(SrvLib), GetResourceString(8552), PendingLineCount.ToString() }));
                    detailTable = (System.Data.DataTable)GetDataTable2(SrvLib, ConcatStringArray(new string[] { GetResourceString(8464), MasterTableName, GetResourceString(8590), GetCompPeriodWhere(SrvLib), GetResourceString(8552), PendingLineCount.ToString() }));
                }

                // Both the row count and the column are checked before row 0 is read.
                if (GetCollectionCount2(GetRows(headerTable)) > 0 && ContainsColumn(GetColumns(headerTable), GetResourceString(45184)))
                {
                    // This only changes the in-memory row the print form will read; nothing is
                    // written back here.
                    if (Root != 102 && CardMode == 1 && !(ToIntValue(GetRowValue(GetRowAt2(GetRows(headerTable), 0), GetResourceString(45184))) == 1))
                    {
                        SetRowValue(GetRowAt2(GetRows(headerTable), 0), GetResourceString(45184), 1);
                    }
                }
                HideMessage(SrvLib, this, true);
                PrintForm printForm = new PrintForm();
                printForm.SrvLib = SrvLib;
                if (!(GetColumnIndex(GetColumns(headerTable), GetResourceString(45184)) == -1)) printForm.BelgeTipi = ToIntValue(GetRowValue(GetRowAt2(GetRows(headerTable), 0), GetResourceString(45184)));
                SetListSelectedIndex(printForm.lstFormlar, 7);
                if (printForm.BelgeTipi == 5) SetListSelectedIndex(printForm.lstFormlar, 8);
                if (printForm.BelgeTipi == 6) SetListSelectedIndex(printForm.lstFormlar, 9);
                BuildFormInfo(printForm, SrvLib.ProgramPath, GetResourceString(39062), headerTable, detailTable);
                if (!(SrvLib.YazdirmaSecimi == 5)) SetListSelectedIndex(printForm.lstFormlar, SrvLib.YazdirmaSecimi);
                // A selection of 5 lets the user choose in the dialog; any other value prints
                // directly.
                if (SrvLib.YazdirmaSecimi == 5) ShowFormDialog(printForm); else PrintButtonClick(printForm, sender, e);
                #endregion TRY
            }
            catch (Exception ex)
            {
                // After the error is reported, the finally block still runs.
                HandleError(SrvLib, ex, false, GetResourceString(214888));
            }
            finally
            {
                #region ONCE
                SetTimerEnabled(refreshTimer, true);
                SrvLib.YazarKasaSorEvet = false;
                if (restoreSelection) SrvLib.YazdirmaSecimi = savedSelection;
                #endregion ONCE
            }
        }
    }
}
