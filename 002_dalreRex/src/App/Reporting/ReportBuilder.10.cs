/*
 * Turns a source DataRow into one or two account transaction records, inserting each through a
 * parameterised command and then updating the account's balance from that transaction's debit and
 * credit. MapRowToTransaction filters the row by a status column, a zero amount and a fixed set of
 * root types. It then chooses a TransType code and a debit or credit side, numbers the item after
 * the last stored one, and may post a mirrored second line. InsertTransaction writes the row and
 * then calls SendAccountBalanceMessage, so each insert is followed by a balance update.
 * UpdateStockTransaction and SendAccountBalanceMessage return at once when the host's OnlineCalis
 * flag is set, and they log exceptions instead of rethrowing them.
 */
using System;
using System.Collections;
using System.Data;
using dravoZo;

namespace App.Reporting
{
    partial class ReportBuilder
    {
        /// <summary>
        /// Places amount as a debit or a credit depending on rootType. Nothing is written when the
        /// row's status column matches either of two texts, when amount is exactly zero, or when
        /// rootType is not one of the eight types checked below.
        /// </summary>
        public void MapRowToTransaction(DataRow row, int rootType, double amount)
        {
            RootList roots = (RootList)RootItems;
            dravoZo.dravoZo host = (dravoZo.dravoZo)Host;
            ActTrans transaction;
            ArrayList parameters;
            DataTable lastItem;
            bool isUnsupported, usesDepot;

            if (row[GetText(6848)].ToString() == GetText(6864))
            {
                return;
            }
            if (row[GetText(6848)].ToString() == GetText(5010))
            {
                return;
            }
            if (amount == 0)
            {
                return;
            }
            // Only these eight root types continue; any other value returns here, before a
            // transaction is built.
            isUnsupported = rootType != roots.MusteriSenetGiris_511
                && rootType != roots.MusteriCekGiris_503
                && rootType != roots.SatisFatura_101
                && rootType != roots.SatisIadeFat_104
                && rootType != roots.SatinalmaFatura_201
                && rootType != roots.SatinalmaIadeFat_204
                && rootType != roots.NakitTahsilat_406
                && rootType != roots.KrediKartiTahsilat_605;
            if (isUnsupported)
            {
                return;
            }

            transaction = new ActTrans();
            transaction.ActId = ParseInt32(Host, row[GetText(6110)].ToString());
            transaction.TransDate = GetWorkDate(Host);
            transaction.TransType = 0;
            transaction.Debit = 0;
            transaction.Credit = 0;

            // SatisFatura_101 and SatinalmaIadeFat_204 put the amount on the debit side. Every
            // other handled type puts it on the credit side, and each type gets its own TransType
            // code.
            if (rootType == roots.SatisFatura_101)
            {
                transaction.TransType = 3522;
                transaction.Debit = amount;
            }
            else if (rootType == roots.SatisIadeFat_104)
            {
                transaction.TransType = 3522;
                transaction.Credit = amount;
            }
            else if (rootType == roots.SatinalmaFatura_201)
            {
                transaction.TransType = 3522;
                transaction.Credit = amount;
            }
            else if (rootType == roots.SatinalmaIadeFat_204)
            {
                transaction.TransType = 3522;
                transaction.Debit = amount;
            }
            else if (rootType == roots.KrediKartiTahsilat_605)
            {
                transaction.TransType = 3572;
                transaction.Credit = amount;
            }
            else if (rootType == roots.NakitTahsilat_406)
            {
                transaction.TransType = 3519;
                transaction.Credit = amount;
            }
            else if (rootType == roots.MusteriCekGiris_503)
            {
                transaction.TransType = 3514;
                transaction.Credit = amount;
            }
            else if (rootType == roots.MusteriSenetGiris_511)
            {
                transaction.TransType = 3533;
                transaction.Credit = amount;
            }
            else if (rootType == roots.BankaGelenHavale_602)
            {
                transaction.TransType = 3511;
                transaction.Credit = amount;
            }
            else
            {
                transaction.TransType = 3501;
                transaction.Credit = amount;
            }

            // The lookup for the last item number is keyed by company, period, account and
            // transaction date.
            parameters = new ArrayList();
            AddXmlParameter(parameters, GetText(4192), host.Companyid);
            AddXmlParameter(parameters, GetText(6462), host.Cperiodid);
            AddXmlParameter(parameters, GetText(6110), transaction.ActId);
            AddXmlParameter(parameters, GetText(5572), transaction.TransDate);
            lastItem = QueryTable(GetText(8538), parameters);
            // The next item number is the first row's value plus one, so a stored value of 4 gives
            // ItemNo 5. An empty result throws here, because Rows[0] does not exist.
            transaction.ItemNo = ParseInt32(Host, lastItem.Rows[0][GetText(6712)].ToString()) + 1;
            transaction.Description = row[GetText(7194)].ToString();
            transaction.EmployeeId = ParseInt32(Host, row[GetText(4104)].ToString());
            transaction.CurrCode = host.SystemDoviz;
            transaction.CurrDate = GetWorkDate(Host);
            // The currency is fixed to the host's system currency at rate 1, which is why
            // CurrDebit and CurrCredit below simply copy Debit and Credit.
            transaction.CurrExc = 1;

            // DepotId is read from the row only for SatisFatura_101, SatisIadeFat_104,
            // SatinalmaFatura_201 and SatinalmaIadeFat_204; for the other handled types it is not
            // set here.
            usesDepot = rootType != roots.MusteriSenetGiris_511
                && rootType != roots.MusteriCekGiris_503
                && rootType != roots.NakitTahsilat_406
                && rootType != roots.KrediKartiTahsilat_605;
            if (usesDepot)
            {
                transaction.DepotId = ToInt32(Host, row[GetText(8828)]);
            }
            transaction.CurrDebit = transaction.Debit;
            transaction.CurrCredit = transaction.Credit;
            transaction.Root = ToInt32(Host, row[GetText(8492)]);
            transaction.RootId = ToInt32(Host, row[GetText(6242)]);
            transaction.RootReceiptItemNo = 1;
            transaction.RootReceiptNo = row[GetText(6728)].ToString();
            InsertTransaction(transaction);

            // A second line is posted only when the row's table has this column and the column
            // holds one specific text; otherwise the method ends after a single insert.
            if (!(GetRowTable(row).Columns.IndexOf(GetText(41210)) > -1))
            {
                return;
            }
            if (row[GetText(41210)].ToString() != GetText(90044))
            {
                return;
            }

            // The same object is reused, so ItemNo advances to the next number. Debit and credit
            // are swapped through CurrDebit, which still holds the first line's debit. For
            // example, a first line with Debit 0 and Credit 250 gives a second line with Debit 250
            // and Credit 0, and the currency amounts follow.
            transaction.ItemNo++;
            transaction.Debit = transaction.Credit;
            transaction.Credit = transaction.CurrDebit;
            transaction.CurrDebit = transaction.Debit;
            transaction.CurrCredit = transaction.Credit;
            // The second line's type code depends only on whether this column's integer value is
            // positive.
            if (ToInt32(Host, row[GetText(6882)]) > 0)
            {
                transaction.TransType = 3551;
            }
            else
            {
                transaction.TransType = 3519;
            }
            InsertTransaction(transaction);
        }

