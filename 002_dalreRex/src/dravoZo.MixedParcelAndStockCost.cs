/*
 * Writes stock exit movements for one stock's component rows, then one entry movement for that
 * stock valued at their combined cost. KarmaKoliEntegrasyon drives the flow for each document
 * line. It first asks FindFirstRecordId for an optional extra exit, then writes one exit per
 * component row, then writes the entry, all through one reused StockTrans object. Unit prices come
 * from GetStokFifoPrice or GetStokSonAlis depending on ImalatMaliyetTipi. Each movement's item
 * number is read into the shared dsTemp field just before it is inserted. KarakterTamamla is a
 * separate string padding helper.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;

public partial class dravoZo
{
    /// <summary>
    /// Returns the id from the first matching row for the given root, reference and stock ids. It
    /// returns 0 when CeTabloVarmi reports false or the query finds no rows, and callers treat only
    /// values above 0 as a hit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int FindFirstRecordId(int rootId, int refId, int stockId)
    {
        int recordId;
        if (!CeTabloVarmi(GetString(28904)))
        {
            return 0;
        }
        // The three ids are concatenated straight into the query text rather than passed as
        // parameters.
        DataTable dtRecord = CeGetDataTable(GetString(29194) + rootId.ToString() + GetString(29300) + refId.ToString() + GetString(13800) + stockId.ToString());
        try
        {
            if (KayitVarmi(dtRecord))
            {
                recordId = FieldToInt(dtRecord.Rows[0][GetString(29330)]);
            }
            else
            {
                recordId = 0;
            }
        }
        finally
        {
            // The finally block disposes the table even when FieldToInt throws while reading the
            // row.
            if (dtRecord != null) dtRecord.Dispose();
        }
        return recordId;
    }

    /// <summary>
    /// For root 101, and only when the server parameter is set, this walks the lines of document
    /// VRootId. Each line yields zero or more exit movements and, if any exit was written, one
    /// entry movement for the line's stock.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KarmaKoliEntegrasyon(int VRoot, int VRootId)
    {
        if (VRoot != 101)
        {
            return;
        }
        if (!GetServerParamValue(GetString(29358)))
        {
            return;
        }
        // Lines are filtered by the current company, period and VRootId.
        DataTable dtLines = GetDataTable_(GetString(29406) + Companyid.ToString() + GetString(10110) + Cperiodid.ToString() + GetString(10194) + VRootId.ToString());
        try
        {
            // One StockTrans and one parameter list serve every movement, so any field not
            // reassigned keeps its value from the previous insert.
            StockTrans trans = new StockTrans();
            ArrayList prms = new ArrayList();
            for (int p = 0; p < dtLines.Rows.Count; p++)
            {
                DataRow line = dtLines.Rows[p];
                bool packageEntry = false;
                int packageStockId = FieldToInt(line[GetString(2730)]);
                double totalCost = 0;
                // Fetched before the try so that the finally below disposes it whatever happens
                // inside.
                DataTable dtComponents = GetDataTable_(GetString(30048) + Companyid.ToString() + GetString(30498) + packageStockId.ToString());
                try
                {
                    int firstRecordId = FindFirstRecordId(VRootId, FieldToInt(line[GetString(30536)]), packageStockId);
                    if (firstRecordId > 0)
                    {
                        packageEntry = true;
                        // The id found by FindFirstRecordId, not the line's stock, becomes the
                        // stock of this extra exit.
                        trans.StockId = firstRecordId;
                        // The list is cleared before each lookup so parameters from the previous
                        // movement do not pile up.
                        prms.Clear();
                        trans.ActId = FieldToInt(line[GetString(8292)]);
                        trans.TransDate = FieldToDateTime(line[GetString(7710)]);
                        AddParams_(prms, GetString(6342), Companyid);
                        AddParams_(prms, GetString(8644), Cperiodid);
                        AddParams_(prms, GetString(2730), trans.StockId);
                        AddParams_(prms, GetString(7710), trans.TransDate);
                        dsTemp = GetDataTableForParams_(GetString(12286), prms);
                        // The next item number is the first result row's value plus one. The query
                        // must return at least one row, or the Rows[0] access throws.
                        trans.ItemNo = StrToInt(dsTemp.Rows[0][GetString(8894)].ToString()) + 1;
                        trans.Debit = 0;
                        trans.Credit = 0;
                        trans.QEntry = 0;
                        trans.QExit = 0;
                        trans.Description = GetString(30558);
                        trans.EmployeeId = FieldToInt(line[GetString(6254)]);
                        trans.Root = VRoot;
                        trans.RootId = VRootId;
                        trans.RootReceiptNo = line[GetString(8910)].ToString();
                        trans.RootReceiptItemNo = FieldToInt(line[GetString(8894)]);
                        trans.DepotId = FieldToInt(line[GetString(11040)]);
                        // This exit uses the line quantity unchanged, unlike component exits,
                        // which scale it.
                        trans.QExit = FieldToFloat(line[GetString(5328)]);
                        if (ImalatMaliyetTipi == 3601)
                        {
                            trans.Price = GetStokFifoPrice(trans.StockId, 0, 0, trans.TransDate, GetDateTime());
                        }
                        else
                        {
                            trans.Price = GetStokSonAlis(trans.StockId, trans.DepotId);
                        }
                        // Every exit's total also feeds totalCost, which later values the entry
                        // movement.
                        trans.Total = trans.Price * trans.QExit;
                        totalCost += trans.Total;
                        trans.CurrPrice = trans.Price;
                        trans.CurrCode = SystemDoviz;
                        trans.CurrExc = 1;
                        trans.CurrDate = GetDate();
                        trans.StockLotsId = 0;
                        trans.TransType = 3540;
                        trans.Credit = trans.QExit * trans.Price;
                        // Debit was reset to 0, so CurrTotal equals Credit, which equals Total.
                        trans.CurrTotal = trans.Debit + trans.Credit;
                        InsertStockTrans(trans);
                    }
                    // Setting packageEntry inside the loop means a stock with component rows gets
                    // an entry even when FindFirstRecordId found nothing.
                    for (int c = 0; c < dtComponents.Rows.Count; c++)
                    {
                        packageEntry = true;
                        DataRow component = dtComponents.Rows[c];
                        trans.StockId = StrToInt(component[GetString(30614)].ToString());
                        prms.Clear();
                        trans.ActId = FieldToInt(line[GetString(8292)]);
                        trans.TransDate = FieldToDateTime(line[GetString(7710)]);
                        AddParams_(prms, GetString(6342), Companyid);
                        AddParams_(prms, GetString(8644), Cperiodid);
                        AddParams_(prms, GetString(2730), trans.StockId);
                        AddParams_(prms, GetString(7710), trans.TransDate);
                        dsTemp = GetDataTableForParams_(GetString(12286), prms);
                        trans.ItemNo = StrToInt(dsTemp.Rows[0][GetString(8894)].ToString()) + 1;
                        trans.Debit = 0;
                        trans.Credit = 0;
                        trans.QEntry = 0;
                        trans.QExit = 0;
                        trans.Description = component[GetString(30642)].ToString();
                        trans.EmployeeId = FieldToInt(line[GetString(6254)]);
                        trans.Root = VRoot;
                        trans.RootId = VRootId;
                        trans.RootReceiptNo = line[GetString(8910)].ToString();
                        trans.RootReceiptItemNo = FieldToInt(line[GetString(8894)]);
                        trans.DepotId = FieldToInt(line[GetString(11040)]);
                        // The component quantity is multiplied by the line quantity. For example,
                        // 2 per unit on a line of 3 gives QExit 6, and at a price of 4.5 that adds
                        // 27 to totalCost.
                        trans.QExit = FieldToFloat(component[GetString(5328)]) * FieldToFloat(line[GetString(5328)]);
                        if (ImalatMaliyetTipi == 3601)
                        {
                            trans.Price = GetStokFifoPrice(trans.StockId, 0, 0, trans.TransDate, GetDateTime());
                        }
                        else
                        {
                            trans.Price = GetStokSonAlis(trans.StockId, trans.DepotId);
                        }
                        trans.Total = trans.Price * trans.QExit;
                        totalCost += trans.Total;
                        trans.CurrPrice = trans.Price;
                        trans.CurrCode = SystemDoviz;
                        trans.CurrExc = 1;
                        trans.CurrDate = GetDate();
                        trans.StockLotsId = 0;
                        trans.TransType = 3540;
                        trans.Credit = trans.QExit * trans.Price;
                        trans.CurrTotal = trans.Debit + trans.Credit;
                        InsertStockTrans(trans);
                    }
                }
                finally
                {
                    if (dtComponents != null) dtComponents.Dispose();
                }
                // ActId, TransDate, EmployeeId, receipt fields, DepotId and currency fields are
                // not reassigned below. They carry over from the last exit written for this same
                // line.
                if (packageEntry)
                {
                    trans.StockId = packageStockId;
                    prms.Clear();
                    AddParams_(prms, GetString(6342), Companyid);
                    AddParams_(prms, GetString(8644), Cperiodid);
                    AddParams_(prms, GetString(2730), trans.StockId);
                    AddParams_(prms, GetString(7710), trans.TransDate);
                    dsTemp = GetDataTableForParams_(GetString(12286), prms);
                    trans.ItemNo = StrToInt(dsTemp.Rows[0][GetString(8894)].ToString()) + 1;
                    trans.Description = line[GetString(30642)].ToString();
                    trans.QEntry = FieldToFloat(line[GetString(5328)]);
                    trans.QExit = 0;
                    // When the exits summed to 0, for example because no price was found, the
                    // line's own amount field values the entry instead.
                    if (totalCost == 0) totalCost = FieldToFloat(line[GetString(5296)]);
                    trans.Total = totalCost;
                    // For example, exits totalling 40 on an entry quantity of 3 give a price of
                    // about 13.33. A zero or negative quantity gives price 0 instead of a division
                    // result.
                    if (trans.QEntry > 0) trans.Price = totalCost / trans.QEntry; else trans.Price = 0;
                    trans.Debit = totalCost;
                    trans.Credit = 0;
                    trans.CurrPrice = trans.Price;
                    trans.CurrTotal = trans.Debit + trans.Credit;
                    // The entry type 3546 differs from the 3540 used for every exit above.
                    trans.TransType = 3546;
                    InsertStockTrans(trans);
                }
            }
        }
        finally
        {
            if (dtLines != null) dtLines.Dispose();
        }
    }

    /// <summary>
    /// Returns the price column of the first row matching the stock, depot and company, or 0 when
    /// there is no row.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetStokSonAlis(int StockId, int Depo)
    {
        double price;
        DataTable dtPrice = GetDataTable_(GetString(30664) + StockId.ToString() + GetString(30798) + Depo.ToString() + GetString(30826) + Companyid.ToString() + GetString(30860));
        try
        {
            if (KayitVarmi(dtPrice))
            {
                price = FieldToFloat(dtPrice.Rows[0][GetString(7776)]);
            }
            else
            {
                price = 0;
            }
        }
        finally
        {
            if (dtPrice != null) dtPrice.Dispose();
        }
        return price;
    }

    /// <summary>
    /// Returns the price column of the first row for the stock and company within the TransDate and
    /// InsertDate bounds, or 0 when nothing matches.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetStokFifoPrice(int StockId, int Gradeid, int DepotId, DateTime TransDate, DateTime InsertDate)
    {
        double price;
        // Both dates are formatted with the same format string before being concatenated into the
        // query.
        DataTable dtPrice = GetDataTable_(GetString(30984) + Companyid.ToString() + GetString(31864) + StockId.ToString() + GetString(31920) + TransDate.ToString(GetString(32018)) + GetString(32042) + InsertDate.ToString(GetString(32018)) + GetString(32156));
        try
        {
            if (KayitVarmi(dtPrice))
            {
                price = FieldToFloat(dtPrice.Rows[0][GetString(7776)]);
            }
            else
            {
                price = 0;
            }
        }
        finally
        {
            if (dtPrice != null) dtPrice.Dispose();
        }
        return price;
    }

    /// <summary>
    /// Pads STR with repeated copies of chr, at the end when SonunaEkle is true and otherwise at
    /// the front. STR must not be null, since STR.Length is read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string KarakterTamamla(string STR, string chr, int kactane, bool SonunaEkle)
    {
        string padding = "";
        // The loop runs kactane minus STR.Length times, so STR "42", chr "0", kactane 5 gives
        // "00042". An STR already at or past kactane gets no padding, and a multi-character chr
        // makes the result longer than kactane.
        for (int i = 0; i < kactane - STR.Length; i++)
        {
            padding = padding + chr;
        }
        if (SonunaEkle)
        {
            return STR + padding;
        }
        return padding + STR;
    }
}
