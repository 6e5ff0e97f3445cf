using System.Collections;
using System.Data;
namespace privaTo
{
    public partial class dravoZo
    {
        // Methods
        public void CariHareketOlustur(DataRow dr, int VRoot, double Total)
        {
            if (!EvraklardaHareketOlusturma)
                CariHareketOlustur(dr, VRoot, Total, 0);
        }
        public void CariHareketOlustur(DataRow dr, int VRoot, double Total, int VTransType)
        {
            ActTrans at;
            if (EvraklardaHareketOlusturma)
                return;
            if (!Online)
                return;
            // Rows without a HareketEkle column always post; a value of "False" or "0" stops
            // posting.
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
            // Only a positive VTransType replaces the computed type. The debit and credit split is
            // kept either way.
            if (VTransType > 0)
                at.TransType = VTransType;
            // Root 852 takes the account from D000Instance and also forces Root below to 852.
            if (VRoot == 852)
                at.ActId = StrToInt(GetDataRowValue(dr, "D000Instance").ToString());
            else
                at.ActId = StrToInt(GetDataRowValue(dr, "D000CustomerInstance").ToString());

            // Missing Debit and Credit columns are added to the row's table and seeded with the
            // computed amounts, so the reads below always find them.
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

            // A positive Debit or Credit already on the row overrides the computed amounts. Credit
            // is checked second, so if both are positive it wins: Debit 10 and Credit 5 give Debit
            // 0 and Credit 5.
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
            // The line number is the returned Cperiod plus one, e.g. 7 gives 8.
            at.ItemNo = StrToInt(GetDataRowValue(GetDataRowByIndex(GetDataTableRows(dsTemp), 0), "Cperiod").ToString()) + 1;
            at.Description = GetDataRowValue(dr, "D000Description").ToString();
            at.EmployeeId = EmployeeId;
            at.CurrCode = SystemDoviz;
            at.CurrDate = GetDate();
            // The amounts are in the system currency, so the rate is 1 and the currency amounts
            // equal the base amounts.
            at.CurrExc = 1.0;
            at.DepotId = 0;
            if (GetColumnIndex(GetColumns(GetRowTable(dr)), "D010DepotInstance") > -1)
                at.DepotId = FieldToInt(GetDataRowValue(dr, "D010DepotInstance"));
            at.CurrDebit = at.Debit;
            at.CurrCredit = at.Credit;
            at.Root = FieldToInt(GetDataRowValue(dr, "D000Root"));
            if (VRoot == 852)
                at.Root = VRoot;
            at.RootId = FieldToInt(GetDataRowValue(dr, "D000RootReceiptInstance"));
            at.RootReceiptItemNo = 1;
            // The receipt number is taken from D000RootReceiptNo, then D000ReceiptNo, then the
            // root receipt instance.
            if (GetColumnIndex(GetColumns(GetRowTable(dr)), "D000RootReceiptNo") > -1)
                at.RootReceiptNo = GetDataRowValue(dr, "D000RootReceiptNo").ToString();
            else if (GetColumnIndex(GetColumns(GetRowTable(dr)), "D000ReceiptNo") > -1)
                at.RootReceiptNo = GetDataRowValue(dr, "D000ReceiptNo").ToString();
            else
                at.RootReceiptNo = GetDataRowValue(dr, "D000RootReceiptInstance").ToString();
            InsertActTrans(at);
        }

    }
}
