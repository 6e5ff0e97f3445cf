/*
 * Turns a document row, a stock movement or an account entry into ledger and balance updates,
 * using SQL text and parameter names taken from LookupByIndex. PostDocumentRow filters the row by
 * a status field, the amount and the root type. It then builds one ActTrans whose transaction type
 * and debit or credit side depend on the root type, numbers it from a query, and passes it to
 * InsertAccountTransaction. When the row carries a matching flag column, it posts a second,
 * mirrored entry. PostStockMovement and PostAccountTransaction update stored totals with non-query
 * statements, do nothing when Context.OnlineCalis is set, and log any exception instead of
 * rethrowing it.
 */
using System;
using System.Collections;
using System.Data;

namespace DataAccess
{
    internal partial class IntegrationReport
    {
        public void PostDocumentRow(DataRow row, int rootType, double amount)
        {
            // The row is skipped when its status field equals either of two looked-up values;
            // ToString means a missing value has to be something ToString can be called on.
            if (AreStringsEqual(GetFieldValue(row, LookupByIndex(9030)).ToString(), LookupByIndex(9046)))
            {
                return;
            }
            if (AreStringsEqual(GetFieldValue(row, LookupByIndex(9030)).ToString(), LookupByIndex(7168)))
            {
                return;
            }
            // The test is an exact floating-point comparison, so only an amount of exactly zero is
            // skipped.
            if (amount == 0.0)
            {
                return;
            }
            // Only these eight root types go on to post; every other root type returns here.
            if ((!(rootType == rootTypes.CustomerNoteIn) && !(rootType == rootTypes.CustomerCheckIn) && !(rootType == rootTypes.SalesInvoice) && !(rootType == rootTypes.SalesReturnInvoice) && !(rootType == rootTypes.PurchaseInvoice) && !(rootType == rootTypes.PurchaseReturnInvoice) && !(rootType == rootTypes.CashCollection) && !(rootType == rootTypes.CreditCardCollection)))
            {
                return;
            }
            dravoZo.ActTrans actTrans = new dravoZo.ActTrans();
            // The account comes from the row, and ConvertStringToInt parses the field's text form.
            actTrans.ActId = ConvertStringToInt(Context, GetFieldValue(row, LookupByIndex(8292)).ToString());
            actTrans.TransDate = GetLibraryDate(Context);
            actTrans.TransType = 0;
            actTrans.Debit = 0.0;
            actTrans.Credit = 0.0;
            // Sales invoices and purchase returns post on the debit side. The other listed types
            // post on the credit side, each with its own numeric TransType.
            if (rootType == rootTypes.SalesInvoice)
            {
                actTrans.TransType = 3522;
                actTrans.Debit = amount;
            }
            else if (rootType == rootTypes.SalesReturnInvoice)
            {
                actTrans.TransType = 3522;
                actTrans.Credit = amount;
            }
            else if (rootType == rootTypes.PurchaseInvoice)
            {
                actTrans.TransType = 3522;
                actTrans.Credit = amount;
            }
            else if (rootType == rootTypes.PurchaseReturnInvoice)
            {
                actTrans.TransType = 3522;
                actTrans.Debit = amount;
            }
            else if (rootType == rootTypes.CreditCardCollection)
            {
                actTrans.TransType = 3572;
                actTrans.Credit = amount;
            }
            else if (rootType == rootTypes.CashCollection)
            {
                actTrans.TransType = 3519;
                actTrans.Credit = amount;
            }
            else if (rootType == rootTypes.CustomerCheckIn)
            {
                actTrans.TransType = 3514;
                actTrans.Credit = amount;
            }
            else if (rootType == rootTypes.CustomerNoteIn)
            {
                actTrans.TransType = 3533;
                actTrans.Credit = amount;
            }
            else if (rootType == rootTypes.BankIncomingTransfer)
            {
                actTrans.TransType = 3511;
                actTrans.Credit = amount;
            }
            else
            {
                actTrans.TransType = 3501;
                actTrans.Credit = amount;
            }
            ArrayList arrayList = new ArrayList();
            // These four values (company, period, account and transaction date) scope the query
            // that supplies the next item number.
            SaveXmlWithValue(arrayList, (string)LookupByIndex(6342), Context.Companyid);
            SaveXmlWithValue(arrayList, (string)LookupByIndex(8644), Context.Cperiodid);
            SaveXmlWithValue(arrayList, (string)LookupByIndex(8292), actTrans.ActId);
            SaveXmlWithValue(arrayList, (string)LookupByIndex(7710), actTrans.TransDate);
            DataTable dataTable = ExecuteQuery((string)LookupByIndex(10750), arrayList);
            // The item number is the value read from the first row of the query for this company,
            // period, account and date, plus one. It must be read before InsertAccountTransaction posts, so that
            // each entry gets its own number.
            actTrans.ItemNo = ConvertStringToInt(Context, GetFieldValue(GetRowByIndex(GetRows(dataTable), 0), LookupByIndex(8894)).ToString()) + 1;
            // Description, employee and receipt number are copied from the document row. Currency
            // is the system currency at a fixed rate of 1.0, so the Curr amounts equal the base
            // amounts.
            actTrans.Description = GetFieldValue(row, LookupByIndex(9376)).ToString();
            actTrans.EmployeeId = ConvertStringToInt(Context, GetFieldValue(row, LookupByIndex(6254)).ToString());
            actTrans.CurrCode = Context.SystemDoviz;
            actTrans.CurrDate = GetLibraryDate(Context);
            actTrans.CurrExc = 1.0;
            // After the filter above, only the four invoice root types reach this branch and get a
            // depot. For the other types DepotId keeps whatever value ActTrans gives it by
            // default.
            if (!(rootType == rootTypes.CustomerNoteIn) && !(rootType == rootTypes.CustomerCheckIn) && !(rootType == rootTypes.CashCollection) && !(rootType == rootTypes.CreditCardCollection))
            {
                actTrans.DepotId = ConvertFieldToInt(Context, GetFieldValue(row, LookupByIndex(11040)));
            }
            // CurrDebit keeps the first entry's debit, and the mirrored entry below reads it after
            // Debit has been overwritten.
            actTrans.CurrDebit = actTrans.Debit;
            actTrans.CurrCredit = actTrans.Credit;
            actTrans.Root = ConvertFieldToInt(Context, GetFieldValue(row, LookupByIndex(10704)));
            actTrans.RootId = ConvertFieldToInt(Context, GetFieldValue(row, LookupByIndex(8424)));
            // RootReceiptItemNo is fixed at 1 for both entries posted from this row.
            actTrans.RootReceiptItemNo = 1;
            actTrans.RootReceiptNo = GetFieldValue(row, LookupByIndex(8910)).ToString();
            InsertAccountTransaction(actTrans);
            // A second entry is posted only when the row's table has this column and the row's
            // value in it matches a looked-up value.
            if (!(GetColumnIndex(GetColumns(GetRowTable(row)), LookupByIndex(45744)) > -1))
            {
                return;
            }
            if (!AreStringsEqual(GetFieldValue(row, LookupByIndex(45744)).ToString(), LookupByIndex(92216)))
            {
                return;
            }
            // The mirrored entry reuses the same object with the next item number and the sides
            // swapped. For a sales invoice of 100, the first entry is Debit 100 / Credit 0 and the
            // second is Debit 0 / Credit 100, with Credit taken from the saved CurrDebit.
            actTrans.ItemNo++;
            actTrans.Debit = actTrans.Credit;
            actTrans.Credit = actTrans.CurrDebit;
            actTrans.CurrDebit = actTrans.Debit;
            actTrans.CurrCredit = actTrans.Credit;
            // The mirrored entry's type depends on whether a further row field converts to a
            // positive integer.
            if (ConvertFieldToInt(Context, GetFieldValue(row, LookupByIndex(9064))) > 0)
            {
                actTrans.TransType = 3551;
            }
            else
            {
                actTrans.TransType = 3519;
            }
            InsertAccountTransaction(actTrans);
        }