        /// <summary>
        /// Sends the stock transaction's entry and exit quantities, company and depot as parameters
        /// to two commands. When DepotId is positive, it also runs a query built with the database
        /// name and runs a fourth command only if that query returns the expected text.
        /// </summary>
        private void UpdateStockTransaction(StockTrans stockTrans)
        {
            if (((dravoZo.dravoZo)Host).OnlineCalis)
            {
                return;
            }
            try
            {
                ArrayList parameters = new ArrayList();
                AddXmlParameter(parameters, GetText(4192), ((dravoZo.dravoZo)Host).Companyid);
                AddXmlParameter(parameters, GetText(1058), stockTrans.StockId);
                AddXmlParameter(parameters, GetText(11988), stockTrans.QEntry);
                AddXmlParameter(parameters, GetText(11974), stockTrans.QExit);
                AddXmlParameter(parameters, GetText(8828), stockTrans.DepotId);
                ExecuteCommand(GetText(90056), parameters);
                ExecuteCommand(GetText(90300), parameters);
                if (stockTrans.DepotId > 0)
                {
                    bool exists = ExecuteCommand(GetText(90488) + GetDatabaseName(Host) + GetText(90628), parameters) == GetText(90724);
                    if (exists)
                    {
                        ExecuteCommand(GetText(90736), parameters);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with its message and is not rethrown, so callers
                // continue normally.
                LogError(Host, GetText(90978) + ex.Message, ex);
            }
        }

        /// <summary>
        /// Combines the account's stored debit and credit totals with this transaction's amounts,
        /// picks a direction and a status text from the sign of the result, and runs two commands
        /// that share one parameter list.
        /// </summary>
        public void SendAccountBalanceMessage(ActTrans transaction)
        {
            if (((dravoZo.dravoZo)Host).OnlineCalis)
            {
                return;
            }
            try
            {
                DataTable totals;
                string direction, status;
                ArrayList parameters;
                double balance;

                // The totals query is built by appending ActId to text that includes the database
                // name. Its first row supplies the stored debit and credit totals.
                totals = (DataTable)GetTable(Host, GetText(91010) + GetDatabaseName(Host) + GetText(36668) + transaction.ActId.ToString());
                direction = GetText(2700);
                status = "";
                // Stored debit 100 and credit 40 with a transaction credit of 70 give 100 − 110 =
                // −10, which takes the negative branch. A balance of exactly zero keeps the
                // default direction and an empty status.
                balance = ToDouble(Host, totals.Rows[0][GetText(8384)]) + transaction.Debit
                    - (ToDouble(Host, totals.Rows[0][GetText(8368)]) + transaction.Credit);
                if (balance < 0)
                {
                    direction = GetText(91088);
                    status = GetText(5884);
                }
                else if (balance > 0)
                {
                    direction = GetText(91098);
                    status = GetText(91108);
                }

                parameters = new ArrayList();
                AddXmlParameter(parameters, GetText(4192), ((dravoZo.dravoZo)Host).Companyid);
                AddXmlParameter(parameters, GetText(6110), transaction.ActId);
                AddXmlParameter(parameters, GetText(8384), transaction.Debit);
                AddXmlParameter(parameters, GetText(8368), transaction.Credit);
                ExecuteCommand(GetText(91114), parameters);
                // The second command's text is assembled around the chosen direction and status,
                // and it reuses the same parameters as the first.
                ExecuteCommand(string.Concat(new string[]
                {
                    GetText(91344),
                    direction,
                    GetText(91472),
                    status,
                    GetText(91518)
                }), parameters);
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a failed balance update does not propagate
                // to InsertTransaction, whose insert has already run.
                LogError(Host, GetText(91620) + ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds the insert parameters from the host's company and period plus the transaction's
        /// fields; one parameter always carries a fixed text value.
        /// </summary>
        private void InsertTransaction(ActTrans transaction)
        {
            ArrayList parameters = new ArrayList();
            AddXmlParameter(parameters, GetText(4192), ((dravoZo.dravoZo)Host).Companyid);
            AddXmlParameter(parameters, GetText(6462), ((dravoZo.dravoZo)Host).Cperiodid);
            AddXmlParameter(parameters, GetText(6110), transaction.ActId);
            AddXmlParameter(parameters, GetText(5572), transaction.TransDate);
            AddXmlParameter(parameters, GetText(6712), transaction.ItemNo);
            AddXmlParameter(parameters, GetText(7194), transaction.Description);
            AddXmlParameter(parameters, GetText(11812), transaction.Root);
            AddXmlParameter(parameters, GetText(11824), transaction.RootId);
            AddXmlParameter(parameters, GetText(91648), GetText(91670));
            AddXmlParameter(parameters, GetText(11840), transaction.RootReceiptNo);
            AddXmlParameter(parameters, GetText(11870), transaction.RootReceiptItemNo);
            AddXmlParameter(parameters, GetText(8384), transaction.Debit);
            AddXmlParameter(parameters, GetText(8368), transaction.Credit);
            ExecuteInsert(GetText(11954), parameters);
            // This runs once per insert, so a mirrored posting triggers two balance updates, one
            // for each line's amounts.
            SendAccountBalanceMessage(transaction);
        }
    }
}
