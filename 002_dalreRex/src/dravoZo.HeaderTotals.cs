/*
 * Computes header totals for a document from its detail rows and writes results back into both the
 * header row and each detail row. A first pass over the rows sums gross amounts and line discounts
 * and collects the distinct rates from the column at 7326. Header-level discounts are then layered
 * on and spread over the lines in a second pass, which also derives each line's base, extra and
 * VAT and accumulates per-rate bases, nets and VAT. Later passes nudge line values by 0.01 until
 * they agree with the per-rate and header totals, and then the final total and currency amount are
 * written. Neither ref argument is reassigned; only their contents change.
 */
using System.Data;
using System.Linq;

public partial class dravoZo
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void BaslikHesapla(ref DataRow drBaslik, ref DataTable dtFisDetay)
    {
        int rateCount;
        DataRow row;

        if (KayitVarmi(dtFisDetay))
        {
            // Grouping by the value in the column at 7326 and keeping the first row of each group
            // leaves one row per distinct rate, so the row count is the number of rate slots.
            // CopyToDataTable throws on an empty sequence, so the count is only taken when the
            // check above passes, and is 0 otherwise.
            DataTable rateTable = dtFisDetay.AsEnumerable()
                .GroupBy(detail => new { Oran = GetDataRowValue(detail, GetString(7326)) })
                .Select(group => group.First())
                .CopyToDataTable();
            rateCount = GetDataCollectionCount(GetDataTableRows(rateTable));
        }
        else
        {
            rateCount = 0;
        }

        // The five arrays run in parallel: slot i of each one belongs to the rate held in
        // rates[i].
        double[] rateBases = new double[rateCount];
        double[] rateNets = new double[rateCount];
        double[] rates = new double[rateCount];
        double[] rateVatExpected = new double[rateCount];
        double[] rateVatActual = new double[rateCount];

        double vatSum = 0d;
        double grossTotal = 0d;
        double discountTotal = 0d;
        double lineDiscountSum = 0d;
        double extraTotal = 0d;
        double netTotal = 0d;
        double currencyTotal = 0d;
        double currencyAmount = 0d;
        double amount;

        // A slot whose rate is still 0 is treated as free when rates are collected in the first
        // pass.
        for (int rateIndex = 0; rateIndex < rateCount; rateIndex++)
        {
            rates[rateIndex] = 0d;
            rateBases[rateIndex] = 0d;
            rateNets[rateIndex] = 0d;
            rateVatExpected[rateIndex] = 0d;
            rateVatActual[rateIndex] = 0d;
        }

        // This flag decides whether the row values in the column at 7732 are rounded and summed,
        // and later multiplied by the header's 7636 in place of the per-row currency amounts.
        bool isSystemCurrency = StringsEqual(SystemDoviz, GetDataRowValue(drBaslik, GetString(7174)).ToString());

        for (int rowIndex = 0; rowIndex < GetDataCollectionCount(GetDataTableRows(dtFisDetay)); rowIndex++)
        {
            row = (DataRow)GetDataRowByIndex(GetDataTableRows(dtFisDetay), rowIndex);
            bool rateFound = false;
            amount = StrToFloat(GetDataRowValue(row, GetString(5296)).ToString());
            grossTotal += amount;
            // The six discount columns of the row are passed with its amount to WeightedAverage,
            // and the result is used as the line's own discount amount.
            double[] discountRates = new double[]
            {
                FieldToFloat(GetDataRowValue(row, GetString(7194))),
                FieldToFloat(GetDataRowValue(row, GetString(7216))),
                FieldToFloat(GetDataRowValue(row, GetString(7238))),
                FieldToFloat(GetDataRowValue(row, GetString(7260))),
                FieldToFloat(GetDataRowValue(row, GetString(7282))),
                FieldToFloat(GetDataRowValue(row, GetString(7304)))
            };
            double rowDiscount = WeightedAverage(amount, discountRates);
            discountTotal += rowDiscount;

            // A row's rate is stored only if no slot already holds it, and it goes into the first
            // slot still at 0. Example with rateCount 2 and row rates 18, 8, 18: 18 goes to slot
            // 0, 8 to slot 1, and the third row is found. A row with rate 0 matches a free slot
            // here and stores nothing.
            for (int rateIndex = 0; rateIndex < rateCount; rateIndex++)
            {
                if (rates[rateIndex] == FieldToFloat(GetDataRowValue(row, GetString(7326))))
                {
                    rateFound = true;
                    break;
                }
            }

            if (!rateFound)
            {
                for (int rateIndex = 0; rateIndex < rateCount; rateIndex++)
                {
                    if (rates[rateIndex] == 0d)
                    {
                        rates[rateIndex] = FieldToFloat(GetDataRowValue(row, GetString(7326)));
                        break;
                    }
                }
            }
        }

        SetDataRowValue(drBaslik, GetString(7336), grossTotal);

        // The discounts cascade. The rounded line discounts are kept in lineDiscountTotal, then
        // the fixed header amount at 7360 is taken off, then the header percentages at 7194 and
        // 7216 apply in turn to what remains, then the fixed amount at 7392. Example: gross 1000,
        // line discounts 100 and 7360 = 50 leave 850; 10% at 7194 takes 85, leaving 765; 7392 = 15
        // leaves 750, so discountTotal is 250.
        discountTotal = RoundToDefault(discountTotal);
        double lineDiscountTotal = discountTotal;
        double remaining = grossTotal - discountTotal - FieldToFloat(GetDataRowValue(drBaslik, GetString(7360)));
        discountTotal = RoundToDefault(discountTotal + FieldToFloat(GetDataRowValue(drBaslik, GetString(7360))));
        amount = RoundToDefault(remaining * FieldToFloat(GetDataRowValue(drBaslik, GetString(7194))) / 100d);
        remaining -= amount;
        discountTotal += amount;
        amount = RoundToDefault(remaining * FieldToFloat(GetDataRowValue(drBaslik, GetString(7216))) / 100d);
        remaining = remaining - amount - FieldToFloat(GetDataRowValue(drBaslik, GetString(7392)));
        discountTotal = discountTotal + amount + FieldToFloat(GetDataRowValue(drBaslik, GetString(7392)));
        SetDataRowValue(drBaslik, GetString(7424), RoundToDefault(discountTotal));

        double vatTotal = 0d;
        double discountSum = 0d;

        for (int rowIndex = 0; rowIndex < GetDataCollectionCount(GetDataTableRows(dtFisDetay)); rowIndex++)
        {
            row = (DataRow)GetDataRowByIndex(GetDataTableRows(dtFisDetay), rowIndex);
            amount = FieldToFloat(GetDataRowValue(row, GetString(5296)));
            double[] discountRates = new double[]
            {
                FieldToFloat(GetDataRowValue(row, GetString(7194))),
                FieldToFloat(GetDataRowValue(row, GetString(7216))),
                FieldToFloat(GetDataRowValue(row, GetString(7238))),
                FieldToFloat(GetDataRowValue(row, GetString(7260))),
                FieldToFloat(GetDataRowValue(row, GetString(7282))),
                FieldToFloat(GetDataRowValue(row, GetString(7304)))
            };
            // The column at 7450 first gets the amount less the line's own discount; it is
            // overwritten further down in this pass.
            double lineDiscount = WeightedAverage(amount, discountRates);
            amount -= lineDiscount;
            SetDataRowValue(row, GetString(7450), amount);

            // The fixed header amount at 7360 is shared in proportion to the line's amount after
            // its own discount. Example: 7360 = 50, gross 1000 and line discounts 100 give a line
            // holding 450 a share of 450 * 50 / 900 = 25. When discounts reach the gross, a share
            // is taken only for a single row whose gross differs from its line discount, which
            // keeps the divisor away from zero.
            if (FieldToFloat(GetDataRowValue(drBaslik, GetString(7336))) - discountTotal > 0d)
            {
                lineDiscount += amount * FieldToFloat(GetDataRowValue(drBaslik, GetString(7360)).ToString()) / (FieldToFloat(GetDataRowValue(drBaslik, GetString(7336))) - lineDiscountTotal);
            }
            else if (GetDataCollectionCount(GetDataTableRows(dtFisDetay)) == 1 && !ApproximatelyEqual(FieldToFloat(GetDataRowValue(drBaslik, GetString(7336))), lineDiscountTotal))
            {
                lineDiscount += amount * FieldToFloat(GetDataRowValue(drBaslik, GetString(7360))) / (FieldToFloat(GetDataRowValue(drBaslik, GetString(7336))) - lineDiscountTotal);
            }

            // The header percentages apply in turn to the line's remaining amount. Continuing the
            // example with a line gross of 500 and a line discount of 50 plus the 25 share, 425
            // remains and 10% adds 42.5, so lineDiscount becomes 117.5 and 382.5 remains.
            amount = FieldToFloat(GetDataRowValue(row, GetString(5296))) - lineDiscount;
            lineDiscount += amount * FieldToFloat(GetDataRowValue(drBaslik, GetString(7194))) / 100d;
            amount = FieldToFloat(GetDataRowValue(row, GetString(5296))) - lineDiscount;
            lineDiscount += amount * FieldToFloat(GetDataRowValue(drBaslik, GetString(7216))) / 100d;
            amount = FieldToFloat(GetDataRowValue(row, GetString(5296))) - lineDiscount;

            // The ratio spreads the fixed amount at 7392 over what is left after every other
            // discount: 15 / (1000 - 235) in the example, so this line takes 382.5 * 15 / 765 =
            // 7.5. When discounts reach or exceed the gross, the ratio of 1 discounts the whole
            // remaining amount.
            double ratio = 0d;
            if (FieldToFloat(GetDataRowValue(drBaslik, GetString(7336))) - discountTotal > 0d)
            {
                ratio = FieldToFloat(GetDataRowValue(drBaslik, GetString(7392))) / (FieldToFloat(GetDataRowValue(drBaslik, GetString(7336))) - (discountTotal - FieldToFloat(GetDataRowValue(drBaslik, GetString(7392)))));
            }
            else if (FieldToFloat(GetDataRowValue(drBaslik, GetString(7336))) - discountTotal <= 0d)
            {
                ratio = 1d;
            }

            if (ratio > 0d)
            {
                lineDiscount += amount * ratio;
            }

            // The net amount is the line gross less every discount share, which is 500 - 125 = 375
            // in the example.
            double netAmount = FieldToFloat(GetDataRowValue(row, GetString(5296))) - lineDiscount;
            double extra;
            double lineVat;

            // When the column at 5328 is positive, 7490 is recomputed from the net divided by
            // 5328, passed through RemoveMarkup with the row's rate when the flag at 7470 is set.
            // The column at 7450 then becomes the rounded product of 7490 and 5328.
            if (FieldToFloat(GetDataRowValue(row, GetString(5328))) > 0d)
            {
                if (FieldToBoolean(GetDataRowValue(row, GetString(7470))))
                {
                    SetDataRowValue(row, GetString(7490), RemoveMarkup(netAmount / FieldToFloat(GetDataRowValue(row, GetString(5328))), FieldToFloat(GetDataRowValue(row, GetString(7326)))));
                }
                else
                {
                    SetDataRowValue(row, GetString(7490), Bolme(netAmount, FieldToFloat(GetDataRowValue(row, GetString(5328)))));
                }

                SetDataRowValue(row, GetString(7450), RoundToDefault(FieldToFloat(GetDataRowValue(row, GetString(7490))) * FieldToFloat(GetDataRowValue(row, GetString(5328)))));
                // The extra is the rounded PercentOfField of 7450 by 7510. When the table has the
                // column at 7534 and its flag is false, the stored value at 7552 is used instead.
                extra = RoundToDefault(PercentOfField(GetDataRowValue(row, GetString(7450)), FieldToFloat(GetDataRowValue(row, GetString(7510)))));

                if (GetColumnIndex(GetColumns(GetRowTable(row)), GetString(7534)) != -1 && !FieldToBoolean(GetDataRowValue(row, GetString(7534))))
                {
                    extra = FieldToFloat(GetDataRowValue(row, GetString(7552)));
                }

                // The test uses the unrounded 7490 * 5328, and it forces VAT to 0 whenever base
                // plus extra times rate / 100 is below 0.005. Example: a base of 0.04 at rate 10
                // gives 0.4 < 0.5, so the VAT is 0.
                if ((FieldToFloat(GetDataRowValue(row, GetString(7490))) * FieldToFloat(GetDataRowValue(row, GetString(5328))) + extra) * FieldToFloat(GetDataRowValue(row, GetString(7326))) < 0.5)
                {
                    lineVat = 0d;
                }
                else
                {
                    lineVat = RoundToDefault((FieldToFloat(GetDataRowValue(row, GetString(7450))) + extra) * FieldToFloat(GetDataRowValue(row, GetString(7326))) / 100d);
                }
            }
            else
            {
                // Without a positive value at 5328, the column at 7450 takes the net amount
                // directly, or through RemoveMarkup when 7470 is set. This branch has no zero-VAT
                // threshold.
                if (FieldToBoolean(GetDataRowValue(row, GetString(7470))))
                {
                    SetDataRowValue(row, GetString(7450), RemoveMarkup(netAmount, FieldToFloat(GetDataRowValue(row, GetString(7326)))));
                }
                else
                {
                    SetDataRowValue(row, GetString(7450), netAmount);
                }

                extra = RoundToDefault(PercentOfField(GetDataRowValue(row, GetString(7450)), FieldToFloat(GetDataRowValue(row, GetString(7510)))));

                if (GetColumnIndex(GetColumns(GetRowTable(row)), GetString(7534)) != -1 && !FieldToBoolean(GetDataRowValue(row, GetString(7534))))
                {
                    extra = FieldToFloat(GetDataRowValue(row, GetString(7552)));
                }

                lineVat = RoundToDefault((FieldToFloat(GetDataRowValue(row, GetString(7450))) + extra) * FieldToFloat(GetDataRowValue(row, GetString(7326))) / 100d);
            }

            // The line's discount is stored after rounding by the format from 7168.
            // lineDiscountSum adds up these stored values so that they can be reconciled with the
            // header's 7424 after the loop.
            SetDataRowValue(row, GetString(7552), extra);
            SetDataRowValue(row, GetString(7586), RoundToDefault(lineVat));
            SetDataRowValue(row, GetString(7606), RoundByFormat(lineDiscount, GetString(7168)));
            lineDiscountSum += FieldToFloat(GetDataRowValue(row, GetString(7606)));

            // The ratio at 7654 is written only when 7636 is positive, which avoids a division by
            // zero; otherwise the old value stays.
            if (FieldToFloat(GetDataRowValue(row, GetString(7636))) > 0d)
            {
                SetDataRowValue(row, GetString(7654), FieldToFloat(GetDataRowValue(row, GetString(7606))) / FieldToFloat(GetDataRowValue(row, GetString(7636))));
            }

            discountSum += lineDiscount;

            // A row whose date at 7692 equals TarihBos() takes the header's date.
            if (DatesEqual(FieldToDateTime(GetDataRowValue(row, GetString(7692))), TarihBos()))
            {
                SetDataRowValue(row, GetString(7692), FieldToDateTime(GetDataRowValue(drBaslik, GetString(7692))));
            }

            if (isSystemCurrency)
            {
                SetDataRowValue(row, GetString(7732), RoundToDefault(FieldToFloat(GetDataRowValue(row, GetString(7732)))));
                currencyTotal += FieldToFloat(GetDataRowValue(row, GetString(7732)));
            }

            // Only rows with the flag at 7470 set add their VAT to vatTotal, which is later
            // subtracted in the header total while vatSum is added.
            if (FieldToBoolean(GetDataRowValue(row, GetString(7470))))
            {
                vatTotal += lineVat;
            }

            extraTotal += extra;

            // rateBases uses the unrounded 7490 * 5328 when 5328 is positive, while rateNets uses
            // the rounded 7450. The two can therefore differ by rounding, and the loop after the
            // VAT passes moves them back together. rateVatActual sums the rounded line VATs.
            for (int rateIndex = 0; rateIndex < rateCount; rateIndex++)
            {
                if (rates[rateIndex] == FieldToFloat(GetDataRowValue(row, GetString(7326))))
                {
                    if (FieldToFloat(GetDataRowValue(row, GetString(5328))) > 0d)
                    {
                        rateBases[rateIndex] = rateBases[rateIndex] + FieldToFloat(GetDataRowValue(row, GetString(7490))) * FieldToFloat(GetDataRowValue(row, GetString(5328))) + extra;
                    }
                    else
                    {
                        rateBases[rateIndex] = rateBases[rateIndex] + FieldToFloat(GetDataRowValue(row, GetString(7450))) + extra;
                    }

                    rateNets[rateIndex] = rateNets[rateIndex] + FieldToFloat(GetDataRowValue(row, GetString(7450))) + extra;
                    rateVatActual[rateIndex] = RoundToDefault(rateVatActual[rateIndex] + FieldToFloat(GetDataRowValue(row, GetString(7586))));
                }
            }

            // The unit column name is GetString(5328) joined with the row's value at 7754, so each
            // row can read a different column.
            string unitColumn = (string)ConcatTwoStrings(GetString(5328), GetDataRowValue(row, GetString(7754)).ToString());

            // When the column at 7776 is missing, the row amount itself feeds the currency total.
            // Otherwise the amount comes from the unit column for the row's type multiplied by
            // 7776, falling back to the amount when that unit value is not positive.
            if (GetColumnIndex(GetColumns(dtFisDetay), GetString(7776)) == -1)
            {
                currencyAmount += FieldToFloat(GetDataRowValue(row, GetString(5296)));
            }
            else if (FieldToFloat(GetDataRowValue(row, unitColumn)) > 0d)
            {
                currencyAmount += FieldToFloat(GetDataRowValue(row, unitColumn)) * FieldToFloat(GetDataRowValue(row, GetString(7776)));
            }
            else
            {
                currencyAmount += FieldToFloat(GetDataRowValue(row, GetString(5296)));
            }
        }

        // The header discount is replaced by the rounded sum of the unrounded line discounts, in
        // place of the cascade value written earlier.
        SetDataRowValue(drBaslik, GetString(7424), RoundToDefault(discountSum));

        // Any difference between the stored line discounts and the header discount goes onto the
        // first row with a positive discount, and then the sums match and the loop stops. Example:
        // a header of 250.00 and lines of 124.99 and 125.00 turn the first line into 125.00. If no
        // row has a positive discount, nothing changes.
        if (lineDiscountSum != FieldToFloat(GetDataRowValue(drBaslik, GetString(7424))))
        {
            int adjustIndex = 0;
            while (adjustIndex < GetDataCollectionCount(GetDataTableRows(dtFisDetay)) && lineDiscountSum != FieldToFloat(GetDataRowValue(drBaslik, GetString(7424))))
            {
                row = (DataRow)GetDataRowByIndex(GetDataTableRows(dtFisDetay), adjustIndex);
                adjustIndex++;

                if (FieldToFloat(GetDataRowValue(row, GetString(7606))) > 0d)
                {
                    SetDataRowValue(row, GetString(7606), FieldToFloat(GetDataRowValue(row, GetString(7606))) + (FieldToFloat(GetDataRowValue(drBaslik, GetString(7424))) - lineDiscountSum));
                    lineDiscountSum = FieldToFloat(GetDataRowValue(drBaslik, GetString(7424)));
                }
            }
        }

        SetDataRowValue(drBaslik, GetString(7336), grossTotal);

        // The expected VAT per rate is the rounded base times rate / 100, and vatSum, the sum of
        // these, becomes the header's 7790.
        vatSum = 0d;
        for (int rateIndex = 0; rateIndex < rateCount; rateIndex++)
        {
            vatSum += RoundToDefault(rateBases[rateIndex] * rates[rateIndex] / 100d);
            rateVatExpected[rateIndex] = RoundToDefault(rateBases[rateIndex] * rates[rateIndex] / 100d);
        }

        // Two passes move the row VAT at 7586 by 0.01 at a time toward the expected VAT of its
        // rate, one step per row, until the rounded actual and expected values agree. Slots with
        // rate 0 are skipped, and steps on rows flagged at 7470 are also applied to vatTotal.
        // Example: expected 18.01 and actual 18.03 take 0.01 from two rows of that rate.
        for (int pass = 1; pass < 3; pass++)
        {
            for (int rateIndex = 0; rateIndex < rateCount; rateIndex++)
            {
                if (rates[rateIndex] == 0d)
                {
                    continue;
                }

                for (int rowIndex = 0; rowIndex < GetDataCollectionCount(GetDataTableRows(dtFisDetay)); rowIndex++)
                {
                    row = (DataRow)GetDataRowByIndex(GetDataTableRows(dtFisDetay), rowIndex);
                    bool skipRow;

                    // The first pass leaves out rows whose VAT is not positive and whose 7470 flag
                    // is false; the second pass lets them take a step.
                    if (FieldToFloat(GetDataRowValue(row, GetString(7586))) <= 0d && pass == 1 && !FieldToBoolean(GetDataRowValue(row, GetString(7470))))
                    {
                        skipRow = true;
                    }
                    else
                    {
                        skipRow = RoundToDefault(rateVatExpected[rateIndex]) == RoundToDefault(rateVatActual[rateIndex]);
                    }

                    if (skipRow)
                    {
                        rowIndex++;
                        continue;
                    }

                    // A row is changed only when it has this slot's rate and the expected VAT for
                    // the rate is not zero.
                    if (rates[rateIndex] == FieldToFloat(GetDataRowValue(row, GetString(7326))) && rateVatExpected[rateIndex] != 0d)
                    {
                        if (rateVatActual[rateIndex] > rateVatExpected[rateIndex])
                        {
                            SetDataRowValue(row, GetString(7586), FieldToFloat(GetDataRowValue(row, GetString(7586))) - 0.01);
                            rateVatActual[rateIndex] = rateVatActual[rateIndex] - 0.01;
                            if (FieldToBoolean(GetDataRowValue(row, GetString(7470))))
                            {
                                vatTotal -= 0.01;
                            }
                        }
                        else
                        {
                            SetDataRowValue(row, GetString(7586), FieldToFloat(GetDataRowValue(row, GetString(7586))) + 0.01);
                            rateVatActual[rateIndex] = rateVatActual[rateIndex] + 0.01;
                            if (FieldToBoolean(GetDataRowValue(row, GetString(7470))))
                            {
                                vatTotal += 0.01;
                            }
                        }
                    }

                    if (RoundToDefault(rateVatExpected[rateIndex]) == RoundToDefault(rateVatActual[rateIndex]))
                    {
                        break;
                    }
                }
            }
        }

        // Walking from the last row back, each row of the rate moves 7450 by 0.01 toward the base
        // while the rounded net and base of that rate differ, at most one step per row. Example:
        // nets of 200.02 against bases of 200.00 take 0.01 from each of the last two rows.
        for (int rateIndex = 0; rateIndex < rateCount; rateIndex++)
        {
            if (rates[rateIndex] == 0d)
            {
                continue;
            }

            for (int rowIndex = GetDataCollectionCount(GetDataTableRows(dtFisDetay)) - 1; rowIndex > -1; rowIndex--)
            {
                row = (DataRow)GetDataRowByIndex(GetDataTableRows(dtFisDetay), rowIndex);

                if (RoundToDefault(rateNets[rateIndex]) == RoundToDefault(rateBases[rateIndex]))
                {
                    continue;
                }

                if (rates[rateIndex] == FieldToFloat(GetDataRowValue(row, GetString(7326))) && rateVatExpected[rateIndex] != 0d)
                {
                    if (rateNets[rateIndex] > rateBases[rateIndex])
                    {
                        SetDataRowValue(row, GetString(7450), FieldToFloat(GetDataRowValue(row, GetString(7450))) - 0.01);
                        rateNets[rateIndex] = rateNets[rateIndex] - 0.01;
                    }
                    else
                    {
                        SetDataRowValue(row, GetString(7450), FieldToFloat(GetDataRowValue(row, GetString(7450))) + 0.01);
                        rateNets[rateIndex] = rateNets[rateIndex] + 0.01;
                    }
                }
            }
        }

        // The header's 7806 is the gross at 7336 less the final discount at 7424.
        SetDataRowValue(drBaslik, GetString(7790), vatSum);
        SetDataRowValue(drBaslik, GetString(7806), FieldToFloat(GetDataRowValue(drBaslik, GetString(7336))) - FieldToFloat(GetDataRowValue(drBaslik, GetString(7424))));

        // netTotal sums 7450 over all rows and adds the VAT of rows flagged at 7470.
        for (int rowIndex = 0; rowIndex < GetDataCollectionCount(GetDataTableRows(dtFisDetay)); rowIndex++)
        {
            row = (DataRow)GetDataRowByIndex(GetDataTableRows(dtFisDetay), rowIndex);

            if (FieldToBoolean(GetDataRowValue(row, GetString(7470))))
            {
                netTotal = netTotal + FieldToFloat(GetDataRowValue(row, GetString(7450))) + FieldToFloat(GetDataRowValue(row, GetString(7586)));
            }
            else
            {
                netTotal += FieldToFloat(GetDataRowValue(row, GetString(7450)));
            }
        }

        // Rows with a positive 7450 each take one 0.01 step toward the header's 7806, first row
        // first, until ApproximatelyEqual holds or the rows run out. Example: 749.98 against
        // 750.00 adds 0.01 to each of the first two such rows.
        int roundingIndex = 0;
        while (!ApproximatelyEqual(netTotal, FieldToFloat(GetDataRowValue(drBaslik, GetString(7806)))) && roundingIndex < GetDataCollectionCount(GetDataTableRows(dtFisDetay)))
        {
            row = (DataRow)GetDataRowByIndex(GetDataTableRows(dtFisDetay), roundingIndex);
            roundingIndex++;

            if (FieldToFloat(GetDataRowValue(row, GetString(7450))) > 0d)
            {
                double step;
                if (netTotal > FieldToFloat(GetDataRowValue(drBaslik, GetString(7806))))
                {
                    step = -0.01;
                }
                else
                {
                    step = 0.01;
                }

                netTotal += step;
                SetDataRowValue(row, GetString(7450), FieldToFloat(GetDataRowValue(row, GetString(7450))) + step);
            }
        }

        SetDataRowValue(drBaslik, GetString(7830), RoundToDefault(extraTotal));

        // The value at 7882 scales vatSum by 7910 / 7860 only when vatSum and 7860 are both
        // positive, so the division is never by zero; otherwise it is 0.
        if (vatSum > 0d && FieldToFloat(GetDataRowValue(drBaslik, GetString(7860))) > 0d)
        {
            SetDataRowValue(drBaslik, GetString(7882), RoundToDefault(vatSum * (FieldToFloat(GetDataRowValue(drBaslik, GetString(7910))) / FieldToFloat(GetDataRowValue(drBaslik, GetString(7860))))));
        }
        else
        {
            SetDataRowValue(drBaslik, GetString(7882), 0d);
        }

        // The percentage at 7934 applies to the gross from the first pass. Example: a gross of
        // 1000 at 2 gives 20, and a value that is not positive gives 0.
        if (FieldToFloat(GetDataRowValue(drBaslik, GetString(7934))) > 0d)
        {
            SetDataRowValue(drBaslik, GetString(7958), RoundToDefault(grossTotal * FieldToFloat(GetDataRowValue(drBaslik, GetString(7934))) / 100d));
        }
        else
        {
            SetDataRowValue(drBaslik, GetString(7958), 0);
        }

        // Example: gross 1000, discount 250, vatTotal 0, expected VAT 135, extra 0, 7882 = 0, 7958
        // = 20 and 7974 = 0 give a total of 865.
        SetDataRowValue(drBaslik, GetString(5296),
            FieldToFloat(GetDataRowValue(drBaslik, GetString(7336)))
            - FieldToFloat(GetDataRowValue(drBaslik, GetString(7424)))
            - vatTotal
            + FieldToFloat(GetDataRowValue(drBaslik, GetString(7790)))
            + FieldToFloat(GetDataRowValue(drBaslik, GetString(7830)))
            - (FieldToFloat(GetDataRowValue(drBaslik, GetString(7882))) + FieldToFloat(GetDataRowValue(drBaslik, GetString(7958))))
            + FieldToFloat(GetDataRowValue(drBaslik, GetString(7974))));

        // For the system currency, the per-row amounts gathered in the second pass are dropped and
        // replaced by the summed 7732 values times the header's 7636.
        if (isSystemCurrency)
        {
            currencyAmount = currencyTotal * FieldToFloat(GetDataRowValue(drBaslik, GetString(7636)));
        }

        // The same adjustments as the header total apply here, but without the gross, because
        // currencyAmount already takes its place.
        currencyAmount = currencyAmount
            - FieldToFloat(GetDataRowValue(drBaslik, GetString(7424)))
            - vatTotal
            + FieldToFloat(GetDataRowValue(drBaslik, GetString(7790)))
            + FieldToFloat(GetDataRowValue(drBaslik, GetString(7830)))
            - (FieldToFloat(GetDataRowValue(drBaslik, GetString(7882))) + FieldToFloat(GetDataRowValue(drBaslik, GetString(7958))))
            + FieldToFloat(GetDataRowValue(drBaslik, GetString(7974)));

        SetDataRowValue(drBaslik, GetString(5296), RoundToPlaces(FieldToFloat(GetDataRowValue(drBaslik, GetString(5296))), 2));

        // The rounded total is copied to 8000 only when the header table has that column.
        if (GetColumnIndex(GetColumns(GetRowTable(drBaslik)), GetString(8000)) > -1)
        {
            SetDataRowValue(drBaslik, GetString(8000), RoundToPlaces(FieldToFloat(GetDataRowValue(drBaslik, GetString(5296))), 2));
        }

        // For the system currency the value at 7732 equals the total. Otherwise it is
        // currencyAmount rounded to two places and divided by 7636 when 7636 is positive, and it
        // stays unchanged when 7636 is not positive.
        if (StringsEqual(GetDataRowValue(drBaslik, GetString(7174)).ToString(), SystemDoviz))
        {
            SetDataRowValue(drBaslik, GetString(7732), FieldToFloat(GetDataRowValue(drBaslik, GetString(5296))));
        }
        else if (FieldToFloat(GetDataRowValue(drBaslik, GetString(7636))) > 0d)
        {
            SetDataRowValue(drBaslik, GetString(7732), RoundToPlaces(currencyAmount, 2) / FieldToFloat(GetDataRowValue(drBaslik, GetString(7636))));
        }
    }
}
