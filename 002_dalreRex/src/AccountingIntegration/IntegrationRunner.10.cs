/*
 * Posts account ledger items from data rows and keeps running stock and balance figures, all
 * through host-supplied query and command helpers. PostTransaction filters a DataRow by its
 * MASTER_ID, the amount and the document type, and fills a dravoZo.ActTrans with a transaction
 * type and a debit or credit side. It numbers the item from the last SIRA_NO for the account and
 * date, then hands it to BuildAccountParams; when the row's BORCALACAK column holds "CC" it posts
 * a second, mirrored item. LogStockTransaction and CheckBalance return at once when the host's
 * OnlineCalis flag is set. Otherwise they run parameterised commands whose text comes from
 * DecryptString, and they log any exception instead of passing it to the caller.
 */
using System;
using System.Collections;
using System.Data;

namespace AccountingIntegration
{
    internal partial class IntegrationRunner
    {
        #region accTransAdd
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PostTransaction(DataRow row, int documentType, double amount)
        {
            // rootList is cast once so that every document-type comparison below reads its
            // constants from the same object.
            dravoZo.RootList roots = (dravoZo.RootList)rootList;

            // Rows whose MASTER_ID is "J0" or "X6" are skipped and nothing is posted; AreEqual
            // decides the match.
            if (AreEqual(row["MASTER_ID"].ToString(), "J0"))
            {
                return;
            }
            if (AreEqual(row["MASTER_ID"].ToString(), "X6"))
            {
                return;
            }
            // A zero amount posts nothing, so no query runs and no item number is used.
            if (amount == 0d)
            {
                return;
            }

            // Only the eight listed document types go further; the non-short-circuit & evaluates
            // every comparison, which has no side effects here.
            bool unsupported = !(documentType == roots.MusteriSenetGiris_511) & !(documentType == roots.MusteriCekGiris_503) & !(documentType == roots.SatisFatura_101) & !(documentType == roots.SatisIadeFat_104) & !(documentType == roots.SatinalmaFatura_201) & !(documentType == roots.SatinalmaIadeFat_204) & !(documentType == roots.NakitTahsilat_406) & !(documentType == roots.KrediKartiTahsilat_605);
            if (unsupported)
            {
                return;
            }

            // TransType, Debit and Credit are reset to zero so that each branch below fills
            // exactly one side.
            dravoZo.ActTrans trans = new dravoZo.ActTrans();
            trans.ActId = ParseInteger(Host, row["ACT_ID"].ToString());
            trans.TransDate = GetCurrentDate(Host);
            trans.TransType = 0;
            trans.Debit = 0d;
            trans.Credit = 0d;

            // For example, SatisFatura_101 with amount 250 gives TransType 3522, Debit 250 and
            // Credit 0, while SatisIadeFat_104 with the same amount puts 250 on Credit instead.
            if (documentType == roots.SatisFatura_101)
            {
                trans.TransType = 3522;
                trans.Debit = amount;
            }
            else if (documentType == roots.SatisIadeFat_104)
            {
                trans.TransType = 3522;
                trans.Credit = amount;
            }
            else if (documentType == roots.SatinalmaFatura_201)
            {
                trans.TransType = 3522;
                trans.Credit = amount;
            }
            else if (documentType == roots.SatinalmaIadeFat_204)
            {
                trans.TransType = 3522;
                trans.Debit = amount;
            }
            else if (documentType == roots.KrediKartiTahsilat_605)
            {
                // Each branch from here down credits the amount and differs only in TransType.
                trans.TransType = 3572;
                trans.Credit = amount;
            }
            else if (documentType == roots.NakitTahsilat_406)
            {
                trans.TransType = 3519;
                trans.Credit = amount;
            }
            else if (documentType == roots.MusteriCekGiris_503)
            {
                trans.TransType = 3514;
                trans.Credit = amount;
            }
            else if (documentType == roots.MusteriSenetGiris_511)
            {
                trans.TransType = 3533;
                trans.Credit = amount;
            }
            else if (documentType == roots.BankaGelenHavale_602)
            {
                trans.TransType = 3511;
                trans.Credit = amount;
            }
            else
            {
                trans.TransType = 3501;
                trans.Credit = amount;
            }

            // The query is keyed by company, period, account and transaction date, and its first
            // row's SIRA_NO plus one becomes the item number, so a SIRA_NO of 7 gives ItemNo 8. An
            // empty result table throws at Rows[0].
            ArrayList parameters = new ArrayList();
            AddXmlParameterValue(parameters, "FIRMA", ((dravoZo)Host).Companyid);
            AddXmlParameterValue(parameters, "DONEM_ID", ((dravoZo)Host).Cperiodid);
            AddXmlParameterValue(parameters, "ACT_ID", trans.ActId);
            AddXmlParameterValue(parameters, (string)DecryptString(5554), trans.TransDate);
            DataTable lastItem = ExecuteQuery("lorvilio_fn_cazExchangeFormu", parameters);
            trans.ItemNo = ParseInteger(Host, lastItem.Rows[0]["SIRA_NO"].ToString()) + 1;

            trans.Description = row["ACIKLAMA"].ToString();
            trans.EmployeeId = ParseInteger(Host, row["ILISKILI_FIRMA_ID"].ToString());
            // Amounts are taken in the system currency at rate 1, which is why CurrDebit and
            // CurrCredit simply copy Debit and Credit below.
            trans.CurrCode = ((dravoZo)Host).SystemDoviz;
            trans.CurrDate = GetCurrentDate(Host);
            trans.CurrExc = 1d;

            // The four collection types skip GIDER_MERKEZI_ID, so for them DepotId keeps whatever
            // value the new ActTrans holds.
            bool usesExpenseCenter = !(documentType == roots.MusteriSenetGiris_511) & !(documentType == roots.MusteriCekGiris_503) & !(documentType == roots.NakitTahsilat_406) & !(documentType == roots.KrediKartiTahsilat_605);
            if (usesExpenseCenter)
            {
                trans.DepotId = ToInteger(Host, row["GIDER_MERKEZI_ID"]);
            }

            trans.CurrDebit = trans.Debit;
            trans.CurrCredit = trans.Credit;
            trans.Root = ToInteger(Host, row["ISLEM_TURU_ID"]);
            trans.RootId = ToInteger(Host, row["BELGE_ID"]);
            // The source document is recorded by process type, document id and serial, always as
            // receipt item 1.
            trans.RootReceiptItemNo = 1;
            trans.RootReceiptNo = row["BELGE_SERI_NO"].ToString();
            BuildAccountParams(trans);

            // The mirrored item needs a BORCALACAK column holding "CC"; rows from tables without
            // that column stop after the first posting.
            if (!(GetRowTable(row).Columns.IndexOf("BORCALACAK") > -1))
            {
                return;
            }
            if (!AreEqual(row["BORCALACAK"].ToString(), "CC"))
            {
                return;
            }

            // The sides swap for the counter item. With Debit 0 and Credit 250, Debit becomes 250
            // and Credit takes CurrDebit, which still holds the old Debit of 0. ItemNo moves up by
            // one so the two items never share a number.
            trans.ItemNo++;
            trans.Debit = trans.Credit;
            trans.Credit = trans.CurrDebit;
            trans.CurrDebit = trans.Debit;
            trans.CurrCredit = trans.Credit;
            if (ToInteger(Host, row["BORCALACAK_PARABIRIMI_ID"]) > 0)
            {
                trans.TransType = 3551;
            }
            else
            {
                trans.TransType = 3519;
            }
            BuildAccountParams(trans);
        }
        #endregion

