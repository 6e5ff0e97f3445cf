/*
 * Applies the promotion named by PromoRID to the open receipt held in dtFisDetay and its header
 * row drBaslik, reading promotion, condition and stock rows through GetDataTable queries on
 * SrvLib. It totals the amount and quantity of the qualifying lines. With Puan set it passes the
 * amount to AddRowParameters. Otherwise, once the promotion's threshold is met, it writes the
 * promotion id and rate into matching lines, splitting a line when fewer units qualify than it
 * holds, and lists any still-unused promotion stock in the caller's dtPromoStockShow.
 * PromosyonTutariHesapla later reads those marks and rates back to total the discount.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace dalreRex
{
  public partial class frmMainSys
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool PuanPromosyonUygula(bool Puan, string PromoRID, ref DataTable dtPromoStockShow)
    {
      try
      {
        // Sorting before the copy below fixes the row order that every later loop walks.
        dtFisDetay.DefaultView.Sort = GetResourceString(7776);
        // ToTable with distinct set and no column names copies all columns in sort order, drops
        // rows that repeat another row in every value, and replaces the field with the new table.
        dtFisDetay = dtFisDetay.DefaultView.ToTable(true, new string[0]);
        dtFisDetay.AcceptChanges();
        DataTable dataTable;
        double amountTotal;
        double quantityTotal;
        int applyCount;
        // Without Puan, a receipt with any line already carrying the marker in this column is left
        // untouched. Every return statement in this method yields true, so callers cannot tell
        // this case from an applied promotion.
        if (!Puan)
        {
          for (int index = 0; index < dtFisDetay.Rows.Count; index++)
          {
            if (dtFisDetay.Rows[index][GetResourceString(204152)].ToString() == GetResourceString(2660))
              return true;
          }
        }
        amountTotal = 0.0;
        quantityTotal = 0.0;
        applyCount = 0;
        // Loads the promotion header. PromoRID is quote-escaped before it is concatenated into the
        // query text.
        DataTable promo = GetDataTable(SrvLib, GetResourceString(205736) + GetCompPeriodWhere(SrvLib) + GetResourceString(8552) + EscapeSqlValue(PromoRID));
        try
        {
          bool changed = false;
          // An empty result throws here, and the outer catch reports it.
          DataRow row = promo.Rows[0];
          // A set flag on the promotion clears the form-wide hasPendingChanges.
          if (hasPendingChanges && ConvertFieldToBool(SrvLib, row[GetResourceString(205808)]))
            hasPendingChanges = false;
          DataTable promo2 = GetDataTable(SrvLib, GetResourceString(205832) + GetCompPeriodWhere(SrvLib) + GetResourceString(8552) + EscapeSqlValue(PromoRID));
          // With no condition rows, every line counts toward the totals. Otherwise a line counts
          // once for each condition row it matches, so a quantity-3 line matching two condition
          // rows adds 6.
          if (!HasRows(SrvLib, promo2))
          {
            for (int index = 0; index < dtFisDetay.Rows.Count; index++)
            {
              amountTotal += ConvertToDouble(SrvLib, dtFisDetay.Rows[index][GetResourceString(5296)]);
              quantityTotal += ConvertToDouble(SrvLib, dtFisDetay.Rows[index][GetResourceString(5328)]);
            }
          }
          else
          {
            for (int promoIndex = 0; promoIndex < promo2.Rows.Count; promoIndex++)
            {
              for (int index = 0; index < dtFisDetay.Rows.Count; index++)
              {
                // One stock query runs per line per condition row. Only the first stock row is
                // compared.
                DataTable stock = GetDataTable(SrvLib, GetResourceString(205068) + GetCompWhere(SrvLib) + GetResourceString(28188) + EscapeSqlValue(dtFisDetay.Rows[index][GetResourceString(2730)].ToString()));
                try
                {
                  bool flag = RowsMatchForPromotion(ConvertFieldToBool(SrvLib, row[GetResourceString(205194)]), stock.Rows[0], promo2.Rows[promoIndex]);
                  if (flag)
                  {
                    amountTotal += ConvertToDouble(SrvLib, dtFisDetay.Rows[index][GetResourceString(5296)]);
                    quantityTotal += ConvertToDouble(SrvLib, dtFisDetay.Rows[index][GetResourceString(5328)]);
                  }
                }
                finally
                {
                  if (stock != null)
                    stock.Dispose();
                }
              }
            }
          }
          // The Puan path stops after handing over the amount total, with no threshold check and
          // no line changes.
          if (Puan)
          {
            AddRowParameters(row, amountTotal);
            return true;
          }
          // The flag chooses the measure compared with the threshold. For example, with the flag
          // set, a threshold of 100 and an amount total of 120, the promotion applies. If the flag
          // is clear, the quantity total is compared instead.
          if ((ConvertFieldToBool(SrvLib, row[GetResourceString(205926)]) && ConvertToDouble(SrvLib, row[GetResourceString(205950)]) <= amountTotal) || (!ConvertFieldToBool(SrvLib, row[GetResourceString(205926)]) && ConvertToDouble(SrvLib, row[GetResourceString(205950)]) <= quantityTotal))
          {
            dataTable = GetDataTable(SrvLib, GetResourceString(205970) + GetCompPeriodWhere(SrvLib) + GetResourceString(8552) + EscapeSqlValue(PromoRID));
            // The schema is built only on the first call that passes null. Later calls append to
            // the caller's table through the ref parameter.
            if (dtPromoStockShow == null)
            {
              dtPromoStockShow = dataTable.Clone();
              dtPromoStockShow.Columns.Add(GetResourceString(39596), typeof (string));
              dtPromoStockShow.Columns.Add(GetResourceString(30642), typeof (string));
              dtPromoStockShow.Columns.Add(GetResourceString(206064), typeof (string));
            }
            // Type 2 turns the promotion value into a percentage of each matching line's unit
            // price. A value of 5 on a price of 20 gives 25, rounded to five places.
            if (ConvertToInt(SrvLib, row[GetResourceString(206094)]) == 2)
            {
              bool payPay = ConvertFieldToBool(SrvLib, row[GetResourceString(206116)]);
              applyCount = dataTable.Rows.Count;
              for (int stockIndex = 0; stockIndex < dataTable.Rows.Count; stockIndex++)
              {
                for (int index = 0; index < dtFisDetay.Rows.Count; index++)
                {
                  DataTable stock = GetDataTable(SrvLib, GetResourceString(205068) + GetCompWhere(SrvLib) + GetResourceString(28188) + EscapeSqlValue(dtFisDetay.Rows[index][GetResourceString(2730)].ToString()));
                  try
                  {
                    bool flag = RowsMatchForPromotion(ConvertFieldToBool(SrvLib, row[GetResourceString(206134)]), stock.Rows[0], dataTable.Rows[stockIndex]);
                    if (flag)
                    {
                      DataRow line = dtFisDetay.Rows[index];
                      // With payPay set, lines whose price is zero or less are skipped, which
                      // keeps the division on the next line away from a zero divisor.
                      if (!payPay || ConvertToDouble(SrvLib, line[GetResourceString(7776)]) > 0.0)
                      {
                        line[GetResourceString(7194)] = RoundValue(ConvertToDouble(SrvLib, row[GetResourceString(206172)]) / ConvertToDouble(SrvLib, line[GetResourceString(7776)]) * 100.0, 5);
                        line[GetResourceString(204112)] = GetResourceString(2660);
                        line[GetResourceString(204132)] = ConvertToInt(SrvLib, row[GetResourceString(8424)]);
                      }
                      // The header field gets the separator and promotion id appended for each
                      // match, even when the line itself was skipped above.
                      drBaslik[GetResourceString(205124)] = drBaslik[GetResourceString(205124)].ToString() + GetResourceString(434) + row[GetResourceString(8424)].ToString();
                      // applyCount starts at the number of promotion stock rows and drops by one
                      // per match.
                      applyCount--;
                    }
                  }
                  finally
                  {
                    if (stock != null)
                      stock.Dispose();
                  }
                }
              }
            }
            else if (ConvertToInt(SrvLib, row[GetResourceString(206094)]) == 1)
            {
              applyCount = dataTable.Rows.Count;
              // When this field is zero, type 1 marks every line when the promotion has no stock
              // rows, or else only the matching lines. Either way it copies the promotion's rate
              // as it stands, with no division.
              if (ConvertToInt(SrvLib, row[GetResourceString(206198)]) == 0)
              {
                for (int index = 0; index < dtFisDetay.Rows.Count; index++)
                {
                  DataRow line = dtFisDetay.Rows[index];
                  if (!HasRows(SrvLib, dataTable))
                  {
                    changed = true;
                    line[GetResourceString(204112)] = GetResourceString(2660);
                    line[GetResourceString(204132)] = ConvertToInt(SrvLib, row[GetResourceString(8424)]);
                    line[GetResourceString(7194)] = ConvertToDouble(SrvLib, row[GetResourceString(206172)]);
                  }
                  else
                  {
                    for (int stockIndex = 0; stockIndex < dataTable.Rows.Count; stockIndex++)
                    {
                      DataTable stock = GetDataTable(SrvLib, GetResourceString(205068) + GetCompWhere(SrvLib) + GetResourceString(28188) + EscapeSqlValue(line[GetResourceString(2730)].ToString()));
                      try
                      {
                        if (RowsMatchForPromotion(ConvertFieldToBool(SrvLib, row[GetResourceString(206134)]), stock.Rows[0], dataTable.Rows[stockIndex]))
                        {
                          applyCount--;
                          line[GetResourceString(204112)] = GetResourceString(2660);
                          line[GetResourceString(204132)] = ConvertToInt(SrvLib, row[GetResourceString(8424)]);
                          line[GetResourceString(7194)] = ConvertToDouble(SrvLib, row[GetResourceString(206172)]);
                        }
                      }
                      finally
                      {
                        if (stock != null)
                          stock.Dispose();
                      }
                    }
                  }
                }
              }
              else
              {
                // The cast applies to the total before the division, so the division is integral.
                // Quantity 7 with a threshold of 3 and a multiplier of 1 gives 7 / 3 * 1 = 2.
                if (!ConvertFieldToBool(SrvLib, row[GetResourceString(205926)]))
                  applyCount = (int) quantityTotal / ConvertToInt(SrvLib, row[GetResourceString(205950)]) * ConvertToInt(SrvLib, row[GetResourceString(206198)]);
                else
                  applyCount = (int) amountTotal / ConvertToInt(SrvLib, row[GetResourceString(205950)]) * ConvertToInt(SrvLib, row[GetResourceString(206198)]);
                // A positive limit caps the count. With a limit of 1, the 2 from the example
                // becomes 1.
                if (ConvertToInt(SrvLib, row[GetResourceString(206228)]) > 0 && applyCount > ConvertToInt(SrvLib, row[GetResourceString(206228)]))
                  applyCount = ConvertToInt(SrvLib, row[GetResourceString(206228)]);
                // The break after the for loop means this body runs at most once: a single pass
                // over the lines.
                while (applyCount > 0)
                {
                  for (int index = 0; index < dtFisDetay.Rows.Count; index++)
                  {
                    DataRow line = dtFisDetay.Rows[index];
                    if (!HasRows(SrvLib, dataTable))
                    {
                      // Quantity 5 with applyCount 2 splits the line. A new row takes 2 units, the
                      // next number after the current maximum, and the promotion mark. The
                      // original keeps 3.
                      if (ConvertToDouble(SrvLib, line[GetResourceString(5328)]) > 1.0)
                      {
                        if (ConvertToDouble(SrvLib, line[GetResourceString(5328)]) > applyCount)
                        {
                          changed = true;
                          DataRow newLine = dtFisDetay.NewRow();
                          newLine.ItemArray = line.ItemArray;
                          newLine[GetResourceString(8894)] = GetMaxFieldForDataTable(SrvLib, dtFisDetay, GetResourceString(8894)) + 1;
                          newLine[GetResourceString(5328)] = applyCount;
                          newLine[GetResourceString(204112)] = GetResourceString(2660);
                          newLine[GetResourceString(204132)] = row[GetResourceString(8424)];
                          newLine[GetResourceString(7194)] = ConvertToDouble(SrvLib, row[GetResourceString(206172)]);
                          line[GetResourceString(5328)] = ConvertToDouble(SrvLib, line[GetResourceString(5328)]) - applyCount;
                          dtFisDetay.Rows.Add(newLine);
                          applyCount = 0;
                          break;
                        }
                        // A line holding no more than applyCount is marked whole, and its quantity
                        // is deducted. A line of quantity one or less costs one.
                        applyCount -= ConvertToInt(SrvLib, line[GetResourceString(5328)]);
                      }
                      else
                        applyCount--;
                      changed = true;
                      line[GetResourceString(204112)] = GetResourceString(2660);
                      line[GetResourceString(204132)] = row[GetResourceString(8424)];
                      line[GetResourceString(7194)] = ConvertToDouble(SrvLib, row[GetResourceString(206172)]);
                    }
                    else
                    {
                      for (int stockIndex = 0; stockIndex < dataTable.Rows.Count; stockIndex++)
                      {
                        DataTable stock = GetDataTable(SrvLib, GetResourceString(205068) + GetCompWhere(SrvLib) + GetResourceString(28188) + EscapeSqlValue(line[GetResourceString(2730)].ToString()));
                        try
                        {
                          if (RowsMatchForPromotion(ConvertFieldToBool(SrvLib, row[GetResourceString(206134)]), stock.Rows[0], dataTable.Rows[stockIndex]))
                          {
                            // Once the count is used up, further matches for this line are
                            // ignored.
                            if (applyCount <= 0)
                              break;
                            if (hasPendingChanges && ConvertFieldToBool(SrvLib, row[GetResourceString(205808)]))
                              hasPendingChanges = false;
                            if (ConvertToDouble(SrvLib, line[GetResourceString(5328)]) > 1.0)
                            {
                              if (ConvertToDouble(SrvLib, line[GetResourceString(5328)]) > applyCount)
                              {
                                changed = true;
                                DataRow newLine = dtFisDetay.NewRow();
                                newLine.ItemArray = line.ItemArray;
                                newLine[GetResourceString(8894)] = GetMaxFieldForDataTable(SrvLib, dtFisDetay, GetResourceString(8894)) + 1;
                                newLine[GetResourceString(5328)] = applyCount;
                                newLine[GetResourceString(204112)] = GetResourceString(2660);
                                newLine[GetResourceString(204132)] = row[GetResourceString(8424)];
                                // Only the InterINPOS register model gets the rate rounded on
                                // split rows.
                                if (YazarKasaModel == YazarKasaModelEnum.InterINPOS)
                                  newLine[GetResourceString(7194)] = RoundValue(ConvertToDouble(SrvLib, row[GetResourceString(206172)]));
                                else
                                  newLine[GetResourceString(7194)] = ConvertToDouble(SrvLib, row[GetResourceString(206172)]);
                                line[GetResourceString(5328)] = ConvertToDouble(SrvLib, line[GetResourceString(5328)]) - applyCount;
                                dtFisDetay.Rows.Add(newLine);
                                applyCount = 0;
                                // This break leaves the stock-row loop. applyCount is
                                // now 0, and the check after that loop ends the pass over the
                                // receipt lines.
                                break;
                              }
                              applyCount -= ConvertToInt(SrvLib, line[GetResourceString(5328)]);
                            }
                            else
                              applyCount--;
                            changed = true;
                            line[GetResourceString(204112)] = GetResourceString(2660);
                            line[GetResourceString(204132)] = row[GetResourceString(8424)];
                            line[GetResourceString(7194)] = ConvertToDouble(SrvLib, row[GetResourceString(206172)]);
                          }
                        }
                        finally
                        {
                          if (stock != null)
                            stock.Dispose();
                        }
                      }
                    }
                    // Stops scanning lines once every unit has been handed out.
                    if (applyCount == 0)
                      break;
                  }
                  break;
                }
              }
              // Recomputes every line amount as quantity times unit price. Splits above change
              // quantities, so without this step amounts would disagree with quantities.
              for (int index = 0; index < dtFisDetay.Rows.Count; index++)
                dtFisDetay.Rows[index][GetResourceString(5296)] = RoundToDefault(SrvLib, ConvertToDouble(SrvLib, dtFisDetay.Rows[index][GetResourceString(5328)]) * ConvertToDouble(SrvLib, dtFisDetay.Rows[index][GetResourceString(7776)]));
            }
          }
          else
            return true;
          // A count left above zero means promotion stock was not fully matched on the receipt.
          // Those stock rows are copied to dtPromoStockShow for display. Outside type 1 and type
          // 2, applyCount stays 0, so nothing is added.
          if (applyCount > 0)
          {
            foreach (DataRow promoStock in dataTable.Rows)
            {
              dtPromoStockShow.ImportRow(promoStock);
              int showIndex = dtPromoStockShow.Rows.Count - 1;
              // Rows whose code converts to zero or less get no stock lookup, and their three
              // added columns stay unfilled.
              if (ConvertToInt(SrvLib, dtPromoStockShow.Rows[showIndex][GetResourceString(2730)]) > 0)
              {
                DataTable stock = GetDataTable(SrvLib, GetResourceString(206254) + GetCompWhere(SrvLib) + GetResourceString(206342) + EscapeSqlValue(dtPromoStockShow.Rows[showIndex][GetResourceString(2730)]?.ToString()));
                try
                {
                  if (HasRows(SrvLib, stock))
                  {
                    dtPromoStockShow.Rows[showIndex][GetResourceString(39596)] = stock.Rows[0][GetResourceString(39596)];
                    dtPromoStockShow.Rows[showIndex][GetResourceString(30642)] = stock.Rows[0][GetResourceString(30642)];
                    // promo.Rows[0] is the same header row held in row.
                    dtPromoStockShow.Rows[showIndex][GetResourceString(206064)] = promo.Rows[0][GetResourceString(206064)];
                  }
                }
                finally
                {
                  if (stock != null)
                    stock.Dispose();
                }
              }
            }
          }
          // The non-short-circuit & evaluates both sides. changed is set only in the type 1
          // branch. Marking every line here makes later calls without Puan return at the early
          // check.
          if (ConvertFieldToBool(SrvLib, row[GetResourceString(206374)]) & changed)
          {
            for (int index = 0; index < dtFisDetay.Rows.Count; index++)
              dtFisDetay.Rows[index][GetResourceString(204152)] = GetResourceString(2660);
          }
        }
        finally
        {
          if (promo != null)
            promo.Dispose();
        }
        return true;
      }
      catch (Exception ex)
      {
        // Errors are reported with a prefix and swallowed, and the method still returns true.
        ReportError(SrvLib, GetResourceString(206410) + GetExceptionMessage(ex), ex);
        return true;
      }
    }

    /// <summary>
    /// Doubles each single quote so the value fits inside a quoted SQL literal: "O'Neil" becomes
    /// "O''Neil". A null value stays null.
    /// </summary>
    private static string EscapeSqlValue(string value)
    {
      return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// The discount the promotions gave on the open receipt: the marked lines' own rate, the
    /// header amount and the header rate. The header rate applies to the gross total left after
    /// the line rates and the receipt discount, in the order SrvLib.BaslikHesapla uses.
    /// </summary>
    public double PromosyonTutariHesapla()
    {
      // lineDiscounts gathers every line's discount, because the header rate applies after all
      // line rates. promotionLines gathers only the marked lines.
      double lineDiscounts = 0d;
      double promotionLines = 0d;
      for (int i = 0; i < GetCollectionCount2(GetRows(dtFisDetay)); i++)
      {
        object row = GetRowAt2(GetRows(dtFisDetay), i);
        // A line discount is its amount times its rate over 100. For example, 200 at 10 gives 20.
        double lineDiscount = SrvLib.FieldToFloat(GetRowValue(row, GetResourceString(5296))) * SrvLib.FieldToFloat(GetRowValue(row, GetResourceString(7194))) / 100d;
        lineDiscounts += lineDiscount;
        // Lines carrying the marker written by PuanPromosyonUygula are the promotion lines.
        if (AreStringsEqual(GetRowValue(row, GetResourceString(204112)).ToString(), GetResourceString(2660)))
          promotionLines += lineDiscount;
      }
      // For example, a gross total of 1000, line discounts of 50 and a receipt discount of 30
      // leave 920.
      double remaining = SrvLib.FieldToFloat(GetRowValue(drBaslik, GetResourceString(7336))) - lineDiscounts - SrvLib.FieldToFloat(GetRowValue(drBaslik, GetResourceString(7360)));
      // A header rate of 5 on that 920 gives 46.
      double headerRate = remaining * SrvLib.FieldToFloat(GetRowValue(drBaslik, GetResourceString(7194))) / 100d;
      // The header amount field is added as it stands, without scaling.
      return promotionLines + headerRate + SrvLib.FieldToFloat(GetRowValue(drBaslik, GetResourceString(7392)));
    }
  }
}
