/*
 * Sends locally saved documents to the server and turns a saved document row into ledger
 * movements: cheque, bank, cash, expense/revenue and account. EvrakSendServer shows a loader,
 * sends a fixed sequence of tables through SendDosya, then sends the master table. Each
 * *HareketOlustur builder returns early when EvraklardaHareketOlusturma is set, and most also
 * return early when Online is false. A builder reads the source row by root and RootId and asks
 * SetTransTypeDebitCredit for the type and the debit/credit split. It then takes the next ItemNo
 * from a query and passes the filled object to a Write/Insert method. The builders overwrite the
 * shared dsTemp field, so its content is only valid until the next call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Data;
using System.Windows.Forms;

public partial class dravoZo
{
    #region "Yeni EvrakSend"
    /// <summary>
    /// Returns true at once when OnlineCalis is set, without showing or hiding the loader. With no
    /// server connection it returns the default false and still runs the hide calls. Any exception
    /// in a send step stops the remaining sends, is shown through MsgUyar, and yields false.
    /// </summary>
    public bool EvrakSendServer(Control prnt, string MasterTableName, string lblIslemBilgisi)
    {
        var returnValue = default(bool);
        if (OnlineCalis)
        {
            return true;
        }

        // When ServerBaglantisiVar is false, returnValue stays false and control falls through to
        // the closing SetHiderBar and HideLoader calls.
        if (ServerBaglantisiVar())
        {
            try
            {
                POS.Controls.LoaderManager.Show(null, "Data Sending To Server...", POS.Controls.POSLoader.LoaderTheme.Info, true);
                // The label-history table gets a one-step range and its own sender; every other
                // master table is preceded by the three fixed sends below.
                if (StringsEqual(MasterTableName, "OmniPrintStationLabelHistory"))
                {
                    SetProgresBar(0, 1);
                    ProgresBarStep(lblIslemBilgisi + GetWaitMessage(msg));
                    SendLabelPrintHistory("OmniPrintStationLabelHistory");
                }
                else
                {
                    // Order is receipts, bank cards, bank receipts, then the master table, each
                    // send preceded by a loader message update.
                    SetProgresBar(0, 3);
                    ProgresBarStep(msg.mT190_SearchingEvrakToSend);
                    SendDosya("ReceiptDoc", "CurrExcRate");
                    ProgresBarStep(msg.mHT10278_MusteriSenetBinary);
                    SendDosya("BankCard", "BankCredit");
                    ProgresBarStep(msg.mHT10279_BankaKartBinary);
                    SendDosya("BankReceipt", "BankReceiptNo");
                    ProgresBarStep(lblIslemBilgisi + GetWaitMessage(msg));
                    // BankCredit is sent with BankCreditNo as the second argument; every other
                    // master table is sent with CurrExcRate.
                    if (StringsEqual(MasterTableName, "BankCredit"))
                    {
                        SendDosya(MasterTableName, "BankCreditNo");
                    }
                    else
                    {
                        SendDosya(MasterTableName, "CurrExcRate");
                    }
                }

                returnValue = true;
            }
            catch (Exception ex)
            {
                MsgUyar(msg.mT191_ErrorInEvrakSend + GetExceptionMessage(ex));
                returnValue = false;
            }
        }

        // Reached on the success, failure and no-connection paths, so the loader shown before the
        // sends is always closed when it was opened.
        SetHiderBar(true);
        HideLoader();
        return returnValue;
    }

    /// <summary>
    /// Only replaces the loader text; no counter or range is advanced here.
    /// </summary>
    public void ProgresBarStep(string VCaption)
    {
        UpdateLoaderMessage(VCaption);
    }

    /// <summary>
    /// Writes the record text into the progress form's label, repaints the form and pumps pending
    /// messages so the label updates during a long loop on the UI thread.
    /// </summary>
    public void ProgresBarStepRecord(string VKayitBilgisi)
    {
        var withBlock = FRMProgress.lblKayitBilgisi;
        withBlock.Text = VKayitBilgisi;
        FRMProgress.Refresh();
        Application.DoEvents();
    }

    /// <summary>
    /// Same label update as the one-argument overload but without the explicit form Refresh,
    /// leaving the repaint to DoEvents.
    /// </summary>
    public void ProgresBarStepRecord(string VKayitBilgisi, int KayitSayisi)
    {
        var withBlock = FRMProgress.lblKayitBilgisi;
        withBlock.Text = VKayitBilgisi;
        Application.DoEvents();
    }

    /// <summary>
    /// Linear scan over the columns with StringsEqual, stopping at the first match. A table with
    /// zero columns returns false. Example: columns {Id, Total} and fieldName "Total" give false at
    /// I=0, then true at I=1 and break.
    /// </summary>
    public bool TableAlanAra(DataTable TData, string fieldName)
    {
        var returnValue = default(bool);
        var I = default(int);
        while (I < TData.Columns.Count)
        {
            returnValue = StringsEqual(TData.Columns[I].ColumnName, fieldName);
            if (returnValue)
            {
                break;
            }

            I = I + 1;
        }

        return returnValue;
    }

    /// <summary>
    /// Builds one cheque transaction and one matching cheque schedule from a header table and its
    /// "Detail" companion table. Both queries must return a row, since Rows[0] is read directly.
    /// Only the first header row and the first detail row are used.
    /// </summary>
    public void CekHareketOlustur(string VTableName, int VRoot, int VRootId)
    {
        if (EvraklardaHareketOlusturma)
        {
            return;
        }

        if (!Online)
        {
            return;
        }

        CSTrans s_tbl;
        DataRow dr;
        DataRow drDetail;
        DataTable tblDetail;
        ArrayList ListCmp;

        // The header is matched by root and RootId; the detail table is VTableName plus "Detail"
        // and is matched by RootId only.
        dsTemp = GetDataTable_("SELECT * from " + VTableName + " where 1 = 1" + CompanyWhere() + " And root = " + VRoot + " And RootId = " + VRootId);
        dr = dsTemp.Rows[0];
        tblDetail = GetDataTable_("SELECT * from " + VTableName + "Detail where 1 = 1" + CompanyWhere() + " And RootId = " + VRootId);
        drDetail = tblDetail.Rows[0];

        s_tbl = new CSTrans();
        s_tbl.CashId = StrToInt(dr["CashId"].ToString());
        s_tbl.TransDate = StrToDateTime(dr["TransDate"].ToString());
        s_tbl.ActId = StrToInt(dr["ActId"].ToString());
        s_tbl.CSId = StrToInt(drDetail["CSId"].ToString());
        s_tbl.ItemNo = 1;
        ListCmp = new ArrayList();
        AddParams_(ListCmp, "CompanyId", Companyid);
        AddParams_(ListCmp, "PeriodId", Cperiodid);
        AddParams_(ListCmp, "CSId", s_tbl.CSId);
        AddParams_(ListCmp, "TransDate", s_tbl.TransDate);
        // The ItemNo of 1 set above is replaced by the stored procedure's ItemNo plus one; for
        // example, a returned 7 gives 8.
        dsTemp = GetDataTableForParams_("CSControlTransforUpdate", ListCmp);
        s_tbl.ItemNo = StrToInt(dsTemp.Rows[0]["ItemNo"].ToString()) + 1;
        s_tbl.Root = VRoot;
        s_tbl.RootId = VRootId;
        s_tbl.Total = StrToFloat(dr["Total"].ToString());
        s_tbl.CurrTotal = StrToFloat(dr["CurrTotal"].ToString());
        s_tbl.RootReceiptNo = dr["RootReceiptNo"].ToString();
        s_tbl.RootReceiptItemNo = 1;
        s_tbl.CurrCode = dr["CurrCode"].ToString();
        s_tbl.CurrCodeTrans = s_tbl.CurrCode;
        s_tbl.CurrDate = StrToDateTime(dr["CurrDate"].ToString());
        s_tbl.CurrExc = StrToInt(dr["CurrExc"].ToString());
        s_tbl.LastPos = 1500;
        WriteChequeTransaction(s_tbl);

        // The schedule copies cash, account, currency, totals, LastPos and root data from the
        // transaction just written, so both records agree; DueopsDate is filled from the same
        // DueDate column.
        var s_tbl_mCS = new ChequeSchedule();
        s_tbl_mCS.CashId = s_tbl.CashId;
        s_tbl_mCS.ActId = s_tbl.ActId;
        s_tbl_mCS.CSId = s_tbl.CSId;
        s_tbl_mCS.CSNo = drDetail["CSNo"].ToString();
        s_tbl_mCS.BankCheckno = drDetail["BankCheckno"].ToString();
        s_tbl_mCS.BankName = drDetail["BankName"].ToString();
        s_tbl_mCS.CurrCode = s_tbl.CurrCode;
        s_tbl_mCS.CurrCodeTrans = s_tbl.CurrCodeTrans;
        s_tbl_mCS.CurrDate = s_tbl.CurrDate;
        s_tbl_mCS.CurrExc = s_tbl.CurrExc;
        s_tbl_mCS.CurrTotal = s_tbl.CurrTotal;
        s_tbl_mCS.Total = s_tbl.Total;
        s_tbl_mCS.DueDate = StrToDateTime(drDetail["DueDate"].ToString());
        s_tbl_mCS.DueDay = StrToInt(drDetail["DueDay"].ToString());
        s_tbl_mCS.DueopsDate = StrToDateTime(drDetail["DueDate"].ToString());
        s_tbl_mCS.LastPos = s_tbl.LastPos;
        s_tbl_mCS.Revrisk = 1900;
        s_tbl_mCS.Root = VRoot;
        s_tbl_mCS.RootId = VRootId;
        s_tbl_mCS.RootReceiptNo = s_tbl.RootReceiptNo;
        s_tbl_mCS.RootReceiptItemNo = s_tbl.RootReceiptItemNo;
        s_tbl_mCS.TransDate = s_tbl.TransDate;
        // Cstype is set only for these two roots; any other root leaves it at whatever a new
        // ChequeSchedule holds.
        if (VRoot == rootList.CustomerCheckIn)
        {
            s_tbl_mCS.Cstype = 502;
        }
        else if (VRoot == rootList.CustomerNoteIn)
        {
            s_tbl_mCS.Cstype = 510;
        }

        WriteChequeSchedule(s_tbl_mCS);
    }

    /// <summary>
    /// Loads the row by root and RootId and prefers TotalTL over Total when that column exists. For
    /// example, Total 100 and TotalTL 3200 pass 3200 to the DataRow overload.
    /// </summary>
    public void BankaHareketOlustur(string VTableName, int VRoot, int VRootId)
    {
        DataRow dr;
        double BankArrToCerTotal;

        if (EvraklardaHareketOlusturma)
        {
            return;
        }

        dsTemp = GetDataTable_("SELECT * from " + VTableName + " where 1 = 1" + CompanyWhere() + " And root = " + VRoot + " And RootId = " + VRootId);
        dr = dsTemp.Rows[0];
        BankArrToCerTotal = FieldToFloat(dr["Total"]);
        if (dsTemp.Columns.IndexOf("TotalTL") > -1)
        {
            BankArrToCerTotal = FieldToFloat(dr["TotalTL"]);
        }

        BankaHareketOlustur(dr, VRoot, BankArrToCerTotal);
    }

    /// <summary>
    /// Writes nothing when the builders are disabled, when offline, when Total is zero, when Status
    /// is "Cancelled", or when no transaction type is found. RootId comes from the row's CSId
    /// column, and CurrDebit/CurrCredit copy the computed Debit/Credit.
    /// </summary>
    public void BankaHareketOlustur(DataRow dr, int VRoot, double Total)
    {
        if (EvraklardaHareketOlusturma)
        {
            return;
        }

        if (!Online)
        {
            return;
        }

        if (Total == 0)
        {
            return;
        }

        if (StringsEqual(dr["Status"].ToString(), "Cancelled"))
        {
            return;
        }

        var BankClass = new BankTrans();
        // TransType, Debit and Credit must be fields here, since C# passes only fields and
        // variables by ref.
        if (!SetTransTypeDebitCredit(VRoot, "BankTrans", ref BankClass.TransType, ref BankClass.Debit, ref BankClass.Credit, Total))
        {
            return;
        }

        BankClass.BankId = FieldToInt(dr["BankId"]);
        BankClass.TransDate = StrToDateTime(dr["TransDate"].ToString());
        BankClass.ActId = FieldToInt(dr["ActId"]);
        var ListCmp = new ArrayList();
        AddParams_(ListCmp, "CompanyId", Companyid);
        AddParams_(ListCmp, "PeriodId", Cperiodid);
        AddParams_(ListCmp, "BankId", BankClass.BankId);
        AddParams_(ListCmp, "TransDate", BankClass.TransDate);
        dsTemp = GetDataTableForParams_("BankControlTransforUpdate", ListCmp);
        // The next ItemNo is the procedure's ItemNo plus one, e.g. 12 becomes 13.
        BankClass.ItemNo = FieldToInt(dsTemp.Rows[0]["ItemNo"]) + 1;
        BankClass.Root = VRoot;
        BankClass.RootId = FieldToInt(dr["CSId"]);
        BankClass.RootReceiptNo = dr["RootReceiptNo"].ToString();
        BankClass.RootReceiptItemNo = 1;
        BankClass.Description = dr["Description"].ToString();
        BankClass.CurrCode = dr["CurrCode"].ToString();
        BankClass.CurrCodeTrans = BankClass.CurrCode;
        BankClass.CurrDate = StrToDateTime(dr["CurrDate"].ToString());
        BankClass.CurrExc = StrToInt(dr["CurrExc"].ToString());
        BankClass.CurrDebit = BankClass.Debit;
        BankClass.CurrCredit = BankClass.Credit;
        WriteBankTransaction(BankClass);
    }

    #endregion

    /// <summary>
    /// Creates one cash movement. A row whose SkipField equals "SkipValue" is ignored. The amount
    /// is DovizTutar, unless an AlacakTutar column exists; then it is AlacakTutar minus BorçTutar,
    /// e.g. 500 - 200 = 300.
    /// </summary>
    public void KasaHareketOlustur(string VTableName, int VRoot, int VRootId)
    {

        DataRow dk;
        double VAmount;
        if (EvraklardaHareketOlusturma)
        {
            return;
        }
        if(!Online)
        {
            return;
        }
        VAmount = 0;
        dsTemp = GetDataTable_("SELECT * FROM " + VTableName + " WITH(READUNCOMMITTED) " + CompanyWhere() + " AND root = " + VRoot + " AND RootID = " + VRootId);
        dk = dsTemp.Rows[0];
        if (dk["SkipField"].ToString() == "SkipValue")
        {
            return;
        }
        VAmount = FieldToFloat(dk["DovizTutar"]);
        if (dsTemp.Columns.IndexOf("AlacakTutar") > -1)
        {
            VAmount = FieldToFloat(dk["AlacakTutar"]) - FieldToFloat(dk["BorçTutar"]);
        }
        CashTrans chg = new CashTrans();
        // A negative result from the subtraction above is passed as is; SetTransTypeDebitCredit
        // only rejects exactly zero.
        if(!SetTransTypeDebitCredit(VRoot, "Alacak", ref chg.TransType, ref chg.Debit,
            ref chg.Credit, VAmount))
        {
            return;
        }
        chg.CashId = StrToInt(dk["KasaID"].ToString());
        chg.TransDate = StrToDateTime(dk["TransDate"].ToString());
        chg.ActId = StrToInt(dk["ActId"].ToString());
        var Xtrexparams = new ArrayList();
        AddParams_(Xtrexparams, "@CompanyId", Companyid);
        AddParams_(Xtrexparams, "@PeriodID", Cperiodid);
        AddParams_(Xtrexparams, "KasaID", chg.CashId);
        AddParams_(Xtrexparams, "TransDate", chg.TransDate);
        dsTemp = GetDataTableForParams_("SELECT MAX(ItemNo) as ItemNo FROM CashTrans WITH(READUNCOMMITTED) WHERE CompanyID = @CompanyID AND PeriodID= @PeriodID", Xtrexparams);

        // ItemNo is the query's MAX(ItemNo) plus one, e.g. 41 becomes 42.
        chg.ItemNo = StrToInt(dsTemp.Rows[0]["ItemNo"].ToString()) + 1;
        chg.Root = VRoot;
        chg.RootId = VRootId;
        chg.RootReceiptNo = dk["RootReceiptNo"].ToString();
        chg.RootReceiptItemNo = 1;
        chg.Description = dk["Açıklama"].ToString();
        chg.CurrCode = dk["CurrCode"].ToString();
        chg.CurrCodeTrans = chg.CurrCode;
        chg.CurrDate = StrToDateTime(dk["CurrDate"].ToString());
        chg.CurrExc = StrToInt(dk["CurrExc"].ToString());
        chg.CurrDebit = chg.Debit;
        chg.CurrCredit = chg.Credit;

        WriteCashTransaction(chg);
    }

    /// <summary>
    /// Writes one expense/revenue movement per matching row. A skip row or a failed type lookup
    /// returns from the whole method, so rows before it are already written and rows after it are
    /// not.
    /// </summary>
    public void GiderHareketOlustur(string VTableName, int VRoot, int VRootId)
    {
        ExprevTrans dp;
        DataRow du;
        double amnt;
        DataTable dtItemNo;
        if (EvraklardaHareketOlusturma)
        {
            return;
        }
        if(!Online)
        {
            return;
        }
        amnt = 0;
        dsTemp = GetDataTable_("SELECT * FROM " + VTableName + " WITH(READUNCOMMITTED) WHERE " + VTableName + ".CompanyId= " + Companyid + " AND PeriodID = " + Cperiodid + " AND root = " + VRoot + " AND RootId = " + VRootId);
        for (var i = 0; i < dsTemp.Rows.Count; i++)
        {
            du = dsTemp.Rows[i];
            if (du["SkipField"].ToString() == "SkipValue")
            {
                return;
            }
            amnt = FieldToFloat(du["DovizTutar"]);
            dp = new ExprevTrans();
            if(!SetTransTypeDebitCredit(VRoot, "BrutTutar", ref dp.TransType, ref dp.Debit, 
                ref dp.Credit, amnt))
            {
                return;
            }
            dp.ExprevId = StrToInt(du["ExprevId"].ToString());
            dp.TransDate = StrToDateTime(du["TransDate"].ToString());
            dp.ActId = StrToInt(du["ActId"].ToString());
            var Xtrexparams = new ArrayList();
            AddParams_(Xtrexparams, "@CompanyId", Companyid);
            AddParams_(Xtrexparams, "@PeriodID", Cperiodid);
            AddParams_(Xtrexparams, "ExprevId", dp.ExprevId);
            AddParams_(Xtrexparams, "TransDate", dp.TransDate);

            // The ItemNo query runs again for each row, so each row after a write sees the new
            // maximum.
            dtItemNo = GetDataTableForParams_("SELECT MAX(ItemNo) as ItemNo FROM ExprevTrans WITH(READUNCOMMITTED) WHERE CompanyId = @CompanyID AND PeriodID = @PeriodID", Xtrexparams);
            dp.ItemNo = StrToInt(dtItemNo.Rows[0]["ItemNo"].ToString()) + 1;
            dp.Root = VRoot;
            dp.RootId = VRootId;
            dp.RootReceiptNo = du["RootReceiptNo"].ToString();
            dp.RootReceiptItemNo = 1;
            dp.Description = du["Açıklama"].ToString();
            dp.CurrCode = du["CurrCode"].ToString();
            dp.CurrCodeTrans = dp.CurrCode;
            dp.CurrDate = StrToDateTime(du["CurrDate"].ToString());
            dp.CurrExc = StrToInt(du["CurrExc"].ToString());
            dp.CurrDebit = dp.Debit;
            dp.CurrCredit = dp.Credit;

            WriteExpenseRevenueTransaction(dp);
        }  
    }

    /// <summary>
    /// Root 852 matches rows by RootID alone and uses BrutTutar plus KDVTutar as the amount, e.g.
    /// 100 + 18 = 118. Other roots match root and RootID and use DovizTutar. No matching record
    /// means no movement.
    /// </summary>
    public void CariHareketOlustur(string VTableName, int VRoot,
    int VRootId)
    {
        DataRow dr;
        if (EvraklardaHareketOlusturma)
        {
            return;
        }
        if(VRoot == 852)
        {
            dsTemp = GetDataTable_("SELECT * FROM " + VTableName + " WITH(READUNCOMMITTED) " + CompanyWhere() + " AND RootID = " +
            VRootId);
        }
        else
        {
            dsTemp = GetDataTable_("SELECT * FROM " + VTableName + " WITH(READUNCOMMITTED) " + CompanyWhere() + " AND root = " + VRoot + " AND RootID = " +
            VRootId);
        }
        if (!KayıtVarmi(dsTemp))
        {
            return;
        }
      
        dr = dsTemp.Rows[0];
        double VAmount = 0;
        if(VRoot == 852)
        {
            VAmount = StrToFloat(dr["BrutTutar"].ToString()) + StrToFloat(dr["KDVTutar"].ToString());
        }
        else
        {
            VAmount = StrToFloat(dr["DovizTutar"].ToString());
        }
        CariHareketOlustur(dr, VRoot, VAmount);
    }

        /// <summary>
        /// Forwards with a transaction type of 0, which the four-argument overload treats as no
        /// override.
        /// </summary>
        public void CariHareketOlustur(DataRow dr, int VRoot, double Total)
        {
            if (!EvraklardaHareketOlusturma)
                CariHareketOlustur(dr, VRoot, Total, 0);
        }

        /// <summary>
        /// Builds the account movement. A HareketEkle column holding "False" or "0" suppresses it.
        /// A positive VTransType replaces the looked-up type, and the amounts in the row's own
        /// Debit/Credit columns take precedence over the computed split.
        /// </summary>
        public void CariHareketOlustur(DataRow dr, int VRoot, double Total, int VTransType)
        {
            ActTrans at;
            if (EvraklardaHareketOlusturma)
                return;
            if (!Online)
                return;
            if (GetColumnIndex(GetColumns(GetRowTable(dr)), "HareketEkle") > -1)
            {
                if (StringsEqual(GetDataRowValue(dr, "HareketEkle").ToString(), "False"))
                    return;
                if (StringsEqual(GetDataRowValue(dr, "HareketEkle").ToString(), "0"))
                    return;
            }
            at = new ActTrans();
            // tip cevirimi yapılıyor.
            bool Transtypeok = SetTransTypeDebitCredit(VRoot, "otomatik rojenereyon olmayan caribelgeler", ref at.TransType, ref at.Debit, ref at.Credit, Total);
            if (!Transtypeok)
                return;
            if (VTransType > 0)
                at.TransType = VTransType;
            if (VRoot == 852)
                at.ActId = StrToInt(GetDataRowValue(dr, "D000Instance").ToString());
            else
                at.ActId = StrToInt(GetDataRowValue(dr, "D000CustomerInstance").ToString());

            // Missing Debit/Credit columns are added to the row's DataTable, which changes the
            // caller's table schema, and they are filled with the computed split so the checks
            // below read them.
            if (GetColumnIndex(GetColumns(GetRowTable(dr)), "Debit") == -1)
            {
                AddColumnByName(GetColumns(GetRowTable(dr)), "Debit", typeof(float));
                SetDataRowValue(dr, "Debit", at.Debit);
            }
            if (GetColumnIndex(GetColumns(GetRowTable(dr)), "Credit") == -1)
            {
                AddColumnByName(GetColumns(GetRowTable(dr)), "Credit", typeof(float));
                SetDataRowValue(dr, "Credit", at.Credit);
            }

            // Credit is checked last, so a row with both values positive ends with Debit 0 and its
            // Credit amount; for example, Debit 50 and Credit 0 keep Debit 50.
            if (ObjectToFloat(GetDataRowValue(dr, "Debit")) > 0.0)
            {
                at.Debit = ObjectToFloat(GetDataRowValue(dr, "Debit"));
                at.Credit = 0.0;
            }
            if (ObjectToFloat(GetDataRowValue(dr, "Credit")) > 0.0)
            {
                at.Debit = 0.0;
                at.Credit = ObjectToFloat(GetDataRowValue(dr, "Credit"));
            }

            at.TransDate = FieldToDateTime(GetDataRowValue(dr, "D000DocDate"));
            ArrayList parameters = new ArrayList();
            AddParams_(parameters, "@CompanyInstance", Companyid);
            AddParams_(parameters, "@CperiodId", Cperiodid);
            AddParams_(parameters, "D000CustomerInstance", at.ActId);
            AddParams_(parameters, "D000DocDate", at.TransDate);
            dsTemp = GetDataTableForParams_("SELECT Cperiod FROM T102Cperiod ORDER BY CperiodId DESC LIMIT 1", parameters);
            // ItemNo is the first returned row's Cperiod value plus one.
            at.ItemNo = StrToInt(GetDataRowValue(GetDataRowByIndex(GetDataTableRows(dsTemp), 0), "Cperiod").ToString()) + 1;
            at.Description = GetDataRowValue(dr, "D000Description").ToString();
            at.EmployeeId = EmployeeId;
            // Currency is fixed to the system currency at today's date with rate 1.0, which is why
            // CurrDebit and CurrCredit simply copy Debit and Credit.
            at.CurrCode = SystemDoviz;
            at.CurrDate = GetDate();
            at.CurrExc = 1.0;
            at.DepotId = 0;
            if (GetColumnIndex(GetColumns(GetRowTable(dr)), "D010DepotInstance") > -1)
                at.DepotId = FieldToInt(GetDataRowValue(dr, "D010DepotInstance"));
            at.CurrDebit = at.Debit;
            at.CurrCredit = at.Credit;
            // Root normally comes from the row's D000Root column; root 852 is forced to the passed
            // VRoot.
            at.Root = FieldToInt(GetDataRowValue(dr, "D000Root"));
            if (VRoot == 852)
                at.Root = VRoot;
            at.RootId = FieldToInt(GetDataRowValue(dr, "D000RootReceiptInstance"));
            at.RootReceiptItemNo = 1;
            // The receipt number falls back from D000RootReceiptNo to D000ReceiptNo, then to the
            // instance id as text.
            if (GetColumnIndex(GetColumns(GetRowTable(dr)), "D000RootReceiptNo") > -1)
                at.RootReceiptNo = GetDataRowValue(dr, "D000RootReceiptNo").ToString();
            else if (GetColumnIndex(GetColumns(GetRowTable(dr)), "D000ReceiptNo") > -1)
                at.RootReceiptNo = GetDataRowValue(dr, "D000ReceiptNo").ToString();
            else
                at.RootReceiptNo = GetDataRowValue(dr, "D000RootReceiptInstance").ToString();
            InsertActTrans(at);
        }

        /// <summary>
        /// Fills the transaction type and puts Total on the debit or the credit side. It returns
        /// false for a zero Total or root. Root 304 returns true and leaves all three ref values
        /// untouched. Roots 852, 503 and 511 have fixed rules, and every other root is resolved by
        /// a table lookup keyed on KartName. NoInlining keeps the JIT from inlining this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Boolean SetTransTypeDebitCredit(int VRoot, string KartName, ref int VTransType, ref double VDebit, ref double VCredit, double Total)
        {
            var result = false;

            if (Total == 0d || VRoot == 0)
            {
                return result;
            }

            if (VRoot == 304)
            {
                return true;
            }

            if (VRoot == 852)
            {
                VTransType = 3562;
                VDebit = 0d;
                VCredit = Total;
                return true;
            }

            // Example: root 503 with "player" sets type 3514 and Credit = Total. Root 511 with
            // "playerex" sets type 3533 and Debit = Total.
            if ((VRoot == 503 || VRoot == 511) && (KartName == "player" || KartName == "playerex"))
            {
                if (VRoot == 503) VTransType = 3514;
                else VTransType = 3533;

                if (KartName == "player")
                {
                    VDebit = 0d;
                    VCredit = Total;
                }
                else
                {
                    VDebit = Total;
                    VCredit = 0d;
                }
                return true;
            }

            // The query and the column names are built from KartName and the root, and only the
            // first returned row is read, so the lookup needs at least one row.
            var dtMasud = GetDataTable_(string.Concat(new string[] { "str9114", KartName, "str9132", KartName, "str9158", VRoot.ToString() }));
            VTransType = FieldToInt(dtMasud.Rows[0][KartName + "str9226"]);
            VDebit = 0d;
            VCredit = 0d;

            // The side column decides the split: a match puts Total on credit, anything else on
            // debit. The result is true only when that column is non-empty, so an empty value
            // still sets Debit but reports failure.
            if (dtMasud.Rows[0][KartName + "str9248"].ToString() == "str6438")
            {
                VCredit = Total;
            }
            else
            {
                VDebit = Total;
            }

            result = dtMasud.Rows[0][KartName + "str9248"].ToString() != "";
            return result;
        }
}
