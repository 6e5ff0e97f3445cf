/*
 * Turns a delivery into a new receipt. It inserts an Orders header, then one OrderItems line per
 * delivery row, priced from the matching source order line. It writes FormItems rows for delivery
 * rows that carry OrderAmount3 and sums the new lines back onto the header. For each new line it
 * then records OrderTransfers and OrdersTrans entries, adds to shipped quantities, closes source
 * lines and orders, and calls the stock helpers. The ArrayLists parameters and queryParameters are
 * cleared and refilled between steps, and the class field dsTemp holds the result of each lookup
 * in the last loop. The method returns the new receipt id, or 0 when the delivery has no Orders
 * rows or any step throws.
 */
using System;
using System.Data;
using AxInterop.cidv5callerid;
using System.Windows.Forms;
using System.Collections;
using System.Data.SqlClient;
using FastReport;
using System.Net.Mail;
using Ionic.Zip;
using System.ServiceModel;
using System.Management;
using System.Drawing.Imaging;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.IO.Ports;
using Microsoft.VisualBasic;
using OpenNETCF.Net;
using System.Runtime.CompilerServices;
using System.Timers;
using VelveVia;
using PrireRio.AutoComplete;

public partial class dravoZo
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int PaketIrsaliyeOlustur(DataTable dspaketList, int pdeliveryID, int actID, int ReceiptType, int DepotID, DataTable dsSeciliSiparisListe)
    {
        // Any exception below lands in the outer catch and returns 0. Nothing in this method
        // removes rows that were inserted before the failure.
        try
        {
            bool DemirbaseTaksitliHareketOlustur = false;
            // The server parameter decides which query reads the delivery rows for the lines
            // further down.
            DemirbaseTaksitliHareketOlustur = GetServerParamValue("lorvilioSenet_DemirbaseTaksitliHareketOlustur"); 
        
            // Only checks whether the delivery already has order rows. If the result is empty,
            // nothing is written and 0 is returned.
            DataTable dt = GetDataTable_("SELECT * FROM Orders WHERE " + CompPeriodWhere() + " AND DeliveryID = " + pdeliveryID);

            if(dt.Rows.Count > 0)
            {            
                // ReceiptType is replaced by SalesMove from the first Delivery row of the company.
                // The caller's value is kept only when that query returns no rows. For example, a
                // SalesMove of "7" makes ReceiptType 7, which then picks the document number
                // series.
                using (DataTable dtDelivery = GetDataTable_("SELECT * FROM Delivery WHERE Companyid = " + Companyid))
                {
                    if(dtDelivery != null && dtDelivery.Rows.Count > 0)
                    {
                        ReceiptType = StrToInt(dtDelivery.Rows[0]["SalesMove"].ToString());
                    }
                }

                // parameters collects the header columns first and is later cleared and reused for
                // each insert and update. queryParameters holds only the lookup parameters.
                ArrayList parameters = new ArrayList();
                ArrayList queryParameters = new ArrayList();

                AddParams_(parameters, "CAID", Companyid);
                AddParams_(parameters, "CPID", Cperiodid);

                AddParams_(parameters, "ACTUID", actID); //müþteri

                // srid is the ReceiptID of the header and of every new line. It links the
                // FormItems, OrderTransfers and OrdersTrans rows written later, and it is the
                // return value.
                int srid = GetTableMaxValue_("Orders", "ReceiptID");
                AddParams_(parameters, "ReceiptID", srid);

                // TransFicheNo is fetched for root 102 and the chosen ReceiptType. It is reused as
                // RootReceiptNo on the FormItems, OrderTransfers and OrdersTrans records.
                String TransFicheNo = GetLastEvrakFisNo_(102, ReceiptType);
                AddParams_(parameters, "TransFicheNo", TransFicheNo);

                AddParams_(parameters, "ReceiptDate", GetDate());
                AddParams_(parameters, "Root", 102);
                AddParams_(parameters, "Operator", GetOperator());
                AddParams_(parameters, "TransTypes", 2);
                AddParams_(parameters, "TransCurrency", SystemDoviz);
                AddParams_(parameters, "DocumentTransRate", 1);
                // x is captured once so that the header, form items and OrderTransfers rows share
                // one timestamp.
                DateTime x = GetDate();
                AddParams_(parameters, "ReceiptDate", x);
                AddParams_(parameters, "DueDate", GetDate());
                AddParams_(parameters, "DepotID", DepotID);
                AddParams_(parameters, "DesDID", 5000);
                // These header figures stay 0 unless the delivery lookup below finds a row. They
                // are not part of the insert; they are written onto the header only in the totals
                // update.
                double ExpenseTotal = 0;
                double ExtraDiscountTotal = 0;
                double ExtraDiscPercent = 0;
                double DiscountPercent = 0;

                queryParameters.Clear();
                // An empty dspaketList makes Rows[0] throw, and the outer catch then returns 0.
                AddParams_(queryParameters, "DeliveryID", dspaketList.Rows[0]["ProductID"].ToString());
                using (DataTable dtDelivery2 = GetDataTableForParams_("SELECT * FROM Delivery WHERE DeliveryID = @DeliveryID AND Companyid = " + Companyid, queryParameters))
                {
                    if (dtDelivery2.Rows.Count > 0)
                    {
                        ExpenseTotal = StrToFloat(dtDelivery2.Rows[0]["ExpenseTotal"].ToString());
                        ExtraDiscountTotal = StrToFloat(dtDelivery2.Rows[0]["ExtraDiscountTotal"].ToString());
                        ExtraDiscPercent = StrToFloat(dtDelivery2.Rows[0]["ExtraDiscPercent"].ToString());
                        DiscountPercent = StrToFloat(dtDelivery2.Rows[0]["DiscountPercent"].ToString());
                        AddParams_(parameters, "Customer", dtDelivery2.Rows[0]["Customer"].ToString());
                        AddParams_(parameters, "DTypeCode", dtDelivery2.Rows[0]["DTypeCode"].ToString());
                        AddParams_(parameters, "DUID", dtDelivery2.Rows[0]["DUID"].ToString());
                        AddParams_(parameters, "DepotShort", dtDelivery2.Rows[0]["DepotShort"].ToString());
                        AddParams_(parameters, "DepotTitle", dtDelivery2.Rows[0]["DepotTitle"].ToString());
                    }
                }

                // The header is inserted before any line exists. Its totals are filled in
                // afterwards from the stored lines.
                InsertTable_("Orders", parameters);

                // Line numbers start at 1 and rise by one per delivery row, so they follow the
                // order of the rows in the query result.
                int rowItemNo = 1;

                string sqlQuery = "SELECT * FROM Delivery WHERE Companyid = " + Companyid + " AND Delivery.Cperiodid = " + Cperiodid + " AND Delivery.DeliveryID = " + pdeliveryID; 
                // With the flag set, the query left-joins PaymentTypes but still selects only
                // Delivery columns. It orders by Describe, so line numbers follow Describe order.
                // Without the flag, SQL guarantees no row order.
                if (DemirbaseTaksitliHareketOlustur)
                {
                    sqlQuery = "SELECT Delivery.* FROM Delivery LEFT JOIN PaymentTypes " +
                    "ON PaymentTypes.Companyid = Delivery.Companyid AND PaymentTypes.KasaTitle= Delivery.KasaTitle " +
                    "WHERE Delivery.Companyid = " + Companyid + " AND Delivery.Cperiodid = " + Cperiodid + " AND Delivery.DeliveryID = " + pdeliveryID +
                    " ORDER BY Delivery.Describe ASC";
                }

                using (DataTable dsList = GetDataTable_(sqlQuery))
                {
                    // Every delivery row becomes one OrderItems line, even when no source order
                    // line is found for it.
                    for (int columnNr = 0; columnNr < dsList.Rows.Count; columnNr++)
                    {
                        // ProductID and DepotID of the delivery row act as the source order's
                        // ReceiptID and ItemNo in the OrderItems lookup below.
                        String productIDStr = dsList.Rows[columnNr]["ProductID"].ToString();
                        String warehouseIDStr = dsList.Rows[columnNr]["DepotID"].ToString();

                        // When either key is empty, both are taken from the selected-orders table
                        // row whose OfferID equals the TransactionsID. Single quotes are doubled
                        // for the DataTable.Select filter syntax. With no match the keys stay as
                        // read, and the lookup may find no line.
                        if (productIDStr == "" || warehouseIDStr == "")
                        {
                            DataRow[] rowList = dsSeciliSiparisListe.Select("OfferID = '" + dsList.Rows[columnNr]["TransactionsID"].ToString().Replace("'", "''") + "'");
                            if (rowList.Length != 0)
                            {
                                productIDStr = rowList[0]["ReceiptID"].ToString();
                                warehouseIDStr = rowList[0]["ItemNo"].ToString();
                            }
                        }

                        queryParameters.Clear();
                        AddParams_(queryParameters, "OrderReceiptID", productIDStr);
                        AddParams_(queryParameters, "OrderItemNo", warehouseIDStr);
                        AddParams_(queryParameters, "TransactionsID", dsList.Rows[columnNr]["TransactionsID"].ToString());
                        using (DataTable activityList = GetDataTableForParams_("SELECT * FROM OrderItems WHERE Companyid = " + Companyid + " AND Cperiodid = " + Cperiodid +
                            " AND ReceiptID = @OrderReceiptID AND ItemNo = @OrderItemNo AND TransactionsID = @TransactionsID", queryParameters))
                        {
                            // A null dr means no source line was found. The new line then gets
                            // only quantity, keys and operator, with no price, tax or discount
                            // columns.
                            DataRow dr = null;
                            if (activityList.Rows.Count != 0)
                            {
                                dr = activityList.Rows[0];
                            }

                            double Quantity = StrToFloat(dsList.Rows[columnNr]["Quantity"].ToString());
                            // Quantity2 is always written as 0 on the new line.
                            double ShippedQuantity = 0;

                            parameters.Clear();
                            AddParams_(parameters, "CAID", Companyid);
                            AddParams_(parameters, "CPID", Cperiodid);
                            AddParams_(parameters, "ReceiptID", srid);
                            AddParams_(parameters, "ItemNo", rowItemNo);
                            AddParams_(parameters, "TransactionsID", dsList.Rows[columnNr]["TransactionsID"]);
                            AddParams_(parameters, "Customer", dsList.Rows[columnNr]["Describe"]);
                            AddParams_(parameters, "DepotID", DepotID);
                            AddParams_(parameters, "Quantity", Quantity);
                            AddParams_(parameters, "Quantity2", ShippedQuantity);

                            if (dr != null)
                            {
                                // The discount is spread per unit, then scaled to the delivered
                                // quantity. Example: source Price 10, Discount 6, Quantity 3 gives
                                // UnitDiscount 2. Delivering 2 gives NetTotal 20, Discount 4,
                                // TransNettAmount 16 and TransPriceNet 8. With TransKDV1 18, Vat
                                // is 2*(10-2)*18/100 = 2.88.
                                double Price = StrToFloat(dr["Price"].ToString());
                                double UnitDiscount = StrToFloat(dr["Discount"].ToString()) / StrToFloat(dr["Quantity"].ToString());

                                AddParams_(parameters, "TransPrice1", dr["Price"]);
                                AddParams_(parameters, "NetTotal", Quantity * Price);
                                AddParams_(parameters, "TransKDV1", dr["TransKDV1"]);
                                AddParams_(parameters, "TransTax", dr["TransTax"]);
                                AddParams_(parameters, "TransCurrency", dr["TransCurrency"]);
                                AddParams_(parameters, "DocumentTransRate", dr["DocumentTransRate"]);
                                AddParams_(parameters, "DueDate", dr["DueDate"]);
                                AddParams_(parameters, "Price", dr["Price"]);
                                AddParams_(parameters, "VST", Quantity * Price);
                                AddParams_(parameters, "Discount", StrToFloat(dr["Discount"].ToString()) / StrToFloat(dr["Quantity"].ToString()) * Quantity);
                                AddParams_(parameters, "TransNettAmount", Quantity * Price - Quantity * UnitDiscount);
                                // A zero quantity would make the per-unit net price divide by
                                // zero, so 0 is stored instead.
                                if (Quantity == 0)
                                {
                                    AddParams_(parameters, "TransPriceNet", 0);
                                }
                                else
                                {
                                    AddParams_(parameters, "TransPriceNet", (Quantity * Price - Quantity * UnitDiscount) / Quantity);
                                }
                                // VAT is taken on the discounted price, with TransKDV1 used as a
                                // percentage.
                                AddParams_(parameters, "Vat", Quantity * (Price - UnitDiscount) * StrToFloat(dr["TransKDV1"].ToString()) / 100);
                                AddParams_(parameters, "ExtraDiscPercent", dr["ExtraDiscPercent"]);
                                AddParams_(parameters, "DiscountPercent", dr["DiscountPercent"]);
                                AddParams_(parameters, "CUF1", dr["CUF1"]);
                                AddParams_(parameters, "CUF2", dr["CUF2"]);
                                AddParams_(parameters, "CUF3", dr["CUF3"]);
                                AddParams_(parameters, "CUD1", dr["CUD1"]);
                                AddParams_(parameters, "Customer", dr["Customer"]);
                                AddParams_(parameters, "DepotShort", dr["DepotShort"]);
                                AddParams_(parameters, "DepotTitle", dr["DepotTitle"]);
                                AddParams_(parameters, "CUD2", dr["CUD2"]);
                                AddParams_(parameters, "CUD3", dr["CUD3"]);
                            }

                            AddParams_(parameters, "Operator", GetOperator());
                            // The source keys, including any taken from the fallback table, are
                            // stored on the line. The last loop reads them back to find the source
                            // order line to update.
                            AddParams_(parameters, "OrderReceiptID", productIDStr);
                            AddParams_(parameters, "OrderItemNo", warehouseIDStr);
                            // Reads the serial from the source order line, or leaves it empty
                            // when no source order line was found.
                            AddParams_(parameters, "Serialnr", dr != null ? dr["Serialnr"] : DBNull.Value);
                            // The item number rises only after a successful insert, so numbering
                            // has no gaps among inserted lines.
                            InsertTable_("OrderItems", parameters);
                            rowItemNo++;
                        }
                    }
                }

                // This second pass reads the same delivery rows without the join or ordering. Only
                // rows with a non-empty OrderAmount3 produce a FormItems row.
                string sqlQuery2 = "SELECT * FROM Delivery WHERE Delivery.Companyid = " + Companyid + " AND Delivery.Cperiodid = " + Cperiodid + " AND Delivery.DeliveryID = " + pdeliveryID;

                using (DataTable dsShrink = GetDataTable_(sqlQuery2))
                {
                    for (int ax2 = 0; ax2 < dsShrink.Rows.Count; ax2++)
                    {
                        if (dsShrink.Rows[ax2]["OrderAmount3"].ToString() != "")
                        {
                            parameters.Clear();
                            AddParams_(parameters, "CAID", Companyid);
                            AddParams_(parameters, "CPID", Cperiodid);
                            AddParams_(parameters, "TransactionsID", dsShrink.Rows[ax2]["TransactionsID"]);
                            AddParams_(parameters, "OrderAmount3", dsShrink.Rows[ax2]["OrderAmount3"]);
                            AddParams_(parameters, "ReceiptDate", x);
                            AddParams_(parameters, "DepotID", DepotID);
                            AddParams_(parameters, "ACTUID", actID);
                            AddParams_(parameters, "RootType", "102");
                            AddParams_(parameters, "RootReceiptID", srid);
                            AddParams_(parameters, "RootReceiptNo", TransFicheNo);
                            AddParams_(parameters, "TransStatus", 2);
                            AddParams_(parameters, "Operator", GetOperator());
                            AddParams_(parameters, "CommitmentFirstDate", x);

                            queryParameters.Clear();
                            AddParams_(queryParameters, "UID", dsShrink.Rows[ax2]["TransactionsID"].ToString());
                            // An existing FormItems row whose UID equals the TransactionsID
                            // supplies the expiry rule. If UsageTime or Describe is empty, expiry
                            // is x plus two years. Otherwise Describe picks the unit: 1300 days,
                            // 1301 months, 1302 years. UsageTime 6 with 1301 gives x plus six
                            // months. With no matching row, or any other Describe code, no
                            // ExpirationDate is added.
                            using (DataTable dtFormItems = GetDataTableForParams_("SELECT * FROM FormItems WHERE Companyid=" + Companyid + " AND UID = @UID", queryParameters))
                            {
                                if (dtFormItems.Rows.Count > 0)
                                {
                                    if (dtFormItems.Rows[0]["UsageTime"].ToString() == "" || dtFormItems.Rows[0]["Describe"].ToString() == "")
                                    {
                                        AddParams_(parameters, "ExpirationDate", x.AddYears(2));
                                    }
                                    else
                                    {
                                        int usageTimeType = StrToInt(dtFormItems.Rows[0]["Describe"].ToString());
                                        int usageTimeInt = StrToInt(dtFormItems.Rows[0]["UsageTime"].ToString());
                                        switch (usageTimeType)
                                        {
                                            case 1300:
                                                AddParams_(parameters, "ExpirationDate", x.AddDays(usageTimeInt));
                                                break;
                                            case 1301:
                                                AddParams_(parameters, "ExpirationDate", x.AddMonths(usageTimeInt));
                                                break;
                                            case 1302:
                                                AddParams_(parameters, "ExpirationDate", x.AddYears(usageTimeInt));
                                                break;
                                        }
                                    }
                                }
                            }

                            // The new FormItems row is inserted whether or not the lookup found a
                            // row.
                            InsertTable_("FormItems", parameters);

                            queryParameters.Clear();
                            // The OrderAmount3 value is bound as the deliveryID. Orders with root
                            // 102 and that deliveryID get status 1.
                            AddParams_(queryParameters, "deliveryID", dsShrink.Rows[ax2]["OrderAmount3"].ToString());
                            RunCommand_("UPDATE orders SET status =1 where root=102 and companyid = " + Companyid + " and deliveryID = @deliveryID", queryParameters);
                        }
                    }
                }

                // The lines just inserted are read back, so the totals and the transfer loop use
                // stored values rather than the parameters.
                DataTable dsOrderItems = GetDataTable_("SELECT * FROM OrderItems WHERE " + CompPeriodWhere() + " AND ReceiptID = " + srid);

                parameters.Clear();

                // A failure from here on is logged and returns 0. The header, lines and form items
                // are already written at that point.
                try
                {
                    double PriceTotal = 0;
                    double VatTotal = 0;
                    double DiscountTotal = 0;

                    // NetTotal and Discount are summed for every line, but Vat only where TransTax
                    // is "1". Example: lines with NetTotal 20 and 30, Vat 2.88 (TransTax 1) and 5
                    // (TransTax 0), Discount 4 and 0 give PriceTotal 50, VatTotal 2.88,
                    // DiscountTotal 4, SST 46, and VST and NetTotal 48.88.
                    for (int itemNo = 0; itemNo < dsOrderItems.Rows.Count; itemNo++)
                    {
                        DataRow currentRow = dsOrderItems.Rows[itemNo];
                        PriceTotal += StrToFloat(currentRow["NetTotal"].ToString());
                        if (currentRow["TransTax"].ToString() == "1")
                        {
                            VatTotal += StrToFloat(currentRow["Vat"].ToString());
                        }
                        DiscountTotal += StrToFloat(currentRow["Discount"].ToString());
                    }

                    parameters.Clear();
                    AddParams_(parameters, "VatTotal", VatTotal);
                    AddParams_(parameters, "PriceTotal", PriceTotal);
                    AddParams_(parameters, "DiscountTotal", DiscountTotal);
                    AddParams_(parameters, "SST", PriceTotal - DiscountTotal);
                    AddParams_(parameters, "VST", PriceTotal + VatTotal - DiscountTotal);
                    AddParams_(parameters, "NetTotal", PriceTotal + VatTotal - DiscountTotal);
                    AddParams_(parameters, "ExpenseTotal", ExpenseTotal);
                    AddParams_(parameters, "ExtraDiscountTotal", ExtraDiscountTotal);
                    AddParams_(parameters, "ExtraDiscPercent", ExtraDiscPercent);
                    AddParams_(parameters, "DiscountPercent", DiscountPercent);
                    // The header-level discount and expense figures read from the delivery are
                    // written here, together with the summed totals.
                    RunCommand_("UPDATE Orders SET VatTotal = @VatTotal, PriceTotal = @PriceTotal, DiscountTotal = @DiscountTotal, SST = @SST, VST = @VST, NetTotal = @NetTotal, " +
                        "ExpenseTotal = @ExpenseTotal, ExtraDiscountTotal = @ExtraDiscountTotal, ExtraDiscPercent = @ExtraDiscPercent, DiscountPercent = @DiscountPercent WHERE " +
                        CompPeriodWhere() + " AND ReceiptID = " + srid, parameters);

                    // Each stored line is linked back to its delivery and its source order,
                    // shipped quantities are updated, and stock movements are created.
                    for (int itemNo = 0; itemNo < dsOrderItems.Rows.Count; itemNo++)
                    {
                        DataRow currentRow = dsOrderItems.Rows[itemNo];

                        parameters.Clear();
                        // OrderTransfers rows are numbered per delivery id and per timestamp x.
                        // The next TransItemNo is the current maximum plus 1, so a maximum of 3
                        // gives 4.
                        AddParams_(parameters, "ReceiptID", pdeliveryID);
                        AddParams_(parameters, "ReceiptDate", x);
                        dsTemp = GetDataTableForParams_("SELECT MAX(TransItemNo) AS TransItemNo FROM OrderTransfers WHERE " + CompPeriodWhere() + " AND ReceiptID = @ReceiptID AND ReceiptDate = @ReceiptDate", parameters);

                        parameters.Clear();
                        AddParams_(parameters, "CAID", Companyid);
                        AddParams_(parameters, "CPID", Cperiodid);
                        AddParams_(parameters, "ReceiptID", pdeliveryID);
                        AddParams_(parameters, "RootType", 102);
                        AddParams_(parameters, "RootReceiptID", srid);
                        AddParams_(parameters, "RootReceiptNo", TransFicheNo);
                        AddParams_(parameters, "RootReceiptItemNo", currentRow["ItemNo"]);
                        AddParams_(parameters, "ItemNo", StrToInt(currentRow["OrderItemNo"].ToString()));
                        AddParams_(parameters, "TransItemNo", StrToInt(dsTemp.Rows[0]["TransItemNo"].ToString()) + 1);
                        AddParams_(parameters, "ReceiptDate", x);
                        AddParams_(parameters, "Quantity", currentRow["Quantity"]);
                        AddParams_(parameters, "Pick", 0);
                        InsertTable_("OrderTransfers", parameters);

                        parameters.Clear();
                        AddParams_(parameters, "ReceiptID", currentRow["OrderReceiptID"]);
                        // OrdersTrans numbering is kept per source order ReceiptID, separately
                        // from OrderTransfers.
                        dsTemp = GetDataTableForParams_("SELECT MAX(TransItemNo) AS TransItemNo FROM OrdersTrans WHERE " + CompPeriodWhere() + " AND ReceiptID = @ReceiptID", parameters);

                        OrdersTrans ordersTrans = new OrdersTrans();
                        ordersTrans.ReceiptId = StrToInt(currentRow["OrderReceiptID"].ToString());
                        ordersTrans.ItemNo = StrToInt(currentRow["OrderItemNo"].ToString());
                        ordersTrans.Root = 102;
                        ordersTrans.RootId = srid;
                        ordersTrans.TransItemNo = StrToInt(dsTemp.Rows[0]["TransItemNo"].ToString()) + 1;
                        ordersTrans.RootReceiptNo = TransFicheNo;
                        ordersTrans.RootReceiptItemNo = currentRow["ItemNo"].ToString();
                        ordersTrans.Quantity = StrToFloat(currentRow["Quantity"].ToString());
                        ordersTrans.Quantity2 = StrToFloat(currentRow["Quantity2"].ToString());
                        ordersTrans.Quantity3 = StrToFloat(currentRow["Quantity3"].ToString());
                        ordersTrans.TransDate = GetDate();
                        SaveOrdersTrans(ordersTrans, "OrdersTrans");

                        // The source line is closed when this delivery uses up what remains on it.
                        // Example: Quantity 10, ShippedQuantity 6 and 4 delivered give 0, so
                        // Status becomes 1. With 3 delivered the result is 1, so only
                        // ShippedQuantity grows, to 9. Both branches add the delivered quantity.
                        dsTemp = GetDataTable_("SELECT * FROM OrderItems WHERE " + CompPeriodWhere() + " AND ReceiptID = " + ordersTrans.ReceiptId + " AND ItemNo = " + ordersTrans.ItemNo);
                        if (dsTemp.Rows.Count > 0)
                        {
                            parameters.Clear();
                            if (StrToFloat(dsTemp.Rows[0]["Quantity"].ToString()) - StrToFloat(dsTemp.Rows[0]["ShippedQuantity"].ToString()) - ordersTrans.Quantity <= 0)
                            {
                                AddParams_(parameters, "CAID", Companyid);
                                AddParams_(parameters, "CPID", Cperiodid);
                                AddParams_(parameters, "ReceiptID", ordersTrans.ReceiptId);
                                AddParams_(parameters, "ItemNo", ordersTrans.ItemNo);
                                AddParams_(parameters, "ShippedQuantity", ordersTrans.Quantity);
                                RunCommand_("UPDATE OrderItems SET ShippedQuantity = ShippedQuantity + @ShippedQuantity, Status = 1 WHERE Companyid = @CAID AND Cperiodid = @CPID AND ReceiptID = @ReceiptID AND ItemNo = @ItemNo", parameters);
                            }
                            else
                            {
                                AddParams_(parameters, "CAID", Companyid);
                                AddParams_(parameters, "CPID", Cperiodid);
                                AddParams_(parameters, "ReceiptID", ordersTrans.ReceiptId);
                                AddParams_(parameters, "ItemNo", ordersTrans.ItemNo);
                                AddParams_(parameters, "ShippedQuantity", ordersTrans.Quantity);
                                RunCommand_("UPDATE OrderItems SET ShippedQuantity = ShippedQuantity + @ShippedQuantity WHERE Companyid = @CAID AND Cperiodid = @CPID AND ReceiptID = @ReceiptID AND ItemNo = @ItemNo", parameters);
                            }
                        }

                        // The source order is marked with status 1 once none of its lines has
                        // Status 0. This check runs after every line, so the order closes as soon
                        // as its last open line closes.
                        dsTemp = GetDataTable_("SELECT * FROM OrderItems WHERE " + CompPeriodWhere() + " AND ReceiptID = " + ordersTrans.ReceiptId + " AND Status = 0");
                        if (dsTemp.Rows.Count == 0)
                        {
                            RunCommand_("UPDATE Orders SET Status = 1 WHERE " + CompPeriodWhere() + " AND ReceiptID = " + ordersTrans.ReceiptId, null);
                        }

                        // The stock movement uses a 1-based position (itemNo + 1) in the new
                        // receipt and passes the fixed 3521 and false through.
                        PaketStokHareketOlustur(currentRow, 102, srid, TransFicheNo, itemNo + 1, actID, DepotID, 3521, false);

                        // A lot movement is made only for lines with a serial. Lines without a
                        // source line stored DBNull, whose ToString() is empty, so they are
                        // skipped.
                        if (currentRow["Serialnr"].ToString() != "")
                        {
                            PaketStokLotsHareketOlusturur(currentRow, 102, srid, TransFicheNo, itemNo + 1, DepotID, 2);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A logged failure in the transfer phase returns 0 even though srid was
                    // already assigned.
                    WriteLog("PaketIrsaliyeOlustur: " + ex.Message);
                    return 0;
                }

                // Success returns the new receipt id, so a caller can tell it apart from the 0
                // used for both no-op and failure.
                return srid;
            }
            return 0;
        }
        catch (Exception e)
        {
            // Errors before the inner try, for example in the header or line inserts, are logged
            // under the same prefix and also return 0.
            WriteLog("PaketIrsaliyeOlustur: " + e.Message);
            return 0;
        }
    }
}
