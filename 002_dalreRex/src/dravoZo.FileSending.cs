/*
 * Copies the current company's rows of one named table into the target database and then clears or
 * checks the source copy of each row. SendDosyaWithParam loads the rows into the shared
 * TempDataTable, with an order that depends on the table, and walks them in that order. A row may
 * be renamed when its document already exists; otherwise it is inserted under a new key from
 * GetTableMaxValue_, and dependent lines and account, cash, bank, cheque and expense moves are
 * built according to its document type. A named central transaction from BeginTransaction and a
 * local one from CeBeginTransaction are committed together at the end of the row. On failure both
 * are rolled back and SendFileRecord logs the failing key.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

public partial class dravoZo
{
    // Names of the tables SendDosyaWithParam sends; this build of the files does not hold their text.
    private readonly string tempCariSetupTable = string.Empty, tempCurrentTable_1 = string.Empty, tempFinanceMoveTable_ = string.Empty,
        tempInvoiceTable_1 = string.Empty, tmpZPrinterTabBl1 = string.Empty, trxSalesMove_4 = string.Empty,
        trxVatCycleSettlementVirtual_40 = string.Empty, trxBankMove_8 = string.Empty, trxPickStoring_16 = string.Empty;

    /// <summary>
    /// NoInlining keeps this method from being inlined by the JIT, so it stays a separate frame in
    /// stack traces.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool SendDosyaWithParam(String VTableName, String Keyfield, bool PerakendeSatisProcCalistir)
    {
        // Declared outside the try so both catch blocks can pass the last key read to
        // SendFileRecord; it is still 0 if the failure comes before the first row.
        int _invid = 0;
        bool tableVarmi, result = false;
        // When the check on the table name fails, the method returns false before Online or any
        // transaction is touched.
        tableVarmi = InvokeStringCheck(database, VTableName);
        if (!tableVarmi)
            return result;
        try
        {
            // One list is reused for every row and cleared before that row's insert parameters are
            // built.
            ArrayList vFields = new ArrayList();

            // Online is set back to false only in a catch block and only when HideHataMessage
            // suppresses the rethrow, because the throw exits first.
            Online = true;
            // The ORDER BY decides the order in which rows are sent and get new keys: CariId,
            // MyAct, CheckPnt for the account tables, GroupNo, INSERTCODE for finance moves and
            // INVID for invoices.
            if (VTableName == tempCariSetupTable)
            {
                TempDataTable = (DataTable)LookupByName(database, "SELECT * FROM " + VTableName +
                    " WHERE CompanyId = " + Companyid.ToString() + " ORDER BY CariId, MyAct, CheckPnt");
            }
            else if (VTableName == tempCurrentTable_1)
            {
                TempDataTable = (DataTable)LookupByName(database, "SELECT * FROM " + VTableName +
                    " WHERE CompanyId = " + Companyid.ToString() + " ORDER BY CariId, MyAct, CheckPnt");
            }
            else if (VTableName == tempFinanceMoveTable_)
            {
                TempDataTable = (DataTable)LookupByName(database, "SELECT * FROM " + VTableName +
                    " WHERE CompanyId = " + Companyid.ToString() + " ORDER BY GroupNo, INSERTCODE");
            }
            else if (VTableName == tempInvoiceTable_1)
            {
                TempDataTable = (DataTable)LookupByName(database, "SELECT * FROM " + VTableName +
                    " WHERE CompanyId = " + Companyid.ToString() + " ORDER BY INVID");
                // When the first invoice row has BranchCode "1", the flag is forced on for every
                // row of this call. That skips the movement-building block and selects the
                // return-invoice procedure branch.
                if (KayitVarmi(TempDataTable))
                    if (TempDataTable.Rows[0]["BranchCode"].ToString() == "1")
                        PerakendeSatisProcCalistir = true;
            }
            else if (VTableName == tmpZPrinterTabBl1)
                TempDataTable = (DataTable)LookupByName(database, "SELECT * FROM " + VTableName +
                     " WHERE CompanyId = " + Companyid.ToString());
            else
                TempDataTable = (DataTable)LookupByName(database, "SELECT * FROM " + VTableName +
                       " WHERE CompanyId = " + Companyid.ToString());
            // The bar's range is the full row count, but rows that leave the loop early with
            // continue never step it.
            SetProgresBar(0, TempDataTable.Rows.Count);
            int fieldId = 0;
            int MaxFicheNo = 0;
            // SetNullFields gets the shared table by ref and runs before any row is read, so every
            // row value used below has passed through it.
            SetNullFields(ref TempDataTable);
            for (int i = 0; i < TempDataTable.Rows.Count; i++)
            {
                DataRow row = TempDataTable.Rows[i];
                // StrToInt turns the key text into the number used in the WHERE clauses that later
                // check and delete the source row.
                _invid = StrToInt(row[Keyfield].ToString());
                // With yksatistablosunaverigonder on, invoice and VAT rows go only to
                // PostDocumentLines. They open no transaction and are not deleted, but the
                // last-number update after the loop still runs.
                if (yksatistablosunaverigonder)
                {
                    if (VTableName == tempInvoiceTable_1 || VTableName == trxVatCycleSettlementVirtual_40)
                    {
                        PostDocumentLines(VTableName, row[Keyfield].ToString());
                        continue;
                    }
                }

                // Document tables are checked for an existing document before the row is sent.
                if (VTableName == tempInvoiceTable_1 || VTableName == trxBankMove_8 || VTableName == trxVatCycleSettlementVirtual_40)
                {
                    String DocNo = row["DEXCode"].ToString(),
                        branchCode = row["BranchCode"].ToString(),
                        docType = row["DocType"].ToString(),
                        custCode = row["CustCode"].ToString();
                    WriteLog(VTableName + " Aktarim Kontrol DocNo:" + DocNo + " DocType:" + docType, null);

                    // Only document types 100, 200, 203 and 0 get the duplicate check; other types
                    // are sent unchanged.
                    if (docType == "100" || docType == "200" || docType == "203" || docType == "0")
                    {
                        // Apostrophes in the values are doubled so they stay inside the quoted
                        // literals. The match is on company, DEXCode, CustCode and BranchCode.
                        DataTable dsKontrol = GetDataTable_(String.Format(@"SELECT DEXCode, DocType FROM {0} 
                                                            WHERE CompanyId={1} AND DEXCode='{4}' AND CustCode='{3}' AND BranchCode='{5}'",
                            VTableName, Companyid, docType, custCode.Replace("'", "''"), DocNo.Replace("'", "''"), branchCode.Replace("'", "''")));
                        try
                        {
                            bool tableKayitVarmi = KayitVarmi(dsKontrol);
                            // On a match, the in-memory row is altered, so the insert parameters
                            // built later carry the new values. For example DEXCode "A12" becomes
                            // "DXA12", COMPANYID becomes -99999 and CustCode is cleared.
                            if (tableKayitVarmi)
                            {
                                row["DEXCode"] = "DX" + row["DEXCode"].ToString();
                                row[""] = "DX" + row[""].ToString();
                                row["COMPANYID"] = -99999;
                                row["CustCode"] = "";
                                WriteLog(VTableName + " Aktarim DocNo:" + DocNo + " DocType:" + docType, null);
                            }
                        }
                        finally
                        {
                            // Disposed in finally, so the lookup table is released even if
                            // KayitVarmi throws.
                            if (dsKontrol != null) dsKontrol.Dispose();
                        }
                    }
                }
                ProgresBarStepRecord((i + 1).ToString() + "/" + TempDataTable.Rows.Count.ToString());
                // DoEvents lets the form repaint the progress text between rows, and it also lets
                // other UI events run while the loop is in progress.
                Application.DoEvents();
                // For the account setup table, a row is skipped before any transaction starts
                // whenever this lookup by its LogicalRef returns a row.
                if (VTableName == tempCariSetupTable)
                {
                    dsTemp = GetDataTable_(" SELECT VcardType,CompanyId,CustCode1,CustCode2 FROM "
                            + VTableName + " WHERE CompanyId = " + Companyid.ToString() + " AND LogicalRef = " +
                            StrToInt(row["LogicalRef"].ToString()).ToString());
                    if (dsTemp.Rows.Count > 0) continue;
                }

                // A named central transaction is opened for each row. The catch blocks roll it
                // back by the same label.
                BeginTransaction("--CURRENT_MOVE_" + VTableName);

                bool kayitAtla = false;
                // For sales moves, a ModuleNo 3 row whose invoice in tempInvoiceTable_1 also has
                // MODULENO 3 is logged and skipped.
                if (VTableName == trxSalesMove_4)
                {
                    if (row["ModuleNo"].ToString() == "3")
                    {
                        dsTemp = CeGetDataTable("SELECT CompanyId,PeriodId,INVID,MODULENO FROM " + tempInvoiceTable_1 + " WHERE CompanyId=" + Companyid.ToString()
                            + " AND PeriodId=" + Cperiodid.ToString() + " AND INVID=" + StrToInt(row["AccRef"].ToString()).ToString());
                        if (dsTemp.Rows.Count > 0)
                            if (dsTemp.Rows[0]["MODULENO"].ToString() == "3")
                            {
                                WriteLog(row["AccRef"].ToString() + " --Proc Cal Hareket Açılmadı", null);
                                kayitAtla = true;
                            }
                    }

                    if (!kayitAtla)
                    {
                        // Otherwise, any row with a UseSerialNo value is skipped. If MODULENO is
                        // also 3, PrcCompSerialNoAuto runs first for its AccRef. The single &
                        // evaluates both sides.
                        if ((row["UseSerialNo"].ToString() != "") & row["MODULENO"].ToString() == "3")
                        {
                            RunCommand_("exec PrcCompSerialNoAuto " + Companyid.ToString() + "," + Cperiodid.ToString()
                                + "," + StrToInt(row["AccRef"].ToString()).ToString(), null);
                            kayitAtla = true;
                        }
                        else if (row["UseSerialNo"].ToString() != "") kayitAtla = true;
                    }
                }

                // Skipped rows still reach the source-row cleanup and both commits below.
                if (!kayitAtla)
                {
                    vFields.Clear();
                    // Every column is copied as a parameter except the filtered ones. In the two
                    // account tables, a second BranchCode parameter with value 2 is added right
                    // after the copied BranchCode.
                    for (int c = 0; c < TempDataTable.Columns.Count; c++)
                    {
                        String columnName = TempDataTable.Columns[c].ColumnName;
                        object value = row[columnName];
                        if (value.GetType().Name == "") continue;
                        if (VTableName == tempCariSetupTable & columnName == "") continue;
                        if (VTableName == tempCurrentTable_1 & columnName == "") continue;
                        AddParams_(vFields, columnName, value);
                        if (VTableName == tempCariSetupTable || VTableName == tempCurrentTable_1)
                        {
                            if (columnName == "BranchCode") AddParams_(vFields, "BranchCode", 2);
                        }
                    }

                    // The new key comes from the current maximum of Keyfield in the table. It is
                    // appended after the copied columns, so the list holds both the old key value
                    // and the new one.
                    MaxFicheNo = GetTableMaxValue_(VTableName, Keyfield);
                    if (VTableName == tempFinanceMoveTable_)
                    {
                        CeRunCommand("" + MaxFicheNo.ToString() + "" + _invid.ToString(), null);
                        CeRunCommand("" + MaxFicheNo.ToString() + "" + _invid.ToString(), null);
                    }
                    else if (VTableName == tempCurrentTable_1)
                    {
                        CeRunCommand("" + MaxFicheNo.ToString() + "" + CompanyWhere() + "" + _invid.ToString(), null);
                        CeRunCommand("" + MaxFicheNo.ToString() + " WHERE " + CompanyWhere() + "" + _invid.ToString(), null);
                        CeRunCommand("" + MaxFicheNo.ToString() + " WHERE " + CompanyWhere() + "" + _invid.ToString(), null);
                        CeRunCommand("" + MaxFicheNo.ToString() + " WHERE " + CompanyWhere() + "" + _invid.ToString(), null);
                        CeRunCommand("" + MaxFicheNo.ToString() + " WHERE " + CompanyWhere() + "" + _invid.ToString(), null);
                        CeRunCommand("" + MaxFicheNo.ToString() + " WHERE " + CompanyWhere() + "" + _invid.ToString(), null);
                        CeRunCommand("" + MaxFicheNo.ToString() + " WHERE " + CompanyWhere() + "" + _invid.ToString(), null);
                        CeRunCommand("" + MaxFicheNo.ToString() + " WHERE " + CompanyWhere() + "" + _invid.ToString(), null);
                        // Rows of the current account table also get a log row built from the
                        // company id, the value 401, the new key and SubeId.
                        ArrayList vLog = new ArrayList();
                        AddParams_(vLog, "COMPANYID", Companyid);
                        AddParams_(vLog, "", 401);
                        AddParams_(vLog, "", MaxFicheNo);
                        AddParams_(vLog, "", SubeId);
                        InsertTable_("", vLog);
                    }
                    AddParams_(vFields, Keyfield, MaxFicheNo);
                    if (VTableName == trxSalesMove_4)
                    {
                        // Sales moves are stamped with the user and with GetDate() as their
                        // UseSerialNo value.
                        AddParams_(vFields, "CREATEDBY", UserId);
                        AddParams_(vFields, "UseSerialNo", GetDate());
                    }
                    // fieldId lives outside the loop and is reset in none of these branches. For a
                    // table with no DocType column that matches no fixed code, it stays 0 for
                    // every row; 0 falls in the no-account-move list below.
                    if (VTableName == "") fieldId = 325;
                    else if (VTableName == tempCariSetupTable) fieldId = 301;
                    else if (VTableName == "") fieldId = 852;
                    else if (VTableName == tempCurrentTable_1) fieldId = 401;
                    else if (VTableName == tmpZPrinterTabBl1 || VTableName == "") fieldId = 24;
                    else if (TempDataTable.Columns.IndexOf("DocType") > -1) fieldId = FieldToInt(row["DocType"]);
                    // With AccRef as key, DEXCode, which may have been renamed above, is added
                    // again after the copied columns.
                    if (Keyfield == "AccRef" && TempDataTable.Columns.IndexOf("DEXCode") > -1)
                    {
                        String dexCode = row["DEXCode"].ToString();
                        AddParams_(vFields, "DEXCode", dexCode);
                    }
                    // Invoice and bank move rows get a client-reference record under the next
                    // LOGICALREF of the finance move table. Its text is CustCode and BranchCode,
                    // each ending in a newline: CustCode "C1" with branch "2" gives "C1", newline,
                    // "2", newline. Its id goes into RICHCLIENTREFNO.
                    if (VTableName == tempInvoiceTable_1 || VTableName == trxBankMove_8)
                    {
                        Int32 richMaxId = GetTableMaxValue_(tempFinanceMoveTable_, "LOGICALREF");
                        ArrayList vRich = new ArrayList();
                        AddParams_(vRich, "COMPANYID", Companyid);
                        AddParams_(vRich, "Cperiodid", Cperiodid);
                        AddParams_(vRich, "LOGICALREF", richMaxId);
                        AddParams_(vRich, tempFinanceMoveTable_, row["CustCode"].ToString() + Environment.NewLine + row["BranchCode"].ToString() + Environment.NewLine);
                        InsertTable_(tempFinanceMoveTable_, vRich);
                        AddParams_(vFields, "RICHCLIENTREFNO", richMaxId);
                    }
                    // The main insert runs after every extra parameter has been added, so the
                    // added values are part of the same row.
                    InsertTable_(VTableName, vFields);

                    // fieldId 852 builds sales move lines keyed by AccRef and then an account
                    // move. 401 and finance moves need nothing more, and 24 only runs a query.
                    // Only the last branch commits early.
                    if (fieldId == 852)
                    {
                        ProcessDocumentRow(row, trxSalesMove_4, _invid, fieldId, MaxFicheNo, "AccRef", PerakendeSatisProcCalistir);
                        CariHareketOlustur(trxSalesMove_4, fieldId, MaxFicheNo);
                    }
                    else if (fieldId == 401 || VTableName == tempFinanceMoveTable_) { }
                    else if (fieldId == 24)
                        ExecuteQueryWithList(database, "SELECT Keyfield FROM " + VTableName + " WHERE " + Keyfield + "=" + _invid.ToString(), null);
                    else
                    {
                        // A stock transfer also processes its storing lines, keyed by FICHENO.
                        if (fieldId == rootList.StockTransfer) ProcessDocumentRow(row, trxPickStoring_16, _invid, fieldId, MaxFicheNo, "FICHENO", PerakendeSatisProcCalistir);
                        if (VTableName == tempCariSetupTable)
                        {
                            ProcessDocumentRow(row, "", _invid, fieldId, MaxFicheNo, Keyfield, PerakendeSatisProcCalistir);
                            ProcessDocumentRow(row, "", _invid, fieldId, MaxFicheNo, Keyfield, PerakendeSatisProcCalistir);
                        }
                        else
                        {
                            // The line table name is the source table name with "HARFLNTABLE"
                            // appended.
                            ProcessDocumentRow(row, VTableName + "HARFLNTABLE", _invid, fieldId, MaxFicheNo, Keyfield, PerakendeSatisProcCalistir);
                        }
                        // Sales invoices also process their bank payment lines, keyed by AccRef,
                        // and then call SyncRowRecords with the new key.
                        if (fieldId == rootList.SalesInvoice)
                        {
                            ProcessDocumentRow(row, "HARFINVPAYBANKTABLE", _invid, fieldId, MaxFicheNo, "AccRef", PerakendeSatisProcCalistir);
                            SyncRowRecords(row, MaxFicheNo);
                        }
                        if (!PerakendeSatisProcCalistir)
                        {
                            // Codes in this list create no account move. CashRegisterToBank is in
                            // both the cash and the bank condition, so it gets both moves.
                            bool cariHareketYok = fieldId == 325 || fieldId == 704 || fieldId == 301 || fieldId == 101 || fieldId == 104
                                || fieldId == 304 || fieldId == 0 || fieldId == 315 || fieldId == rootList.ExpenseVoucher;
                            if (!cariHareketYok) CariHareketOlustur(VTableName, fieldId, MaxFicheNo);
                            if (fieldId == rootList.CashCollection || fieldId == rootList.CustomerCheckIn || fieldId == rootList.CustomerNoteIn || fieldId == rootList.ExpenseVoucher || fieldId == rootList.CashRegisterToBank) KasaHareketOlustur(VTableName, fieldId, MaxFicheNo);
                            if (fieldId == rootList.CreditCardCollection || fieldId == rootList.BankIncomingTransfer || fieldId == rootList.CashRegisterToBank) BankaHareketOlustur(VTableName, fieldId, MaxFicheNo);
                            if (fieldId == rootList.CustomerCheckIn || fieldId == rootList.CustomerNoteIn) CekHareketOlustur(VTableName, fieldId, MaxFicheNo);
                            if (fieldId == rootList.ExpenseVoucher) GiderHareketOlustur(VTableName, fieldId, MaxFicheNo);
                        }
                        if (fieldId == rootList.SalesInvoice)
                        {
                            // Sales invoices not from branch "1" run PrcCompKarmaKoli with
                            // company, period and the new id, then KarmaKoliEntegrasyon.
                            if (row["BranchCode"].ToString() != "1")
                            {
                                RunCommand_("exec PrcCompKarmaKoli " + Companyid.ToString() + "," + Cperiodid.ToString() + "," + MaxFicheNo.ToString(), null);
                                KarmaKoliEntegrasyon(fieldId, MaxFicheNo);
                            }
                        }
                        else if (fieldId == 201 && !PerakendeSatisProcCalistir)
                        {
                            // For fieldId 201, one bank move is made per payment-bank row of the
                            // new invoice and their amounts are summed. ODENEN is added to the
                            // sum, and EKMALIYET minus DISKONT forms the second value.
                            double alimTaksitDvzFark = 0, odenenTaksitDvzFark = 0;
                            KasaHareketOlustur(VTableName, fieldId, MaxFicheNo);
                            BankaHareketOlustur(VTableName, fieldId, MaxFicheNo);
                            dsInvPayBank = GetDataTable_("SELECT Banka,DocCur,Amount FROM HARFINVPAYBANKTABLE INV WHERE CompanyId=" + Companyid.ToString()
                                + " AND MODULENO=" + fieldId.ToString() + " AND INVID=" + MaxFicheNo.ToString());
                            for (int a = 0; a < dsInvPayBank.Rows.Count; a++)
                            {
                                BankaHareketOlustur(dsInvPayBank.Rows[a], fieldId, FieldToFloat(dsInvPayBank.Rows[a]["Amount"]));
                                alimTaksitDvzFark += FieldToFloat(dsInvPayBank.Rows[a]["Amount"]);
                            }
                            // The invoice row must be found. An empty result makes Rows[0] throw,
                            // and the general catch rolls the row back.
                            dsTemp = GetDataTable_("SELECT ISNULL(FACT.TOTALDISCOUNTSFC,0) DISKONT,ISNULL(FACT.TOTALADDEXPFC,0) EKMALIYET,ISNULL(FACT.TOTALPAYMENTSFC,0) ODENEN FROM inVoiceTable FACT WHERE " + CompPeriodWhere() + " AND INVID=" + MaxFicheNo.ToString());
                            alimTaksitDvzFark += FieldToFloat(dsTemp.Rows[0]["ODENEN"]);
                            odenenTaksitDvzFark = FieldToFloat(dsTemp.Rows[0]["EKMALIYET"]) - FieldToFloat(dsTemp.Rows[0]["DISKONT"]);
                            // The summed value wins when it is positive. Amounts 100 and 50 with
                            // ODENEN 20 give 170 and pass 3551. When the sum is 0, EKMALIYET 30
                            // with DISKONT 10 gives 20 for the second call.
                            if (alimTaksitDvzFark > 0)
                                CariHareketOlustur(dsTemp.Rows[0], fieldId, alimTaksitDvzFark, 3551);
                            else if (odenenTaksitDvzFark > 0)
                                CariHareketOlustur(dsTemp.Rows[0], fieldId, odenenTaksitDvzFark);
                        }
                        else if (fieldId == rootList.SalesReturnInvoice & PerakendeSatisProcCalistir)
                        {
                            // Under the retail flag, a sales return invoice runs the same
                            // procedure with a trailing argument of 1.
                            RunCommand_("exec PrcCompKarmaKoli " + Companyid.ToString() + "," + Cperiodid.ToString() + "," + MaxFicheNo.ToString() + ",1", null);
                        }
                        // The document's central work is committed here, before the setup row's
                        // client reference is deactivated and the source row is handled.
                        CommitTransaction();
                        HafizaTemizle();
                        CeBeginTransaction();
                        // The Rich_ClientRef row named by the setup row's RICHCLIENTREFNO is
                        // marked DEACTIVE=1.
                        if (VTableName == tempCariSetupTable) ExecuteQueryWithList(database, "UPDATE Rich_ClientRef SET DEACTIVE=1 WHERE CompanyId=" + Companyid.ToString() + " AND LOGICALREF=" + StrToInt(row["RICHCLIENTREFNO"].ToString()).ToString(), null);
                        HafizaTemizle();
                    }
                }
                // A local transaction covers the source-row cleanup and is committed together with
                // the central one at the end of the row.
                CeBeginTransaction();
                if (VTableName != tempCariSetupTable && VTableName != tempCurrentTable_1 && VTableName != tempFinanceMoveTable_ && VTableName != tmpZPrinterTabBl1)
                {
                    // The old-key rows are deleted only when the text returned for the key query
                    // contains "CompanyId". The four setup and temporary tables are never deleted
                    // here.
                    if (IndexOfText(ExecuteQueryWithList(database, "SELECT Keyfield FROM " + VTableName + " WHERE " + Keyfield + "=" + _invid.ToString(), null), "CompanyId") > -1)
                    {
                        ExecuteQueryWithList(database, "DELETE FROM " + VTableName + " WHERE " + Keyfield + "=" + _invid.ToString(), null);
                        ExecuteQueryWithList(database, "DELETE FROM " + VTableName + "" + Keyfield + "=" + _invid.ToString(), null);
                    }
                }
                else
                {
                    // For those four tables, a query on the key is run only when a companion
                    // "HARFLNTABLE" table passes the name check.
                    if (InvokeStringCheck(database, VTableName + "HARFLNTABLE")) ExecuteQueryWithList(database, "SELECT Keyfield FROM " + VTableName + " WHERE " + Keyfield + "=" + _invid.ToString(), null);
                }
                // The last-number update runs on the last row. Invoice and VAT tables call it
                // again after the loop, which also covers rows handled by PostDocumentLines.
                if (i == TempDataTable.Rows.Count - 1) SetServerEIslemLastNo(VTableName);
                // Both commits and HafizaTemizle close each row, so earlier rows stay committed if
                // a later row fails.
                CommitTransaction();
                CeCommitTransaction();
                HafizaTemizle();
                // Invoice rows log their DEXCode, which may carry the "DX" prefix, together with
                // the fieldId used.
                if (VTableName == tempInvoiceTable_1) WriteLog(VTableName + String.Format(" Commited {0} {1}", row["DEXCode"].ToString(), fieldId), null);
            }
            if (VTableName == tempInvoiceTable_1 || VTableName == trxVatCycleSettlementVirtual_40) SetServerEIslemLastNo(VTableName);
            // true is returned only after the loop has finished every row without an exception.
            result = true;
        }
        catch (SqlException SqlException)
        {
            // The named central transaction is rolled back unless the flag is on for the invoice
            // or VAT table, whose rows open none. The local transaction is always rolled back.
            if (!yksatistablosunaverigonder || (VTableName != tempInvoiceTable_1 && VTableName != trxVatCycleSettlementVirtual_40)) RollBackTransaction("--CURRENT_MOVE_" + VTableName);
            CeRollBackTransaction();
            // After the rollbacks, the failing table, key field and last key read are logged.
            // Unless HideHataMessage is set, a new Exception carrying only the message is thrown,
            // so the SqlException type and stack do not reach the caller.
            ExceptionLog(SqlException, false, "dravoZo:GonderSql SendDosyaWithParam");
            SendFileRecord(VTableName, Keyfield, _invid);
            if (!HideHataMessage) throw new Exception(SqlException.Message);
            Online = false;
        }
        catch (Exception Exception)
        {
            // This matches the SqlException path for every other exception. Otherwise Online is
            // cleared and false is returned.
            if (!yksatistablosunaverigonder || (VTableName != tempInvoiceTable_1 && VTableName != trxVatCycleSettlementVirtual_40)) RollBackTransaction("--CURRENT_MOVE_" + VTableName);
            CeRollBackTransaction();
            ExceptionLog(Exception, false, "dravoZo:GonderSql SendDosyaWithParam");
            SendFileRecord(VTableName, Keyfield, _invid);
            if (!HideHataMessage) throw new Exception(Exception.Message);
            Online = false;
        }
        return result;
    }

    /// <summary>
    /// Records in the log which row of the table could not be sent, so it can be found and sent
    /// again.
    /// </summary>
    private void SendFileRecord(string VTableName, string Keyfield, int KeyValue)
    {
        // For example, table X with key AccRef and value 42 gives "SendDosyaWithParam: X AccRef =
        // 42" followed by the fixed suffix.
        WriteLog("SendDosyaWithParam: " + VTableName + " " + Keyfield + " = " + KeyValue.ToString() + " gönderilemedi");
    }
}
