/*
 * Writes accounting and stock transaction records for the company and period held in Context.
 * InsertAccountTransaction stores one account transaction through a parameterised statement and
 * then passes the same object to PostAccountTransaction. PostStockMovements works out a direction
 * from the document type and reads the header table name for that type. It then queries the
 * matching detail rows and turns each one into a StockTrans. That record is sent once per lot, or
 * once for the whole line when the line has no lots. Query text and field names all come from
 * LookupByIndex, and the direction decides whether quantities land on the entry or the exit side.
 */
namespace DataAccess
{
    using System.Collections;
    using System.Data;
    using System.Runtime.CompilerServices;

    internal partial class IntegrationReport
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InsertAccountTransaction(dravoZo.ActTrans trans)
        {
            // Company and period come from Context rather than from trans, so the stored row is
            // stamped with the current context.
            ArrayList list = new ArrayList();
            SaveXmlWithValue(list, (string)LookupByIndex(6342), Context.Companyid);
            SaveXmlWithValue(list, (string)LookupByIndex(8644), Context.Cperiodid);
            SaveXmlWithValue(list, (string)LookupByIndex(8292), trans.ActId);
            SaveXmlWithValue(list, (string)LookupByIndex(7710), trans.TransDate);
            SaveXmlWithValue(list, (string)LookupByIndex(8894), trans.ItemNo);
            SaveXmlWithValue(list, (string)LookupByIndex(9376), trans.Description);
            SaveXmlWithValue(list, (string)LookupByIndex(14024), trans.Root);
            SaveXmlWithValue(list, (string)LookupByIndex(14036), trans.RootId);
            // This parameter takes a fixed value from the lookup table instead of a field of
            // trans.
            SaveXmlWithValue(list, (string)LookupByIndex(93784), LookupByIndex(93806));
            SaveXmlWithValue(list, (string)LookupByIndex(14052), trans.RootReceiptNo);
            SaveXmlWithValue(list, (string)LookupByIndex(14082), trans.RootReceiptItemNo);
            SaveXmlWithValue(list, (string)LookupByIndex(10596), trans.Debit);
            SaveXmlWithValue(list, (string)LookupByIndex(10580), trans.Credit);
            // The statement runs first, and PostAccountTransaction is called only after it
            // returns; an exception from the insert skips the post.
            ExecuteNonQuery((string)LookupByIndex(14166), list);
            PostAccountTransaction(trans);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PostStockMovements(int rootType, int receiptId, int detailId, bool isEntry)
        {
            dravoZo.RootList roots = rootTypes;

            // Sales and purchase orders produce no stock movement, and the method returns before
            // running any query.
            if (rootType == roots.SalesOrder || rootType == roots.PurchaseOrder)
            {
                return;
            }

            // For every type other than stock transfer, the caller's isEntry is replaced by the
            // direction the document implies. Sales invoice, stock out, sales waybill and purchase
            // return become exits, and their counterparts become entries; types in neither list
            // keep the passed value.
            if (rootType != roots.StockTransfer)
            {
                if (rootType == roots.SalesInvoice || rootType == roots.StockOut || rootType == roots.SalesWaybill || rootType == roots.PurchaseReturnInvoice)
                {
                    isEntry = false;
                }
                else if (rootType == roots.PurchaseInvoice || rootType == roots.StockIn || rootType == roots.PurchaseWaybill || rootType == roots.SalesReturnInvoice)
                {
                    isEntry = true;
                }
            }

            // A second pass sets the direction again for a narrower set of types and forces code
            // 204 to exit. A stock transfer keeps the passed isEntry unless its code matches one
            // of these checks.
            if (rootType == roots.SalesInvoice || rootType == roots.StockOut)
            {
                isEntry = false;
            }
            else if (rootType == roots.PurchaseInvoice || rootType == roots.StockIn)
            {
                isEntry = true;
            }
            else if (rootType == roots.SalesReturnInvoice)
            {
                isEntry = true;
            }
            else if (rootType == 204)
            {
                isEntry = false;
            }

            string condition = "";
            // The first query is keyed by the type code, and its first row gives the header table
            // name; the detail table name is that name plus a fixed suffix.
            DataTable table = QueryTable((string)ConcatTwoStrings(LookupByIndex(11192), rootType.ToString()));
            string headerName = GetFieldValue(GetRowByIndex(GetRows(table), 0), LookupByIndex(11290)).ToString();
            string detailName = (string)ConcatTwoStrings(headerName, LookupByIndex(11316));
            // The condition fragment placed into the detail query depends only on whether the
            // document is a stock transfer.
            if (rootType == roots.StockTransfer)
            {
                condition = (string)LookupByIndex(11328);
            }
            else
            {
                condition = (string)LookupByIndex(93828);
            }

            // The detail query joins the fixed fragments with the condition, both table names,
            // company, period, type, receipt id and detail id, in that order.
            table = QueryTable((string)ConcatStringArray(new string[]
            {
                (string)LookupByIndex(93878), condition,
                (string)LookupByIndex(11774), headerName,
                (string)LookupByIndex(9856), detailName,
                (string)LookupByIndex(11790), Context.Companyid.ToString(),
                (string)LookupByIndex(10110), Context.Cperiodid.ToString(),
                (string)LookupByIndex(10152), rootType.ToString(),
                (string)LookupByIndex(10194), receiptId.ToString(),
                (string)LookupByIndex(12028), detailId.ToString()
            }));

            // Rows are handled in query order, and table is not reassigned inside this loop.
            for (int rowIndex = 0; rowIndex < GetCollectionCount(GetRows(table)); rowIndex++)
            {
                // When a row's field equals the fixed value, the method returns at once, so rows
                // already handled stay sent and later rows are skipped.
                if (AreStringsEqual(GetFieldValue(GetRowByIndex(GetRows(table), rowIndex), LookupByIndex(9030)).ToString(), LookupByIndex(9046)))
                {
                    return;
                }

                DataRow row = (DataRow)GetRowByIndex(GetRows(table), rowIndex);
                dravoZo.StockTrans trans = new dravoZo.StockTrans();
                trans.StockId = ConvertStringToInt(Context, GetFieldValue(row, LookupByIndex(2730)).ToString());
                trans.ActId = ConvertStringToInt(Context, GetFieldValue(row, LookupByIndex(8292)).ToString());
                // TransDate comes from Context at posting time, not from the document row.
                trans.TransDate = GetLibraryDate(Context);

                ArrayList parameters = new ArrayList();
                SaveXmlWithValue(parameters, (string)LookupByIndex(6342), Context.Companyid);
                SaveXmlWithValue(parameters, (string)LookupByIndex(8644), Context.Cperiodid);
                SaveXmlWithValue(parameters, (string)LookupByIndex(2730), trans.StockId);
                SaveXmlWithValue(parameters, (string)LookupByIndex(7710), trans.TransDate);
                // This statement takes company, period, stock id and the new date, and its result
                // is not used here.
                ExecuteQuery((string)LookupByIndex(12286), parameters);

                // The item number is read from the first row of the detail result, not from the
                // current row, plus one. Example: if that field holds 7, each row starts at 8, and
                // a row with three lots posts items 8, 9 and 10.
                trans.ItemNo = ConvertStringToInt(Context, GetFieldValue(GetRowByIndex(GetRows(table), 0), LookupByIndex(8894)).ToString()) + 1;
                trans.TransType = 0;
                trans.Debit = 0.0;
                trans.Credit = 0.0;
                trans.QEntry = 0.0;
                trans.QExit = 0.0;
                trans.Description = GetFieldValue(row, LookupByIndex(9376)).ToString();
                trans.EmployeeId = ConvertStringToInt(Context, GetFieldValue(row, LookupByIndex(6254)).ToString());
                trans.Root = rootType;
                trans.RootId = ConvertStringToInt(Context, GetFieldValue(row, LookupByIndex(8424)).ToString());
                trans.RootReceiptNo = GetFieldValue(row, LookupByIndex(8910)).ToString();
                // Each record refers to item 1 of the source receipt, whichever detail row it came
                // from.
                trans.RootReceiptItemNo = 1;

                // Transfers choose the receiving or sending depot column by direction, while other
                // documents use a single depot column.
                if (rootType == roots.StockTransfer & isEntry)
                {
                    trans.DepotId = ConvertStringToInt(Context, GetFieldValue(row, LookupByIndex(12588)).ToString());
                }
                else if (rootType == roots.StockTransfer & !isEntry)
                {
                    trans.DepotId = ConvertStringToInt(Context, GetFieldValue(row, LookupByIndex(12616)).ToString());
                }
                else
                {
                    trans.DepotId = ConvertStringToInt(Context, GetFieldValue(row, LookupByIndex(11040)).ToString());
                }

                if (rootType == roots.StockTransfer)
                {
                    trans.Price = ParseFloat(Context, GetFieldValue(row, LookupByIndex(7776)).ToString());
                }
                else
                {
                    trans.Price = ParseFloat(Context, GetFieldValue(row, LookupByIndex(7490)).ToString());
                }

                // Total starts from the full line quantity; the lot loop replaces it with each lot's total.
                trans.Total = trans.Price * ParseFloat(Context, GetFieldValue(row, LookupByIndex(5328)).ToString());
                // Amounts are recorded in the system currency at rate 1.0, so CurrPrice equals
                // Price.
                trans.CurrPrice = trans.Price;
                trans.CurrCode = Context.SystemDoviz;
                trans.CurrExc = 1.0;
                trans.CurrDate = GetLibraryDate(Context);
                trans.StockLotsId = 0;

                // Direction decides which side gets the line quantity: an entry fills QEntry and
                // Debit, an exit fills QExit and Credit, and the other pair stays zero. Example:
                // quantity 4 at price 2.5 on an entry gives QEntry 4, Debit 10 and CurrTotal 10.
                if (isEntry)
                {
                    trans.TransType = 3549;
                    trans.QEntry = ParseFloat(Context, GetFieldValue(row, LookupByIndex(5328)).ToString());
                    trans.Debit = trans.QEntry * trans.Price;
                }
                else
                {
                    trans.TransType = 3550;
                    trans.QExit = ParseFloat(Context, GetFieldValue(row, LookupByIndex(5328)).ToString());
                    trans.Credit = trans.QExit * trans.Price;
                }
                trans.CurrTotal = trans.Debit + trans.Credit;

                // Lots are filtered by company, type, receipt id and the row's stock id; the
                // detail id is not passed to this query.
                DataTable lots = QueryTable((string)ConcatStringArray(new string[]
                {
                    (string)LookupByIndex(12642), (string)GetCompanyWhere(Context),
                    (string)LookupByIndex(12756), rootType.ToString(),
                    (string)LookupByIndex(12784), receiptId.ToString(),
                    (string)LookupByIndex(12816), GetFieldValue(row, LookupByIndex(2730)).ToString()
                }));

                // The same trans object is reused for every lot, and only the lot id, one quantity
                // and its amount change, with Total reset to CurrTotal. The opposite side keeps
                // the zero set above. Example: on an exit, lots of 3 and 1 at price 2.5 send
                // Credit 7.5 and then 2.5.
                for (int lotIndex = 0; lotIndex < GetCollectionCount(GetRows(lots)); lotIndex++)
                {
                    DataRow lotRow = (DataRow)GetRowByIndex(GetRows(lots), lotIndex);
                    trans.StockLotsId = ConvertStringToInt(Context, GetFieldValue(lotRow, LookupByIndex(12858)).ToString());
                    if (isEntry)
                    {
                        trans.TransType = 3549;
                        trans.QEntry = ParseFloat(Context, GetFieldValue(lotRow, LookupByIndex(5328)).ToString());
                        trans.Debit = trans.QEntry * trans.Price;
                    }
                    else
                    {
                        trans.TransType = 3550;
                        trans.QExit = ParseFloat(Context, GetFieldValue(lotRow, LookupByIndex(5328)).ToString());
                        trans.Credit = trans.QExit * trans.Price;
                    }
                    trans.CurrTotal = trans.Debit + trans.Credit;
                    trans.Total = trans.CurrTotal;
                    SendStockTrans(trans);
                    // ItemNo advances after each send, so consecutive lots get consecutive item
                    // numbers.
                    trans.ItemNo++;
                }

                // A line without lots is sent once with StockLotsId 0 and the full-quantity
                // amounts, so a line that has lots is never also sent without a lot id.
                if (GetCollectionCount(GetRows(lots)) == 0)
                {
                    SendStockTrans(trans);
                }
            }
        }
    }
}