        #region StockDetFlag
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LogStockTransaction(dravoZo.StockTrans stockTrans)
        {
            if (((dravoZo)Host).OnlineCalis)
            {
                return;
            }

            try
            {
                // A single parameter list carrying company, stock, entry and exit quantities and
                // GIDER_MERKEZI_ID is shared by every command in this block.
                ArrayList parameters = new ArrayList();
                AddXmlParameterValue(parameters, "FIRMA", ((dravoZo)Host).Companyid);
                AddXmlParameterValue(parameters, "stock_id", stockTrans.StockId);
                AddXmlParameterValue(parameters, "qentry", stockTrans.QEntry);
                AddXmlParameterValue(parameters, "qexit", stockTrans.QExit);
                AddXmlParameterValue(parameters, "GIDER_MERKEZI_ID", stockTrans.DepotId);
                ExecuteCommand((string)DecryptString(90210), parameters);
                ExecuteCommand((string)DecryptString(90454), parameters);

                // The extra check runs only for a positive DepotId. Its command text includes the
                // database name, and the last command runs only when the check returns
                // "karsiflag".
                if (stockTrans.DepotId > 0)
                {
                    bool flagged = AreEqual(ExecuteCommand((string)ComposeText(DecryptString(90642), GetDatabaseName(Host), DecryptString(90782)), parameters), "karsiflag");
                    if (flagged)
                    {
                        ExecuteCommand((string)DecryptString(90890), parameters);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so a failing command ends the method
                // quietly and the commands after it don't run.
                LogError(Host, "karsiStokHesapDet : " + ex.Message, ex);
            }
        }
        #endregion

        #region Sil1_3444
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CheckBalance(dravoZo.ActTrans trans)
        {
            if (((dravoZo)Host).OnlineCalis)
            {
                return;
            }

            try
            {
                // The account's current figures are read by ActId, and only the first returned row
                // is used.
                DataTable balances = (DataTable)GetDataTable(Host, (string)ComposeText(DecryptString(91164), GetDatabaseName(Host), DecryptString(36942), trans.ActId.ToString()));
                string balanceSide = (string)DecryptString(2632);
                string accountPrefix = "";

                // For example, nkBakiye 100 plus Debit 50, minus ntCarryKpBakiye 30 plus Credit
                // 200, gives 150 − 230 = −80, so the negative branch chooses the side and prefix.
                // A balance of exactly zero keeps the defaults, including an empty prefix.
                double balance = ToDouble(Host, balances.Rows[0]["nkBakiye"]) + trans.Debit - (ToDouble(Host, balances.Rows[0]["ntCarryKpBakiye"]) + trans.Credit);
                if (balance < 0d)
                {
                    balanceSide = (string)DecryptString(91242);
                    accountPrefix = (string)DecryptString(5866);
                }
                else if (balance > 0d)
                {
                    balanceSide = (string)DecryptString(91252);
                    accountPrefix = (string)DecryptString(91262);
                }

                ArrayList parameters = new ArrayList();
                AddXmlParameterValue(parameters, "FIRMA", ((dravoZo)Host).Companyid);
                AddXmlParameterValue(parameters, "ACT_ID", trans.ActId);
                AddXmlParameterValue(parameters, "nkBakiye", trans.Debit);
                AddXmlParameterValue(parameters, "ntCarryKpBakiye", trans.Credit);
                ExecuteCommand((string)DecryptString(91268), parameters);
                // The second command's text is assembled from decrypted fragments with the chosen
                // side and prefix placed between them, so the branch taken above shapes the
                // statement that runs.
                ExecuteCommand((string)DecryptString(91498) + balanceSide + (string)DecryptString(91626) + accountPrefix + (string)DecryptString(91672), parameters);
            }
            catch (Exception ex)
            {
                LogError(Host, (string)DecryptString(91774) + ex.Message, ex);
            }
        }
        #endregion
    }
}
