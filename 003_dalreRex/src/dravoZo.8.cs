using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Management;
using System.Net.NetworkInformation;
using System.Web;
using System.ServiceModel;
using ErikEJ;
using FastReport;

public partial class dravoZo
{
    /// <summary>
    /// Records one bank movement for a document row. Nothing is recorded when entry creation is
    /// turned off, when offline, when the total is zero or when the row is flagged to be skipped.
    /// </summary>
    public void BankaHareketOlustur(DataRow dr, int VRoot, double Total)
    {
        BankTrans br;
        if (EvraklardaHareketOlusturma)
        {
            return;
        }
        if (!Online)
        {
            return;
        }
        // A zero total produces no bank entry.
        if (Total == 0)
        {
            return;
        }
        if (dr["SkipField"].ToString() == "SkipValue")
        {
            return;
        }
        br = new BankTrans();
        // SetTransTypeDebitCredit fills the transaction type and puts Total on the debit or credit
        // side. When it returns false, no bank entry is recorded.
        if (!SetTransTypeDebitCredit(VRoot, "Borc", ref br.TransType, ref br.Debit,
            ref br.Credit, Total))
        {
            return;
        }
        br.BankId = FieldToInt(dr["BankID"]);
        br.TransDate = StrToDateTime(dr["TransDate"].ToString());
        br.ActId = FieldToInt(dr["ActId"]);
        var Xtrexparams = new ArrayList();
        AddParams_(Xtrexparams, "@CompanyId", Companyid);
        AddParams_(Xtrexparams, "@PeriodID", Cperiodid);
        AddParams_(Xtrexparams, "BankID", br.BankId);
        AddParams_(Xtrexparams, "TransDate", br.TransDate);
        dsTemp = GetDataTableForParams_("SELECT MAX(ItemNo) as ItemNo from BankTrans WITH(READUNCOMMITTED) WHERE CompanyID = @CompanyID AND PeriodID= @PeriodID", Xtrexparams);
        // Item numbers continue from the highest ItemNo in this company and period, so a maximum
        // of 41 gives 42.
        br.ItemNo = FieldToInt(dsTemp.Rows[0]["ItemNo"]) + 1;
        br.Root = VRoot;
        br.RootId = FieldToInt(dr["RootId"]);
        br.RootReceiptNo = dr["RootReceiptNo"].ToString();
        // Every entry created here is recorded as item 1 of its receipt.
        br.RootReceiptItemNo = 1;
        br.Description = dr["Açıklama"].ToString();
        br.CurrCode = dr["CurrCode"].ToString();
        br.CurrCodeTrans = br.CurrCode;
        br.CurrDate = StrToDateTime(dr["CurrDate"].ToString());
        br.CurrExc = StrToInt(dr["CurrExc"].ToString());
        // The currency-side amounts copy the local debit and credit unchanged. No exchange
        // conversion happens here.
        br.CurrDebit = br.Debit;
        br.CurrCredit = br.Credit;
        AddBankRecordSummarys_(br);
    }
    /// <summary>
    /// Records one cash movement from the first row of VTableName matching the root and root id.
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
        // Only the first matching row is used for the cash entry.
        dk = dsTemp.Rows[0];
        if (dk["SkipField"].ToString() == "SkipValue")
        {
            return;
        }
        VAmount = FieldToFloat(dk["DovizTutar"]);
        if (dsTemp.Columns.IndexOf("AlacakTutar") > -1)
        {
            // When the source table has AlacakTutar, the amount is credit minus debit and replaces
            // DovizTutar. For example, 150 - 100 = 50.
            VAmount = FieldToFloat(dk["AlacakTutar"]) - FieldToFloat(dk["BorçTutar"]);
        }
        CashTrans chg = new CashTrans();
        // If no type or side can be set for this amount, the method stops before any cash entry is
        // built.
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

        AddCashFileRecordNoToNoteData_(chg);
    }
    /// <summary>
    /// Records expense movements from every row of VTableName in the current company and period
    /// that matches the root and root id.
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
        // Each source row yields its own expense entry. A row flagged to be skipped ends the whole
        // method, so later rows are not recorded either.
        for (var i = 0; i < dsTemp.Rows.Count; i++)
        {
            du = dsTemp.Rows[i];
            if (du["SkipField"].ToString() == "SkipValue")
            {
                return;
            }
            amnt = FieldToFloat(du["DovizTutar"]);
            dp = new ExprevTrans();
            // If no type or side can be set for this amount, the method stops and later rows are
            // not recorded.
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

            AddExpRecordSummarys(dp);
        }  
    }
    /// <summary>
    /// Loads the source row for a document and works out its amount. It then passes both to the
    /// row-based overload, which records the customer-account entry.
    /// </summary>
    public void CariHareketOlustur(string VTableName, int VRoot,
    int VRootId)
    {
        DataRow dr;
        if (EvraklardaHareketOlusturma)
        {
            return;
        }
        // Root 852 rows are matched by RootID alone, without the root filter.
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
        // If no source row is found, no customer-account entry is recorded.
        if (!KayıtVarmi(dsTemp))
        {
            return;
        }
      
        dr = dsTemp.Rows[0];
        double VAmount = 0;
        if(VRoot == 852)
        {
            // For root 852 the amount is gross plus VAT, so 100 + 18 = 118.
            VAmount = StrToFloat(dr["BrutTutar"].ToString()) + StrToFloat(dr["KDVTutar"].ToString());
        }
        else
        {
            VAmount = StrToFloat(dr["DovizTutar"].ToString());
        }
        // The row-based overload does the actual recording.
        CariHareketOlustur(dr, VRoot, VAmount);
    }
}
