/*
 * Adds the currently selected stock item to a detail DataTable as a line, either by merging into a
 * matching existing line or by building a new one. It first searches the table for a line to merge
 * into. It then looks up the stock to fill descriptive fields and gets a unit price from GetFiyat,
 * or from a manual price dialog. A chain of checks follows, and any one of them can stop the
 * operation. After that the quantity is converted by the selected unit and added to the line, and
 * prices, currency values, totals and discounts are computed. Canteen balance and daily-limit
 * checks can undo a merge. A new line is inserted at the top, the table is committed and the grid
 * and display are updated. Form fields such as currentDetailRow, ActSummaryTable and
 * SecilenBarcodeTypeId carry state between these steps, and a finally block can save dtFisDetay as
 * XML.
 */
namespace dalreRex;

using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public partial class frmMainSys : Form
{
    /// <summary>
    /// dt is the table that receives the line. Iade only decides whether the grid selection, the
    /// clearing of pendingLineNote and the MusteriGosterkesiSatirEkle call run at the end. Each
    /// refusal shows a message and returns early, leaving the table uncommitted.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SatirEkle(DataTable dt, bool Iade)
    {
        // This guard reads the form field Iademi, not the Iade parameter. When Iademi is set and
        // dtIadeFisDetay already holds a row, nothing is added.
        if (this.Iademi && this.GetCollectionCount2(this.GetRows(this.dtIadeFisDetay)) > 0)
        {
            this.ShowWarning(this.SrvLib, GetResourceString(200688));
            return;
        }
        // The panel is hidden before the stock check, so it is hidden even when no stock is
        // selected.
        this.SetControlVisible(this.progressPanel, false);
        // This return and the one above run outside the try block, so the XML save in the finally
        // block does not happen for them.
        if (this.SecilenStockId == 0)
            return;
        try
        {
            // currentDetailRow is cleared so that a row from an earlier call is not reused. From
            // here on it holds the line being built, and later steps read it back.
            this.currentDetailRow = (DataRow) null;
            // flag1 records that a new row was created. It decides the sequence numbering, the
            // initial discount, the insertion at position 0, the rollback behaviour and which grid
            // row gets selected.
            bool flag1 = false;
            // barkod keeps this default unless the stock lookup returns a field 40096 of at least
            // two characters. It is only passed to MusteriGosterkesiSatirEkle at the end.
            string barkod = GetResourceString(181284);
            // num1 comes from stock field 24796, is required to be non-zero when EIslemler is set,
            // and is written back to the line at 386.
            int num1 = 0;
            // flag3 comes from stock field 94986. When it is true, the discounts at 281 and 342
            // are not applied.
            bool flag3 = false;
            // dovizTipi is filled by GetFiyat through ref and decides between the foreign-currency
            // and local-currency branches.
            string dovizTipi = "";
            // index1 is the grid row selected afterwards for a merged line.
            int index1 = 0;
            // Each qualifying row overwrites the previous choice, so when several rows qualify,
            // the last one wins.
            for (int index2 = 0; index2 < this.GetCollectionCount2(this.GetRows(dt)); ++index2)
            {
                // A row qualifies only if column 2730 holds this stock id, its column 29078 parses
                // to 0, and pendingCode is empty. So a non-empty pendingCode always leads to a new
                // line, and a row given a non-zero variantId at 57 is never merged into later.
                if (this.AreStringsEqual(this.GetRowValue(this.GetRowAt2(this.GetRows(dt), index2), GetResourceString(2730)).ToString(), this.SecilenStockId.ToString()) && this.ParseIntValue(this.SrvLib, this.GetRowValue(this.GetRowAt2(this.GetRows(dt), index2), GetResourceString(29078))) == 0 && this.AreStringsEqual(this.pendingCode, ""))
                {
                    // The row's column 7776 has to equal SrvLib.BarkodFiyat, unless BarkodFiyat is
                    // 0, in which case any price qualifies. For example, BarkodFiyat 5 matches a
                    // row at 5 but not one at 4.5, while BarkodFiyat 0 matches both.
                    if (this.ConvertToFloat(this.GetRowValue(this.GetRowAt2(this.GetRows(dt), index2), GetResourceString(7776))) == this.SrvLib.BarkodFiyat)
                    {
                        this.currentDetailRow = (DataRow) this.GetRowAt2(this.GetRows(dt), index2);
                        index1 = index2;
                    }
                    else if (this.SrvLib.BarkodFiyat == 0.0)
                    {
                        this.currentDetailRow = (DataRow) this.GetRowAt2(this.GetRows(dt), index2);
                        index1 = index2;
                    }
                }
            }
            // Short-circuit evaluation keeps a null row from being read. A row that has text in
            // column 8198 (set from pendingLineNote at 382) never takes further scans.
            // forceNewLine overrides every match.
            if (this.currentDetailRow == null || this.forceNewLine || this.AreStringsDifferent(this.GetRowValue(this.currentDetailRow, GetResourceString(8198)).ToString(), ""))
            {
                this.currentDetailRow = (DataRow) this.CreateTableRow(dt);
                flag1 = true;
                index1 = this.GetCollectionCount2(this.GetRows(dt));
            }
            this.SetRowValue(this.currentDetailRow, GetResourceString(2730), (object) this.SecilenStockId);
            if (this.hasVariantInfo)
            {
                this.SetRowValue(this.currentDetailRow, GetResourceString(200766), this.variantInfo);
                this.SetRowValue(this.currentDetailRow, GetResourceString(29078), (object) this.variantId);
            }
            this.SetRowValue(this.currentDetailRow, GetResourceString(200784), (object) this.BudgetId);
            // The two queries differ only by the resource chosen through OnlineCalis. Both append
            // Companyid, resource 30498 and the stock id. The result goes into the ActSummaryTable
            // field, which is overwritten again at 162.
            if (!this.SrvLib.OnlineCalis)
                this.ActSummaryTable = (DataTable) this.ExecuteQuery((object) this.SrvLib, (object) this.ConcatFourStrings(GetResourceString(200804), this.SrvLib.Companyid.ToString(), GetResourceString(30498), this.SecilenStockId.ToString()));
            else
                this.ActSummaryTable = (DataTable) this.ExecuteQuery((object) this.SrvLib, (object) this.ConcatFourStrings(GetResourceString(201348), this.SrvLib.Companyid.ToString(), GetResourceString(30498), this.SecilenStockId.ToString()));
            // When no row comes back, every stock field is skipped: flag3 stays false, num1 stays
            // 0, and SecilenBarcodeTypeId keeps whatever value an earlier call left in it.
            if (this.HasRows((object) this.SrvLib, this.ActSummaryTable))
            {
                object stockRow = this.GetRowAt2(this.GetRows(this.ActSummaryTable), 0);
                flag3 = this.ConvertFieldToBool(this.SrvLib, this.GetRowValue(stockRow, GetResourceString(94986)));
                num1 = this.ParseIntValue(this.SrvLib, this.GetRowValue(stockRow, GetResourceString(24796)));
                this.SetRowValue(this.currentDetailRow, GetResourceString(2748), this.GetRowValue(stockRow, GetResourceString(2748)).ToString());
                // Column 95026 is only touched when stock field 94530 is 0. It is copied when the
                // stock value is non-empty, and otherwise set to resource 201898. A non-zero 94530
                // leaves the line's value unchanged.
                if (this.ToIntValue(this.GetRowValue(stockRow, GetResourceString(94530))) == 0 && this.AreStringsDifferent(this.GetRowValue(stockRow, GetResourceString(95026)).ToString(), ""))
                    this.SetRowValue(this.currentDetailRow, GetResourceString(95026), this.GetRowValue(stockRow, GetResourceString(95026)).ToString());
                else if (this.ToIntValue(this.GetRowValue(stockRow, GetResourceString(94530))) == 0 && this.AreStringsEqual(this.GetRowValue(stockRow, GetResourceString(95026)).ToString(), ""))
                    this.SetRowValue(this.currentDetailRow, GetResourceString(95026), GetResourceString(201898));
                this.SetRowValue(this.currentDetailRow, GetResourceString(185184), this.GetRowValue(stockRow, GetResourceString(39596)).ToString());
                // For example, a field value "8690123" gives barkod "86". A one-character value
                // keeps the default.
                if (this.GetStringLength(this.GetRowValue(stockRow, GetResourceString(40096)).ToString()) >= 2)
                    barkod = this.SubstringOf(this.GetRowValue(stockRow, GetResourceString(40096)).ToString(), 0, 2).ToString();
                // A non-empty stock 28234 is copied, and the barcode type is taken from field
                // 95248. Otherwise column 28234 is built from field 39596.
                if (this.AreStringsDifferent(this.GetRowValue(stockRow, GetResourceString(28234)).ToString(), ""))
                {
                    this.SetRowValue(this.currentDetailRow, GetResourceString(28234), this.GetRowValue(stockRow, GetResourceString(28234)).ToString());
                    this.SecilenBarcodeTypeId = this.ParseIntValue(this.SrvLib, this.GetRowValue(stockRow, GetResourceString(95248)));
                }
                else
                {
                    if (this.AreStringsEqual(this.GetRowValue(stockRow, GetResourceString(28234)).ToString(), ""))
                    {
                        // Field 39596 is cut to 20 characters. A 25-character value keeps its
                        // first 20 characters, and a 12-character value is kept whole.
                        if (this.GetStringLength(this.GetRowValue(stockRow, GetResourceString(39596)).ToString()) > 20)
                            this.SetRowValue(this.currentDetailRow, GetResourceString(28234), this.SubstringOf(this.GetRowValue(stockRow, GetResourceString(39596)).ToString(), 0, 20));
                        else
                            this.SetRowValue(this.currentDetailRow, GetResourceString(28234), this.GetRowValue(stockRow, GetResourceString(39596)).ToString());
                    }
                    else
                        this.SetRowValue(this.currentDetailRow, GetResourceString(28234), this.GetRowValue(stockRow, GetResourceString(28234)).ToString());
                    // Resetting the type to 0 means the manual price dialog at 119, which requires
                    // type 3, cannot open for this stock.
                    this.SecilenBarcodeTypeId = 0;
                }
                // Column 9376 becomes field 30642 alone when SiparisButonuKullan is set. When
                // linePrefix is non-empty, it becomes linePrefix, then resource 22110, then 30642.
                // In all other cases it is 30642 alone.
                if (this.SrvLib.SiparisButonuKullan)
                    this.SetRowValue(this.currentDetailRow, GetResourceString(9376), this.GetRowValue(stockRow, GetResourceString(30642)).ToString());
                else if (this.GetStringLength(this.linePrefix) > 0)
                    this.SetRowValue(this.currentDetailRow, GetResourceString(9376), this.ConcatThreeStrings(this.linePrefix, GetResourceString(22110), this.GetRowValue(stockRow, GetResourceString(30642)).ToString()));
                else
                    this.SetRowValue(this.currentDetailRow, GetResourceString(9376), this.GetRowValue(stockRow, GetResourceString(30642)).ToString());
                // A pending code replaces the text set above and marks column 201908 with -999.
                // pendingCode is not cleared here.
                if (this.AreStringsDifferent(this.pendingCode, ""))
                {
                    this.SetRowValue(this.currentDetailRow, GetResourceString(9376), this.ConcatThreeStrings(this.pendingCode, GetResourceString(22110), this.GetRowValue(stockRow, GetResourceString(30642)).ToString()));
                    this.SetRowValue(this.currentDetailRow, GetResourceString(201908), (object) -999);
                }
            }
            // Only new lines get a sequence number, which is the table's row count plus one. For
            // example, with three rows in dt this writes 4. With Root 101 the same number also
            // goes to column 30536 when that column exists.
            if (flag1)
            {
                this.SetRowValue(this.currentDetailRow, GetResourceString(8894), (object) (this.GetCollectionCount2(this.GetRows(dt)) + 1));
                if (this.Root == 101)
                {
                    if (this.ContainsColumn(this.GetColumns(this.GetRowTable((object) this.currentDetailRow)), GetResourceString(30536)))
                        this.SetRowValue(this.currentDetailRow, GetResourceString(30536), (object) (this.GetCollectionCount2(this.GetRows(dt)) + 1));
                }
            }
            double num2 = 0.0;
            double num3 = 0.0;
            // GetFiyat returns the unit price used from here on and fills dovizTipi.
            double miktarfiyat = this.GetFiyat(this.SecilenStockId, ref dovizTipi);
            // A zero price with barcode type 3 asks for a manual price. It also forces a separate
            // line: the fields are copied through mergeRow into a fresh row, whose quantities 5328
            // and 13234 are reset to 0 and which gets a new sequence number. A merged existing
            // line therefore keeps its quantity.
            if (miktarfiyat == 0.0 && this.SecilenBarcodeTypeId == 3)
            {
                using (frmStokFiyat frmStokFiyat = new frmStokFiyat())
                {
                    frmStokFiyat.SrvLib = this.SrvLib;
                    this.SetControlText(frmStokFiyat.lblStokAdi, this.GetRowValue(this.currentDetailRow, GetResourceString(9376)).ToString());
                    // The dialog is modal. The price is read from edtFiyat after the dialog
                    // closes, and the using block then disposes the form.
                    this.ShowFormDialog((object) frmStokFiyat);
                    miktarfiyat = this.ParseDecimalText(this.SrvLib, this.GetControlText(frmStokFiyat.edtFiyat));
                    flag1 = true;
                    DataRow mergeRow = (DataRow) this.CreateTableRow(dt);
                    this.SyncMutualFields(this.SrvLib, this.currentDetailRow, mergeRow);
                    this.currentDetailRow = (DataRow) this.CreateTableRow(dt);
                    this.SyncMutualFields(this.SrvLib, mergeRow, this.currentDetailRow);
                    index1 = this.GetCollectionCount2(this.GetRows(dt));
                    this.SetRowValue(this.currentDetailRow, GetResourceString(5328), (object) 0);
                    this.SetRowValue(this.currentDetailRow, GetResourceString(13234), (object) 0);
                    this.SetRowValue(this.currentDetailRow, GetResourceString(8894), (object) (this.GetCollectionCount2(this.GetRows(dt)) + 1));
                }
            }
            // This refuses zero, negative and any price under 0.01. For example, a manual entry of
            // 0.005 is refused. The message combines the edtBarkod text with the stock name from
            // query 202002.
            if (miktarfiyat == 0.0 || miktarfiyat < 0.01)
            {
                this.ShowMessage((object) this.SrvLib, (object) this.ConcatFourStrings(GetResourceString(201936), this.GetControlText(this.edtBarkod), GetResourceString(22102), this.GetRowValue(this.GetRowAt2(this.GetRows(this.ExecuteQuery((object) this.SrvLib, (object) this.FormatText(GetResourceString(202002), (object) this.SrvLib.Companyid, (object) this.SecilenStockId))), 0), GetResourceString(30642)).ToString()), true);
                return;
            }
            // The department is looked up from the stock id now stored in the line. A result of 0
            // refuses the item.
            int stokDepartMan = this.SrvLib.GetStokDepartMan(this.ParseIntValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(2730))), false);
            if (stokDepartMan == 0)
            {
                this.ShowMessage((object) this.SrvLib, (object) GetResourceString(202132), true);
                return;
            }
            // With EIslemler set, a stock whose lookup returned no row, or a 0 in field 24796, is
            // refused.
            if (this.SrvLib.EIslemler && num1 == 0)
            {
                this.ShowMessage((object) this.SrvLib, (object) GetResourceString(202212), true);
                return;
            }
            // This applies only when YazarKasaModel is not None2 and CardMode is 1. For example,
            // with a limit of 1000, a header 5296 of 950, a price of 30 and a quantity of 2, the
            // sum is 1010, which is over 1000, so the item is refused. It uses the raw edtMiktar
            // value, before the unit conversion and before a zero becomes one.
            if (this.YazarKasaModel != frmMainSys.YazarKasaModelEnum.None2 && this.CardMode == 1 && this.SrvLib.YazarKasaFislimiti < this.ToDoubleValue(this.SrvLib, this.GetRowValue(this.drBaslik, GetResourceString(5296))) + miktarfiyat * this.ParseDoubleValue(this.SrvLib, this.GetControlText(this.edtMiktar)))
            {
                this.ShowWarning(this.SrvLib, this.ConcatStrings((object) GetResourceString(202286), this.SrvLib.YazarKasaFislimiti.ToString()));
                return;
            }
            // num2 is the amount added to column 5328 and num3 the amount added to column 13234.
            num2 = this.ParseDoubleValue(this.SrvLib, this.GetControlText(this.edtMiktar));
            // The unit conversion only runs when the unit combo has items. It uses the factors in
            // fields 202872 and 202886 of the first returned row.
            if (this.GetComboItemCount(this.GetComboItems(this.unitComboBox)) > 0)
            {
                this.ActSummaryTable = (DataTable) this.ExecuteQuery((object) this.SrvLib, (object) this.ConcatStringArray(new string[5]
                {
                    GetResourceString(202432),
                    this.SrvLib.Companyid.ToString(),
                    GetResourceString(30498),
                    this.SecilenStockId.ToString(),
                    GetResourceString(202768)
                }));
                // With index 1 selected, the entered value is num3, and num2 = num3 × 202872 /
                // 202886. The price is then divided by num2. For example, an entry of 2 with
                // factors 12 and 1 gives num2 = 24, and a price of 48 becomes 2. Row 0 is read
                // here without a row-count check.
                if (this.GetSelectedIndex(this.unitComboBox) == 1)
                {
                    num3 = this.ParseDoubleValue(this.SrvLib, this.GetControlText(this.edtMiktar));
                    num2 = num3 * this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.GetRowAt2(this.GetRows(this.ActSummaryTable), 0), GetResourceString(202872)).ToString()) / this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.GetRowAt2(this.GetRows(this.ActSummaryTable), 0), GetResourceString(202886)).ToString());
                    miktarfiyat /= num2;
                }
                else if (this.GetCollectionCount2(this.GetRows(this.ActSummaryTable)) > 0)
                {
                    // This is the reverse conversion: num3 = num2 / 202872 × 202886. With factors
                    // 12 and 1, 24 gives 2. When the query returns no rows, num3 stays 0.
                    num3 = num2 / this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.GetRowAt2(this.GetRows(this.ActSummaryTable), 0), GetResourceString(202872)).ToString()) * this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.GetRowAt2(this.GetRows(this.ActSummaryTable), 0), GetResourceString(202886)).ToString());
                }
            }
            // A quantity of zero is counted as one unit.
            if (num2 == 0.0)
                num2 = 1.0;
            // Quantities accumulate, so a merged scan adds to the existing line instead of
            // replacing it. The merged line's values are kept first, so a refused scan can put
            // them back.
            object[] mergedRowValues = this.currentDetailRow.ItemArray;
            // For example, a merged line holding 3 with num2 = 2 ends up at 5.
            this.SetRowValue(this.currentDetailRow, GetResourceString(5328), (object) (this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(5328)).ToString()) + num2));
            this.SetRowValue(this.currentDetailRow, GetResourceString(13234), (object) (this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(13234)).ToString()) + num3));
            // QTYSELECT > 0 is stored in column 7754. Values above 1 also change which quantity
            // column feeds the total at 261.
            if (this.SrvLib.QTYSELECT > 0)
                this.SetRowValue(this.currentDetailRow, GetResourceString(7754), (object) this.SrvLib.QTYSELECT);
            // The quantity-based price uses the line's accumulated quantity, not only this scan's,
            // and only for the default price type. For example, a line already at 9 plus 1 looks
            // up the price for 10. Only a positive result replaces the price.
            if (this.SrvLib.miktardanfiyatbul && this.StockPriceTypeId == this.SrvLib.DefaultStockPriceTypeId)
            {
                double miktarFiyat = this.GetMiktarFiyat(this.SecilenStockId, this.ToDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(5328))));
                if (miktarFiyat > 0.0)
                    miktarfiyat = miktarFiyat;
            }
            // The value in UnitPriceTextBox is used as a percentage to remove it from the price.
            // For example, 18 gives num4 = 1.18, and a price of 118 becomes 100. The result is
            // rounded to 3 decimals when YazarKasaModel is None2, and to 2 otherwise. The same
            // condition at 275 sets column 7470 to false.
            if ((this.CardMode == 4 || this.CardMode == 5 || this.Root == 102 || this.Root == 103) && this.SrvLib.EBelgeKdvDahilKes)
            {
                double num4 = (this.ToDoubleValue(this.SrvLib, this.GetControlText(this.UnitPriceTextBox)) + 100.0) / 100.0;
                if (this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.None2)
                    miktarfiyat = this.RoundValue(miktarfiyat / num4, 3);
                else
                    miktarfiyat = this.RoundValue(miktarfiyat / num4, 2);
            }
            // For a foreign currency, column 7636 holds the rate, 14216 the price in that
            // currency, and 7776 the rounded local price. For example, a rate of 30 and a price of
            // 2.5 give 75.
            if (this.AreStringsDifferent(dovizTipi, this.SrvLib.SystemDoviz))
            {
                this.SetRowValue(this.currentDetailRow, GetResourceString(7636), (object) this.SrvLib.GetCurrExc(dovizTipi, true));
                this.SetRowValue(this.currentDetailRow, GetResourceString(14216), (object) miktarfiyat);
                this.SetRowValue(this.currentDetailRow, GetResourceString(7776), (object) this.RoundToDefault(this.SrvLib, this.ToDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(7636))) * miktarfiyat));
                // With Root 101, column 203084 gets the query 202902 price for StockPriceTypeId
                // converted by the rate, or the rate × miktarfiyat when no row comes back. The
                // finally block disposes the table even if a line throws.
                if (this.Root == 101)
                {
                    DataTable dataTable = (DataTable) this.ExecuteQuery((object) this.SrvLib, (object) this.FormatFourArgs(GetResourceString(202902), (object) this.SrvLib.Companyid, (object) this.SecilenStockId, (object) this.StockPriceTypeId));
                    try
                    {
                        if (this.HasRows((object) this.SrvLib, dataTable))
                        {
                            double num4 = this.ConvertToFloat(this.GetRowValue(this.GetRowAt2(this.GetRows(dataTable), 0), GetResourceString(7776)));
                            this.SetRowValue(this.currentDetailRow, GetResourceString(203084), (object) this.RoundToDefault(this.SrvLib, this.ToDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(7636))) * num4));
                        }
                        else
                            this.SetRowValue(this.currentDetailRow, GetResourceString(203084), (object) this.RoundToDefault(this.SrvLib, this.ToDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(7636))) * miktarfiyat));
                    }
                    finally
                    {
                        if (dataTable != null)
                            this.DisposeObject(dataTable);
                    }
                }
                // Column 7732 is quantity × 14216, the currency price. So 4 units at 2.5 give 10
                // here, while 7776 holds 75.
                this.SetRowValue(this.currentDetailRow, GetResourceString(7732), (object) this.RoundToDefault(this.SrvLib, this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(5328)).ToString()) * this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(14216)).ToString())));
                this.SetRowValue(this.currentDetailRow, GetResourceString(7174), (object) dovizTipi);
                this.SetRowValue(this.currentDetailRow, GetResourceString(3474), (object) this.ReadDate((object) this.SrvLib));
            }
            else
            {
                // In the system currency the rate is 1 and both price columns equal miktarfiyat.
                // For Root 101, column 203084 takes the query price without conversion.
                this.SetRowValue(this.currentDetailRow, GetResourceString(7636), (object) 1);
                this.SetRowValue(this.currentDetailRow, GetResourceString(14216), (object) miktarfiyat);
                this.SetRowValue(this.currentDetailRow, GetResourceString(7776), (object) miktarfiyat);
                if (this.Root == 101)
                {
                    DataTable dataTable = (DataTable) this.ExecuteQuery((object) this.SrvLib, (object) this.FormatFourArgs(GetResourceString(202902), (object) this.SrvLib.Companyid, (object) this.SecilenStockId, (object) this.StockPriceTypeId));
                    try
                    {
                        if (this.HasRows((object) this.SrvLib, dataTable))
                        {
                            double num4 = this.ConvertToFloat(this.GetRowValue(this.GetRowAt2(this.GetRows(dataTable), 0), GetResourceString(7776)));
                            this.SetRowValue(this.currentDetailRow, GetResourceString(203084), (object) num4);
                        }
                        else
                            this.SetRowValue(this.currentDetailRow, GetResourceString(203084), (object) miktarfiyat);
                    }
                    finally
                    {
                        if (dataTable != null)
                            this.DisposeObject(dataTable);
                    }
                }
                this.SetRowValue(this.currentDetailRow, GetResourceString(7732), (object) this.RoundToDefault(this.SrvLib, this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(5328)).ToString()) * this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(14216)).ToString())));
                this.SetRowValue(this.currentDetailRow, GetResourceString(7174), (object) this.SrvLib.SystemDoviz);
                this.SetRowValue(this.currentDetailRow, GetResourceString(3474), (object) this.ReadDate((object) this.SrvLib));
            }
            // With QTYSELECT > 1, the total reads the column named by resource 5328's text
            // followed by the QTYSELECT digits. Otherwise it is 5328 × 7776; for example, 3 × 75 =
            // 225.
            if (this.SrvLib.QTYSELECT > 1)
                this.SetRowValue(this.currentDetailRow, GetResourceString(5296), (object) this.RoundToDefault(this.SrvLib, this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, this.ConcatStrings(GetResourceString(5328), this.SrvLib.QTYSELECT.ToString())).ToString()) * this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(7776)).ToString())));
            else
                this.SetRowValue(this.currentDetailRow, GetResourceString(5296), (object) this.RoundToDefault(this.SrvLib, this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(5328)).ToString()) * this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(7776)).ToString())));
            // The same UnitPriceTextBox value that served as the percentage at 199 is stored as an
            // integer.
            this.SetRowValue(this.currentDetailRow, GetResourceString(7326), FieldToInt(this.SrvLib, this.GetControlText(this.UnitPriceTextBox)));
            this.SetRowValue(this.currentDetailRow, GetResourceString(46288), (object) stokDepartMan);
            // Column 7552 scales TaxTextBox by the accumulated quantity; for example, 1.5 × 4 = 6.
            // Column 7510 below takes NetTextBox unscaled.
            this.SetRowValue(this.currentDetailRow, GetResourceString(7552), (object) (this.ParseDoubleValue(this.SrvLib, this.GetControlText(this.TaxTextBox)) * this.ToDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(5328)))));
            this.SetRowValue(this.currentDetailRow, GetResourceString(7510), (object) this.ParseDoubleValue(this.SrvLib, this.GetControlText(this.NetTextBox)));
            // Column 7534 is only written when it exists. It is true when TaxTextBox is 0 or less,
            // and false when it is positive.
            if (this.ContainsColumn(this.GetColumns(this.GetRowTable((object) this.currentDetailRow)), GetResourceString(7534)))
            {
                this.SetRowValue(this.currentDetailRow, GetResourceString(7534), (object) true);
                if (this.ParseDoubleValue(this.SrvLib, this.GetControlText(this.TaxTextBox)) > 0.0)
                    this.SetRowValue(this.currentDetailRow, GetResourceString(7534), (object) false);
            }
            if ((this.CardMode == 4 || this.CardMode == 5 || this.Root == 102 || this.Root == 103) && this.SrvLib.EBelgeKdvDahilKes)
                this.SetRowValue(this.currentDetailRow, GetResourceString(7470), (object) false);
            else
                this.SetRowValue(this.currentDetailRow, GetResourceString(7470), (object) true);
            // Only new lines take DiscountTextBox, and flag3 forces 0 instead. Merged lines keep
            // their existing discount.
            if (flag1)
            {
                if (!flag3)
                    this.SetRowValue(this.currentDetailRow, GetResourceString(7194), (object) this.ParseDoubleValue(this.SrvLib, this.GetControlText(this.DiscountTextBox)));
                else
                    this.SetRowValue(this.currentDetailRow, GetResourceString(7194), (object) 0);
            }
            string bedenSira = GetResourceString(4542);
            string liste = GetResourceString(4542);
            string listeIsk = GetResourceString(4542);
            // GetGroupDiscount fills the strings through ref from ActId and the stock id.
            // bedenSira is read at 342.
            this.SrvLib.GetGroupDiscount(this.ActId, this.SecilenStockId, ref bedenSira, ref liste, ref listeIsk);
            // With KantinUygulamasi set, the discount from query 203118 (company, ActId, stock)
            // applies only while the quantity already on dtFisDetay for this stock does not exceed
            // the number of rows the query returned. For example, with 2 rows a quantity of 2
            // applies the discount and 3 refuses the scan.
            if (this.SrvLib.KantinUygulamasi)
            {
                DataTable dataTable = (DataTable) this.ExecuteQueryTable((object) this.SrvLib, (object) this.FormatFourArgs(GetResourceString(203118), (object) this.SrvLib.Companyid, (object) this.ActId, (object) this.SecilenStockId));
                try
                {
                    if (this.HasRows((object) this.SrvLib, dataTable) && this.ParseIntValue(this.SrvLib, this.GetRowValue(this.GetRowAt2(this.GetRows(dataTable), 0), GetResourceString(7194))) > 0)
                    {
                        // The lookup runs on dtFisDetay through filter 203316, not on the dt
                        // argument.
                        DataRow[] objArray = (DataRow[]) this.SelectTableRows(this.dtFisDetay, this.FormatTwoArgs(GetResourceString(203316), (object) this.SecilenStockId));
                        if (objArray.Length == 0 || this.ToIntValue(this.GetRowValue(objArray[0], GetResourceString(5328))) <= this.GetCollectionCount2(this.GetRows(dataTable)))
                        {
                            this.SetRowValue(this.currentDetailRow, GetResourceString(7194), (object) this.ParseIntValue(this.SrvLib, this.GetRowValue(this.GetRowAt2(this.GetRows(dataTable), 0), GetResourceString(7194))));
                        }
                        else
                        {
                            this.ShowWarning(this.SrvLib, GetResourceString(203342));
                            // This undoes the quantities just added, recomputes the prices and
                            // totals, and returns without committing.
                            this.SetRowValue(this.currentDetailRow, GetResourceString(5328), (object) (this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(5328)).ToString()) - num2));
                            this.SetRowValue(this.currentDetailRow, GetResourceString(13234), (object) (this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(13234)).ToString()) - num3));
                            // The rollback repeats the price writes from 205–259. It writes column
                            // 203084 from miktarfiyat whatever Root is, and it recomputes the
                            // values instead of restoring mergedRowValues. A new line is dropped
                            // because the insert at 403 is never reached.
                            if (this.AreStringsDifferent(dovizTipi, this.SrvLib.SystemDoviz))
                            {
                                this.SetRowValue(this.currentDetailRow, GetResourceString(7636), (object) this.SrvLib.GetCurrExc(dovizTipi, true));
                                this.SetRowValue(this.currentDetailRow, GetResourceString(14216), (object) miktarfiyat);
                                this.SetRowValue(this.currentDetailRow, GetResourceString(7776), (object) this.RoundToDefault(this.SrvLib, this.ToDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(7636))) * miktarfiyat));
                                this.SetRowValue(this.currentDetailRow, GetResourceString(203084), (object) this.RoundToDefault(this.SrvLib, this.ToDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(7636))) * miktarfiyat));
                                this.SetRowValue(this.currentDetailRow, GetResourceString(7732), (object) this.RoundToDefault(this.SrvLib, this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(5328)).ToString()) * this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(14216)).ToString())));
                                this.SetRowValue(this.currentDetailRow, GetResourceString(7174), (object) dovizTipi);
                            }
                            else
                            {
                                this.SetRowValue(this.currentDetailRow, GetResourceString(7636), (object) 1);
                                this.SetRowValue(this.currentDetailRow, GetResourceString(14216), (object) miktarfiyat);
                                this.SetRowValue(this.currentDetailRow, GetResourceString(7776), (object) miktarfiyat);
                                this.SetRowValue(this.currentDetailRow, GetResourceString(203084), (object) miktarfiyat);
                                this.SetRowValue(this.currentDetailRow, GetResourceString(7732), (object) this.RoundToDefault(this.SrvLib, this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(5328)).ToString()) * this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(14216)).ToString())));
                                this.SetRowValue(this.currentDetailRow, GetResourceString(7174), (object) this.SrvLib.SystemDoviz);
                            }
                            this.SetRowValue(this.currentDetailRow, GetResourceString(3474), (object) this.ReadDate((object) this.SrvLib));
                            if (this.SrvLib.QTYSELECT > 1)
                                this.SetRowValue(this.currentDetailRow, GetResourceString(5296), (object) this.RoundToDefault(this.SrvLib, this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, this.ConcatStrings(GetResourceString(5328), this.SrvLib.QTYSELECT.ToString())).ToString()) * this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(7776)).ToString())));
                            else
                                this.SetRowValue(this.currentDetailRow, GetResourceString(5296), (object) this.RoundToDefault(this.SrvLib, this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(5328)).ToString()) * this.ParseDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(7776)).ToString())));
                            // Returning here still runs the finally at 338 and the outer finally
                            // that saves the XML.
                            return;
                        }
                    }
                }
                finally
                {
                    if (dataTable != null)
                        this.DisposeObject(dataTable);
                }
            }
            // A positive group discount replaces both the DiscountTextBox and the canteen
            // discounts, on merged lines too, unless flag3 is set.
            if (this.ParseDoubleValue(this.SrvLib, bedenSira) > 0.0 && !flag3)
                this.SetRowValue(this.currentDetailRow, GetResourceString(7194), (object) this.ParseDoubleValue(this.SrvLib, bedenSira));
            if (this.SrvLib.KantinUygulamasi)
            {
                // This estimates the line cost for the balance check. With a discount d, it
                // computes price*qty - price*qty*d/100.
                double num4 = miktarfiyat * this.ParseDoubleValue(this.SrvLib, this.GetControlText(this.edtMiktar));
                // For example, a price of 10 and a quantity of 3 give 30, and a discount of 20
                // lowers this to 24.
                if (this.ToDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(7194))) > 0.0)
                    num4 = num4 - num4 * this.ToDoubleValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(7194))) / 100.0;
                // For non-open-account customers, bakiye is compared with the receipt total plus
                // this line's cost. When this check fails, a merged line gets back the values it
                // had before this scan.
                if (!this.AcikHesapMusterisimi && this.bakiye < this.ToDoubleValue(this.SrvLib, this.GetRowValue(this.drBaslik, GetResourceString(5296))) + num4)
                {
                    // A new line needs no restore because it was never inserted. The restore skips
                    // read-only columns.
                    this.ShowWarning(this.SrvLib, this.ConcatThreeStrings(GetResourceString(100800), this.FormatTwoArgs(GetResourceString(414), (object) this.bakiye), GetResourceString(100738)));
                    if (!flag1)
                        foreach (DataColumn column in dt.Columns)
                            if (!column.ReadOnly)
                                this.currentDetailRow[column] = mergedRowValues[column.Ordinal];
                    return;
                }
                // The daily limit applies only with Root 101 and a positive gunlimit. Because the
                // comparison is <=, reaching the limit exactly is refused. For example, a limit of
                // 100, spending of 60, a header of 30 and a line of 10 give 100, which is refused.
                // Unlike the balance check, this uses the undiscounted price × edtMiktar.
                if (this.Root == 101 && this.gunlimit > 0.0 && this.gunlimit <= this.gunharcama + this.ToDoubleValue(this.SrvLib, this.GetRowValue(this.drBaslik, GetResourceString(5296))) + miktarfiyat * this.ParseDoubleValue(this.SrvLib, this.GetControlText(this.edtMiktar)))
                {
                    this.ShowWarning(this.SrvLib, this.ConcatStringArray(new string[6]
                    {
                        GetResourceString(100496),
                        (string) this.FormatTwoArgs(GetResourceString(414), (object) this.gunlimit),
                        GetResourceString(100614),
                        (string) this.FormatTwoArgs(GetResourceString(414), (object) this.gunharcama),
                        GetResourceString(100670),
                        (string) this.FormatTwoArgs(GetResourceString(414), (object) (this.gunlimit - this.gunharcama))
                    }));
                    // This is the same restore as at 357, for merged lines only.
                    if (!flag1)
                        foreach (DataColumn column in dt.Columns)
                            if (!column.ReadOnly)
                                this.currentDetailRow[column] = mergedRowValues[column.Ordinal];
                    return;
                }
            }
            // A note written here stops later scans from merging into this line (see 47).
            // pendingLineNote is cleared at 427 only when Iade is false.
            if (this.AreStringsDifferent(this.pendingLineNote, ""))
                this.SetRowValue(this.currentDetailRow, GetResourceString(8198), this.pendingLineNote);
            this.SetRowValue(this.currentDetailRow, GetResourceString(12884), this.lineInfo1);
            this.SetRowValue(this.currentDetailRow, GetResourceString(12908), this.lineInfo2);
            this.SetRowValue(this.currentDetailRow, GetResourceString(29174), this.SrvLib.BETransTable);
            this.SetRowValue(this.currentDetailRow, GetResourceString(24796), (object) num1);
            // The image is written only when column 185772 exists and LoadProductImage returns an
            // image. It is loaded again for the conversion. A failed conversion is swallowed and
            // leaves the column unchanged.
            if (this.GetColumnIndex(this.GetColumns(this.GetRowTable((object) this.currentDetailRow)), GetResourceString(185772)) > -1 && this.LoadProductImage(this.ParseIntValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(2730)))) != null)
            {
                try
                {
                    this.SetRowValue(this.currentDetailRow, GetResourceString(185772), (object) this.imageToByteArray(this.LoadProductImage(this.ParseIntValue(this.SrvLib, this.GetRowValue(this.currentDetailRow, GetResourceString(2730))))));
                }
                catch
                {
                }
            }
            // noDiscountLine overrides every discount set above with 0 and marks column 203480
            // with -99.
            if (this.noDiscountLine)
            {
                this.SetRowValue(this.currentDetailRow, GetResourceString(203480), (object) -99);
                this.SetRowValue(this.currentDetailRow, GetResourceString(7194), (object) 0);
            }
            // New lines go to position 0, so the newest line comes first. This matches the
            // selection of grid row 0 at 412. Merged rows are already in dt.
            if (flag1)
                this.InsertRowAt(this.GetRows((object) dt), this.currentDetailRow, 0);
            this.CommitTableChanges((object) this.SrvLib, (object) dt);
            // When Iade is true, the grid update, the clearing of the note and the display call
            // are all skipped.
            if (!Iade)
            {
                this.ClearGridSelection((object) this.dgSatis);
                if (flag1)
                {
                    if (this.GetGridRows((object) this.dgSatis) != null && this.GetGridRowCount(this.GetGridRows((object) this.dgSatis)) > 0)
                    {
                        this.SetFirstDisplayedRow(this.dgSatis, 0);
                        this.SetBandSelected((object) this.GetRowAt((object) this.GetGridRows((object) this.dgSatis), 0), true);
                    }
                }
                else
                {
                    try
                    {
                        // A merged line is selected by the index found in the search loop. An
                        // out-of-range index is swallowed.
                        this.SetFirstDisplayedRow(this.dgSatis, index1);
                        this.SetBandSelected((object) this.GetRowAt((object) this.GetGridRows((object) this.dgSatis), index1), true);
                    }
                    catch
                    {
                    }
                }
                this.pendingLineNote = "";
                // The display receives the barkod prefix and the line's 7776, 5328, 5296 and 9376
                // values as strings.
                this.MusteriGosterkesiSatirEkle(barkod, this.GetRowValue(this.currentDetailRow, GetResourceString(7776)).ToString(), this.GetRowValue(this.currentDetailRow, GetResourceString(5328)).ToString(), this.GetRowValue(this.currentDetailRow, GetResourceString(5296)).ToString(), this.GetRowValue(this.currentDetailRow, GetResourceString(9376)).ToString());
            }
        }
        catch (Exception ex)
        {
            // Any exception is logged with a resource prefix and shown. Changes already written to
            // the row stay as they are.
            this.LogError(this.SrvLib, this.ConcatStrings((object) GetResourceString(203502), this.GetExceptionMessage(ex)), ex);
            this.ShowWarning(this.SrvLib, this.GetExceptionMessage(ex));
        }
        finally
        {
            // This runs after every return inside the try block and after exceptions. It saves
            // dtFisDetay, not dt, to a file under ProgramPath.
            if (this.SrvLib.SaveLastBelge)
                this.WriteTableXml((object) this.dtFisDetay, this.ConcatStrings((object) this.SrvLib.ProgramPath, GetResourceString(203526)));
        }
    }
}
