/*
 * Works out a stock item's unit price and discount rates for an account, using SQL Server queries
 * built with the class's parameter-list helpers. GetGroupDiscount takes the newest matching fiche
 * in each of six fiche-type sets and keeps the largest value of each discount column. GetFiyat
 * tries a chain of sources in a fixed order, where a later source can replace what an earlier one
 * set, and ends by looking up a unit price for whatever price list id is left. Both methods return
 * their results through ref string arguments and put every query result in the shared dsTemp
 * field, so each query replaces the previous one.
 */
using System;

public partial class dravoZo {
    /// <summary>
    /// Returns the three header discounts for one stock item under one action. Each output is reset
    /// to "0" first, so it stays "0" only when the query gives no usable row.
    /// </summary>
    public void GetGroupDiscount(int ActId, int StockId, ref string Isk1, ref string Isk2, ref string Isk3) {
        Isk1 = "0";
        Isk2 = "0";
        Isk3 = "0";
        var sp = new System.Collections.ArrayList();
        // Each union branch uses its own parameter name, so the same StockId is added six times,
        // once per branch. All six branches share @Company0_id0 and @ActionId.
        CeAddParams(sp, "@Stock0_id0", StockId);
        CeAddParams(sp, "@Stock0_id1", StockId);
        CeAddParams(sp, "@Stock0_id2", StockId);
        CeAddParams(sp, "@Stock0_id3", StockId);
        CeAddParams(sp, "@Stock0_id4", StockId);
        CeAddParams(sp, "@Stock0_id5", StockId);
        CeAddParams(sp, "@ActionId", ActId);
        CeAddParams(sp, "@Company0_id0", Companyid);
        // Each of the six branches takes the single newest active, uncancelled, undiscarded fiche
        // line with positive quantity for one set of type ids, newest first by FicheDate and then
        // StockFicheId. The outer MAX works on each column separately, so Isk1 and Isk2 can come
        // from different fiches. For example, 5/0/0 from one branch and 0/3/0 from another give
        // 5/3/0. The WHERE tests on both SF and SFL drop any unmatched side of the FULL JOIN.
        dsTemp = CeGetDataTableForParams(
            @"SELECT max(
""Isk1"") as ""Isk1"", max(""Isk2"") as ""Isk2"", max(""Isk3"") as ""Isk3"" FROM (
SELECT * FROM (SELECT top 1 SF.""Isk1"" as ""Isk1"",SF.""Isk2"" as ""Isk2"",SF.""Isk3"" as ""Isk3"" FROM ""trexdb"".dbo.""StockficheLines"" AS SFL WITH (NOLOCK) FULL JOIN ""trexdb"".dbo.""Stockfiches"" AS SF WITH (NOLOCK) ON SF.""CompanyId"" = SFL.""CompanyId"" AND SF.""PeriodId"" = SFL.""PeriodId"" AND SF.""StockfichesHeaderId"" = SFL.""StockfichesHeaderId"" WHERE SF.""CompanyId"" = @Company0_id0 AND SF.""StockfichesTypeId"" =7 AND SF.""IsActive""=1 AND SFL.""Cancel""='False' AND SF.""DiscardedFicheId"" is null AND SF.""ActionId"" = @ActionId AND SFL.""Quantity"" >0  AND StocksId = @Stock0_id0 order by SF.""FicheDate"" desc, SF.""StockFicheId"" desc) AS B0
UNION all 
SELECT * FROM (SELECT top 1 SF.""Isk1"" as ""Isk1"",SF.""Isk2"" as ""Isk2"",SF.""Isk3"" as ""Isk3"" FROM ""trexdb"".dbo.""StockficheLines"" AS SFL WITH (NOLOCK) FULL JOIN ""trexdb"".dbo.""Stockfiches"" AS SF WITH (NOLOCK) ON SF.""CompanyId"" = SFL.""CompanyId"" AND SF.""PeriodId"" = SFL.""PeriodId"" AND SF.""StockfichesHeaderId"" = SFL.""StockfichesHeaderId"" WHERE SF.""CompanyId"" = @Company0_id0 AND SF.""StockfichesTypeId"" =6 AND SF.""IsActive""=1 AND SFL.""Cancel""='False' AND SF.""DiscardedFicheId"" is null AND SF.""ActionId"" = @ActionId AND SFL.""Quantity"" >0  AND StocksId = @Stock0_id1 order by SF.""FicheDate"" desc, SF.""StockFicheId"" desc) AS B1
UNION all 
SELECT * FROM (SELECT top 1 SF.""Isk1"" as ""Isk1"",SF.""Isk2"" as ""Isk2"",SF.""Isk3"" as ""Isk3"" FROM ""trexdb"".dbo.""StockficheLines"" AS SFL WITH (NOLOCK) FULL JOIN ""trexdb"".dbo.""Stockfiches"" AS SF WITH (NOLOCK) ON SF.""CompanyId"" = SFL.""CompanyId"" AND SF.""PeriodId"" = SFL.""PeriodId"" AND SF.""StockfichesHeaderId"" = SFL.""StockfichesHeaderId"" WHERE SF.""CompanyId"" = @Company0_id0 AND SF.""StockfichesTypeId"" in (10,11)  AND SF.""IsActive""=1 AND SFL.""Cancel""='False' AND SF.""DiscardedFicheId"" is null AND SF.""ActionId"" = @ActionId AND SFL.""Quantity"" >0  AND StocksId = @Stock0_id2 order by SF.""FicheDate"" desc, SF.""StockFicheId"" desc) AS B2
UNION all 
SELECT * FROM (SELECT top 1 SF.""Isk1"" as ""Isk1"",SF.""Isk2"" as ""Isk2"",SF.""Isk3"" as ""Isk3"" FROM ""trexdb"".dbo.""StockficheLines"" AS SFL WITH (NOLOCK) FULL JOIN ""trexdb"".dbo.""Stockfiches"" AS SF WITH (NOLOCK) ON SF.""CompanyId"" = SFL.""CompanyId"" AND SF.""PeriodId"" = SFL.""PeriodId"" AND SF.""StockfichesHeaderId"" = SFL.""StockfichesHeaderId"" WHERE SF.""CompanyId"" = @Company0_id0 AND SF.""StockfichesTypeId"" in (20,24,28,31)  AND SF.""IsActive""=1 AND SFL.""Cancel""='False' AND SF.""DiscardedFicheId"" is null AND SF.""ActionId"" = @ActionId AND SFL.""Quantity"" >0  AND StocksId = @Stock0_id3 order by SF.""FicheDate"" desc, SF.""StockFicheId"" desc) AS B3
UNION all 
SELECT * FROM (SELECT top 1 SF.""Isk1"" as ""Isk1"",SF.""Isk2"" as ""Isk2"",SF.""Isk3"" as ""Isk3"" FROM ""trexdb"".dbo.""StockficheLines"" AS SFL WITH (NOLOCK) FULL JOIN ""trexdb"".dbo.""Stockfiches"" AS SF WITH (NOLOCK) ON SF.""CompanyId"" = SFL.""CompanyId"" AND SF.""PeriodId"" = SFL.""PeriodId"" AND SF.""StockfichesHeaderId"" = SFL.""StockfichesHeaderId"" WHERE SF.""CompanyId"" = @Company0_id0 AND SF.""StockfichesTypeId"" in (22,25,29,32)  AND SF.""IsActive""=1 AND SFL.""Cancel""='False' AND SF.""DiscardedFicheId"" is null AND SF.""ActionId"" = @ActionId AND SFL.""Quantity"" >0  AND StocksId = @Stock0_id4 order by SF.""FicheDate"" desc, SF.""StockFicheId"" desc) AS B4
UNION all 
SELECT * FROM (SELECT top 1 SF.""Isk1"" as ""Isk1"",SF.""Isk2"" as ""Isk2"",SF.""Isk3"" as ""Isk3"" FROM ""trexdb"".dbo.""StockficheLines"" AS SFL WITH (NOLOCK) FULL JOIN ""trexdb"".dbo.""Stockfiches"" AS SF WITH (NOLOCK) ON SF.""CompanyId"" = SFL.""CompanyId"" AND SF.""PeriodId"" = SFL.""PeriodId"" AND SF.""StockfichesHeaderId"" = SFL.""StockfichesHeaderId"" WHERE SF.""CompanyId"" = @Company0_id0 AND (SF.""StockfichesTypeId"" >= 5 AND SF.""StockfichesTypeId"" <= 29) AND SF.""IsActive"" = 1 AND SFL.""Cancel"" = 'False' AND SF.""DiscardedFicheId"" IS NULL AND SF.""ActionId"" = @ActionId AND SFL.""Quantity"" >0  AND StocksId = @Stock0_id5 order by SF.""FicheDate"" desc, SF.""StockFicheId"" desc) AS B5
) AS  T",
            sp);
        // An aggregate with no GROUP BY still returns one row when all six branches find nothing,
        // with NULL in every column.
        if (!KayitVarmi(dsTemp)) return;
        // The result set carries the Isk1, Isk2 and Isk3 columns read below; nothing in this
        // method catches an error from them.
        Isk1 = dsTemp.Rows[0]["Isk1"].ToString();
        Isk2 = dsTemp.Rows[0]["Isk2"].ToString();
        Isk3 = dsTemp.Rows[0]["Isk3"].ToString();
    }

    /// <summary>
    /// Returns a unit price for the stock, or 0 when nothing is found or any step throws. The
    /// discounts go out through the ref arguments. ActId is compared with CurrentAccountId in the
    /// account, group and price-list lookups, and with the fiche's ActionId in the line-history
    /// queries.
    /// </summary>
    public double GetFiyat(int ActId, int StockId, int Root, int ReceiptType, ref string Isk1, ref string Isk2, ref string Isk3, ref string Isk4, ref string Isk5, ref string Isk6) {
        double Result = 0;
        try {
            // Holds a price list id. Several later lookups can overwrite it, and its final value,
            // if positive, picks the ProductUnitPrices row at the end.
            var count = 0;
            var sp = new System.Collections.ArrayList();
            CeAddParams(sp, "@Company0_id0", Companyid);
            CeAddParams(sp, "@Period0_id0", Cperiodid);
            CeAddParams(sp, "@Root0_id0", Root);
            CeAddParams(sp, "@Stock0_id0", StockId);
            CeAddParams(sp, "@Action0_id0", ActId);
            CeAddParams(sp, "@Receipt0_id0", ReceiptType);
            // When FiyatTipiKullan is false, the latest line of this stock in a fiche of type
            // Root, in the current period, is tried first. If that query finds no row, the
            // price-list chain below runs.
            var If_0 = !FiyatTipiKullan;
            if (If_0) {
                dsTemp = CeGetDataTableForParams(
                    @"SELECT T.""Unitprice"" as ""Unitprice"",T.""DefaultPriceId"" as ""DefaultPriceId"",T.""Isk1"" as ""Isk1"",T.""Isk2"" as ""Isk2"",T.""Isk3"" as ""Isk3"",T.""Isk4"" as ""Isk4"",T.""Isk5"" as ""Isk5"",T.""Isk6"" as ""Isk6"", T.""CompanyId"" as ""CompanyId"" FROM (SELECT top 30 SFL.""Discount"" AS ""Discount"",SF.""DiscardedFicheId"" AS ""DiscardedFicheId"", SF.""IsActive"" AS ""IsActive"",CAST(CASE WHEN SFL.""QuantityIsLotValues""<0 THEN SFL.""Unitprice""*SFL.""Quantity""/(CASE WHEN SFL.""Quantity""*SFL.""LotQuantity""=0 THEN 1 ELSE SFL.""Quantity""*SFL.""LotQuantity"" END) ELSE SFL.""Unitprice"" END as NVARCHAR(50)) as ""Unitprice"",SF.""FicheDate"" as ""FicheDate"",SFL.""StockficheLinesId"" as ""StockficheLinesId"", SF.""StockfichesTypeId"" as ""StockfichesTypeId"", SFL.""Cancel"" AS ""Cancel"", SF.""CurrentAccountId"" AS ""CurrentAccountId"",SF.""ActionId"" AS ""ActionId"",SFL.""StocksId"" AS ""StocksId"",SFL.""LineType"" as ""LineType"",SFL.""DefaultPriceId"" as ""DefaultPriceId"",""Quantity"" as ""Quantity"",CAST(SF.""Isk1"" as varchar(50)) as ""Isk1"",CAST(SF.""Isk2"" as varchar(50)) as ""Isk2"",CAST(SF.""Isk3"" as varchar(50)) as ""Isk3"",CAST(SF.""Isk4"" as varchar(50)) as ""Isk4"",CAST(SF.""Isk5"" as varchar(50)) as ""Isk5"",CAST(SF.""Isk6"" as varchar(50)) as ""Isk6"",SFL.""Vat"" as ""Vat"",SF.""CompanyId"" as ""CompanyId"",SFL.""StockfichesHeaderId"" AS ""StockFicheId"",SFL.""PeriodId"" AS ""PeriodId"" FROM ""trexdb"".dbo.""StockficheLines"" AS SFL WITH(NOLOCK) FULL JOIN ""trexdb"".dbo.""Stockfiches"" AS SF WITH(NOLOCK) ON SF.""CompanyId"" = SFL.""CompanyId"" AND SF.""PeriodId"" = SFL.""PeriodId"" AND SF.""StockfichesHeaderId"" = SFL.""StockfichesHeaderId"" WHERE SF.""CompanyId"" = @Company0_id0 AND SF.""PeriodId"" = @Period0_id0 AND SF.""IsActive"" = 1 AND SFL.""Cancel"" = 'False' AND SF.""DiscardedFicheId"" IS NULL AND SFL.""StocksId"" = @Stock0_id0 AND SF.""StockfichesTypeId"" = @Root0_id0 ORDER BY SF.""StockFicheId"" DESC, SFL.""StockficheLinesId"" DESC) AS T",
                    sp);
                if (KayitVarmi(dsTemp)) {
                    // A lot-valued line stores its price per lot, so the query divides by quantity
                    // times lot size. For example, 120 for 2 lots of 12 gives 120*2/24 = 10 per
                    // unit. A zero divisor is replaced by 1 to avoid dividing by zero.
                    // double.Parse reads the text with the invariant culture, and a failure here
                    // goes to the catch block, which returns 0.
                    Result = double.Parse(dsTemp.Rows[0]["Unitprice"].ToString(), System.Globalization.CultureInfo.InvariantCulture);
                    // Only Isk1 to Isk4 are set on this path, so Isk5 and Isk6 keep whatever
                    // values the caller passed in.
                    Isk1 = dsTemp.Rows[0]["Isk1"].ToString();
                    Isk2 = dsTemp.Rows[0]["Isk2"].ToString();
                    Isk3 = dsTemp.Rows[0]["Isk3"].ToString();
                    Isk4 = dsTemp.Rows[0]["Isk4"].ToString();
                    return Result;
                }
            }
            // The first source for count is the receipt type's PriceListId. A value of zero or
            // below leaves count at 0.
            dsTemp = CeGetDataTableForParams(
                @"SELECT ""PriceListId"" AS ""PriceListId"" FROM ""trexdb"".dbo.""ReceiptTypes"" WHERE " + CompanyWhere() + @" AND ""ReceiptTypeId"" = @Receipt0_id0",
                sp);
            if (KayitVarmi(dsTemp)) {
                if (StrToInt(dsTemp.Rows[0]["PriceListId"].ToString()) > 0) {
                    count = StrToInt(dsTemp.Rows[0]["PriceListId"].ToString());
                }
            }
            // If the receipt type gives no positive id, the default price id of fiche type Root is
            // used instead. This value is stored even when it is zero or negative.
            if (count == 0) {
                dsTemp = CeGetDataTableForParams(
                    @"SELECT ""DefaultPriceId"" AS ""DefaultPriceId"" FROM ""trexdb"".dbo.""StockfichesTypes"" WHERE " + CompanyWhere() + @" AND ""StockfichesTypeId"" = @Root0_id0",
                    sp);
                if (KayitVarmi(dsTemp)) {
                    count = StrToInt(dsTemp.Rows[0]["DefaultPriceId"].ToString());
                }
            }
            // All six discounts go back to "0" here, so the sources below fill them in from a
            // clean start.
            Isk1 = "0";
            Isk2 = "0";
            Isk3 = "0";
            Isk4 = "0";
            Isk5 = "0";
            Isk6 = "0";
            // Looks up the group discount for the pair made of the stock's group and the account's
            // group. Each subquery compares with "=", so it must return one value at most.
            dsTemp = CeGetDataTableForParams(
                @"SELECT GD.""Isk1"" AS ""Isk1"",GD.""Isk2"" AS ""Isk2"",GD.""Isk3"" AS ""Isk3"" FROM ""trexdb"".dbo.""GroupDiscounts"" AS GD WHERE " + CompanyWhere() + @" AND GD.""StockGroupId"" = (SELECT SS.""StockGroupId"" FROM ""trexdb"".dbo.""Stocks"" AS SS WHERE " + CompanyWhere() + @" AND SS.""StockId"" = @Stock0_id0) AND GD.""CurrentAccountGroupId"" = (SELECT CA.""CurrentAccountGroupId"" FROM ""trexdb"".dbo.""CurrentAccounts"" AS CA WHERE " + CompanyWhere() + @" AND CA.""CurrentAccountId"" = @Action0_id0)",
                sp);
            if (KayitVarmi(dsTemp)) {
                Isk1 = dsTemp.Rows[0]["Isk1"].ToString();
                Isk2 = dsTemp.Rows[0]["Isk2"].ToString();
                Isk3 = dsTemp.Rows[0]["Isk3"].ToString();
            }
            dsTemp = CeGetDataTableForParams(
                @"SELECT CA.""DiscountRate1"" AS ""DiscountRate1"",CA.""DiscountRate2"" AS ""DiscountRate2"",CA.""DiscountRate3"" AS ""DiscountRate3"" FROM ""trexdb"".dbo.""CurrentAccounts"" AS CA WHERE " + CompanyWhere() + @" AND CA.""CurrentAccountId"" = @Action0_id0",
                sp);
            // An account rate fills a discount only where the group row left the exact text "0".
            // For example, group values 5/0/0 with account rates 2/4/6 give 5/4/6.
            if (KayitVarmi(dsTemp)) {
                if (Isk1 == "0") {
                    Isk1 = dsTemp.Rows[0]["DiscountRate1"].ToString();
                }
                if (Isk2 == "0") {
                    Isk2 = dsTemp.Rows[0]["DiscountRate2"].ToString();
                }
                if (Isk3 == "0") {
                    Isk3 = dsTemp.Rows[0]["DiscountRate3"].ToString();
                }
            }
            // A separate list is used because this query needs its own parameters. The date is
            // added twice because each named parameter is used once.
            var cp = new System.Collections.ArrayList();
            CeAddParams(cp, "@Company0_id0", Companyid);
            CeAddParams(cp, "@date0_id0", GetDate());
            CeAddParams(cp, "@date1_id0", GetDate());
            CeAddParams(cp, "@Stock0_id0", StockId);
            // A row applies when the quantity reaches its MinQuantity. With quantity 0, only rows
            // without a minimum (MinQuantity 0 or below) match, so a bulk tier's price is not taken.
            CeAddParams(cp, "@Quantity0_id0", 0);
            CeAddParams(cp, "@Action0_id0", ActId);
            // Only lists that are valid today are considered. Sorting CurrentAccountId in
            // descending order puts a row for a positive ActId ahead of the general rows, whose id
            // is 0. For example, with ActId 42, a row for 42 wins over a row for 0.
            dsTemp = CeGetDataTableForParams(
                @"SELECT top 1 PL.""PriceListId"" AS ""LongDescription"",CAST(PL.""Price"" AS NVARCHAR(50)) AS ""Unitprice"",PL.""CurrencyId"" AS ""CurrencyId"" FROM ""trexdb"".dbo.""PriceLists"" AS PL WITH(NOLOCK) WHERE PL.""CompanyId"" = @Company0_id0 AND PL.""StartDate"" <= @date0_id0 AND PL.""EndDate"" >= @date1_id0 AND PL.""StockId"" = @Stock0_id0 AND PL.""MinQuantity"" <= @Quantity0_id0 AND (PL.""CurrentAccountId"" = @Action0_id0 OR PL.""CurrentAccountId"" = 0) ORDER BY PL.""CurrentAccountId"" DESC",
                cp);
            if (KayitVarmi(dsTemp)) {
                // The row is taken if either its list id or its price is positive. The
                // non-short-circuit | evaluates both conversions.
                if (StrToInt(dsTemp.Rows[0]["LongDescription"].ToString()) > 0 | StrToFloat(dsTemp.Rows[0]["Unitprice"].ToString()) > 0) {
                    count = StrToInt(dsTemp.Rows[0]["LongDescription"].ToString());
                    Result = StrToFloat(dsTemp.Rows[0]["Unitprice"].ToString());
                    // A price in a currency other than SystemDoviz is multiplied by DovizKur's
                    // value for that currency at GetDateTime().
                    if (dsTemp.Rows[0]["CurrencyId"].ToString() != SystemDoviz) {
                        Result = DovizKur(GetDateTime(), dsTemp.Rows[0]["CurrencyId"].ToString()) * Result;
                    }
                }
            }
            else {
                // When no price-list row matches, the account's most recent line of type 0 for
                // this stock is used. It is taken from any period, newest by FicheDate, then
                // header, then line. Its six discounts replace the group and account discounts set
                // above.
                dsTemp = CeGetDataTableForParams(
                    @"SELECT top 1 CAST(SFL.""Unitprice"" AS NVARCHAR(50)) AS ""Unitprice"",SFL.""DefaultPriceId"" AS ""LongDescription"",CAST(SF.""Isk1"" AS VARCHAR(50)) AS ""Isk1"",CAST(SF.""Isk2"" AS VARCHAR(50)) AS ""Isk2"",CAST(SF.""Isk3"" AS VARCHAR(50)) AS ""Isk3"",CAST(SF.""Isk4"" AS VARCHAR(50)) AS ""Isk4"",CAST(SF.""Isk5"" AS VARCHAR(50)) AS ""Isk5"",CAST(SF.""Isk6"" AS VARCHAR(50)) AS ""Isk6"" FROM ""trexdb"".dbo.""StockficheLines"" AS SFL WITH(NOLOCK) FULL JOIN ""trexdb"".dbo.""Stockfiches"" AS SF WITH(NOLOCK) ON SF.""CompanyId"" = SFL.""CompanyId"" AND SF.""PeriodId"" = SFL.""PeriodId"" AND SF.""StockfichesHeaderId"" = SFL.""StockfichesHeaderId"" WHERE SF.""CompanyId"" = @Company0_id0 AND SFL.""LineType""=0 AND SF.""IsActive"" = 1 AND SFL.""Cancel"" = 'False' AND SF.""DiscardedFicheId"" IS NULL AND SF.""ActionId"" = @Action0_id0 AND SFL.""StocksId"" = @Stock0_id0 ORDER BY SF.""FicheDate"" DESC, SF.""StockfichesHeaderId"" DESC, SFL.""StockficheLinesId"" DESC",
                    sp);
                if (KayitVarmi(dsTemp)) {
                    Isk1 = dsTemp.Rows[0]["Isk1"].ToString();
                    Isk2 = dsTemp.Rows[0]["Isk2"].ToString();
                    Isk3 = dsTemp.Rows[0]["Isk3"].ToString();
                    Isk4 = dsTemp.Rows[0]["Isk4"].ToString();
                    Isk5 = dsTemp.Rows[0]["Isk5"].ToString();
                    Isk6 = dsTemp.Rows[0]["Isk6"].ToString();
                    if (StrToInt(dsTemp.Rows[0]["LongDescription"].ToString()) > 0 | StrToFloat(dsTemp.Rows[0]["Unitprice"].ToString()) > 0) {
                        count = StrToInt(dsTemp.Rows[0]["LongDescription"].ToString());
                        Result = StrToFloat(dsTemp.Rows[0]["Unitprice"].ToString());
                    }
                }
                else {
                    string dr = "";
                    // Root 201 and the two purchase roots use the account's PriceListId. Every
                    // other Root uses DefaultPriceListId.
                    if (Root == 201 | Root == rootList.PurchaseWaybill | Root == rootList.PurchaseOrder) {
                        dr = @"SELECT CA.""PriceListId"" AS ""LongDescription""";
                    }
                    else {
                        dr = @"SELECT CA.""DefaultPriceListId"" AS ""LongDescription""";
                    }
                    dr = dr + @" FROM ""trexdb"".dbo.""CurrentAccounts"" AS CA WHERE " + CompanyWhere() + @" AND CA.""CurrentAccountId"" = @Action0_id0";
                    dsTemp = CeGetDataTableForParams(dr, sp);
                    if (KayitVarmi(dsTemp)) {
                        if (StrToInt(dsTemp.Rows[0]["LongDescription"].ToString()) > 0) {
                            count = StrToInt(dsTemp.Rows[0]["LongDescription"].ToString());
                        }
                        else {
                            // Used only when the account gives no positive id. Purchase roots read
                            // BuyPriceListId and all other roots read the stock's LongDescription.
                            // In both cases only a positive value replaces count.
                            dsTemp = CeGetDataTableForParams(
                                @"SELECT SS.""LongDescription"" AS ""LongDescription"",SS.""BuyPriceListId"" AS ""BuyPriceListId"" FROM ""trexdb"".dbo.""Stocks"" AS SS WHERE " + CompanyWhere() + @" AND SS.""StockId"" = @Stock0_id0",
                                sp);
                            if (Root == 201 | Root == rootList.PurchaseWaybill | Root == rootList.PurchaseOrder) {
                                if (KayitVarmi(dsTemp)) {
                                    if (StrToInt(dsTemp.Rows[0]["BuyPriceListId"].ToString()) > 0) {
                                        count = StrToInt(dsTemp.Rows[0]["BuyPriceListId"].ToString());
                                    }
                                }
                            }
                            else {
                                if (KayitVarmi(dsTemp)) {
                                    if (StrToInt(dsTemp.Rows[0]["LongDescription"].ToString()) > 0) {
                                        count = StrToInt(dsTemp.Rows[0]["LongDescription"].ToString());
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Any earlier source may have set count, including the receipt or fiche-type defaults,
            // when no later step replaced it.
            if (count > 0) {
                // The parameter is appended to sp. Since sp is not used again afterwards, the
                // earlier queries are unaffected.
                CeAddParams(sp, "@PriceList0_id0", count);
                dsTemp = CeGetDataTableForParams(
                    @"SELECT CAST(T.""SellPrice"" AS NVARCHAR(50)) AS ""Unitprice"" FROM ""trexdb"".dbo.""ProductUnitPrices"" AS T WHERE " + CompanyWhere() + @" AND T.""StockId"" = @Stock0_id0 AND T.""ProductUnitPriceTypeId"" = @PriceList0_id0",
                    sp);
                if (KayitVarmi(dsTemp)) {
                    // A positive SellPrice replaces Result, even a Result already taken from a
                    // price list (currency-converted or not) or from a past line. A zero or
                    // negative SellPrice keeps the earlier price.
                    if (StrToFloat(dsTemp.Rows[0]["Unitprice"].ToString()) > 0) {
                        Result = StrToFloat(dsTemp.Rows[0]["Unitprice"].ToString());
                    }
                }
            }
        }
        catch (Exception sw) {
            // Any ref argument assigned before the exception keeps its new value, and only the
            // price falls back to 0.
            WriteLog("GetFiyat : " + sw.Message, sw);
            Result = 0;
        }
        return Result;
    }
}
