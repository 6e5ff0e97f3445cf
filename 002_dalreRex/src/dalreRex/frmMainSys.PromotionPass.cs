/*
 * Runs the promotion pass over the open receipt (drBaslik header, dtFisDetay detail table), but
 * only when Root is 101. It walks every loaded promotion row, skips the ones that fail its checks,
 * and hands the rest to PuanPromosyonUygula, which shares one pointTable across all calls. Unless
 * the pass runs from receipt completion, it then looks for a discount on the header or on any
 * detail row. If one is found, it fills a frmPromosyon dialog with the matching promotions and
 * discounted details and shows it. The dialog result decides whether detail changes are committed
 * or rejected, and is kept in PromosyonDilalogSoruc for callers. RowsMatchForPromotion compares
 * one sale row with one promotion row, can invert the result, and then lets a stock query veto a
 * match.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ProcessPromotions(int Tip, bool BostaysaPromosyonSor, bool FisTamamibittisidedanCalisiyor)
        {
            // Pending detail changes are accepted before the backup copy is taken, so the backup
            // and any later reject start from the same current state.
            AcceptTableChanges(dtFisDetay);
            // Reset first so that, on every path where no dialog is shown, callers read None
            // rather than the previous run's result.
            PromosyonDilalogSoruc = DialogResult.None;
            DataTable backupDetails = (DataTable)CopyDataTable(dtFisDetay);
            // For any other Root the method returns true at once, and no promotion table is
            // loaded.
            bool notPromotionRoot = !(Root == 101);
            if (notPromotionRoot)
            {
                return true;
            }

            // This table is disposed in the outer finally on every exit, including the early
            // returns of false from the loop.
            DataTable promotions = LoadPeriodTable(FisTamamibittisidedanCalisiyor);
            try
            {
                // The header field is cleared before the loop, so any value it holds when the code
                // filter is built comes from this pass.
                SetRowValue(drBaslik, GetResourceString(205124), "");
                // Starts null and is passed by ref to every PuanPromosyonUygula call in the loop,
                // so whatever one call stores there, the next call receives.
                DataTable pointTable = null;
                int index = 0;
                while (index < GetCollectionCount2(GetRows(promotions)))
                {
                    DataRow promoRow = (DataRow)GetRowAt2(GetRows(promotions), index);
                    // The checks short-circuit from left to right. A row whose 205160 flag is true
                    // is skipped unless BostaysaPromosyonSor is set, and a row is also skipped
                    // when IsWithinSchedule or HeaderMissesPromotionRows returns true.
                    bool skip = (!BostaysaPromosyonSor && ConvertFieldToBool(SrvLib, GetRowValue(promoRow, GetResourceString(205160))))
                        || IsWithinSchedule(promoRow)
                        || HeaderMissesPromotionRows(FisTamamibittisidedanCalisiyor, promoRow);
                    if (!skip)
                    {
                        // An empty 6342 field applies the promotion unconditionally. Otherwise
                        // AllDetailsMatch must return true first. In both branches a false from
                        // PuanPromosyonUygula stops the whole pass with false.
                        if (AreStringsEqual(GetRowValue(promoRow, GetResourceString(6342)).ToString(), ""))
                        {
                            if (!PuanPromosyonUygula(FisTamamibittisidedanCalisiyor, GetRowValue(promoRow, GetResourceString(8424)).ToString(), ref pointTable))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            bool detailsMatch = AllDetailsMatch(ConvertFieldToBool(SrvLib, GetRowValue(promoRow, GetResourceString(205194))), promoRow);
                            if (detailsMatch && !PuanPromosyonUygula(FisTamamibittisidedanCalisiyor, GetRowValue(promoRow, GetResourceString(8424)).ToString(), ref pointTable))
                            {
                                return false;
                            }
                        }
                    }
                    index++;
                }

                // The dialog step runs only when the pass was not started from receipt completion,
                // and it needs a discount to exist.
                if (!FisTamamibittisidedanCalisiyor)
                {
                    // Either header amount above zero counts as a discount. Otherwise the detail
                    // rows are scanned until the first one whose 204112 value equals resource
                    // 2660.
                    bool hasDiscount = ToDoubleValue(SrvLib, GetRowValue(drBaslik, GetResourceString(7392))) > 0d || ToDoubleValue(SrvLib, GetRowValue(drBaslik, GetResourceString(7194))) > 0d;
                    if (!hasDiscount)
                    {
                        for (int row = 0; row < GetCollectionCount2(GetRows(dtFisDetay)); row++)
                        {
                            if (AreStringsEqual(GetRowValue(GetRowAt2(GetRows(dtFisDetay), row), GetResourceString(204112)).ToString(), GetResourceString(2660)))
                            {
                                hasDiscount = true;
                                break;
                            }
                        }
                    }
                    if (hasDiscount)
                    {
                        frmPromosyon promoForm = new frmPromosyon();
                        try
                        {
                            // Tip 1 maps to Nakit, 2 and 8 both map to KKarti, 7 to Veresiye, 9 to
                            // YemekCeki and 10 to AraToplam. Any other Tip leaves NeredenGeldi at
                            // the form's own default.
                            if (Tip == 1)
                            {
                                promoForm.NeredenGeldi = frmPromosyon.PaymentType2.Nakit;
                            }
                            else if (Tip == 2)
                            {
                                promoForm.NeredenGeldi = frmPromosyon.PaymentType2.KKarti;
                            }
                            else if (Tip == 7)
                            {
                                promoForm.NeredenGeldi = frmPromosyon.PaymentType2.Veresiye;
                            }
                            else if (Tip == 8)
                            {
                                promoForm.NeredenGeldi = frmPromosyon.PaymentType2.KKarti;
                            }
                            else if (Tip == 9)
                            {
                                promoForm.NeredenGeldi = frmPromosyon.PaymentType2.YemekCeki;
                            }
                            else if (Tip == 10)
                            {
                                promoForm.NeredenGeldi = frmPromosyon.PaymentType2.AraToplam;
                            }

                            // The form receives the live header row and detail table, so edits it
                            // makes land directly in dtFisDetay. Those edits are then accepted or
                            // rejected below.
                            promoForm.FRMMainSys = this;
                            promoForm.drPromoBaslik = drBaslik;
                            promoForm.dtPromoFisDetay = dtFisDetay;
                            // With auto-generation off, the grid shows only the columns defined on
                            // it, not one column per promotion field.
                            SetAutoGenerateColumns(promoForm.dgPromoList, false);

                            // The filter starts with resource 4542, then the header code if one is
                            // set, then each non-empty 204132 detail value prefixed by separator
                            // 434. For example, a header code A with detail values B and empty
                            // gives 4542+A+434+B.
                            string codeFilter = GetResourceString(4542);
                            if (AreStringsDifferent(GetRowValue(drBaslik, GetResourceString(205124)).ToString(), ""))
                            {
                                codeFilter = (string)ConcatStrings(codeFilter, GetRowValue(drBaslik, GetResourceString(205124)).ToString());
                            }
                            for (int row = 0; row < GetCollectionCount2(GetRows(dtFisDetay)); row++)
                            {
                                if (AreStringsDifferent(GetRowValue(GetRowAt2(GetRows(dtFisDetay), row), GetResourceString(204132)).ToString(), ""))
                                {
                                    codeFilter = (string)ConcatThreeStrings(codeFilter, GetResourceString(434), GetRowValue(GetRowAt2(GetRows(dtFisDetay), row), GetResourceString(204132)).ToString());
                                }
                            }

                            // The clone has the promotion schema but no rows. Only rows chosen by
                            // the wrapped filter expression are imported into it before it becomes
                            // the grid source.
                            DataTable appliedPromotions = (DataTable)CloneDataTable(promotions);
                            DataRow[] selectedRows = (DataRow[])SelectTableRows(promotions, ConcatThreeStrings(GetResourceString(205232), codeFilter, GetResourceString(18958)));
                            foreach (DataRow selectedRow in selectedRows)
                            {
                                ImportDataRow(appliedPromotions, selectedRow);
                            }
                            SetGridDataSource(promoForm.dgPromoList, appliedPromotions);
                            promoForm.SrvLib = SrvLib;
                            // Starts as an empty clone of the details. It is filled below with the
                            // rows selected by expression 205264.
                            promoForm.dtPromoDetayFilter = (DataTable)CloneDataTable(dtFisDetay);

                            selectedRows = (DataRow[])SelectTableRows(dtFisDetay, GetResourceString(205264));
                            if (selectedRows.Length != 0)
                            {
                                // LastBarcode is reset to a heading only when at least one row
                                // qualifies. Otherwise it keeps whatever text it held before.
                                LastBarcode = (string)ConcatStrings(PadLeftString(GetDiscountDetailsMessage(SrvLib.msg), 40, '-'), GetResourceString(22102));
                            }
                            foreach (DataRow detailRow in selectedRows)
                            {
                                // The 9376 value is split on newlines, and its second line is
                                // printed. Rows with only one line add no text but are still
                                // imported into the filter table.
                                string[] lines = (string[])SplitByChars(GetRowValue(detailRow, GetResourceString(9376)).ToString(), new char[] { '\n' });
                                if (lines.Length > 1)
                                {
                                    string[] parts = new string[11];
                                    parts[0] = LastBarcode;
                                    // Names longer than 15 characters are cut to 14 and padded to
                                    // 15. For example, a 20-character name becomes 14 characters
                                    // plus one space, while a name of exactly 15 is kept whole.
                                    parts[1] = (string)PadRightString(GetStringLength(lines[1]) > 15 ? SubstringOf(lines[1], 0, 14) : lines[1], 15, ' ');
                                    parts[2] = GetResourceString(4324);
                                    double amount = ToDoubleValue(SrvLib, GetRowValue(detailRow, GetResourceString(5328)));
                                    parts[3] = (string)PadRightString(FormatTwoArgs(GetResourceString(205296), amount.ToString(GetResourceString(189796))), 5, ' ');
                                    parts[4] = GetResourceString(4548);
                                    amount = ToDoubleValue(SrvLib, GetRowValue(detailRow, GetResourceString(7776)));
                                    parts[5] = (string)PadRightString(FormatTwoArgs(GetResourceString(414), amount.ToString(GetResourceString(189796))), 5, ' ');
                                    parts[6] = GetResourceString(205318);
                                    parts[7] = (string)PadRightString(GetRowValue(detailRow, GetResourceString(7194)).ToString(), 5, ' ');
                                    parts[8] = GetResourceString(4548);
                                    // The discount amount is field 7776 times the 7194 rate
                                    // divided by 100. For example, 50 at rate 10 prints 5. Each
                                    // row's line is appended to LastBarcode, so the text
                                    // accumulates across rows.
                                    amount = ToDoubleValue(SrvLib, GetRowValue(detailRow, GetResourceString(7776))) * ToDoubleValue(SrvLib, GetRowValue(detailRow, GetResourceString(7194))) / 100d;
                                    parts[9] = (string)FormatTwoArgs(GetResourceString(414), amount.ToString(GetResourceString(189796)));
                                    parts[10] = GetResourceString(22102);
                                    LastBarcode = (string)ConcatStringArray(parts);
                                }
                                ImportDataRow(promoForm.dtPromoDetayFilter, detailRow);
                            }
                            // The filter table is committed before the dialog opens, so the form
                            // works on a committed snapshot.
                            CommitTableChanges(SrvLib, promoForm.dtPromoDetayFilter);

                            // OK keeps the form's edits. Ignore and Cancel reject them and redraw
                            // the sale grid, and both still return true. Any other result falls
                            // through to the restore path.
                            DialogResult result = ShowFormDialog(promoForm);
                            if (result == DialogResult.OK)
                            {
                                PromosyonDilalogSoruc = DialogResult.OK;
                                AcceptTableChanges(dtFisDetay);
                                CommitTableChanges(SrvLib, dtFisDetay);
                                return true;
                            }
                            if (result == DialogResult.Ignore)
                            {
                                PromosyonDilalogSoruc = DialogResult.Ignore;
                                RejectTableChanges(dtFisDetay);
                                RefreshSaleGrid();
                                // This comparison is always true at this point, so Ignore returns
                                // true. The same holds for Cancel below.
                                return result == DialogResult.Ignore;
                            }
                            if (result == DialogResult.Cancel)
                            {
                                PromosyonDilalogSoruc = DialogResult.Cancel;
                                RejectTableChanges(dtFisDetay);
                                RefreshSaleGrid();
                                return result == DialogResult.Cancel;
                            }
                            // For any other dialog result, changes are committed and dtFisDetay is
                            // replaced by a copy of the backup. The grid is bound to the backup
                            // table itself, PromotionApplied is set, and false is returned.
                            CommitTableChanges(SrvLib, dtFisDetay);
                            dtFisDetay = (DataTable)CopyDataTable(backupDetails);
                            SetGridDataSource(dgSatis, backupDetails);
                            PromotionApplied = true;
                            return false;
                        }
                        finally
                        {
                            // Disposes the form on every exit from the dialog block, including
                            // each early return.
                            if (promoForm != null)
                            {
                                DisposeObject(promoForm);
                            }
                        }
                    }
                }
            }
            finally
            {
                if (promotions != null)
                {
                    DisposeObject(promotions);
                }
            }
            // Reached when no promotion failed and no dialog result was returned: either no
            // discount was found or the pass ran from receipt completion.
            return true;
        }

        /// <summary>
        /// Returns whether a sale row qualifies for a promotion row. Matching fields are compared
        /// first, invertMatch can flip the outcome, and a non-empty stock query result then turns a
        /// match into false. Any exception is logged as a warning and gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool RowsMatchForPromotion(bool invertMatch, DataRow saleRow, DataRow promoRow)
        {
            try
            {
                bool matches = true;
                // A promotion 2730 value that is empty or equals resource 4542 places no
                // restriction. Any other value must equal the sale row's value exactly.
                if (matches && AreStringsDifferent(GetRowValue(promoRow, GetResourceString(2730)).ToString(), "") && AreStringsDifferent(GetRowValue(promoRow, GetResourceString(2730)).ToString(), GetResourceString(4542)))
                {
                    matches = AreStringsEqual(GetRowValue(saleRow, GetResourceString(2730)).ToString(), GetRowValue(promoRow, GetResourceString(2730)).ToString());
                }
                if (matches && AreStringsDifferent(GetRowValue(promoRow, GetResourceString(2748)).ToString(), ""))
                {
                    matches = AreStringsEqual(GetRowValue(saleRow, GetResourceString(2748)).ToString(), GetRowValue(promoRow, GetResourceString(2748)).ToString());
                }
                if (matches)
                {
                    // Numbered fields 205326 plus 1 through 10 are checked. Each non-empty
                    // promotion value must equal the sale row's value, and the first mismatch
                    // stops the loop.
                    for (int index = 1; index < 11; index++)
                    {
                        if (AreStringsDifferent(GetRowValue(promoRow, ConcatStrings(GetResourceString(205326), index.ToString())).ToString(), ""))
                        {
                            matches = AreStringsEqual(GetRowValue(saleRow, ConcatStrings(GetResourceString(205326), index.ToString())).ToString(), GetRowValue(promoRow, ConcatStrings(GetResourceString(205326), index.ToString())).ToString());
                            if (!matches)
                            {
                                break;
                            }
                        }
                    }
                }
                // Together these branches give match XOR invertMatch. A mismatch with invert
                // becomes true, a match with invert becomes false, and a mismatch without invert
                // stays false.
                if (!matches && invertMatch)
                {
                    matches = true;
                }
                else if (matches && !invertMatch)
                {
                    matches = true;
                }
                else if (matches && invertMatch)
                {
                    matches = false;
                }
                if (matches)
                {
                    // The query text is 205346 followed by the sale row's 2730 value. If the query
                    // returns any row, the match is withdrawn, whatever the comparisons decided.
                    DataTable stockTable = (DataTable)ExecuteQueryTable(SrvLib, ConcatStrings(GetResourceString(205346), GetRowValue(saleRow, GetResourceString(2730)).ToString()));
                    try
                    {
                        bool hasRows = TableHasRows(SrvLib, stockTable);
                        if (hasRows)
                        {
                            matches = false;
                        }
                    }
                    finally
                    {
                        if (stockTable != null)
                        {
                            DisposeObject(stockTable);
                        }
                    }
                }
                return matches;
            }
            catch (Exception ex)
            {
                LogWarning(SrvLib, ConcatStrings(GetResourceString(205450), GetExceptionMessage(ex)), ex);
                return false;
            }
        }
    }
}