        /// <summary>
        /// Pushes a stock movement's entry and exit quantities into stored totals through
        /// parameterised statements.
        /// </summary>
        private void PostStockMovement(dravoZo.StockTrans stockTrans)
        {
            if (Context.OnlineCalis)
            {
                return;
            }
            try
            {
                ArrayList arrayList = new ArrayList();
                // Company, stock, entry and exit quantities and depot are passed with explicit
                // DbTypes. This list is shared by every statement below.
                AddParameter(arrayList, (string)LookupByIndex(6342), Context.Companyid, DbType.Int32);
                AddParameter(arrayList, (string)LookupByIndex(2730), stockTrans.StockId, DbType.Int32);
                AddParameter(arrayList, (string)LookupByIndex(14200), stockTrans.QEntry, DbType.Double);
                AddParameter(arrayList, (string)LookupByIndex(14186), stockTrans.QExit, DbType.Double);
                AddParameter(arrayList, (string)LookupByIndex(11040), stockTrans.DepotId, DbType.Int32);
                // Both statements run with the same five parameters, whatever the depot.
                ExecuteNonQuery((string)LookupByIndex(92228), arrayList);
                ExecuteNonQuery((string)LookupByIndex(92472), arrayList);
                // The per-depot update runs only for a positive DepotId; zero or a negative value
                // stops after the two general statements.
                bool flag = stockTrans.DepotId > 0;
                if (!flag)
                {
                    return;
                }
                // The net quantity is entry minus exit, so entry 10 and exit 4 give 6. It is added
                // to the same list as a sixth parameter.
                double num = ParseFloat(Context, stockTrans.QEntry.ToString());
                double num2 = ParseFloat(Context, stockTrans.QExit.ToString());
                double num3 = num - num2;
                AddParameter(arrayList, (string)LookupByIndex(47330), num3, DbType.Double);
                // The first statement's result is compared with a looked-up value, and a match
                // runs a second statement with the same six parameters.
                if (AreStringsEqual(ExecuteNonQuery((string)ConcatThreeStrings(LookupByIndex(92660), GetCompanyWhere(Context), LookupByIndex(92778)), arrayList), LookupByIndex(92874)))
                {
                    ExecuteNonQuery((string)LookupByIndex(92886), arrayList);
                }
            }
            catch (Exception lastException)
            {
                // Failures are written to the error log and swallowed, so the caller gets no sign
                // that the totals were not updated.
                WriteErrorLog(Context, ConcatTwoStrings(LookupByIndex(93114), GetExceptionMessage(lastException)), lastException);
            }
        }

