/*
 * Builds one account transaction from a document row and inserts it through InsertActTrans, unless
 * EvraklardaHareketOlusturma is set or Online is false. The four-argument overload does the work.
 * SetTransTypeDebitCredit fills type, debit and credit, and a query supplies the next item number.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Galrinia.Logic
{
    public partial class dravoZo
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CariHareketOlustur(DataRow dr, int VRoot, double Total)
        {
            if (!EvraklardaHareketOlusturma)
            {
                // Passing 0 keeps the type chosen by SetTransTypeDebitCredit, since only a
                // positive VTransType replaces it.
                CariHareketOlustur(dr, VRoot, Total, 0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CariHareketOlustur(DataRow dr, int VRoot, double Total, int VTransType)
        {
            if (EvraklardaHareketOlusturma)
            {
                return;
            }

            if (!Online)
            {
                return;
            }

            // The column is optional. When present, a row holding either of the two marker values
            // produces no transaction.
            if (dr.Table.Columns.IndexOf("str7564") > -1)
            {
                if (dr["str7564"].ToString() == "str7580")
                {
                    return;
                }
                if (dr["str7564"].ToString() == "str5436")
                {
                    return;
                }
            }

            var trans = new dravoZo.ActTrans();
            // A false result means no type or amounts could be set for this VRoot, so nothing is
            // inserted.
            if (!SetTransTypeDebitCredit(VRoot, "player", ref trans.TransType, ref trans.Debit, ref trans.Credit, Total))
            {
                return;
            }

            if (VTransType > 0)
            {
                trans.TransType = VTransType;
            }

            // For VRoot 852 the account id comes from a different column, and Root is later forced
            // to 852 instead of the row's value.
            if (VRoot == 852)
            {
                trans.ActId = StrToInt(dr["str9256"].ToString());
            }
            else
            {
                trans.ActId = StrToInt(dr["str6768"].ToString());
            }

            trans.TransDate = FieldToDateTime(dr["str6126"]);

            var prms = new ArrayList();
            AddParams_(prms, "str4618", Companyid);
            AddParams_(prms, "str7178", Cperiodid);
            AddParams_(prms, "str6768", trans.ActId);
            AddParams_(prms, "str6126", trans.TransDate);
            dsTemp = GetDataTableForParams_("str9272", prms);

            // Reads the first result row, so the query must return one. A stored value of 4 gives
            // item number 5.
            trans.ItemNo = StrToInt(dsTemp.Rows[0]["str7428"].ToString()) + 1;
            trans.Description = dr["str7910"].ToString();
            trans.EmployeeId = EmployeeId;
            trans.CurrCode = SystemDoviz;
            trans.CurrDate = GetDate();
            trans.CurrExc = 1d;
            trans.DepotId = 0;
            if (dr.Table.Columns.IndexOf("str9562") > -1)
            {
                trans.DepotId = FieldToInt(dr["str9562"]);
            }
            trans.CurrDebit = trans.Debit;
            trans.CurrCredit = trans.Credit;
            trans.Root = FieldToInt(dr["str9226"]);
            if (VRoot == 852)
            {
                trans.Root = VRoot;
            }
            trans.RootId = FieldToInt(dr["str6900"]);
            trans.RootReceiptItemNo = 1;

            // The receipt number falls back from str7444 to str9580 to the row id column str6900.
            if (dr.Table.Columns.IndexOf("str7444") > -1)
            {
                trans.RootReceiptNo = dr["str7444"].ToString();
            }
            else if (dr.Table.Columns.IndexOf("str9580") > -1)
            {
                trans.RootReceiptNo = dr["str9580"].ToString();
            }
            else
            {
                trans.RootReceiptNo = dr["str6900"].ToString();
            }

            InsertActTrans(trans);
        }
    }
}
