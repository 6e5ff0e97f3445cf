/*
 * Works out a unit price for a stock item sold to or bought from an account, and fills up to six
 * discount strings through ref parameters. Unless FiyatTipiKullan is set, the price and discounts
 * of the latest stock movement win outright. Otherwise a price type is settled in stages: document
 * settings, receipt type, active campaign, account-specific price, account card, then stock card.
 * Discounts are gathered from group discounts and the account, and a campaign or account-specific
 * row replaces them. Every query reuses the shared dsTemp field, so each step overwrites the
 * previous result.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Drawing.Printing;

public partial class dravoZo
{
    /// <summary>
    /// Returns 0 when no step yields a price or when any exception is thrown. Isk1 to Isk6 come
    /// back as the raw column text from whichever source applied last.
    /// </summary>
    public double GetFiyat(int ActId, int StockId, int Root, int ReceiptType, ref string Isk1, ref string Isk2, ref string Isk3, ref string Isk4, ref string Isk5, ref string Isk6)
    {
        try
        {
            ArrayList PRM;
            string SQL = "";

            double Result = 0;
            int FiyatTipi = 0;

            if (FiyatTipiKullan == false)
            {
                // Ordering by ID descending puts the newest movement for this root and stock in
                // row 0. That path returns only Isk1 to Isk4, so Isk5 and Isk6 keep the caller's
                // values. When no movement exists, execution falls through to the price-type
                // logic.
                dsTemp = CeGetDataTable("SELECT PRICE,DISCOUNT1,DISCOUNT2,DISCOUNT3,DISCOUNT4 FROM STOCKMOVEMENTS WHERE COMPANYID=" + Companyid.ToString() + " AND CPERIODID=" + Cperiodid.ToString() + " AND ROOT=" + Root.ToString() + " AND STOCKID=" + StockId.ToString() + " ORDER BY ID DESC");
                if (KayıtVarmi(dsTemp))
                {
                    Result = Convert.ToDouble(dsTemp.Rows[0]["PRICE"].ToString());
                    Isk1 = dsTemp.Rows[0]["DISCOUNT1"].ToString();
                    Isk2 = dsTemp.Rows[0]["DISCOUNT2"].ToString();
                    Isk3 = dsTemp.Rows[0]["DISCOUNT3"].ToString();
                    Isk4 = dsTemp.Rows[0]["DISCOUNT4"].ToString();
                    return Result;
                }
            }

            dsTemp = CeGetDataTable("SELECT FiyatTur FROM SGK_Settings WHERE " + CompanyWhere() + " AND DTYPE=" + ReceiptType.ToString());
            // Only a positive FiyatTur from the settings is taken, so zero or unparsable text
            // leaves FiyatTipi at 0.
            if (KayıtVarmi(dsTemp) && StrToInt(dsTemp.Rows[0]["FiyatTur"].ToString()) > 0)
            {
                FiyatTipi = StrToInt(dsTemp.Rows[0]["FiyatTur"].ToString());
            }

            if (FiyatTipi == 0)
            {
                // This fallback copies FIYATTUR whatever its value, including zero.
                dsTemp = CeGetDataTable("SELECT FIYATTUR FROM RECEIPTTYPES WHERE " + CompanyWhere() + " AND ROOT=" + Root.ToString() + "");
                if (KayıtVarmi(dsTemp))
                {
                    FiyatTipi = StrToInt(dsTemp.Rows[0]["FIYATTUR"].ToString());
                }
            }

            // All six discounts are cleared here because the account step below fills only the
            // slots that are still empty strings.
            Isk1 = "";
            Isk2 = "";
            Isk3 = "";
            Isk4 = "";
            Isk5 = "";
            Isk6 = "";

            // The stock's group and the account's group are resolved by subqueries, so a group
            // discount applies only when both groups match one CURRENTSTOCKDISCOUNT row.
            dsTemp = CeGetDataTable("SELECT DISCOUNT1,DISCOUNT2,DISCOUNT3 FROM CURRENTSTOCKDISCOUNT WHERE " + CompanyWhere() + " AND STOCKGROUP=(SELECT STOCKGROUP FROM STOCKS WHERE " + CompanyWhere() + " AND ID=" + StockId.ToString() + ") AND ACTGROUP=(SELECT ACTGROUP FROM ACTS WHERE " + CompanyWhere() + " AND ACTID=" + ActId.ToString() + ")");
            if (KayıtVarmi(dsTemp))
            {
                Isk1 = dsTemp.Rows[0]["DISCOUNT1"].ToString();
                Isk2 = dsTemp.Rows[0]["DISCOUNT2"].ToString();
                Isk3 = dsTemp.Rows[0]["DISCOUNT3"].ToString();
            }

            dsTemp = CeGetDataTable("SELECT ISK1,ISK2,ISK3 FROM ACTS WHERE " + CompanyWhere() + " AND ACTID=" + ActId.ToString());
            if (KayıtVarmi(dsTemp))
            {
                // The account's own discounts fill gaps only, so a group discount of "5" in Isk1
                // survives even when the account ISK1 is "10".
                if (Isk1 == "")
                    Isk1 = dsTemp.Rows[0]["ISK1"].ToString();
                if (Isk2 == "")
                    Isk2 = dsTemp.Rows[0]["ISK2"].ToString();
                if (Isk3 == "")
                    Isk3 = dsTemp.Rows[0]["ISK3"].ToString();
            }

            PRM = new ArrayList();
            CeAddParams(PRM, "@COMPANYID", Companyid);
            CeAddParams(PRM, "@DATE1", GetDate());
            // DATE1 and DATE2 carry the same date, so the campaign must have begun on or before
            // today and end on or after it.
            CeAddParams(PRM, "@DATE2", GetDate());
            CeAddParams(PRM, "@STOCKID", StockId);
            CeAddParams(PRM, "@STATUS", 0);
            CeAddParams(PRM, "@ACTID", ActId);
            dsTemp = CeGetDataTableForParams("SELECT * FROM CAMPAIGNS WHERE COMPANYID=@COMPANYID AND BEGINDATE<=@DATE1 AND ENDDATE>=@DATE2 AND STOCKID=@STOCKID AND STATUS=@STATUS AND ACTID=@ACTID", PRM);

            if (KayıtVarmi(dsTemp))
            {
                // A matching campaign replaces all six discounts, even with empty values.
                Isk1 = dsTemp.Rows[0]["DISCOUNT1"].ToString();
                Isk2 = dsTemp.Rows[0]["DISCOUNT2"].ToString();
                Isk3 = dsTemp.Rows[0]["DISCOUNT3"].ToString();
                Isk4 = dsTemp.Rows[0]["DISCOUNT4"].ToString();
                Isk5 = dsTemp.Rows[0]["DISCOUNT5"].ToString();
                Isk6 = dsTemp.Rows[0]["DISCOUNT6"].ToString();
                // When either the campaign type or the price is positive, both are taken together.
                // For example, FIYATTIPI 0 and PRICE 12 gives Result 12 and FiyatTipi 0, which
                // skips the list lookup at the end and returns 12.
                if (StrToInt(dsTemp.Rows[0]["FIYATTIPI"].ToString()) > 0 | StrToFloat(dsTemp.Rows[0]["PRICE"].ToString()) > 0)
                {
                    FiyatTipi = StrToInt(dsTemp.Rows[0]["FIYATTIPI"].ToString());
                    Result = StrToFloat(dsTemp.Rows[0]["PRICE"].ToString());
                    if (dsTemp.Rows[0]["DVZTYPE"].ToString() != SystemDoviz)
                    {
                        // A campaign price in a currency other than SystemDoviz is multiplied by
                        // the DovizKur rate at GetDateTime().
                        Result = DovizKur(GetDateTime(), dsTemp.Rows[0]["DVZTYPE"].ToString()) * Result;
                    }
                }
            }
            else
            {
                // Stokun Carisine ÖZEL Fiyatı Olup Olmadığı Kontrol Ediliyor.
                dsTemp = CeGetDataTable("SELECT * FROM CURRENTSTOCKPRICES WHERE COMPANYID=" + Companyid.ToString() + " AND CURRENTID=" + ActId.ToString() + " AND STOCKID=" + StockId.ToString());

                if (KayıtVarmi(dsTemp))
                {
                    Isk1 = dsTemp.Rows[0]["DISCOUNT1"].ToString();
                    Isk2 = dsTemp.Rows[0]["DISCOUNT2"].ToString();
                    Isk3 = dsTemp.Rows[0]["DISCOUNT3"].ToString();
                    Isk4 = dsTemp.Rows[0]["DISCOUNT4"].ToString();
                    Isk5 = dsTemp.Rows[0]["DISCOUNT5"].ToString();
                    Isk6 = dsTemp.Rows[0]["DISCOUNT6"].ToString();
                    if (StrToInt(dsTemp.Rows[0]["FIYATTIPI"].ToString()) > 0 | StrToFloat(dsTemp.Rows[0]["PRICE"].ToString()) > 0)
                    {
                        FiyatTipi = StrToInt(dsTemp.Rows[0]["FIYATTIPI"].ToString());
                        Result = StrToFloat(dsTemp.Rows[0]["PRICE"].ToString());
                    }
                }
                else
                {
                    SQL = "";
                    // Root 201 and the two uCi4Ls1GX constants select the account's buy price
                    // type, and every other root selects the sell price type.
                    if (Root == 201 | Root == uCi4Ls1GX.SatinalmaIrs_202 | Root == uCi4Ls1GX.SatinalmaSip_203)
                        SQL = "SELECT BUYPRICETYPE AS FIYATTIPI FROM ACTS";
                    else
                        SQL = "SELECT SELLPRICETYPE AS FIYATTIPI FROM ACTS";

                    SQL = SQL + " WHERE " + CompanyWhere() + " AND ACTID=" + ActId.ToString();
                    dsTemp = CeGetDataTable(SQL);

                    if (KayıtVarmi(dsTemp))
                    {
                        if (StrToInt(dsTemp.Rows[0]["FIYATTIPI"].ToString()) > 0)
                        {
                            FiyatTipi = StrToInt(dsTemp.Rows[0]["FIYATTIPI"].ToString());
                        }
                        else
                        {
                            // Stokun Kartında ÖZEL Fiyatı Olup Olmadığı Kontrol Ediliyor.
                            dsTemp = CeGetDataTable("SELECT FIYATTIPI,ALISFIYATTIPI FROM STOCKS WHERE " + CompanyWhere() + " AND ID=" + StockId.ToString());

                            if (Root == 201 | Root == uCi4Ls1GX.SatinalmaIrs_202 | Root == uCi4Ls1GX.SatinalmaSip_203)
                            {
                                if (KayıtVarmi(dsTemp) && StrToInt(dsTemp.Rows[0]["ALISFIYATTIPI"].ToString()) > 0)
                                {
                                    FiyatTipi = StrToInt(dsTemp.Rows[0]["ALISFIYATTIPI"].ToString());
                                }
                            }
                            else
                            {
                                if (KayıtVarmi(dsTemp) && StrToInt(dsTemp.Rows[0]["FIYATTIPI"].ToString()) > 0)
                                {
                                    FiyatTipi = StrToInt(dsTemp.Rows[0]["FIYATTIPI"].ToString());
                                }
                            }
                        }
                    }
                }
            }

            if (FiyatTipi > 0)
            {
                // Any positive price type reaches this lookup, including one that came with a
                // campaign or account-specific price. For example, campaign PRICE 12 with
                // FIYATTIPI 2 and a type-2 list price of 15 returns 15. A missing or non-positive
                // list price keeps the earlier Result.
                dsTemp = CeGetDataTable("SELECT PRICE FROM STOCKPRICES WHERE " + CompanyWhere() + " AND ID=" + StockId.ToString() + " AND PRICETYPE=" + FiyatTipi.ToString());
                if (KayıtVarmi(dsTemp) && StrToFloat(dsTemp.Rows[0]["PRICE"].ToString()) > 0)
                {
                    Result = StrToFloat(dsTemp.Rows[0]["PRICE"].ToString());
                }
            }

            return Result;
        }
        catch (System.Exception ex)
        {
            // The failure is logged and 0 is returned, but any discount strings assigned before
            // the exception stay with the caller.
            WriteLog("Fiyat Alınırken Hata Oluştu \r\n " + CUtility.ExceptionInfo(ex));
            return 0;
        }

    }
}
