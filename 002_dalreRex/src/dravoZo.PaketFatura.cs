/*
 * Creates a sales invoice from a list of packages and returns the new invoice header id, or 0
 * after logging any exception. It reads a numbering mode from TERMNote and customer fields from
 * Clients, then inserts a header into ClientOrders. For each package it writes invoice lines into
 * ClientOrders_1 from the package contents, pricing each line from its matching order line, and
 * writes serial rows into ClientOrders_2 while marking those serials sold. It then re-reads the
 * written lines to put totals on the header and posts one ActTrans debit entry. For each line it
 * also writes an OrdersTrans record, updates the delivered quantity and closed flags of the source
 * order, and records stock movement. Finally it links the lines of a given delivery through
 * ClientOrders_3.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;

public partial class dravoZo
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int PaketFaturaOlustur(DataTable dspaketList, int ReceiptType, int DepotID, string GrupKod, int deliveryID, DataTable dsSeciliSiparisListe, int nACTID)
    {
        try
        {
            // CariHesapla_ only changes the package-content query. When it is set, the query also
            // selects SortInternal and filters on explicit CompanyId and PeriodId instead of
            // CompPeriodWhere().
            bool CariHesapla_ = GetServerParamValue("CariHesapla");
            int nMarketNoMod = 0;

            // nMarketNoMod comes from ParamData of the first TERMNote row for the company and
            // stays 0 when there is none. It is passed to GetLastEvrakFisNo_ for the receipt
            // number and stored in the header's Notes5.
            using (DataTable tarx = GetDataTable_("select * from TERMNote Where Companyid = " + Companyid.ToString()))
            {
                if (tarx.Rows.Count > 0)
                {
                    nMarketNoMod = StrToInt(tarx.Rows[0]["ParamData"].ToString());
                }
            }

            // These defaults stay in effect when the customer row is not found. The header is
            // still written with empty notes and zero SpecValues.
            string Plasiyer = "";
            string Notes10 = "";
            double SpecValue1 = 0;
            double SpecValue2 = 0;
            double SpecValue3 = 0;
            double SpecValue4 = 0;
            string NotesX = "";
            string NotesY = "";
            string NotesZ = "";

            ArrayList musteriParams = new ArrayList();
            // The customer is taken from the first package row only. Rows after it are assumed to
            // belong to the same invoice customer.
            AddParams_(musteriParams, "CLID", dspaketList.Rows[0]["CLID"]);
            AddParams_(musteriParams, "Companyid", Companyid);

            using (DataTable dsFisCustomer = GetDataTableForParams_("Select * from Clients Where CLID = #CLID and Companyid = #Companyid", musteriParams))
            {
                if (dsFisCustomer.Rows.Count > 0)
                {
                    DataRow rowCustomer = dsFisCustomer.Rows[0];
                    // The client's Notes9 holds the Plasiyer value, which is later parsed with
                    // StrToInt into the header's Notes9.
                    Plasiyer = rowCustomer["Notes9"].ToString();
                    Notes10 = rowCustomer["Notes10"].ToString();
                    SpecValue1 = StrToFloat(rowCustomer["SpecValue1"].ToString());
                    SpecValue2 = StrToFloat(rowCustomer["SpecValue2"].ToString());
                    SpecValue3 = StrToFloat(rowCustomer["SpecValue3"].ToString());
                    SpecValue4 = StrToFloat(rowCustomer["SpecValue4"].ToString());
                    NotesX = rowCustomer["NotesX"].ToString();
                    NotesY = rowCustomer["NotesY"].ToString();
                    NotesZ = rowCustomer["NotesZ"].ToString();
                }
            }

            ArrayList iODTabloBilgisiParams = new ArrayList();
            AddParams_(iODTabloBilgisiParams, "Companyid", Companyid);
            AddParams_(iODTabloBilgisiParams, "Cperiodid", Cperiodid);
            AddParams_(iODTabloBilgisiParams, "ACTID", nACTID);

            // Clientid, obtained from GetTableMaxValue_ on ClientOrders.Clientid, becomes the key
            // of the new invoice. It is reused for every line, serial row, account entry, order
            // transaction and delivery link, and it is the method's return value.
            int Clientid = GetTableMaxValue_("ClientOrders", "Clientid");
            AddParams_(iODTabloBilgisiParams, "Clientid", Clientid);
            // FisNo is the human-readable receipt number for document type 101. It is stored as
            // OrderNo and copied to serial rows, ActTrans and OrdersTrans as RootReceiptNo.
            string FisNo = GetLastEvrakFisNo_(101, nMarketNoMod);
            AddParams_(iODTabloBilgisiParams, "OrderNo", FisNo);

            AddParams_(iODTabloBilgisiParams, "Date", GetDate());
            AddParams_(iODTabloBilgisiParams, "Direction", 101);
            AddParams_(iODTabloBilgisiParams, "CompAccID", GetCurrentTime());
            AddParams_(iODTabloBilgisiParams, "Currency", 2);
            AddParams_(iODTabloBilgisiParams, "CurrCode", SystemDoviz);
            AddParams_(iODTabloBilgisiParams, "CurrExc", 1);
            // dtDate is taken once, so the header, the serial rows, their warranty dates and the
            // delivery links all share the same moment.
            DateTime dtDate = GetDate();
            AddParams_(iODTabloBilgisiParams, "Date", dtDate);
            AddParams_(iODTabloBilgisiParams, "Date_", GetDate());
            AddParams_(iODTabloBilgisiParams, "DepotID", DepotID);

            AddParams_(iODTabloBilgisiParams, "Notes5", nMarketNoMod);

            AddParams_(iODTabloBilgisiParams, "Notes6", 5000);
            AddParams_(iODTabloBilgisiParams, "Notes9", 1);
            AddParams_(iODTabloBilgisiParams, "Notes10", dtDate.AddDays(1));
            AddParams_(iODTabloBilgisiParams, "Notes7", Deviceid + "_PAKET");
            AddParams_(iODTabloBilgisiParams, "Notes8", GrupKod);
            AddParams_(iODTabloBilgisiParams, "Notes9", StrToInt(Plasiyer));
            AddParams_(iODTabloBilgisiParams, "Notes10", ParseDateString(Notes10));
            AddParams_(iODTabloBilgisiParams, "NotesX", NotesX);
            AddParams_(iODTabloBilgisiParams, "NotesY", NotesY);
            AddParams_(iODTabloBilgisiParams, "NotesZ", NotesZ);
            InsertTable_("ClientOrders", iODTabloBilgisiParams);

            int tempItemno = 0;

            // Each package row is processed in two phases: its content rows become invoice lines,
            // then its serial numbers become ClientOrders_2 rows. Both queries use the same
            // kodParams, whose Code is the package row's DepotID column.
            for (int i = 0; i < dspaketList.Rows.Count; i++)
            {
                DataRow row = dspaketList.Rows[i];
                tempItemno++;

                ArrayList kodParams = new ArrayList();
                AddParams_(kodParams, "Code", row["DepotID"]);

                string sorgu = "Select * from DPL_ClassificationCodes Where " + CompPeriodWhere() + " and Code = #Code";
                if (CariHesapla_)
                {
                    sorgu = "Select SortInternal, * from DPL_ClassificationCodes Where CompanyId = " + Companyid.ToString() + " and PeriodId = " + Cperiodid.ToString() + " and Code = #Code";
                }

                using (DataTable dsPaketIcerik = GetDataTableForParams_(sorgu, kodParams))
                {
                    for (int k = 0; k < dsPaketIcerik.Rows.Count; k++)
                    {
                        DataRow rowIcerik = dsPaketIcerik.Rows[k];

                        string SiparisId = rowIcerik["CLID"].ToString();
                        string SiparisSatir = rowIcerik["Name"].ToString();

                        // A content row that lacks its order id (CLID) or order line (Name) is
                        // matched to the caller's selected order list by StockID, and the first
                        // match supplies Clientid and ClientTransLine. If nothing matches, the
                        // empty values are used as they are.
                        if (SiparisId == "" || SiparisSatir == "")
                        {
                            DataRow[] dsSeciliSip = dsSeciliSiparisListe.Select("StockID = " + rowIcerik["StockID"].ToString());

                            if (dsSeciliSip.Length != 0)
                            {
                                SiparisId = dsSeciliSip[0]["Clientid"].ToString();
                                SiparisSatir = dsSeciliSip[0]["ClientTransLine"].ToString();
                            }
                        }

                        ArrayList siparisParams = new ArrayList();
                        AddParams_(siparisParams, "Companyid", Companyid);
                        AddParams_(siparisParams, "Cperiodid", Cperiodid);
                        AddParams_(siparisParams, "ClientId", SiparisId);
                        AddParams_(siparisParams, "ClientTransLine", SiparisSatir);
                        AddParams_(siparisParams, "StockId", rowIcerik["StockID"]);

                        // This looks up the source order line by company, period, order id, line
                        // and stock. rowSiparis stays null when no line is found, and the price
                        // block below is then skipped.
                        using (DataTable dsSiparisSatir = GetDataTableForParams_("Select * from ClientOrders_1 Where Companyid = #Companyid and Cperiodid = #Cperiodid and ClientId = #ClientId and ClientTransLine = #ClientTransLine and StockId = #StockId", siparisParams))
                        {
                            DataRow rowSiparis = null;
                            if (dsSiparisSatir.Rows.Count != 0)
                            {
                                rowSiparis = dsSiparisSatir.Rows[0];
                            }

                            // The invoiced quantity is the package content's Quantity. Quantity2
                            // is always written as 0.
                            double Miktar = StrToFloat(rowIcerik["Quantity"].ToString());
                            double Miktar2 = 0;

                            // The header parameters were already consumed by InsertTable_, so the
                            // list is cleared and refilled for each invoice line.
                            iODTabloBilgisiParams.Clear();
                            AddParams_(iODTabloBilgisiParams, "Companyid", Companyid);
                            AddParams_(iODTabloBilgisiParams, "Cperiodid", Cperiodid);
                            AddParams_(iODTabloBilgisiParams, "Clientid", Clientid);
                            AddParams_(iODTabloBilgisiParams, "ClientTransLine", tempItemno);
                            AddParams_(iODTabloBilgisiParams, "StockID", rowIcerik["StockID"]);
                            AddParams_(iODTabloBilgisiParams, "Notes7", rowIcerik["Notes7"]);
                            AddParams_(iODTabloBilgisiParams, "DepotID", DepotID);
                            AddParams_(iODTabloBilgisiParams, "Quantity", Miktar);
                            AddParams_(iODTabloBilgisiParams, "Quantity2", Miktar2);

                            if (rowSiparis != null)
                            {
                                // The price and tax rate come from the order line, and the order's
                                // total discount is spread per unit so that a partial quantity
                                // carries a proportional discount. Example: Price 10, Discount 6
                                // on Quantity 3 gives a unit discount of 2. With Miktar 5 this
                                // gives Total 50, Discount 10, NetTotal 40 and NetPrice 8, and at
                                // TaxRate 18 the Tax is 7.2.
                                double Fiyat = StrToFloat(rowSiparis["Price"].ToString());
                                double BirimIskonto = StrToFloat(rowSiparis["Discount"].ToString()) / StrToFloat(rowSiparis["Quantity"].ToString());
                                double Matrah = Miktar * (Fiyat - BirimIskonto);

                                AddParams_(iODTabloBilgisiParams, "PriceOrg", rowSiparis["Price"]);
                                AddParams_(iODTabloBilgisiParams, "Total", Miktar * Fiyat);
                                AddParams_(iODTabloBilgisiParams, "TaxRate", rowSiparis["TaxRate"]);
                                AddParams_(iODTabloBilgisiParams, "TaxIncluded", rowSiparis["TaxIncluded"]);
                                AddParams_(iODTabloBilgisiParams, "CurrCode", rowSiparis["CurrCode"]);
                                AddParams_(iODTabloBilgisiParams, "CurrExc", rowSiparis["CurrExc"]);
                                AddParams_(iODTabloBilgisiParams, "Date_", rowSiparis["Date_"]);
                                AddParams_(iODTabloBilgisiParams, "Price", rowSiparis["Price"]);
                                AddParams_(iODTabloBilgisiParams, "Total2", Miktar * Fiyat);
                                AddParams_(iODTabloBilgisiParams, "Discount", BirimIskonto * Miktar);
                                AddParams_(iODTabloBilgisiParams, "NetTotal", Matrah);
                                AddParams_(iODTabloBilgisiParams, "NetPrice", Matrah / Miktar);
                                AddParams_(iODTabloBilgisiParams, "Tax", Matrah * StrToFloat(rowSiparis["TaxRate"].ToString()) / 100d);
                                AddParams_(iODTabloBilgisiParams, "SpecValue3", rowSiparis["SpecValue3"]);
                                AddParams_(iODTabloBilgisiParams, "SpecValue4", rowSiparis["SpecValue4"]);
                                AddParams_(iODTabloBilgisiParams, "SpecValue5", rowSiparis["SpecValue5"]);
                                AddParams_(iODTabloBilgisiParams, "SpecValue6", rowSiparis["SpecValue6"]);
                                AddParams_(iODTabloBilgisiParams, "SpecValue7", rowSiparis["SpecValue7"]);
                                AddParams_(iODTabloBilgisiParams, "SpecValue8", rowSiparis["SpecValue8"]);
                            }

                            AddParams_(iODTabloBilgisiParams, "CompAccID", GetCurrentTime());
                            // The line's ActId comes from the package row, while the header's
                            // ACTID comes from the nACTID argument.
                            AddParams_(iODTabloBilgisiParams, "ActId", row["ACTID"]);
                            // A content row with no matching order line gets empty order links.
                            AddParams_(iODTabloBilgisiParams, "ClientLineNo", rowSiparis != null ? rowSiparis["ClientTransLine"] : DBNull.Value);
                            AddParams_(iODTabloBilgisiParams, "OrderId", rowSiparis != null ? rowSiparis["Clientid"] : DBNull.Value);
                            InsertTable_("ClientOrders_1", iODTabloBilgisiParams);

                            tempItemno++;
                        }
                    }
                }

                // The serial query uses the same Code parameter as the content query, so only
                // serials of this package are read.
                sorgu = "Select * from PackSerials Where " + CompPeriodWhere() + " and Code = #Code";

                using (DataTable dsSeriNo = GetDataTableForParams_(sorgu, kodParams))
                {
                    for (int j = 0; j < dsSeriNo.Rows.Count; j++)
                    {
                        DataRow rowSeri = dsSeriNo.Rows[j];

                        // Serial rows with an empty SerialNo are skipped: they get no
                        // ClientOrders_2 row and are not marked sold.
                        if (rowSeri["SerialNo"].ToString() != "")
                        {
                            iODTabloBilgisiParams.Clear();
                            AddParams_(iODTabloBilgisiParams, "Companyid", Companyid);
                            AddParams_(iODTabloBilgisiParams, "Cperiodid", Cperiodid);
                            AddParams_(iODTabloBilgisiParams, "StockID", rowSeri["StockID"]);
                            AddParams_(iODTabloBilgisiParams, "SerialNo", rowSeri["SerialNo"]);
                            AddParams_(iODTabloBilgisiParams, "Date", dtDate);
                            AddParams_(iODTabloBilgisiParams, "DepotID", DepotID);
                            AddParams_(iODTabloBilgisiParams, "ACTID", nACTID);
                            // Root, RootReceiptId and RootReceiptNo tie the serial record back to
                            // this invoice by its id and receipt number.
                            AddParams_(iODTabloBilgisiParams, "Root", "Sales_");
                            AddParams_(iODTabloBilgisiParams, "RootReceiptId", Clientid);
                            AddParams_(iODTabloBilgisiParams, "RootReceiptNo", FisNo);
                            AddParams_(iODTabloBilgisiParams, "TransType", 2);
                            AddParams_(iODTabloBilgisiParams, "CompAccID", GetCurrentTime());
                            AddParams_(iODTabloBilgisiParams, "TransDate", dtDate);

                            ArrayList garantiParams = new ArrayList();
                            AddParams_(garantiParams, "Companyid", Companyid);
                            AddParams_(garantiParams, "StockId", rowSeri["StockID"]);

                            // The warranty end date goes into Notes8, taken from the first
                            // ActParam row for the stock. If either value is empty, the date is
                            // two years after dtDate. TransType 1300 adds days, 1301 adds months
                            // and 1302 adds years; for example, 6 with 1301 gives dtDate plus six
                            // months. Any other type, or no ActParam row at all, leaves Notes8
                            // unset.
                            using (DataTable dsGaranti = GetDataTableForParams_("SELECT * FROM ActParam Where Companyid = #Companyid and StockId = #StockId", garantiParams))
                            {
                                if (dsGaranti.Rows.Count > 0)
                                {
                                    string Vade = dsGaranti.Rows[0]["RootParamValue"].ToString();
                                    string VadeTipi = dsGaranti.Rows[0]["TransType"].ToString();

                                    if (Vade == "" || VadeTipi == "")
                                    {
                                        AddParams_(iODTabloBilgisiParams, "Notes8", dtDate.AddYears(2));
                                    }
                                    else
                                    {
                                        int nVadeTipi = StrToInt(VadeTipi);
                                        int nVade = StrToInt(Vade);

                                        if (nVadeTipi == 1300)
                                        {
                                            AddParams_(iODTabloBilgisiParams, "Notes8", dtDate.AddDays(nVade));
                                        }
                                        else if (nVadeTipi == 1301)
                                        {
                                            AddParams_(iODTabloBilgisiParams, "Notes8", dtDate.AddMonths(nVade));
                                        }
                                        else if (nVadeTipi == 1302)
                                        {
                                            AddParams_(iODTabloBilgisiParams, "Notes8", dtDate.AddYears(nVade));
                                        }
                                    }
                                }
                            }

                            InsertTable_("ClientOrders_2", iODTabloBilgisiParams);
                            ArrayList seriParams = new ArrayList();
                            AddParams_(seriParams, "Companyid", Companyid);
                            AddParams_(seriParams, "SerialNo", rowSeri["SerialNo"]);
                            // The serial is marked sold by company and serial number only, so the
                            // update is not limited to the current period.
                            RunCommand_("Update PackSerials Set Sold = 1 Where Companyid = #Companyid and SerialNo = #SerialNo", seriParams);
                        }
                    }
                }
            }

            // Totals are computed from the lines as stored in the database, so they cover exactly
            // what the loop above inserted for this Clientid.
            DataTable dsFaturaSatir = GetDataTable_("Select * from ClientOrders_1 Where " + CompPeriodWhere() + " and ClientId = " + Clientid.ToString());
            iODTabloBilgisiParams.Clear();

            try
            {

                #region "Genel Toplam"

                double TotalBrut = 0;
                double TotalKdv = 0;
                double TotalIskonto = 0;

                for (int i = 0; i < dsFaturaSatir.Rows.Count; i++)
                {
                    DataRow rowSatir = dsFaturaSatir.Rows[i];
                    TotalBrut += StrToFloat(rowSatir["Total"].ToString());

                    // Tax is added to the header total only for lines whose TaxIncluded is "0".
                    // Discounts and gross amounts are summed for every line.
                    if (rowSatir["TaxIncluded"].ToString() == "0")
                    {
                        TotalKdv += StrToFloat(rowSatir["Tax"].ToString());
                    }

                    TotalIskonto += StrToFloat(rowSatir["Discount"].ToString());
                }

                iODTabloBilgisiParams.Clear();
                AddParams_(iODTabloBilgisiParams, "TaxTotal", TotalKdv);
                AddParams_(iODTabloBilgisiParams, "GrossTotal", TotalBrut);
                AddParams_(iODTabloBilgisiParams, "DiscountTotal", TotalIskonto);
                // Example: gross 50, discount 10 and tax 7.2 give SubTotal 40, and Total and
                // Total2 of 47.2.
                AddParams_(iODTabloBilgisiParams, "SubTotal", TotalBrut - TotalIskonto);
                AddParams_(iODTabloBilgisiParams, "Total2", TotalBrut + TotalKdv - TotalIskonto);
                AddParams_(iODTabloBilgisiParams, "Total", TotalBrut + TotalKdv - TotalIskonto);
                // The customer SpecValue1–4 read at the start are written onto the header here,
                // together with the totals.
                AddParams_(iODTabloBilgisiParams, "SpecValue1", SpecValue1);
                AddParams_(iODTabloBilgisiParams, "SpecValue2", SpecValue2);
                AddParams_(iODTabloBilgisiParams, "SpecValue3", SpecValue3);
                AddParams_(iODTabloBilgisiParams, "SpecValue4", SpecValue4);
                RunCommand_("Update ClientOrders Set TaxTotal = #TaxTotal, GrossTotal = #GrossTotal, DiscountTotal = #DiscountTotal, SubTotal = #SubTotal, Total2 = #Total2, Total = #Total, SpecValue1 = #SpecValue1, SpecValue2 = #SpecValue2, SpecValue3 = #SpecValue3, SpecValue4 = #SpecValue4 Where " + CompPeriodWhere() + " and ClientId = " + Clientid.ToString(), iODTabloBilgisiParams);

                #endregion

                // A single account entry posts the invoice total as a debit with zero credit
                // against the first package row's ACTID, using Root 101 and RootId Clientid to
                // point back to this invoice.
                ActTrans tr = new ActTrans();
                tr.ActId = StrToInt(dspaketList.Rows[0]["ACTID"].ToString());
                tr.TransDate = GetDate();
                tr.TransType = 3522;
                tr.Debit = TotalBrut + TotalKdv - TotalIskonto;
                tr.Credit = 0;

                iODTabloBilgisiParams.Clear();
                AddParams_(iODTabloBilgisiParams, "Companyid", Companyid);
                AddParams_(iODTabloBilgisiParams, "Cperiodid", Cperiodid);
                AddParams_(iODTabloBilgisiParams, "ACTID", tr.ActId);
                AddParams_(iODTabloBilgisiParams, "Date", tr.TransDate);
                // dsTemp is class-level state, not declared here, and is overwritten by each query
                // that follows. The next ItemNo is the highest existing one for this account in
                // the company and period, plus one.
                dsTemp = GetDataTableForParams_("Select Max(ItemNo) as ClientTransLine from ActTrans Where Companyid = #Companyid and Cperiodid = #Cperiodid and ActId = #ACTID", iODTabloBilgisiParams);

                tr.ItemNo = StrToInt(dsTemp.Rows[0]["ClientTransLine"].ToString()) + 1;
                tr.Description = Deviceid + " Paket Fatura";
                tr.EmployeeId = 0;
                tr.CurrCode = SystemDoviz;
                tr.CurrDate = GetDate();
                tr.CurrExc = 1;
                tr.DepotId = DepotID;
                tr.CurrDebit = tr.Debit;
                tr.CurrCredit = tr.Credit;
                tr.Root = 101;
                tr.RootId = Clientid;
                tr.RootReceiptItemNo = 1;
                tr.RootReceiptNo = FisNo;

                InsertActTrans(tr);

                // Every stored invoice line is linked back to its source order through an
                // OrdersTrans record, using the OrderId and ClientLineNo written earlier.
                for (int i = 0; i < dsFaturaSatir.Rows.Count; i++)
                {
                    DataRow rowSatir = dsFaturaSatir.Rows[i];

                    iODTabloBilgisiParams.Clear();
                    AddParams_(iODTabloBilgisiParams, "Clientid", rowSatir["OrderId"]);
                    // TransItemNo continues the numbering of that order's existing transactions:
                    // the highest TransItemNo for the receipt plus one.
                    dsTemp = GetDataTableForParams_("Select Max(TransItemNo) as ClientTransLine from OrdersTrans Where " + CompPeriodWhere() + " and ReceiptId = #Clientid", iODTabloBilgisiParams);

                    OrdersTrans tro = new OrdersTrans();
                    tro.ReceiptId = StrToInt(rowSatir["OrderId"].ToString());
                    tro.ItemNo = StrToInt(rowSatir["ClientLineNo"].ToString());
                    tro.Root = 101;
                    tro.RootId = Clientid;
                    tro.TransItemNo = StrToInt(dsTemp.Rows[0]["ClientTransLine"].ToString()) + 1;
                    tro.RootReceiptNo = FisNo;
                    tro.RootReceiptItemNo = rowSatir["ClientTransLine"].ToString();
                    tro.Quantity = StrToFloat(rowSatir["Quantity"].ToString());
                    tro.Quantity2 = StrToFloat(rowSatir["Quantity2"].ToString());
                    tro.Quantity3 = StrToFloat(rowSatir["Quantity3"].ToString());
                    tro.TransDate = GetDate();

                    // The OrdersTrans record is written before the delivered quantity is updated
                    // below, and that update reads the order line fresh from the database.
                    WriteOrderTransaction(tro, "PaketFatura");

                    dsTemp = GetDataTable_("Select * from ClientOrders_1 Where " + CompPeriodWhere() + " and Clientid = " + tro.ReceiptId.ToString() + " and ClientTransLine = " + tro.ItemNo.ToString());

                    if (dsTemp.Rows.Count > 0)
                    {
                        iODTabloBilgisiParams.Clear();

                        // A line is closed when this invoice covers what remains of it. Example:
                        // ordered 10 with 4 already delivered, invoicing 6 gives 0, so the line
                        // closes; invoicing 5 leaves 1, so it stays open. KarsilikMik is increased
                        // either way.
                        bool bKapandi = StrToFloat(dsTemp.Rows[0]["Quantity"].ToString()) - StrToFloat(dsTemp.Rows[0]["KarsilikMik"].ToString()) - tro.Quantity <= 0d;

                        AddParams_(iODTabloBilgisiParams, "Companyid", Companyid);
                        AddParams_(iODTabloBilgisiParams, "Cperiodid", Cperiodid);
                        AddParams_(iODTabloBilgisiParams, "Clientid", tro.ReceiptId);
                        AddParams_(iODTabloBilgisiParams, "ClientTransLine", tro.ItemNo);
                        AddParams_(iODTabloBilgisiParams, "KarsilikMik", tro.Quantity);

                        if (bKapandi)
                        {
                            RunCommand_("Update ClientOrders_1 Set KarsilikMik = KarsilikMik + #KarsilikMik, Closed = 1 Where Companyid = #Companyid and Cperiodid = #Cperiodid and Clientid = #Clientid and ClientTransLine = #ClientTransLine", iODTabloBilgisiParams);
                        }
                        else
                        {
                            RunCommand_("Update ClientOrders_1 Set KarsilikMik = KarsilikMik + #KarsilikMik Where Companyid = #Companyid and Cperiodid = #Cperiodid and Clientid = #Clientid and ClientTransLine = #ClientTransLine", iODTabloBilgisiParams);
                        }
                    }

                    // The order header is closed only when none of its lines remain open after
                    // this update.
                    dsTemp = GetDataTable_("Select * from ClientOrders_1 Where " + CompPeriodWhere() + " and Clientid = " + tro.ReceiptId.ToString() + " and Closed = 0");

                    if (dsTemp.Rows.Count == 0)
                    {
                        RunCommand_("Update ClientOrders Set Closed = 1 Where " + CompPeriodWhere() + " and ClientId = " + tro.ReceiptId.ToString(), null);
                    }

                    // Each invoice line also gets a stock movement of type 3521. Its item number
                    // is its 1-based position in dsFaturaSatir, and the ACTID comes from the first
                    // package row.
                    PaketStokHareketOlustur(rowSatir, 101, Clientid, FisNo, i + 1, StrToInt(dspaketList.Rows[0]["ACTID"].ToString()), DepotID, 3521, false);
                }

                // Every line of this invoice whose OrderId equals deliveryID is linked to the
                // delivery through ClientOrders_3 with LinkType 1.
                DataTable dsIrsaliye = GetDataTable_("Select * from ClientOrders_1 Where " + CompPeriodWhere() + " and OrderId = " + deliveryID.ToString() + " and ClientId = " + Clientid.ToString());

                // The maximum ClientTransLine in ClientOrders_3 is queried again on every pass, so
                // each inserted link takes the next number after the previous one.
                for (int i = 0; i < dsIrsaliye.Rows.Count; i++)
                {
                    iODTabloBilgisiParams.Clear();
                    AddParams_(iODTabloBilgisiParams, "Clientid", deliveryID);
                    AddParams_(iODTabloBilgisiParams, "Date", dtDate);
                    dsTemp = GetDataTableForParams_("Select Max(ClientTransLine) as ClientTransLine from ClientOrders_3 Where " + CompPeriodWhere() + " and Clientid = #Clientid", iODTabloBilgisiParams);

                    iODTabloBilgisiParams.Clear();
                    AddParams_(iODTabloBilgisiParams, "Companyid", Companyid);
                    AddParams_(iODTabloBilgisiParams, "Cperiodid", Cperiodid);
                    AddParams_(iODTabloBilgisiParams, "Clientid", deliveryID);
                    AddParams_(iODTabloBilgisiParams, "Root", 101);
                    AddParams_(iODTabloBilgisiParams, "RootReceiptId", Clientid);
                    // RootReceiptNo here is the invoice id as text, not the receipt number FisNo.
                    AddParams_(iODTabloBilgisiParams, "RootReceiptNo", Clientid.ToString());
                    AddParams_(iODTabloBilgisiParams, "RootReceiptItemNo", dsIrsaliye.Rows[i]["ClientTransLine"]);
                    AddParams_(iODTabloBilgisiParams, "ClientTransLine", StrToInt(dsTemp.Rows[0]["ClientTransLine"].ToString()) + 1);
                    AddParams_(iODTabloBilgisiParams, "LinkType", 1);
                    AddParams_(iODTabloBilgisiParams, "Date", dtDate);
                    AddParams_(iODTabloBilgisiParams, "Quantity", dsIrsaliye.Rows[i]["Quantity"]);
                    AddParams_(iODTabloBilgisiParams, "KarsilikID", 0);
                    InsertTable_("ClientOrders_3", iODTabloBilgisiParams);
                }
            }
            catch (Exception ex)
            {
                // Errors in the totals, posting and linking phase are logged under their own
                // message and the method returns 0. Rows inserted earlier in the method are left
                // as they are by this code.
                WriteLog("Fatura hatası..: " + ex.Message, ex);
                return 0;
            }

            return Clientid;
        }
        catch (Exception ex)
        {
            // Errors in the header, line and serial phase, including an empty package list, are
            // logged here and the method returns 0.
            WriteLog("Paket fatura hatası..: " + ex.Message, ex);
            return 0;
        }
    }
}
