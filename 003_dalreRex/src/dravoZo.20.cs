/*
 * Posts stock movements for mixed cartons ("karma koli"). For each Stocks row under a root id of
 * root type 101, it writes exit transactions for the carton's fiche stock and for each component
 * listed in KoliEntegItems. It then writes one entry transaction for the carton stock that carries
 * the summed exit cost. Unit prices come either from a FIFO view or from the last transaction
 * price in the depot, depending on ImalatMaliyetTipi. Every insert takes its item number from the
 * SV_CEKLISTE_STOK_DEVIR_OLAY_HAREKET result plus one. A character-padding helper is also
 * included.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

public partial class dravoZo
{
    /// <summary>
    /// Returns the ID of the first StockFiche row matching all three ids, or 0 when KayıtVarmi
    /// reports no rows. The table is disposed in the finally block whichever branch runs.
    /// </summary>
    private int FindStockFicheId(int acId, int depotId, int customerId)
    {
        int ficheId;
        DataTable ficheTable = CeGetDataTable("SELECT * FROM StockFiche WHERE AcId = " + acId.ToString() + " AND DepotId = " + depotId.ToString() + " AND CustomerId = " + customerId.ToString());
        try
        {
            bool found = KayıtVarmi(ficheTable);
            if (found)
            {
                ficheId = FieldToInt(ficheTable.Rows[0]["ID"]);
            }
            else
            {
                ficheId = 0;
            }
        }
        finally
        {
            if (ficheTable != null) ficheTable.Dispose();
        }
        return ficheId;
    }

    public void KarmaKoliEntegrasyon(int VRoot, int VRootId)
    {
        // Only root type 101 is handled, and only while the KarmaKoliEntegrasyonOzellik server
        // parameter is on; otherwise nothing is written.
        if (VRoot != 101) return;
        if (!GetServerParamValue("KarmaKoliEntegrasyonOzellik")) return;

        // Each returned row is one carton stock for the current company and period whose Root
        // equals the given root id.
        DataTable koliTable = GetDataTable_("SELECT * FROM Stocks WHERE Companyid = " + Companyid.ToString() + " AND Cperiodid = " + Cperiodid.ToString() + " AND Root = " + VRootId.ToString());
        try
        {
            // A single StockTrans instance is reused for every insert, so any field not reassigned
            // keeps its previous value. The carton entry below relies on this for TransDate,
            // ActId, DepotId, EmployeeId, Root, the currency fields and the receipt fields.
            StockTrans trans = new StockTrans();
            ArrayList parameters = new ArrayList();
            for (int row = 0; row < koliTable.Rows.Count; row++)
            {
                // Set as soon as any exit is written for this carton. It gates the entry insert,
                // which depends on fields those exits filled in.
                bool hasEntries = false;
                double totalCost;
                int koliStockId = FieldToInt(koliTable.Rows[row]["StockId"]);
                DataTable itemsTable = GetDataTable_("SELECT * FROM KoliEntegItems WHERE CompanyId = " + Companyid.ToString() + " AND KoliEntegId = " + koliStockId.ToString());
                try
                {
                    totalCost = 0;
                    // The lookup passes the root id as AcId and this row's StockId as both DepotId
                    // and CustomerId. A result of 0 skips the carton's own exit.
                    int ficheId = FindStockFicheId(VRootId, FieldToInt(koliTable.Rows[row]["StockId"]), koliStockId);
                    if (ficheId > 0)
                    {
                        hasEntries = true;
                        trans.StockId = ficheId;
                        trans.ActId = FieldToInt(koliTable.Rows[row]["AcId"]);
                        trans.TransDate = FieldToDateTime(koliTable.Rows[row]["TransDate"]);
                        parameters.Clear();
                        AddParams_(parameters, "CompanyID", Companyid);
                        AddParams_(parameters, "PPeriodId", Cperiodid);
                        AddParams_(parameters, "StockId", trans.StockId);
                        AddParams_(parameters, "TransDate", trans.TransDate);
                        dsTemp = GetDataTableForParams_("SV_CEKLISTE_STOK_DEVIR_OLAY_HAREKET", parameters);
                        // Each movement is numbered one past the ItemNo in the first row of the
                        // procedure result, for the same stock and date.
                        trans.ItemNo = StrToInt(dsTemp.Rows[0]["ItemNo"].ToString()) + 1;
                        trans.Debit = 0;
                        trans.Credit = 0;
                        trans.QEntry = 0;
                        trans.QExit = 0;
                        trans.Description = "Karma Koli Çıkış";
                        trans.EmployeeId = FieldToInt(koliTable.Rows[row]["SorumluId"]);
                        trans.Root = VRoot;
                        trans.RootId = VRootId;
                        trans.RootReceiptNo = koliTable.Rows[row]["LotNo"].ToString();
                        trans.RootReceiptItemNo = FieldToInt(koliTable.Rows[row]["ItemNo"]);
                        trans.DepotId = FieldToInt(koliTable.Rows[row]["DepotId"]);
                        trans.QExit = FieldToFloat(koliTable.Rows[row]["KoliAdet"]);
                        // A cost type of 3601 selects the FIFO price; any other value uses the
                        // last price recorded in the depot.
                        if (ImalatMaliyetTipi == 3601)
                        {
                            trans.Price = GetStokFifoPrice(trans.StockId, 0, 0, trans.TransDate, GetDateTime());
                        }
                        else
                        {
                            trans.Price = GetStokSonAlis(trans.StockId, trans.DepotId);
                        }
                        trans.Total = trans.Price * trans.QExit;
                        // Every exit's total is added to totalCost, which later becomes the carton
                        // entry's value.
                        totalCost += trans.Total;
                        trans.CurrPrice = trans.Price;
                        trans.CurrCode = SystemDoviz;
                        trans.CurrExc = 1;
                        trans.CurrDate = GetDate();
                        trans.StockLotsId = 0;
                        // 3540 marks these exit movements. Debit stays 0, so CurrTotal equals
                        // Credit, which is QExit × Price.
                        trans.TransType = 3540;
                        trans.Credit = trans.QExit * trans.Price;
                        trans.CurrTotal = trans.Debit + trans.Credit;
                        StockTransInsert(trans);
                    }

                    for (int i = 0; i < itemsTable.Rows.Count; i++)
                    {
                        // Any component row alone is enough to trigger the carton entry, even when
                        // no fiche was found.
                        hasEntries = true;
                        DataRow itemRow = itemsTable.Rows[i];
                        trans.StockId = StrToInt(itemRow["StockId"].ToString());
                        trans.ActId = FieldToInt(koliTable.Rows[row]["AcId"]);
                        trans.TransDate = FieldToDateTime(koliTable.Rows[row]["TransDate"]);
                        parameters.Clear();
                        AddParams_(parameters, "CompanyID", Companyid);
                        AddParams_(parameters, "PPeriodId", Cperiodid);
                        AddParams_(parameters, "StockId", trans.StockId);
                        AddParams_(parameters, "TransDate", trans.TransDate);
                        dsTemp = GetDataTableForParams_("SV_CEKLISTE_STOK_DEVIR_OLAY_HAREKET", parameters);
                        trans.ItemNo = StrToInt(dsTemp.Rows[0]["ItemNo"].ToString()) + 1;
                        trans.Debit = 0;
                        trans.Credit = 0;
                        trans.QEntry = 0;
                        trans.QExit = 0;
                        trans.Description = itemsTable.Rows[i]["Aciklama"].ToString();
                        trans.EmployeeId = FieldToInt(koliTable.Rows[row]["SorumluId"]);
                        trans.Root = VRoot;
                        trans.RootId = VRootId;
                        trans.RootReceiptNo = koliTable.Rows[row]["LotNo"].ToString();
                        trans.RootReceiptItemNo = FieldToInt(koliTable.Rows[row]["ItemNo"]);
                        trans.DepotId = FieldToInt(koliTable.Rows[row]["DepotId"]);
                        // The component quantity is scaled by the carton count. For example, 3
                        // units per carton × 4 cartons gives QExit 12; at price 2.5 that gives a
                        // Total of 30 added to totalCost.
                        trans.QExit = FieldToFloat(itemRow["KoliAdet"]) * FieldToFloat(koliTable.Rows[row]["KoliAdet"]);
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
                        StockTransInsert(trans);
                    }
                }
                finally
                {
                    if (itemsTable != null) itemsTable.Dispose();
                }

                // Books the carton into stock at the cost of everything that left for it.
                if (hasEntries)
                {
                    trans.StockId = koliStockId;
                    parameters.Clear();
                    AddParams_(parameters, "CompanyID", Companyid);
                    AddParams_(parameters, "PPeriodId", Cperiodid);
                    AddParams_(parameters, "StockId", trans.StockId);
                    AddParams_(parameters, "TransDate", trans.TransDate);
                    dsTemp = GetDataTableForParams_("SV_CEKLISTE_STOK_DEVIR_OLAY_HAREKET", parameters);
                    trans.ItemNo = StrToInt(dsTemp.Rows[0]["ItemNo"].ToString()) + 1;
                    trans.Description = koliTable.Rows[row]["Aciklama"].ToString();
                    trans.QEntry = FieldToFloat(koliTable.Rows[row]["KoliAdet"]);
                    trans.QExit = 0;
                    // If the exits added up to zero cost, the carton's own KoliFifo value is used
                    // as the total instead.
                    if (totalCost == 0) totalCost = FieldToFloat(koliTable.Rows[row]["KoliFifo"]);
                    trans.Total = totalCost;
                    // The unit price is the total divided by the carton count, e.g. 30 / 4 = 7.5.
                    // The guard keeps a zero or negative count from dividing and sets the price to
                    // 0.
                    if (trans.QEntry > 0)
                    {
                        trans.Price = totalCost / trans.QEntry;
                    }
                    else
                    {
                        trans.Price = 0;
                    }
                    trans.Debit = totalCost;
                    trans.Credit = 0;
                    trans.CurrPrice = trans.Price;
                    trans.CurrTotal = trans.Debit + trans.Credit;

                    // 3546 marks the entry movement. Here Debit carries the cost and Credit is 0.
                    trans.TransType = 3546;
                    StockTransInsert(trans);
                }
            }
        }
        finally
        {
            if (koliTable != null) koliTable.Dispose();
        }
    }

    /// <summary>
    /// Returns CurrPrice from a single StockTrans row for this stock, depot and company, or 0 when
    /// there is none. The ordering picks the lowest TransType first, then the latest date, then the
    /// highest item number within it.
    /// </summary>
    public double GetStokSonAlis(int StockId, int Depo)
    {
        double price;
        DataTable lastTrans = GetDataTable_("SELECT TOP 1 * FROM StockTrans WHERE StockId = " + StockId.ToString() + " AND DepotId = " + Depo.ToString() + " AND CompanyId = " + Companyid.ToString() + " ORDER BY TransType ASC, TransDate DESC, ItemNo DESC ");
        try
        {
            bool found = KayıtVarmi(lastTrans);
            if (found)
            {
                price = FieldToFloat(lastTrans.Rows[0]["CurrPrice"]);
            }
            else
            {
                price = 0;
            }
        }
        finally
        {
            if (lastTrans != null) lastTrans.Dispose();
        }
        return price;
    }

    /// <summary>
    /// Returns the CurrPrice of the newest FIFO view row for this company and stock whose TransDate
    /// and InsertDate are on or before the given dates, or 0 when none exists. Ties on TransDate go
    /// to the lowest ID.
    /// </summary>
    public double GetStokFifoPrice(int StockId, int Gradeid, int DepotId, DateTime TransDate, DateTime InsertDate)
    {
        // Both dates are written as quoted yyyy-MM-dd literals, so only the day part takes part in
        // the comparison.
        DataTable fifoTable = GetDataTable_("SELECT TOP(1) CurrPrice FROM VwStockMovementFIFO_CPrice WHERE CompanyId = " + Companyid.ToString() + " AND StockId = " + StockId.ToString() + " AND TransDate<=" + TransDate.ToString("'yyyy-MM-dd'") + " AND InsertDate<=" + InsertDate.ToString("'yyyy-MM-dd'") + " ORDER BY TransDate DESC,ID");
        try
        {
            bool found = KayıtVarmi(fifoTable);
            if (found)
            {
                // Returning from inside the try still runs the finally block, so the table is
                // disposed on this path too.
                return FieldToFloat(fifoTable.Rows[0]["CurrPrice"]);
            }
        }
        finally
        {
            if (fifoTable != null) fifoTable.Dispose();
        }
        return 0;
    }

    /// <summary>
    /// Pads STR with chr until it reaches kactane characters, appending when SonunaEkle is true and
    /// prepending otherwise. For example, ("42", "0", 5, false) gives "00042" and with true gives
    /// "42000".
    /// </summary>
    public string KarakterTamamla(string STR, string chr, int kactane, bool SonunaEkle)
    {
        string padding = "";
        string result = "";
        // The loop runs kactane − STR.Length times, so a string already that long or longer is
        // returned unchanged rather than cut. A chr longer than one character makes the result
        // longer than kactane.
        for (int count = 0; count < kactane - STR.Length; count++)
        {
            padding = padding + chr;
        }

        if (SonunaEkle)
        {
            STR = STR + padding;
            result = STR;
        }
        else
        {
            padding = padding + STR;
            result = padding;
        }
        return result;
    }
}
