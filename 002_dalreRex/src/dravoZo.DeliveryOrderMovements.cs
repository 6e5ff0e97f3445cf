/*
 * Records delivery movements against order or other receipt tables, and writes account, stock and
 * stock-lot ledger rows. DeliveryOrderTransOlustur turns a receipt row into an OrdersTrans. It
 * numbers the transaction after the highest TRANS_ITEM_NO for the same receipt and root, passes it
 * to WriteOrderTransaction, and then updates line and receipt status. For ORDERS_LINE it adds to
 * DELIVERED_QUANTITY per line, closes lines, and closes the receipt once no line stays open; for
 * any other table it closes the whole receipt at once. The three Insert methods each collect
 * column/value pairs through AddParams_, add company, period and record date, and hand the list to
 * InsertTable_.
 */
using System.Collections;
using System.Data;
using PrireRio;
using System.Windows.Forms;
using System.Data;
using FastReport;
using System.Data;
using System.Web.Services.Description;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Linq.Expressions;
using System.Runtime.Remoting.Contexts;
using System.Security.Authentication;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using log4net;
using Ionic.Zip;
using FontAwesome.Sharp;
using System.Data.SqlClient;
using System.Media;
using VelveVia;
using RJCodeAdvance.RJControls;
using D10IntegrationLib;
using YazarKasaDll;
using PluginSys;
using System.Security.Permissions;

    public partial class dravoZo
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeliveryOrderTransOlustur(DataRow fisrow, int VRoot, int VRootId, string masterTransTableName)
        {
            // When Online is false the method returns before reading the row, so nothing is
            // written.
            if (!Online) return;

            // Rows whose RECEIPT_ID or ORDER_ITEM_NO converts to zero through StrToInt are
            // skipped, so only rows tied to both a receipt and an order line go on.
            if (StrToInt(fisrow["RECEIPT_ID"].ToString()) == 0) return;
            if (StrToInt(fisrow["ORDER_ITEM_NO"].ToString()) == 0) return;

            int receiptId = StrToInt(fisrow["RECEIPT_ID"].ToString());
            int transItemNo;

            // Picks the next transaction number for this receipt and root within the current
            // company and period. COALESCE makes the first one 1, and if the highest stored number
            // is 3 the new one is 4.
            using (var dbrows = GetDataTable_("SELECT COALESCE(MAX(TRANS_ITEM_NO), 0) + 1 FROM " + masterTransTableName
                + " WHERE C_ID = " + Companyid.ToString()
                + " AND C_PER_ID = " + Cperiodid.ToString()
                + " AND RECEIPT_ID = " + receiptId.ToString()
                + " AND ROOT = " + VRoot.ToString()))
            {
                transItemNo = FieldToInt(dbrows.Rows[0][0]);
            }

                OrdersTrans okk = new OrdersTrans();

                // The source row's RECEIPT_NO and ITEM_NO are kept as string references to the
                // root receipt, apart from the numeric ReceiptId and ItemNo.
                okk.ReceiptId = StrToInt(fisrow["RECEIPT_ID"].ToString());
                okk.ItemNo = StrToInt(fisrow["ORDER_ITEM_NO"].ToString());

                okk.Root = VRoot;
                okk.RootId = VRootId;
                okk.TransItemNo = transItemNo;
                okk.RootReceiptNo = fisrow["RECEIPT_NO"].ToString();
                okk.RootReceiptItemNo = fisrow["ITEM_NO"].ToString();
            
                okk.Quantity = StrToFloat(fisrow["QUANTITY"].ToString());

                // Q2 and Q3 are read only for ORDERS_LINE, so for other tables Quantity2 and
                // Quantity3 keep whatever OrdersTrans starts them with.
                bool isOrderLineTable = masterTransTableName == "ORDERS_LINE";
                if (isOrderLineTable)
                {
                    okk.Quantity2 = StrToFloat(fisrow["Q2"].ToString());
                    okk.Quantity3 = StrToFloat(fisrow["Q3"].ToString());
                }

                okk.TransDate = StrToDateTime(fisrow["RECORD_DATE"].ToString());

                    // The transaction is written before any status change below, so it is stored
                    // even when the later steps return early.
                    WriteOrderTransaction(okk, masterTransTableName);

                // For any table other than ORDERS_LINE, one movement sets RECEIPT_STATUS 1 on
                // every row of the receipt, with no per-line quantity check.
                if (!isOrderLineTable)
                {
                    RunCommand_("UPDATE " + masterTransTableName
                        + " SET RECEIPT_STATUS = 1 WHERE C_ID = " + Companyid.ToString()
                        + " AND C_PER_ID = " + Cperiodid.ToString()
                        + " AND RECEIPT_ID = " + receiptId.ToString(), null);
                    return;
                }

                int stockId = StrToInt(fisrow["S_ID"].ToString());

                // Looks up the still-open line by receipt and ITEM_NO; only the first returned
                // row's ORDER_QUANTITY and DELIVERED_QUANTITY are used below.
                DataTable lineRows = GetDataTable_("SELECT * FROM " + masterTransTableName
                    + " WHERE STATUS = 0 AND C_ID = " + Companyid.ToString()
                    + " AND C_PER_ID = " + Cperiodid.ToString()
                    + " AND RECEIPT_ID = " + receiptId.ToString()
                    + " AND ITEM_NO = " + StrToInt(fisrow["ITEM_NO"].ToString()).ToString());

                // When no open line matches, because it is already closed or absent, the
                // transaction stays written but no quantity is added to any line.
                if (lineRows.Rows.Count == 0)
                {
                    return;
                }

                // A delivered total (earlier deliveries plus this one) at or above the ordered
                // amount closes the line. With ORDER_QUANTITY 10, delivering 4 then 6 sets
                // STATUS 1; delivering 4 alone only stores 4 and the line stays open.
                var deliveredTotal = FieldToFloat(lineRows.Rows[0]["DELIVERED_QUANTITY"]) + FieldToFloat(okk.Quantity);
                if (deliveredTotal >= FieldToFloat(lineRows.Rows[0]["ORDER_QUANTITY"]))
                {
                    // Rows are matched by receipt and ITEM_NO, as in the lookup above.
                    // DELIVERED_QUANTITY is set to the delivered total.
                    RunCommand_("UPDATE " + masterTransTableName
                        + " SET STATUS = 1, DELIVERED_QUANTITY = " + deliveredTotal.ToString(System.Globalization.CultureInfo.InvariantCulture)
                        + " WHERE C_ID = " + Companyid.ToString()
                        + " AND C_PER_ID = " + Cperiodid.ToString()
                        + " AND RECEIPT_ID = " + receiptId.ToString()
                        + " AND ITEM_NO = " + StrToInt(fisrow["ITEM_NO"].ToString()).ToString(), null);

                    // After this line is closed, any STATUS 0 row left on the same receipt keeps
                    // the receipt open.
                    DataTable openRows = GetDataTable_("SELECT ID FROM " + masterTransTableName
                        + " WHERE STATUS = 0 AND C_ID = " + Companyid.ToString()
                        + " AND C_PER_ID = " + Cperiodid.ToString()
                        + " AND RECEIPT_ID = " + receiptId.ToString());

                    // The receipt is closed only when none of its lines is still open. With three
                    // lines of which two are closed, RECEIPT_STATUS stays unchanged.
                    if (openRows.Rows.Count == 0)
                    {
                        RunCommand_("UPDATE " + masterTransTableName
                            + " SET RECEIPT_STATUS = 1 WHERE C_ID = " + Companyid.ToString()
                            + " AND C_PER_ID = " + Cperiodid.ToString()
                            + " AND RECEIPT_ID = " + receiptId.ToString(), null);
                    }
                }
                else
                {
                    // This is a partial delivery: only the running total grows and STATUS stays 0.
                    // InvariantCulture keeps a dot as the decimal separator in the SQL text
                    // whatever the machine's locale.
                    RunCommand_("UPDATE " + masterTransTableName
                        + " SET DELIVERED_QUANTITY = " + deliveredTotal.ToString(System.Globalization.CultureInfo.InvariantCulture)
                        + " WHERE C_ID = " + Companyid.ToString()
                        + " AND C_PER_ID = " + Cperiodid.ToString()
                        + " AND RECEIPT_ID = " + receiptId.ToString()
                        + " AND ITEM_NO = " + StrToInt(fisrow["ITEM_NO"].ToString()).ToString(), null);
                }
        }

        /// <summary>
        /// Writes one ACCOUNT_LINE row. RootId goes to P_ID, RootReceiptNo to P_NO and
        /// RootReceiptItemNo to ROOT_ITEM_NO, while company and period come from the instance
        /// rather than from the argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InsertActTrans(dravoZo.ActTrans a)
        {
            System.Collections.ArrayList m = new System.Collections.ArrayList();

            AddParams_(m, "ROOT", a.Root);
            AddParams_(m, "P_ID", a.RootId);
            AddParams_(m, "CURR_DEBIT", a.CurrDebit);
            AddParams_(m, "CURR_CREDIT", a.CurrCredit);
            AddParams_(m, "ACT_ID", a.ActId);
            AddParams_(m, "C_EXC", a.CurrExc);
            AddParams_(m, "TRANS_TYPE", a.TransType);
            AddParams_(m, "DESCR", a.Description);
            AddParams_(m, "DEBIT", a.Debit);
            AddParams_(m, "E_ID", a.EmployeeId);
            AddParams_(m, "CREDIT", a.Credit);
            AddParams_(m, "ITEM_NO", a.ItemNo);
            AddParams_(m, "C_CODE", a.CurrCode);
            AddParams_(m, "P_NO", a.RootReceiptNo);
            AddParams_(m, "C_DATE", a.CurrDate);
            AddParams_(m, "C_ID", Companyid);
            AddParams_(m, "ROOT_ITEM_NO", a.RootReceiptItemNo);
            AddParams_(m, "T_DATE", a.TransDate);
            AddParams_(m, "C_PER_ID", Cperiodid);
            // RECORD_DATE here comes from GetDateTime(), whereas the two stock inserts below use
            // GetDate().
            AddParams_(m, "RECORD_DATE", GetDateTime());

            InsertTable_("ACCOUNT_LINE", m);
        }

        /// <summary>
        /// Writes one STOCK_LINE row from a StockTrans, mapping root references, currency values,
        /// quantities, VAT, depot and stock ids to their columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InsertStockTrans(dravoZo.StockTrans a)
        {
            System.Collections.ArrayList z = new System.Collections.ArrayList();
            bool cvd;

            AddParams_(z, "ROOT", a.Root);
            AddParams_(z, "P_ID", a.RootId);
            AddParams_(z, "GRADE_ID", a.GradeId);
            AddParams_(z, "S_LOT_ID", a.StockLotsId);
            AddParams_(z, "CURR_PRICE", a.CurrPrice);
            AddParams_(z, "C_EXC", a.CurrExc);
            AddParams_(z, "CURR_TOTAL", a.CurrTotal);
            AddParams_(z, "C_DATE", a.CurrDate);
            AddParams_(z, "T_DATE", a.TransDate);
            // DESCR is cut to its first 50 characters, so a 64-character description is stored as
            // its first 50. A null Description throws here before anything is inserted.
            cvd = (a.Description.Length > 50);
            if (cvd)
            {
                AddParams_(z, "DESCR", a.Description.Substring(0, 50));
            }
            else
            {
                AddParams_(z, "DESCR", a.Description);
            }
            AddParams_(z, "P_NO", a.RootReceiptNo);
            AddParams_(z, "C_CODE", a.CurrCode);
            AddParams_(z, "ACT_ID", a.ActId);
            AddParams_(z, "ITEM_NO", a.ItemNo);
            AddParams_(z, "ROOT_ITEM_NO", a.RootReceiptItemNo);
            AddParams_(z, "PRICE", a.Price);
            AddParams_(z, "Q_ENTRY", a.QEntry);
            AddParams_(z, "Q_EXIT", a.QExit);
            AddParams_(z, "VAT", a.Vat);
            AddParams_(z, "VAT_TOTAL", a.VatTotal);
            AddParams_(z, "E_ID", a.EmployeeId);
            AddParams_(z, "DEPOT_ID", a.DepotId);
            AddParams_(z, "TOTAL", a.Total);
            AddParams_(z, "TRANS_TYPE", a.TransType);
            AddParams_(z, "S_ID", a.StockId);
            // RECORD_DATE is taken from GetDate() at insert time, not from the StockTrans.
            AddParams_(z, "RECORD_DATE", GetDate());
            AddParams_(z, "C_ID", Companyid);
            AddParams_(z, "C_PER_ID", Cperiodid);

            InsertTable_("STOCK_LINE", z);
            // The parameter list is cleared after InsertTable_ returns; it is local and not used
            // again.
            z.Clear();
        }

        /// <summary>
        /// Writes one STOCK_LOT_LINE row for a lot movement, holding quantity, Q2, Q3 and depot
        /// with the same root references as the other ledgers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InsertStockLotTrans(dravoZo.StockLotTrans a)
        {
            System.Collections.ArrayList i = new System.Collections.ArrayList();

            AddParams_(i, "ROOT", a.Root);
            AddParams_(i, "P_ID", a.RootId);
            AddParams_(i, "S_LOT_ID", a.StockLotsId);
            AddParams_(i, "P_NO", a.RootReceiptNo);
            AddParams_(i, "DEPOT_ID", a.DepotId);
            AddParams_(i, "RECORD_DATE", GetDate());
            AddParams_(i, "QUANTITY", a.Quantity);
            AddParams_(i, "T_DATE", a.TransDate);
            AddParams_(i, "ROOT_ITEM_NO", a.RootReceiptItemNo);
            AddParams_(i, "Q2", a.Quantity2);
            AddParams_(i, "Q3", a.Quantity3);
            AddParams_(i, "C_ID", Companyid);
            AddParams_(i, "C_PER_ID", Cperiodid);
            // ENTRY_EXIT is stored exactly as a.entryexit holds it, with no check here.
            AddParams_(i, "ENTRY_EXIT", a.entryexit);

            InsertTable_("STOCK_LOT_LINE", i);
            i.Clear();
        }

    }
