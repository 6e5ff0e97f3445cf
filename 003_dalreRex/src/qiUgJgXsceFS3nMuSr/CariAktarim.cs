/*
 * Reads the PDACARIHAREKET rows for one account code and hands each one to CariHareketEkle,
 * optionally keeping only rows whose SHIPMENTID is in a given list. The rest of the class builds
 * SQL around that work. SqlCeParam keeps SqlCeParameter objects in an ArrayList, keyed by an
 * underscore-prefixed column name. refModul_SQLdanSilme builds a DELETE for PDACARIREFMODUL from a
 * time window, and SQLProcedureCheckExistCustomer builds a duplicate-check procedure call. All of
 * them pass text through SqlTirnak before placing it inside quoted SQL literals.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Data.SqlServerCe;

namespace qiUgJgXsceFS3nMuSr
{
    partial class CariAktarim
    {
        public void CariHareketAktar(String cariKodu, String[] refModuller)
        {
            int i = 0;
            int n = 0;
            System.Data.DataTable tbl_hareket = null;
            System.Data.DataTable tbl_modul = null;
            bool cariVarmi = false;
            bool yeniCari = false;

            try
            {
                if (refModuller != null)
                {
                    // A non-null filter list makes the lookup use the code with a leading "~". The
                    // later Replace strips every "~", including any that were already in the
                    // original code.
                    cariKodu = "~" + cariKodu;
                }

                tbl_hareket = (System.Data.DataTable)((dravoZo)qdRsIUF8er).CariHareketGetir("SELECT * FROM PDACARIHAREKET WHERE CUSTOMERACCOUNT=N'" + SqlTirnak(cariKodu) + "'");

                cariKodu = cariKodu.Replace("~", "");

                cariVarmi = ModuleChecker(cariKodu);

                // yeniCari keeps only this first result. UtilityFunc runs at the end only when
                // this first check was false, even if a later check in the loop succeeds.
                yeniCari = !cariVarmi;

                if (cariVarmi)
                {
                    // Until ModuleChecker returns true, tbl_modul stays null and is passed to
                    // CariHareketEkle as null.
                    tbl_modul = TabloGetir("SELECT * FROM PDACARIREFMODUL WHERE CUSTOMERACCOUNT=N'" + SqlTirnak(cariKodu) + "'", null);
                }

                for (n = 0; n < tbl_hareket.Rows.Count; n++)
                {
                    System.Data.DataRow satir = tbl_hareket.Rows[n];

                    if (refModuller != null)
                    {
                        // Only rows whose SHIPMENTID exactly equals an entry are passed on. The
                        // break stops at the first match, so duplicate entries never add a row
                        // twice.
                        for (i = 0; i < refModuller.Length; i++)
                        {
                            if (refModuller[i] == satir["SHIPMENTID"].ToString())
                            {
                                CariHareketEkle(tbl_modul, cariKodu, satir["SHIPMENTID"].ToString(), satir["SHIPMENTACTIONID"].ToString(), ((dravoZo)qdRsIUF8er).CariHareketKeyAlanAdi(satir["REFMODUL"]));

                                break;
                            }
                        }
                    }
                    else
                    {
                        CariHareketEkle(tbl_modul, cariKodu, satir["SHIPMENTID"].ToString(), satir["SHIPMENTACTIONID"].ToString(), ((dravoZo)qdRsIUF8er).CariHareketKeyAlanAdi(satir["REFMODUL"]));
                    }

                    // Rechecks after each row and loads PDACARIREFMODUL the first time the check
                    // succeeds; once cariVarmi is true, no further reloads happen.
                    if (!cariVarmi)
                    {
                        cariVarmi = ModuleChecker(cariKodu);

                        if (cariVarmi)
                        {
                            tbl_modul = TabloGetir("SELECT * FROM PDACARIREFMODUL WHERE CUSTOMERACCOUNT=N'" + SqlTirnak(cariKodu) + "'", null);
                        }
                    }
                }

                if (yeniCari)
                {
                    UtilityFunc(cariKodu);
                }
            }
            catch
            {
                // The bare throw rethrows with the original stack trace, so callers see the same
                // exception.
                throw;
            }

        }

        /// <summary>
        /// Both shorter overloads pass SqlDbType.Xml, which the full overload treats as "leave the
        /// parameter type unchanged".
        /// </summary>
        public void SqlCeParam(ArrayList pr, String colName)
        {
            SqlCeParam(pr, colName, null, SqlDbType.Xml);
        }

        public void SqlCeParam(ArrayList pr, String colName, Object colValue)
        {
            SqlCeParam(pr, colName, colValue, SqlDbType.Xml);
        }

        public void SqlCeParam(ArrayList pr, String colName, Object colValue, SqlDbType NewParamType)
        {
            SqlCeParameter param = null;
            Boolean found = false;

            // Column names containing "(" are skipped, and pr is left untouched.
            if (colName.Contains("("))
            {
                return;
            }

            param = new SqlCeParameter();

            // An existing "_" + colName parameter is reused and updated in place, so repeated
            // calls for one column keep a single entry in pr.
            foreach (SqlCeParameter r in pr)
            {
                if (r.ParameterName == "_" + colName)
                {
                    param = r;

                    found = true;

                    break;
                }
            }

            param.ParameterName = "_" + colName;

            if (!NewParamType.Equals(SqlDbType.Xml))
            {
                param.SqlDbType = NewParamType;
            }

            // A null colValue leaves Value untouched, so a reused parameter keeps its earlier
            // value. Float values are stored as the CheckFormat result of their string form.
            if (colValue != null)
            {
                if (NewParamType == SqlDbType.Float)
                {
                    param.Value = (Object)((dravoZo)qdRsIUF8er).CheckFormat(colValue.ToString());
                }
                else
                {
                    param.Value = colValue;
                }
            }

            if (!found)
            {
                pr.Add(param);
            }
        }

        /// <summary>
        /// Exact, case-sensitive linear search. An empty array gives false.
        /// </summary>
        public Boolean IsModuleExist(String[] cariMudurlukAdi, String colName)
        {
            Boolean bu_modul_var = false;

            for (int i = 0; i < cariMudurlukAdi.Length; i++)
            {
                if (cariMudurlukAdi[i] == colName)
                {
                    bu_modul_var = true;

                    break;
                }
            }

            return bu_modul_var;
        }


        private string refModul_SQLdanSilme(dravoZo.HareketZamanlari bitis)
        {
            String sQL = "";
            String haref = "";
            dravoZo lib = (dravoZo)qdRsIUF8er;

            // Any value not listed here leaves haref empty and behaves like Tumu.
            if (bitis == dravoZo.HareketZamanlari.Devir)
            {
                haref = "0";
            }
            else if (bitis == dravoZo.HareketZamanlari.BirHafta)
            {
                haref = "7";
            }
            else if (bitis == dravoZo.HareketZamanlari.BirAy)
            {
                haref = "30";
            }
            else if (bitis == dravoZo.HareketZamanlari.Ikiay)
            {
                haref = "60";
            }
            else if (bitis == dravoZo.HareketZamanlari.UcAy)
            {
                haref = "90";
            }
            else if (bitis == dravoZo.HareketZamanlari.Tumu)
            {
                haref = "";
            }

            // For BirHafta with depot 3 and state 2, this builds "(USERDEPOTID=3 AND …ACTIONTIME…
            // > 7 OR LOGISTICSADDRESSSTATEID=2 AND …ENTERDATE… > 7 AND USERDEPOTID=3) OR (". Devir
            // ("0") stops after the first group, and Tumu skips it.
            if (haref != "")
            {
                sQL = "(USERDEPOTID=" + lib.UserDepotId.ToString() + " AND DATEDIFF(DAY,ACTIONTIME,GETDATE()) > " + haref + " OR LOGISTICSADDRESSSTATEID=" + lib.UserStateId + " AND DATEDIFF(DAY,ENTERDATE,GETDATE()) > " + haref;

                if (lib.UserDepotId > 0)
                {
                    sQL = sQL + " AND USERDEPOTID=" + lib.UserDepotId.ToString();
                }

                sQL = sQL + ")";

                if (haref != "0")
                {
                    sQL = sQL + " OR (";
                }
            }

            // For Tumu, only "LOGISTICSADDRESSSTATEID=2", plus the depot test when the depot is
            // positive, remains as the condition.
            if (haref != "0")
            {
                sQL = sQL + "LOGISTICSADDRESSSTATEID=" + lib.UserStateId;

                if (lib.UserDepotId > 0)
                {
                    sQL = sQL + " AND USERDEPOTID=" + lib.UserDepotId.ToString();
                }

                if (haref != "")
                {
                    sQL = sQL + " AND DATEDIFF(DAY,ACTIONTIME,GETDATE()) > " + haref + ")";
                }
            }

            sQL = "DELETE FROM PDACARIREFMODUL WHERE (" + sQL + ")";

            // Rows for the account named in the first PDACARIDURUM row are never deleted.
            sQL = sQL + " AND CUSTOMERACCOUNT<>(SELECT TOP 1 CUSTOMERACCOUNT FROM PDACARIDURUM)";

            return sQL;
        }

        private string SQLProcedureCheckExistCustomer(String cariKodu)
        {
            // With Companyid 5 and code "A-5", the code sent is 'A'. Replace removes every "-5" in
            // the code, not only a trailing one.
            return "execute up_pda_cariCheckDuplicate " + ((dravoZo)qdRsIUF8er).Companyid.ToString() + ", " + ((dravoZo)qdRsIUF8er).Companyid.ToString() + ", N'" + SqlTirnak(((cariKodu != "") ? cariKodu : "").Replace("-" + ((dravoZo)qdRsIUF8er).Companyid.ToString(), "")) + "', " + ((dravoZo)qdRsIUF8er).Companyid.ToString() + "";
        }

        private static string SqlTirnak(string deger)
        {
            // "O'Neil" becomes "O''Neil", and null is returned as null.
            return deger == null ? deger : deger.Replace("'", "''");
        }
    }

}
