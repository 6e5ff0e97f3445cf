using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

public partial class dravoZo
{
    #region "Yeni EvrakSend"
    /// <summary>
    /// Returns true without sending when OnlineCalis is set. Returns false, with no message, when
    /// there is no server connection.
    /// </summary>
    public bool EvrakSendServer(Control prnt, string MasterTableName, string lblIslemBilgisi)
    {
        var returnValue = default(bool);
        if (OnlineCalis)
        {
            return true;
        }

        if (ServerBaglantisiVar())
        {
            try
            {
                POS.Controls.LoaderManager.Show(null, "Data Sending To Server...", POS.Controls.POSLoader.LoaderTheme.Info, true);
                // Label print history goes alone. Every other master table is sent after the
                // receipt, bank card and bank receipt documents.
                if (StringsEqual(MasterTableName, "OmniPrintStationLabelHistory"))
                {
                    SetProgresBar(0, 1);
                    ProgresBarStep(lblIslemBilgisi + GetWaitMessage(msg));
                    SendLabelPrintHistory("OmniPrintStationLabelHistory");
                }
                else
                {
                    SetProgresBar(0, 3);
                    ProgresBarStep(msg.mT190_SearchingEvrakToSend);
                    SendDosya("ReceiptDoc", "CurrExcRate");
                    ProgresBarStep(msg.mHT10278_MusteriSenetBinary);
                    SendDosya("BankCard", "BankCredit");
                    ProgresBarStep(msg.mHT10279_BankaKartBinary);
                    SendDosya("BankReceipt", "BankReceiptNo");
                    ProgresBarStep(lblIslemBilgisi + GetWaitMessage(msg));
                    // BankCredit is sent with "BankCreditNo"; every other master table uses
                    // "CurrExcRate".
                    if (StringsEqual(MasterTableName, "BankCredit"))
                    {
                        SendDosya(MasterTableName, "BankCreditNo");
                    }
                    else
                    {
                        SendDosya(MasterTableName, "CurrExcRate");
                    }
                }

                // Reached only after every SendDosya call has returned. An exception from any of
                // them skips the rest and makes the result false.
                returnValue = true;
            }
            catch (Exception ex)
            {
                MsgUyar(msg.mT191_ErrorInEvrakSend + GetExceptionMessage(ex));
                returnValue = false;
            }
        }

        // Runs on every path except OnlineCalis, so a failed or skipped send still hides the
        // loader.
        SetHiderBar(true);
        HideLoader();
        return returnValue;
    }

    public void ProgresBarStep(string VCaption)
    {
        UpdateLoaderMessage(VCaption);
    }

    public void ProgresBarStepRecord(string VKayitBilgisi)
    {
        var withBlock = FRMProgress.lblKayitBilgisi;
        withBlock.Text = VKayitBilgisi;
        FRMProgress.Refresh();
        // DoEvents lets the label repaint and the form respond during a long send loop.
        Application.DoEvents();
    }

    /// <summary>
    /// KayitSayisi is not used, and unlike the other overload this one does not call Refresh.
    /// </summary>
    public void ProgresBarStepRecord(string VKayitBilgisi, int KayitSayisi)
    {
        var withBlock = FRMProgress.lblKayitBilgisi;
        withBlock.Text = VKayitBilgisi;
        Application.DoEvents();
    }

    /// <summary>
    /// Returns false for a table with no columns. Names are matched with StringsEqual, column by
    /// column.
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

        // Rows[0] throws if no header or detail row matches. Only the first detail row is used.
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
        dsTemp = GetDataTableForParams_("CSControlTransforUpdate", ListCmp);
        // The procedure returns the last item number for this cheque and date. For example, 4
        // gives 5. This replaces the 1 set above.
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

        // Built from the cheque transaction's values, so it must come after s_tbl is filled.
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
        // The due-operation date is taken from DueDate too.
        s_tbl_mCS.DueopsDate = StrToDateTime(drDetail["DueDate"].ToString());
        s_tbl_mCS.LastPos = s_tbl.LastPos;
        s_tbl_mCS.Revrisk = 1900;
        s_tbl_mCS.Root = VRoot;
        s_tbl_mCS.RootId = VRootId;
        s_tbl_mCS.RootReceiptNo = s_tbl.RootReceiptNo;
        s_tbl_mCS.RootReceiptItemNo = s_tbl.RootReceiptItemNo;
        s_tbl_mCS.TransDate = s_tbl.TransDate;
        // Cstype is set only for these two roots. For any other root it keeps its default.
        if (VRoot == KPf8FGhix.CustomerCheckIn)
        {
            s_tbl_mCS.Cstype = 502;
        }
        else if (VRoot == KPf8FGhix.CustomerNoteIn)
        {
            s_tbl_mCS.Cstype = 510;
        }

        WriteChequeSchedule(s_tbl_mCS);
    }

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
        // TotalTL, when that column exists, takes the place of Total.
        BankArrToCerTotal = FieldToFloat(dr["Total"]);
        if (dsTemp.Columns.IndexOf("TotalTL") > -1)
        {
            BankArrToCerTotal = FieldToFloat(dr["TotalTL"]);
        }

        // The Online check is left to this overload.
        BankaHareketOlustur(dr, VRoot, BankArrToCerTotal);
    }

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

        // A zero total, a cancelled document, or a root that SetTransTypeDebitCredit rejects
        // writes no bank transaction.
        if (Total == 0)
        {
            return;
        }

        if (StringsEqual(dr["Status"].ToString(), "Cancelled"))
        {
            return;
        }

        var BankClass = new BankTrans();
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
        // Next item number for this bank and date. A last item of 7 gives 8.
        BankClass.ItemNo = FieldToInt(dsTemp.Rows[0]["ItemNo"]) + 1;
        BankClass.Root = VRoot;
        // RootId comes from the row's CSId column.
        BankClass.RootId = FieldToInt(dr["CSId"]);
        BankClass.RootReceiptNo = dr["RootReceiptNo"].ToString();
        BankClass.RootReceiptItemNo = 1;
        BankClass.Description = dr["Description"].ToString();
        BankClass.CurrCode = dr["CurrCode"].ToString();
        BankClass.CurrCodeTrans = BankClass.CurrCode;
        BankClass.CurrDate = StrToDateTime(dr["CurrDate"].ToString());
        BankClass.CurrExc = StrToInt(dr["CurrExc"].ToString());
        // Currency amounts are copied unchanged from Debit and Credit.
        BankClass.CurrDebit = BankClass.Debit;
        BankClass.CurrCredit = BankClass.Credit;
        WriteBankTransaction(BankClass);
    }

    #endregion
}