        /// <summary>
        /// Adds an entry's debit and credit to the account's stored totals and sets two values that
        /// depend on the sign of the resulting net balance.
        /// </summary>
        public void PostAccountTransaction(dravoZo.ActTrans actTrans)
        {
            if (Context.OnlineCalis)
            {
                return;
            }
            try
            {
                // Loads the account's current totals for this company. The first row is read, so
                // the query is expected to return at least one row.
                DataTable dataTable = (DataTable)LoadCeDataTable(Context, ConcatFourStrings(LookupByIndex(93146), GetCompanyWhere(Context), LookupByIndex(40418), actTrans.ActId.ToString()));
                string value = (string)LookupByIndex(4542);
                string value2 = "";
                // Net balance is (stored debit + new debit) minus (stored credit + new credit).
                // For example, 500 + 0 − (200 + 400) = −100 is negative and picks the first pair.
                // A positive result picks the second pair, and exactly zero keeps the defaults,
                // with value2 empty.
                if (ConvertFieldToDouble(Context, GetFieldValue(GetRowByIndex(GetRows(dataTable), 0), LookupByIndex(10596))) + actTrans.Debit - (ConvertFieldToDouble(Context, GetFieldValue(GetRowByIndex(GetRows(dataTable), 0), LookupByIndex(10580))) + actTrans.Credit) < 0.0)
                {
                    value = (string)LookupByIndex(93224);
                    value2 = (string)LookupByIndex(8022);
                }
                else if (ConvertFieldToDouble(Context, GetFieldValue(GetRowByIndex(GetRows(dataTable), 0), LookupByIndex(10596))) + actTrans.Debit - (ConvertFieldToDouble(Context, GetFieldValue(GetRowByIndex(GetRows(dataTable), 0), LookupByIndex(10580))) + actTrans.Credit) > 0.0)
                {
                    value = (string)LookupByIndex(93234);
                    value2 = (string)LookupByIndex(93244);
                }
                ArrayList arrayList = new ArrayList();
                SaveXmlWithValue(arrayList, (string)LookupByIndex(6342), Context.Companyid);
                SaveXmlWithValue(arrayList, (string)LookupByIndex(8292), actTrans.ActId);
                SaveXmlWithValue(arrayList, (string)LookupByIndex(10596), actTrans.Debit);
                SaveXmlWithValue(arrayList, (string)LookupByIndex(10580), actTrans.Credit);
                ExecuteNonQuery((string)LookupByIndex(93250), arrayList);
                // The pair chosen above is placed into fixed pieces of SQL text rather than passed
                // as parameters. The totals statement runs first with the same four parameters.
                ExecuteNonQuery((string)ConcatStringArray(new string[] { (string)LookupByIndex(93480), value, (string)LookupByIndex(93608), value2, (string)LookupByIndex(93654) }), arrayList);
            }
            catch (Exception lastException)
            {
                // As in PostStockMovement, the exception is logged and not rethrown.
                WriteErrorLog(Context, ConcatTwoStrings(LookupByIndex(93756), GetExceptionMessage(lastException)), lastException);
            }
        }
    }
}
