/*
 * Builds one bank transaction from a data row and hands it to AddBankRecordSummarys_. Nothing is
 * built when document movements are switched off, when offline, when Total is zero, or when the
 * row is marked to skip. SetTransTypeDebitCredit must succeed first, since it sets the type and
 * amounts.
 */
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
        if (Total == 0)
        {
            return;
        }
        if (dr["SkipField"].ToString() == "SkipValue")
        {
            return;
        }
        br = new BankTrans();
        // Type, debit and credit are written into br through ref; a false return stops the method
        // before anything is recorded.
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
        // The next item number follows the highest one for this company and period: a maximum of
        // 41 gives 42.
        br.ItemNo = FieldToInt(dsTemp.Rows[0]["ItemNo"]) + 1;
        br.Root = VRoot;
        br.RootId = FieldToInt(dr["RootId"]);
        br.RootReceiptNo = dr["RootReceiptNo"].ToString();
        br.RootReceiptItemNo = 1;
        br.Description = dr["Açıklama"].ToString();
        br.CurrCode = dr["CurrCode"].ToString();
        br.CurrCodeTrans = br.CurrCode;
        br.CurrDate = StrToDateTime(dr["CurrDate"].ToString());
        br.CurrExc = StrToInt(dr["CurrExc"].ToString());
        // The currency amounts copy the local debit and credit unchanged.
        br.CurrDebit = br.Debit;
        br.CurrCredit = br.Credit;
        AddBankRecordSummarys_(br);
    }
}
