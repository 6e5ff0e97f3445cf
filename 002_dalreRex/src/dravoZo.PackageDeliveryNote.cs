/*
 * Turns a parcel attempt (pdeliveryID) into a delivery note. It writes one ITssSalesTransactions
 * header, then one ITssSalesTransactionStocks line per parcel attempt detail, priced from the
 * matching order line, and one credit card transaction per row with an AuthCode. It then reads the
 * stored lines back to set the header totals. For each line it records relations to the parcel
 * attempt and the order, raises the order's delivered quantity, closes finished order lines and
 * orders, and creates stock and lot movements. A single Params list is cleared and refilled for
 * every write, and TransactionId and ReceiptNo tie all later rows to the new header.
 */
using System;
using System.Collections;
using System.Data;

public partial class dravoZo
{
/// <summary>
/// Returns the new header's ReceiptId, or 0 when the parcel attempt has no FTssParcelAttempt rows
/// or when any step throws. dspaketList must hold at least one row, because its first FPacketNo
/// picks the package content. dsSeciliSiparisListe needs PosId, ReceiptId and ItemNo columns for
/// the order fallback. ReceiptType only feeds the receipt number series.
/// </summary>
public int PaketIrsaliyeOlustur(System.Data.DataTable dspaketList, int pdeliveryID, int actID, int ReceiptType, int DepotID, System.Data.DataTable dsSeciliSiparisListe)
{
	try
	{
		bool PostPony2Server=false;
		// Read once; below, it decides whether detail lines are limited to IsActive=3.
		PostPony2Server = GetServerParamValue("PostPony2Server");

		// Only the row count is checked here; the line loop below reads LotNo from this table
		// by matching the detail row's PosId.
		System.Data.DataTable dsPaket = GetDataTable_("SELECT * FROM FTssParcelAttempt WITH (NOLOCK) WHERE " + CompPeriodWhere() + " AND ReceiptId=" + pdeliveryID.ToString());
            // With no parcel attempt rows nothing is written, and the method falls through to
            // return 0.
            if (dsPaket.Rows.Count > 0)
            {
		            // A GroupingNumber in the KTssRetailUserRules row whose UserId equals
		            // Companyid replaces the ReceiptType argument, so the argument matters only
		            // when no such row exists. It is used only for numbering; the header's own
		            // ReceiptType column is fixed at 5000.
		            using (System.Data.DataTable dsUserRules = GetDataTable_("SELECT * FROM KTssRetailUserRules WHERE UserId=" + Companyid.ToString() + ""))
		            {
		                if (dsUserRules != null && dsUserRules.Rows.Count > 0)
		                {
		                    ReceiptType = StrToInt(dsUserRules.Rows[0]["GroupingNumber"].ToString());
		                }
		            }

		            ArrayList Params = new ArrayList();
		            AddParams_((ArrayList)Params, "Companyid", Companyid);
		            AddParams_((ArrayList)Params, "Cperiodid", Cperiodid);
		            AddParams_((ArrayList)Params, "ModuleNo", actID);
		            // The new header's ReceiptId is the key for every stock line, credit card row,
		            // relation and movement written later, and it is the method's return value.
		            int TransactionId = GetTableMaxValue_("ITssSalesTransactions", "ReceiptId");
		            AddParams_((ArrayList)Params, "ReceiptId", TransactionId);
		            // The receipt number is drawn for root 102 under the chosen grouping. The same
		            // 102 is written below as InvoiceRoot, OrginRoot and Root.
		            string ReceiptNo = GetLastEvrakFisNo_(102, ReceiptType);
		            AddParams_((ArrayList)Params, "ReceiptNo", ReceiptNo);
		            AddParams_((ArrayList)Params, "TransDate", GetDate());
		            AddParams_((ArrayList)Params, "InvoiceRoot", 102);
		            AddParams_((ArrayList)Params, "Warehouse", GetCurrentTime());
		            AddParams_((ArrayList)Params, "Flags", 2);
		            AddParams_((ArrayList)Params, "CurrSet", SystemDoviz);
		            AddParams_((ArrayList)Params, "prccurr", 1);
		            // Captured once, so the credit card TransDate and due dates and the parcel
		            // attempt relation dates all share the header's date.
		            DateTime irsaliyeTarihi = GetDate();
		            AddParams_((ArrayList)Params, "TransDate", irsaliyeTarihi);
		            AddParams_((ArrayList)Params, "TransStrDate", GetDate());
		            AddParams_((ArrayList)Params, "DepotId", DepotID);
		            AddParams_((ArrayList)Params, "ReceiptType", 5000);

		            string ownerName = "";
		            string receiverName = "";
		            double totalPriceVat = 0;
		            double totalPrice = 0;
		            double realdiscount = 0;
		            double totalTaxable = 0;
		            double netTotal = 0;
		            double total = 0;
		            double discountRate = 0;
		            double ExtraDCost = 0;
		            double price = 0;
		            double price3 = 0;
		            ArrayList packParams = new ArrayList();
		            // Only the first row of dspaketList is used. An empty table throws here,
		            // before anything is inserted, and the outer catch returns 0.
		            AddParams_((ArrayList)packParams, "PacketNo", dspaketList.Rows[0]["FPacketNo"].ToString());
		            using (System.Data.DataTable dtbrcd = GetDataTableForParams_("SELECT * FROM FTssPackContent WITH (NOLOCK) WHERE IsActive=3 AND PacketNo=@PacketNo AND Companyid=" + Companyid.ToString() + "", packParams))
		            {
		                // Only the first matching active content row counts; with none, these
		                // header columns are left out and the amounts stay 0. Its stock code and
		                // packet columns go on the header. Of the amounts read, only DiscRate,
		                // ExtraDCost, Price2 and Price3 are written back in the totals update,
		                // while the other totals are recomputed from the lines.
		                if (dtbrcd.Rows.Count > 0)
		                {
		                    ownerName = dtbrcd.Rows[0]["OwnerName"].ToString();
		                    receiverName = dtbrcd.Rows[0]["ReceiverName"].ToString();
		                    totalPriceVat = StrToFloat(dtbrcd.Rows[0]["TotalPriceVat"].ToString());
		                    totalPrice = StrToFloat(dtbrcd.Rows[0]["TotalPrice"].ToString());
		                    realdiscount = StrToFloat(dtbrcd.Rows[0]["TotalRealDisc"].ToString());
		                    totalTaxable = StrToFloat(dtbrcd.Rows[0]["TotalTaxable"].ToString());
		                    netTotal = StrToFloat(dtbrcd.Rows[0]["NetTotal"].ToString());
		                    total = StrToFloat(dtbrcd.Rows[0]["Total"].ToString());
		                    discountRate = StrToFloat(dtbrcd.Rows[0]["DiscRate"].ToString());
		                    ExtraDCost = StrToFloat(dtbrcd.Rows[0]["ExtraDCost"].ToString());
		                    price = StrToFloat(dtbrcd.Rows[0]["Price2"].ToString());
		                    price3 = StrToFloat(dtbrcd.Rows[0]["Price3"].ToString());
		                    AddParams_((ArrayList)Params, "StockCode", dtbrcd.Rows[0]["StockCode"].ToString());
		                    AddParams_((ArrayList)Params, "PacketNo", dtbrcd.Rows[0]["PacketNo"].ToString());
		                    AddParams_((ArrayList)Params, "Flags2", dtbrcd.Rows[0]["Flags2"].ToString());
		                    AddParams_((ArrayList)Params, "PacketNuma", dtbrcd.Rows[0]["PacketNuma"].ToString());
		                    AddParams_((ArrayList)Params, "PostaGonderiliyor", dtbrcd.Rows[0]["PostaGonderiliyor"].ToString());
		                }
		            }
		            // The header is inserted before any line and without totals. The totals are
		            // filled in later from the lines actually stored.
		            InsertTable_("ITssSalesTransactions", Params);

		            // Line numbers start at 1 and rise by one per detail row.
		            int ItemNo = 0;
		            ItemNo++;
		            string detailQuery = "SELECT * FROM KTssParcelAttemptDetails WITH (NOLOCK) WHERE Companyid=" + Companyid.ToString() + " AND Cperiodid=" + Cperiodid.ToString() + " AND ReceiptId=" + pdeliveryID.ToString();
		            // With PostPony2Server set, only IsActive=3 detail rows are taken and the read
		            // is done without NOLOCK. Otherwise every detail row of the attempt is used.
		            if (PostPony2Server)
		            {
		                detailQuery = "SELECT * FROM KTssParcelAttemptDetails WHERE Companyid=" + Companyid.ToString() + " AND Cperiodid=" + Cperiodid.ToString() + " AND ReceiptId=" + pdeliveryID.ToString() + " AND IsActive=3";
		            }
		            string orderReceiptId = "";
		            string orderItemNo = "";
		            using (System.Data.DataTable dtDetails = GetDataTable_(detailQuery))
		            {
		                for (int st = 0; st < dtDetails.Rows.Count; st++)
		                {
		                    orderReceiptId = dtDetails.Rows[st]["FPacketNo"].ToString();
		                    orderItemNo = dtDetails.Rows[st]["FInvoiceNo"].ToString();
		                    // The order reference comes from the detail row's FPacketNo and
		                    // FInvoiceNo. If either is blank, both are taken from the first
		                    // selected-order row with the same PosId; if none matches, they stay
		                    // as read from the detail.
		                    if (orderReceiptId == "" || orderItemNo == "")
		                    {
		                        DataRow[] selectedOrders = dsSeciliSiparisListe.Select("PosId='" + dtDetails.Rows[st]["PosId"].ToString() + "'");
		                        if (selectedOrders.Length != 0)
		                        {
		                            orderReceiptId = selectedOrders[0]["ReceiptId"].ToString();
		                            orderItemNo = selectedOrders[0]["ItemNo"].ToString();
		                        }
		                    }

		                    ArrayList orderParams = new ArrayList();
		                    AddParams_((ArrayList)orderParams, "Companyid", Companyid);
		                    AddParams_((ArrayList)orderParams, "Cperiodid", Cperiodid);
		                    AddParams_((ArrayList)orderParams, "ReceiptId", orderReceiptId);
		                    AddParams_((ArrayList)orderParams, "ItemNo", orderItemNo);
		                    AddParams_((ArrayList)orderParams, "PosId", dtDetails.Rows[st]["PosId"].ToString());
		                    // The order line supplies price, VAT, currency and unit data. If it is
		                    // not found, the stock line is still inserted, but without any of
		                    // those columns.
		                    using (System.Data.DataTable dtOrderLine = GetDataTableForParams_("SELECT * FROM ITssOrderTransactions WITH (NOLOCK) WHERE Companyid=@Companyid AND Cperiodid=@Cperiodid AND ReceiptId=@ReceiptId AND ItemNo=@ItemNo AND PosId=@PosId", orderParams))
		                    {
		                        DataRow orderLine = null;
		                        if (dtOrderLine.Rows.Count != 0)
		                        {
		                            orderLine = dtOrderLine.Rows[0];
		                        }
		                        double Qty = 0;
		                        // Qty2 stays 0 for every line.
		                        double Qty2 = 0;
		                        Qty = StrToFloat(dtDetails.Rows[st]["Quantity"].ToString());

		                        // Params still holds the header values from the insert above, so
		                        // it must be cleared before reuse.
		                        Params.Clear();
		                        AddParams_((ArrayList)Params, "Companyid", Companyid);
		                        AddParams_((ArrayList)Params, "Cperiodid", Cperiodid);
		                        AddParams_((ArrayList)Params, "ReceiptId", TransactionId);
		                        AddParams_((ArrayList)Params, "ItemNo", ItemNo);
		                        AddParams_((ArrayList)Params, "PosId", dtDetails.Rows[st]["PosId"]);
		                        AddParams_((ArrayList)Params, "StockCode", dtDetails.Rows[st]["FStockCode"]);
		                        AddParams_((ArrayList)Params, "DepotId", DepotID);
		                        AddParams_((ArrayList)Params, "Quantity", Qty);
		                        AddParams_((ArrayList)Params, "Quantity2", Qty2);
		                        if (orderLine != null)
		                        {
		                            double orderPrice = StrToFloat(orderLine["Price"].ToString());
		                            // The order line's Discount covers its whole quantity, so it
		                            // is spread per unit and rescaled to the delivered quantity.
		                            // Example: order Price 10, Discount 6, Quantity 3 gives
		                            // unitDiscount 2. Delivering Qty 2 then writes Total 20,
		                            // Discount 4, NetAmount 16 and NetPrice 8, and with VatRate 18
		                            // a VatAmount of 16*18/100 = 2.88.
		                            double unitDiscount = StrToFloat(orderLine["Discount"].ToString()) / StrToFloat(orderLine["Quantity"].ToString());
		                            AddParams_((ArrayList)Params, "showPrice", orderLine["Price"]);
		                            AddParams_((ArrayList)Params, "Total", Qty * orderPrice);
		                            AddParams_((ArrayList)Params, "VatRate", orderLine["VatRate"]);
		                            AddParams_((ArrayList)Params, "VatType", orderLine["VatType"]);
		                            AddParams_((ArrayList)Params, "CurrSet", orderLine["CurrSet"]);
		                            AddParams_((ArrayList)Params, "prccurr", orderLine["prccurr"]);
		                            AddParams_((ArrayList)Params, "TransStrDate", orderLine["TransStrDate"]);
		                            AddParams_((ArrayList)Params, "Price", orderLine["Price"]);
		                            AddParams_((ArrayList)Params, "NetTotal", Qty * orderPrice);
		                            AddParams_((ArrayList)Params, "Discount", unitDiscount * Qty);
		                            AddParams_((ArrayList)Params, "NetAmount", Qty * (orderPrice - unitDiscount));
		                            // A zero delivered quantity writes NetPrice 0 instead of the
		                            // unit net price.
		                            if (Qty == 0)
		                            {
		                                AddParams_((ArrayList)Params, "NetPrice", 0);
		                            }
		                            else
		                            {
		                                AddParams_((ArrayList)Params, "NetPrice", orderPrice - unitDiscount);
		                            }
		                            AddParams_((ArrayList)Params, "VatAmount", Qty * (orderPrice - unitDiscount) * StrToFloat(orderLine["VatRate"].ToString()) / 100d);
		                            AddParams_((ArrayList)Params, "Price2", orderLine["Price2"]);
		                            AddParams_((ArrayList)Params, "Price3", orderLine["Price3"]);
		                            AddParams_((ArrayList)Params, "OlcuBirim2", orderLine["OlcuBirim2"]);
		                            AddParams_((ArrayList)Params, "OlcuBirim3", orderLine["OlcuBirim3"]);
		                            AddParams_((ArrayList)Params, "StockName", orderLine["StockName"]);
		                            AddParams_((ArrayList)Params, "OlcuBirim", orderLine["OlcuBirim"]);
		                            AddParams_((ArrayList)Params, "StockCode", orderLine["StockCode"]);
		                            AddParams_((ArrayList)Params, "PacketNuma", orderLine["PacketNuma"]);
		                            AddParams_((ArrayList)Params, "PostaGonderiliyor", orderLine["PostaGonderiliyor"]);
		                            AddParams_((ArrayList)Params, "TransStrCode", orderLine["TransStrCode"]);
		                            AddParams_((ArrayList)Params, "TransStrCode3", orderLine["TransStrCode3"]);
		                        }
		                        AddParams_((ArrayList)Params, "Warehouse", GetCurrentTime());
		                        // OrginReceiptId and OrginItemNo keep the order reference. The
		                        // relation and delivered-quantity steps below read them back from
		                        // the stored line.
		                        AddParams_((ArrayList)Params, "OrginReceiptId", orderReceiptId);
		                        AddParams_((ArrayList)Params, "OrginItemNo", orderItemNo);
		                        // LotNo comes from the first parcel attempt row with the same
		                        // PosId, or is DBNull when there is none. A DBNull lot later reads
		                        // as an empty string and skips the lot movement.
		                        DataRow[] lotRows = dsPaket.Select("PosId='" + dtDetails.Rows[st]["PosId"].ToString() + "'");
		                        AddParams_((ArrayList)Params, "LotNo", lotRows.Length != 0 ? lotRows[0]["LotNo"] : DBNull.Value);
		                        InsertTable_("ITssSalesTransactionStocks", Params);
		                        ItemNo++;
		                    }
		                }
		            }

		            // Each parcel attempt row with a non-empty AuthCode becomes a credit card
		            // transaction, bound to the new header by RootId and RootReceiptNo.
		            using (System.Data.DataTable dsCreditCards = GetDataTable_("SELECT PosId,AuthCode FROM FTssParcelAttempt WHERE Companyid=" + Companyid + " AND Cperiodid=" + Cperiodid + " AND ReceiptId=" + pdeliveryID))
		            {
		                for (int i = 0; i < dsCreditCards.Rows.Count; i++)
		                {
		                    if (dsCreditCards.Rows[i]["AuthCode"].ToString() != "")
		                    {
		                        Params.Clear();
		                        AddParams_((ArrayList)Params, "Companyid", Companyid);
		                        AddParams_((ArrayList)Params, "Cperiodid", Cperiodid);
		                        AddParams_((ArrayList)Params, "PosId", dsCreditCards.Rows[i]["PosId"]);
		                        AddParams_((ArrayList)Params, "AuthCode", dsCreditCards.Rows[i]["AuthCode"]);
		                        AddParams_((ArrayList)Params, "TransDate", irsaliyeTarihi);
		                        AddParams_((ArrayList)Params, "DepotId", DepotID);
		                        AddParams_((ArrayList)Params, "ModuleNo", actID);
		                        AddParams_((ArrayList)Params, "OrginRoot", "102");
		                        AddParams_((ArrayList)Params, "RootId", TransactionId);
		                        AddParams_((ArrayList)Params, "RootReceiptNo", ReceiptNo);
		                        AddParams_((ArrayList)Params, "AcceptType", 2);
		                        AddParams_((ArrayList)Params, "Warehouse", GetCurrentTime());
		                        AddParams_((ArrayList)Params, "TDueDate", irsaliyeTarihi);

		                        // Of the values in Params, this query uses only @PosId. The slip
		                        // log's instalment columns choose the due date.
		                        using (System.Data.DataTable dCeditCard = GetDataTableForParams_("SELECT * FROM FTssSlipLog WITH (NOLOCK) WHERE Companyid=" + Companyid + " AND PosId=@PosId", Params))
		                        {
		                            if (dCeditCard.Rows.Count > 0)
		                            {
		                                // A blank InstCount or InstNo gives a due date two years
		                                // after the note date. Otherwise InstNo picks the unit for
		                                // InstCount: 1300 means days, 1301 months and 1302 years,
		                                // so InstNo 1301 with InstCount 3 gives the note date plus
		                                // three months. Any other InstNo, or no slip log row,
		                                // leaves DueDate out.
		                                if (dCeditCard.Rows[0]["InstCount"].ToString() == "" || dCeditCard.Rows[0]["InstNo"].ToString() == "")
		                                {
		                                    AddParams_((ArrayList)Params, "DueDate", irsaliyeTarihi.AddYears(2));
		                                }
		                                else
		                                {
		                                    int instType = StrToInt(dCeditCard.Rows[0]["InstNo"].ToString());
		                                    int instCount = StrToInt(dCeditCard.Rows[0]["InstCount"].ToString());
		                                    if (instType == 1300)
		                                    {
		                                        AddParams_((ArrayList)Params, "DueDate", irsaliyeTarihi.AddDays(instCount));
		                                    }
		                                    else if (instType == 1301)
		                                    {
		                                        AddParams_((ArrayList)Params, "DueDate", irsaliyeTarihi.AddMonths(instCount));
		                                    }
		                                    else if (instType == 1302)
		                                    {
		                                        AddParams_((ArrayList)Params, "DueDate", irsaliyeTarihi.AddYears(instCount));
		                                    }
		                                }
		                            }
		                        }

		                        InsertTable_("ITssCreditCardTransactions", Params);
		                        // After the insert, slips with the same AuthCode are set to
		                        // IntegrationFlags=2, reusing the @AuthCode already in Params.
		                        RunCommand_("UPDATE KTssRestCreditSlip SET IntegrationFlags=2 WHERE Companyid=" + Companyid + " AND AuthCode=@AuthCode", Params);
		                    }
		                }
		            }

		            // The lines are read back from the table, so the totals and the later steps
		            // work on what was actually stored.
		            System.Data.DataTable dr = GetDataTable_("SELECT * FROM ITssSalesTransactionStocks WITH (NOLOCK) WHERE " + CompPeriodWhere() + " AND ReceiptId=" + TransactionId.ToString());
		            Params.Clear();
		            // Errors from here on are logged and return 0, but this method does not remove
		            // the header, lines or card rows already inserted.
		            try
		            {
		                double sumTotal = 0;
		                double sumVat = 0;
		                double sumDiscount = 0;
		                double sumNetTotal = 0;
		                for (int w = 0; w < dr.Rows.Count; w++)
		                {
		                    DataRow line = dr.Rows[w];
		                    sumTotal += StrToFloat(line["Total"].ToString());
		                    // Only lines with VatType "1" add their VatAmount to the header VAT;
		                    // Total, Discount and NetTotal are summed over every line.
		                    if (line["VatType"].ToString() == "1")
		                    {
		                        sumVat += StrToFloat(line["VatAmount"].ToString());
		                    }
		                    sumDiscount += StrToFloat(line["Discount"].ToString());
		                    sumNetTotal += StrToFloat(line["NetTotal"].ToString());
		                }
		                Params.Clear();
		                AddParams_((ArrayList)Params, "TotalPriceVat", sumVat);
		                AddParams_((ArrayList)Params, "TotalPrice", sumTotal);
		                AddParams_((ArrayList)Params, "TotalRealDisc", sumDiscount);
		                // Example: lines with Total 20 and 30, Discount 4 and 0, and VatAmount
		                // 2.88 on the only VatType 1 line give TotalTaxable 46, and NetTotal and
		                // Total of 48.88.
		                AddParams_((ArrayList)Params, "TotalTaxable", sumTotal - sumDiscount);
		                AddParams_((ArrayList)Params, "NetTotal", sumTotal + sumVat - sumDiscount);
		                AddParams_((ArrayList)Params, "Total", sumTotal + sumVat - sumDiscount);
		                AddParams_((ArrayList)Params, "DiscRate", discountRate);
		                AddParams_((ArrayList)Params, "ExtraDCost", ExtraDCost);
		                AddParams_((ArrayList)Params, "Price2", price);
		                AddParams_((ArrayList)Params, "Price3", price3);
		                RunCommand_("UPDATE ITssSalesTransactions SET TotalPriceVat=@TotalPriceVat,TotalPrice=@TotalPrice,TotalRealDisc=@TotalRealDisc,TotalTaxable=@TotalTaxable,NetTotal=@NetTotal,Total=@Total,DiscRate=@DiscRate,ExtraDCost=@ExtraDCost,Price2=@Price2,Price3=@Price3 WHERE " + CompPeriodWhere() + " AND ReceiptId=" + TransactionId.ToString(), Params);

		                for (int j = 0; j < dr.Rows.Count; j++)
		                {
		                    Params.Clear();
		                    AddParams_((ArrayList)Params, "ReceiptId", pdeliveryID);
		                    AddParams_((ArrayList)Params, "TransDate", irsaliyeTarihi);
		                    // dsTemp is a class member, not a local, and is reused for each lookup
		                    // in this loop. The relation's TransItemNo is one past the highest
		                    // stored for the parcel attempt. The maximum is read again for each
		                    // line, after the previous insert, so successive lines get successive
		                    // numbers.
		                    dsTemp = GetDataTableForParams_("SELECT MAX(TransItemNo) AS MaxItemNo FROM ITssTransRelations WITH (NOLOCK) WHERE " + CompPeriodWhere() + " AND ReceiptId=@ReceiptId", Params);
		                    Params.Clear();
		                    AddParams_((ArrayList)Params, "Companyid", Companyid);
		                    AddParams_((ArrayList)Params, "Cperiodid", Cperiodid);
		                    AddParams_((ArrayList)Params, "ReceiptId", pdeliveryID);
		                    // Each stored line is linked back to the parcel attempt. ItemNo
		                    // carries the order item number and RootItemNo the note's own line
		                    // number.
		                    AddParams_((ArrayList)Params, "OrginRoot", 102);
		                    AddParams_((ArrayList)Params, "RootId", TransactionId);
		                    AddParams_((ArrayList)Params, "RootReceiptNo", ReceiptNo);
		                    AddParams_((ArrayList)Params, "RootItemNo", dr.Rows[j]["ItemNo"]);
		                    AddParams_((ArrayList)Params, "ItemNo", StrToInt(dr.Rows[j]["OrginItemNo"].ToString()));
		                    AddParams_((ArrayList)Params, "TransItemNo", StrToInt(dsTemp.Rows[0]["MaxItemNo"].ToString()) + 1);
		                    AddParams_((ArrayList)Params, "TransDate", irsaliyeTarihi);
		                    AddParams_((ArrayList)Params, "Quantity", dr.Rows[j]["Quantity"]);
		                    AddParams_((ArrayList)Params, "IsClosed", 0);
		                    InsertTable_("ITssTransRelations", Params);

		                    Params.Clear();
		                    AddParams_((ArrayList)Params, "ReceiptId", dr.Rows[j]["OrginReceiptId"]);
		                    // The order relation written by WriteOrderTransaction uses the same
		                    // max-plus-one numbering, counted per order ReceiptId.
		                    dsTemp = GetDataTableForParams_("SELECT MAX(TransItemNo) AS MaxItemNo FROM ITssOrderRelations WITH (NOLOCK) WHERE " + CompPeriodWhere() + " AND ReceiptId=@ReceiptId", Params);
		                    OrdersTrans orderTrans = new OrdersTrans();
		                    orderTrans.ReceiptId = StrToInt(dr.Rows[j]["OrginReceiptId"].ToString());
		                    orderTrans.ItemNo = StrToInt(dr.Rows[j]["OrginItemNo"].ToString());
		                    orderTrans.Root = 102;
		                    orderTrans.RootId = TransactionId;
		                    orderTrans.TransItemNo = StrToInt(dsTemp.Rows[0]["MaxItemNo"].ToString()) + 1;
		                    orderTrans.RootReceiptNo = ReceiptNo;
		                    orderTrans.RootReceiptItemNo = dr.Rows[j]["ItemNo"].ToString();
		                    orderTrans.Quantity = StrToFloat(dr.Rows[j]["Quantity"].ToString());
		                    orderTrans.Quantity2 = StrToFloat(dr.Rows[j]["Quantity2"].ToString());
		                    orderTrans.Quantity3 = StrToFloat(dr.Rows[j]["Quantity3"].ToString());
		                    // This TransDate is read again from GetDate, not taken from the note
		                    // date captured earlier.
		                    orderTrans.TransDate = GetDate();
		                    WriteOrderTransaction(orderTrans, "ITssOrderRelations");

		                    dsTemp = GetDataTable_("SELECT * FROM ITssOrderTransactions WITH (NOLOCK) WHERE " + CompPeriodWhere() + " AND ReceiptId=" + orderTrans.ReceiptId.ToString() + " AND ItemNo=" + orderTrans.ItemNo.ToString());
		                    if (dsTemp.Rows.Count > 0)
		                    {
		                        Params.Clear();
		                        // The remaining quantity is ordered minus already delivered minus
		                        // this line. Example: with 5 ordered and 3 delivered, delivering 2
		                        // leaves 0 and closes the line, while delivering 1 leaves 1 and
		                        // only raises DeliveredQuantity. Either way, the SQL adds to
		                        // DeliveredQuantity instead of overwriting it.
		                        if (StrToFloat(dsTemp.Rows[0]["Quantity"].ToString()) - StrToFloat(dsTemp.Rows[0]["DeliveredQuantity"].ToString()) - orderTrans.Quantity <= 0d)
		                        {
		                            AddParams_((ArrayList)Params, "Companyid", Companyid);
		                            AddParams_((ArrayList)Params, "Cperiodid", Cperiodid);
		                            AddParams_((ArrayList)Params, "ReceiptId", orderTrans.ReceiptId);
		                            AddParams_((ArrayList)Params, "ItemNo", orderTrans.ItemNo);
		                            AddParams_((ArrayList)Params, "DeliveredQuantity", orderTrans.Quantity);
		                            RunCommand_("UPDATE ITssOrderTransactions SET DeliveredQuantity=DeliveredQuantity+@DeliveredQuantity,IsClosed=1 WHERE Companyid=@Companyid AND Cperiodid=@Cperiodid AND ReceiptId=@ReceiptId AND ItemNo=@ItemNo", Params);
		                        }
		                        else
		                        {
		                            AddParams_((ArrayList)Params, "Companyid", Companyid);
		                            AddParams_((ArrayList)Params, "Cperiodid", Cperiodid);
		                            AddParams_((ArrayList)Params, "ReceiptId", orderTrans.ReceiptId);
		                            AddParams_((ArrayList)Params, "ItemNo", orderTrans.ItemNo);
		                            AddParams_((ArrayList)Params, "DeliveredQuantity", orderTrans.Quantity);
		                            RunCommand_("UPDATE ITssOrderTransactions SET DeliveredQuantity=DeliveredQuantity+@DeliveredQuantity WHERE Companyid=@Companyid AND Cperiodid=@Cperiodid AND ReceiptId=@ReceiptId AND ItemNo=@ItemNo", Params);
		                        }
		                    }

		                    // When no open line is left on the order, the whole order is closed.
		                    // This check runs after every line, so an order closes as soon as its
		                    // last open line is filled.
		                    dsTemp = GetDataTable_("SELECT * FROM ITssOrderTransactions WITH (NOLOCK) WHERE " + CompPeriodWhere() + " AND ReceiptId=" + orderTrans.ReceiptId.ToString() + " AND IsClosed=0");
		                    if (dsTemp.Rows.Count == 0)
		                    {
		                        RunCommand_("UPDATE ITssOrders SET IsClosed=1 WHERE " + CompPeriodWhere() + " AND ReceiptId=" + orderTrans.ReceiptId.ToString(), null);
		                    }

		                    // One stock movement is made per line, numbered j+1 in the order the
		                    // lines were read back. A lot movement follows only when the line
		                    // carries a non-empty LotNo.
		                    PaketStokHareketOlustur(dr.Rows[j], 102, TransactionId, ReceiptNo, j + 1, actID, DepotID, 3521, false);
		                    if (dr.Rows[j]["LotNo"].ToString() != "")
		                    {
		                        PaketStokLotsHareketOlusturur(dr.Rows[j], 102, TransactionId, ReceiptNo, j + 1, DepotID, 2);
		                    }
		                }
		            }
		            catch (Exception e)
		            {
		                WriteLog("Line0 Credit Cart İntegrator : " + e.Message, e);
		                return 0;
		            }
		            return TransactionId;
            }
            // Reached only when the parcel attempt has no FTssParcelAttempt rows.
            return 0;
	}
	catch (Exception error)
	{
		// Covers failures before the totals step, including the first-row read of dspaketList and
		// the header, line and card inserts.
		WriteLog("Line0 Integrator : " + error.Message, error);
		return 0;
	}
}
}
