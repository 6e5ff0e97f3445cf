/*
 * Recomputes a document header row from its detail rows, writing results into the header and back
 * into each detail row. A first pass sums line amounts and line discounts and collects up to four
 * distinct rate values, and header discounts are then cascaded over the remainder. A second pass
 * spreads those header discounts over each row, derives the row's net amount, rate amount and
 * extra amount, and sums them per rate. Later passes shift rows by 0.01 so that rounded row
 * figures add up to rounded totals, and the last steps build the header total and its converted
 * amount. Step order matters because later steps read header columns that earlier steps wrote.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

public partial class dravoZo
{
    /// <summary>
    /// The attribute stops the JIT from inlining this method. Both parameters are passed by ref,
    /// but the method only changes column values inside the header row and the detail rows.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BaslikHesapla(ref DataRow drBaslik, ref DataTable dtFisDetay)
    {
        double brutToplam = 0, indirimToplam = 0, satirIndirim = 0, dagitilanIndirim = 0, satirKdv = 0, araIndirim = 0, tutar = 0, ekVergiToplam = 0, ekVergi = 0, indirimPay = 0, dovizToplam = 0, kalan = 0, netTutar = 0, kdvFark = 0, ekTutar = 0;
        double kdvGenel = 0, oran = 0, netToplam = 0, adim, sabitVergi = 0, yerelToplam = 0;
        // Index k lines up across these five arrays, so slot k of each holds the figures for the
        // rate stored in kdvOranlari[k]. A slot whose rate is 0 counts as empty.
        double[] matrahlar = new double[4], netMatrahlar = new double[4], kdvOranlari = new double[4], kdvTutarlari = new double[4], satirKdvTutarlari = new double[4];
        double[] satirIndirimleri;
        int ekKdvOrani;
        bool kdvSabit, yerelDoviz, eklendi, ekKdvIslendi;
        DataRow dr;
        string fiyatKolonu;
        int i, k, tur;

        for (k = 0; k < 4; k++)
        {
            kdvOranlari[k] = 0;
            matrahlar[k] = 0;
            netMatrahlar[k] = 0;
            kdvTutarlari[k] = 0;
            satirKdvTutarlari[k] = 0;
        }

        ekKdvOrani = 0;
        kdvSabit = false;
        // This is true when the header's Metin(5590) value equals SystemDoviz. It chooses, at the
        // end, how yerelToplam is built.
        yerelDoviz = SystemDoviz == drBaslik[Metin(5590)].ToString();

        // First pass: sum gross line amounts and per-line discounts, and record each distinct
        // Metin(5742) rate in the first free slot. A fifth distinct rate finds no free slot and is
        // not recorded, so its rows add to no per-rate sum later.
        for (i = 0; i < dtFisDetay.Rows.Count; i++)
        {
            dr = dtFisDetay.Rows[i];
            eklendi = false;
            tutar = StrToFloat(dr[Metin(3678)].ToString());
            brutToplam += tutar;
            satirIndirimleri = new double[] { FieldToFloat(dr[Metin(5610)]), FieldToFloat(dr[Metin(5632)]), FieldToFloat(dr[Metin(5654)]), FieldToFloat(dr[Metin(5676)]), FieldToFloat(dr[Metin(5698)]), FieldToFloat(dr[Metin(5720)]) };
            araIndirim = IndirimToplami(tutar, satirIndirimleri);
            indirimToplam += araIndirim;

            for (k = 0; k < 4; k++)
            {
                // A row whose rate is 0 matches an empty slot at once. Zero rates therefore never
                // take a slot.
                if (kdvOranlari[k] == FieldToFloat(dr[Metin(5742)]))
                {
                    eklendi = true;
                    break;
                }
            }

            if (!eklendi)
            {
                for (k = 0; k < 4; k++)
                {
                    if (kdvOranlari[k] == 0)
                    {
                        kdvOranlari[k] = FieldToFloat(dr[Metin(5742)]);
                        break;
                    }
                }
            }
        }

        // Written before the second pass because that pass reads the gross total back from the
        // header column Metin(5752).
        drBaslik[Metin(5752)] = brutToplam;

        if (ekKdvOrani > 0)
        {
            for (k = 0; k < 4; k++)
            {
                if ((kdvOranlari[k] == 0 && ekTutar > 0) || kdvOranlari[k] == ekKdvOrani)
                {
                    kdvOranlari[k] = ekKdvOrani;
                    break;
                }
            }
        }

        // Header discounts cascade. Example: gross 1000, line discounts 100 and a header amount
        // Metin(5776) of 50 leave kalan = 850. A 10% Metin(5610) takes 85, leaving 765, and a 5%
        // Metin(5632) then takes 38.25 of that. The fixed Metin(5808) is added last.
        indirimToplam = Yuvarla(indirimToplam);
        // araIndirim keeps the rounded line-discount total. It is the denominator base for
        // spreading the header amount in the second pass.
        araIndirim = indirimToplam;
        kalan = brutToplam - indirimToplam - FieldToFloat(drBaslik[Metin(5776)]);
        indirimToplam = Yuvarla(indirimToplam + FieldToFloat(drBaslik[Metin(5776)]));
        tutar = Yuvarla(kalan * FieldToFloat(drBaslik[Metin(5610)]) / 100d);
        kalan -= tutar;
        indirimToplam += tutar;
        tutar = Yuvarla(kalan * FieldToFloat(drBaslik[Metin(5632)]) / 100d);
        indirimToplam = indirimToplam + tutar + FieldToFloat(drBaslik[Metin(5808)]);
        drBaslik[Metin(5840)] = Yuvarla(indirimToplam);

        kdvFark = 0;
        indirimPay = 0;

        // Second pass: satirIndirim gathers every discount that falls on this row, starting from
        // its own line discounts.
        for (i = 0; i < dtFisDetay.Rows.Count; i++)
        {
            dr = dtFisDetay.Rows[i];
            tutar = FieldToFloat(dr[Metin(3678)]);
            satirIndirimleri = new double[] { FieldToFloat(dr[Metin(5610)]), FieldToFloat(dr[Metin(5632)]), FieldToFloat(dr[Metin(5654)]), FieldToFloat(dr[Metin(5676)]), FieldToFloat(dr[Metin(5698)]), FieldToFloat(dr[Metin(5720)]) };
            satirIndirim = IndirimToplami(tutar, satirIndirimleri);
            tutar -= satirIndirim;
            dr[Metin(5866)] = tutar;

            // The header amount Metin(5776) is spread in proportion to the row's share of the
            // post-line-discount total. Example: a row net of 300 out of 900, with a header amount
            // of 90, gets 300 * 90 / 900 = 30.
            if (FieldToFloat(drBaslik[Metin(5752)]) - indirimToplam > 0)
                satirIndirim += tutar * FieldToFloat(drBaslik[Metin(5776)].ToString()) / (FieldToFloat(drBaslik[Metin(5752)]) - araIndirim);
            else if (dtFisDetay.Rows.Count == 1 && !EsitMi(FieldToFloat(drBaslik[Metin(5752)]), araIndirim))
                satirIndirim += tutar * FieldToFloat(drBaslik[Metin(5776)]) / (FieldToFloat(drBaslik[Metin(5752)]) - araIndirim);

            // The two header percentages are applied to whatever is left of this row after the
            // discounts so far, cascading the same way as in the header.
            tutar = FieldToFloat(dr[Metin(3678)]) - satirIndirim;
            satirIndirim += tutar * FieldToFloat(drBaslik[Metin(5610)]) / 100d;
            tutar = FieldToFloat(dr[Metin(3678)]) - satirIndirim;
            satirIndirim += tutar * FieldToFloat(drBaslik[Metin(5632)]) / 100d;
            tutar = FieldToFloat(dr[Metin(3678)]) - satirIndirim;

            // oran is the fixed discount Metin(5808) as a share of the total left before that
            // fixed discount. When discounts reach or exceed the gross total, oran is 1, so the
            // row's remaining amount is discounted in full.
            oran = 0;
            if (FieldToFloat(drBaslik[Metin(5752)]) - indirimToplam > 0)
                oran = FieldToFloat(drBaslik[Metin(5808)]) / (FieldToFloat(drBaslik[Metin(5752)]) - (indirimToplam - FieldToFloat(drBaslik[Metin(5808)])));
            else if (FieldToFloat(drBaslik[Metin(5752)]) - indirimToplam <= 0)
                oran = 1;

            if (oran > 0)
                satirIndirim += tutar * oran;

            netTutar = FieldToFloat(dr[Metin(3678)]) - satirIndirim;

            // When Metin(3710) is positive, the net is turned into a per-unit value in
            // Metin(5906). It is then multiplied back and rounded, so the row amount Metin(5866)
            // agrees with that rounded per-unit value.
            if (FieldToFloat(dr[Metin(3710)]) > 0)
            {
                // If the row flag Metin(5886) is set, KdvHaric derives the value from the net
                // using the row rate. Otherwise the net is used unchanged.
                if (FieldToBoolean(dr[Metin(5886)]))
                    dr[Metin(5906)] = KdvHaric(netTutar / FieldToFloat(dr[Metin(3710)]), FieldToFloat(dr[Metin(5742)]));
                else
                    dr[Metin(5906)] = Bolme(netTutar, FieldToFloat(dr[Metin(3710)]));

                dr[Metin(5866)] = Yuvarla(FieldToFloat(dr[Metin(5906)]) * FieldToFloat(dr[Metin(3710)]));
                ekVergi = Yuvarla(EkVergi(dr[Metin(5866)], FieldToFloat(dr[Metin(5926)])));

                // If the optional column Metin(5950) exists and is false, the stored Metin(5968)
                // value replaces the computed extra amount.
                if (dr.Table.Columns.IndexOf(Metin(5950)) != -1 && !FieldToBoolean(dr[Metin(5950)]))
                    ekVergi = FieldToFloat(dr[Metin(5968)]);

                // A percent product below 0.5 gives less than 0.005 once divided by 100, so the
                // rate amount is set to 0 straight away. Example: a base of 0.4 at rate 1 gives
                // 0.4, which yields 0.
                if ((FieldToFloat(dr[Metin(5906)]) * FieldToFloat(dr[Metin(3710)]) + ekVergi) * FieldToFloat(dr[Metin(5742)]) < 0.5)
                    satirKdv = 0;
                else
                    satirKdv = Yuvarla((FieldToFloat(dr[Metin(5866)]) + ekVergi) * FieldToFloat(dr[Metin(5742)]) / 100d);
            }
            else
            {
                if (FieldToBoolean(dr[Metin(5886)]))
                    dr[Metin(5866)] = KdvHaric(netTutar, FieldToFloat(dr[Metin(5742)]));
                else
                    dr[Metin(5866)] = netTutar;

                ekVergi = Yuvarla(EkVergi(dr[Metin(5866)], FieldToFloat(dr[Metin(5926)])));

                if (dr.Table.Columns.IndexOf(Metin(5950)) != -1 && !FieldToBoolean(dr[Metin(5950)]))
                    ekVergi = FieldToFloat(dr[Metin(5968)]);

                satirKdv = Yuvarla((FieldToFloat(dr[Metin(5866)]) + ekVergi) * FieldToFloat(dr[Metin(5742)]) / 100d);
            }

            dr[Metin(5968)] = ekVergi;

            if (kdvSabit)
                satirKdv = FieldToFloat(dr[Metin(6002)]);
            else
                dr[Metin(6002)] = Yuvarla(satirKdv);

            // Each row's discount is rounded on its own through FormatYuvarla. Any gap between
            // these rounded values and the header figure is closed after the loop.
            dr[Metin(6022)] = FormatYuvarla(satirIndirim, Metin(5436));
            dagitilanIndirim += FieldToFloat(dr[Metin(6022)]);

            if (FieldToFloat(dr[Metin(6052)]) > 0)
                dr[Metin(6070)] = FieldToFloat(dr[Metin(6022)]) / FieldToFloat(dr[Metin(6052)]);

            indirimPay += satirIndirim;

            // Rows with an empty date inherit the header's Metin(6108) date.
            if (FieldToDateTime(dr[Metin(6108)]) == TarihBos())
                dr[Metin(6108)] = FieldToDateTime(drBaslik[Metin(6108)]);

            if (yerelDoviz)
            {
                dr[Metin(6148)] = Yuvarla(FieldToFloat(dr[Metin(6148)]));
                dovizToplam += FieldToFloat(dr[Metin(6148)]);
            }

            // kdvFark collects rate amounts of flagged rows only. The header total subtracts it
            // later.
            if (FieldToBoolean(dr[Metin(5886)]))
                kdvFark += satirKdv;

            ekVergiToplam += ekVergi;

            for (k = 0; k < 4; k++)
            {
                if (kdvOranlari[k] == FieldToFloat(dr[Metin(5742)]))
                {
                    if (FieldToFloat(dr[Metin(3710)]) > 0)
                        matrahlar[k] = matrahlar[k] + FieldToFloat(dr[Metin(5906)]) * FieldToFloat(dr[Metin(3710)]) + ekVergi;
                    else
                        matrahlar[k] = matrahlar[k] + FieldToFloat(dr[Metin(5866)]) + ekVergi;

                    netMatrahlar[k] = netMatrahlar[k] + FieldToFloat(dr[Metin(5866)]) + ekVergi;
                    satirKdvTutarlari[k] = Yuvarla(satirKdvTutarlari[k] + FieldToFloat(dr[Metin(6002)]));
                }
            }

            if (kdvSabit)
                kdvGenel += FieldToFloat(dr[Metin(6002)]);

            fiyatKolonu = Metin(3710) + dr[Metin(6170)].ToString();

            // When the column is missing, the line amount is taken as it is and the rate column is
            // never read.
            if (dtFisDetay.Columns.IndexOf(Metin(6192)) == -1)
                yerelToplam += FieldToFloat(dr[Metin(3678)]);
            else if (FieldToFloat(dr[fiyatKolonu]) > 0)
                yerelToplam += FieldToFloat(dr[fiyatKolonu]) * FieldToFloat(dr[Metin(6192)]);
            else
                yerelToplam += FieldToFloat(dr[Metin(3678)]);
        }

        // This replaces the earlier header discount figure with the rounded sum of the unrounded
        // per-row discounts.
        drBaslik[Metin(5840)] = Yuvarla(indirimPay);

        // Rounding rows one by one can miss the header figure. Example: three rows of 33.33 sum to
        // 99.99 against 100.00. The whole difference goes onto the first row with a positive
        // discount, after which the loop condition ends the loop. The comparison is exact
        // floating-point equality.
        for (i = 0; i < dtFisDetay.Rows.Count && dagitilanIndirim != FieldToFloat(drBaslik[Metin(5840)]); i++)
        {
            dr = dtFisDetay.Rows[i];
            if (FieldToFloat(dr[Metin(6022)]) > 0)
            {
                dr[Metin(6022)] = FieldToFloat(dr[Metin(6022)]) + (FieldToFloat(drBaslik[Metin(5840)]) - dagitilanIndirim);
                dagitilanIndirim = FieldToFloat(drBaslik[Metin(5840)]);
            }
        }

        drBaslik[Metin(5752)] = brutToplam;

        if (!kdvSabit)
        {
            kdvGenel = 0;
            ekKdvIslendi = false;
            for (k = 0; k < 4; k++)
            {
                if (!ekKdvIslendi && kdvOranlari[k] == ekKdvOrani && ekTutar > 0)
                {
                    ekKdvIslendi = true;
                    matrahlar[k] = matrahlar[k] + ekTutar;
                    netMatrahlar[k] = netMatrahlar[k] + ekTutar;
                    satirKdvTutarlari[k] = FormatYuvarla(satirKdvTutarlari[k] + ekTutar * ekKdvOrani, Metin(5430));
                }

                // Each rate total is computed once from the summed base, so it can differ by cents
                // from the sum of rounded row amounts in satirKdvTutarlari.
                kdvGenel += Yuvarla(matrahlar[k] * kdvOranlari[k] / 100d);
                kdvTutarlari[k] = Yuvarla(matrahlar[k] * kdvOranlari[k] / 100d);
            }
        }

        if (!kdvSabit)
        {
            // Two passes move matching rows by 0.01 at a time until the row sum for each rate
            // equals that rate's total. On pass 1, rows with a non-positive amount and no
            // Metin(5886) flag are left alone. On pass 2 they may be adjusted too.
            for (tur = 1; tur < 3; tur++)
            {
                for (k = 0; k < 4; k++)
                {
                    if (kdvOranlari[k] == 0)
                        continue;

                    for (i = 0; i < dtFisDetay.Rows.Count; i++)
                    {
                        dr = dtFisDetay.Rows[i];

                        if ((FieldToFloat(dr[Metin(6002)]) <= 0 && tur == 1 && !FieldToBoolean(dr[Metin(5886)])) || Yuvarla(kdvTutarlari[k]) == Yuvarla(satirKdvTutarlari[k]))
                        {
                            i++;
                            continue;
                        }

                        if (kdvOranlari[k] == FieldToFloat(dr[Metin(5742)]) && kdvTutarlari[k] != 0)
                        {
                            if (satirKdvTutarlari[k] > kdvTutarlari[k])
                            {
                                dr[Metin(6002)] = FieldToFloat(dr[Metin(6002)]) - 0.01;
                                satirKdvTutarlari[k] = satirKdvTutarlari[k] - 0.01;
                                if (FieldToBoolean(dr[Metin(5886)]))
                                    kdvFark -= 0.01;
                            }
                            else
                            {
                                dr[Metin(6002)] = FieldToFloat(dr[Metin(6002)]) + 0.01;
                                satirKdvTutarlari[k] = satirKdvTutarlari[k] + 0.01;
                                if (FieldToBoolean(dr[Metin(5886)]))
                                    kdvFark += 0.01;
                            }
                        }

                        if (Yuvarla(kdvTutarlari[k]) == Yuvarla(satirKdvTutarlari[k]))
                            break;
                    }
                }
            }
        }

        // Walking rows from last to first, each row with the slot's rate moves its Metin(5866) by
        // 0.01 toward the unrounded base, until the rounded sums agree. Each row moves at most
        // once, so a gap larger than the number of such rows times 0.01 remains.
        for (k = 0; k < 4; k++)
        {
            if (kdvOranlari[k] == 0)
                continue;

            for (i = dtFisDetay.Rows.Count - 1; i > -1; i--)
            {
                dr = dtFisDetay.Rows[i];

                if (Yuvarla(netMatrahlar[k]) == Yuvarla(matrahlar[k]))
                    continue;

                if (kdvOranlari[k] == FieldToFloat(dr[Metin(5742)]) && kdvTutarlari[k] != 0)
                {
                    if (netMatrahlar[k] > matrahlar[k])
                    {
                        dr[Metin(5866)] = FieldToFloat(dr[Metin(5866)]) - 0.01;
                        netMatrahlar[k] = netMatrahlar[k] - 0.01;
                    }
                    else
                    {
                        dr[Metin(5866)] = FieldToFloat(dr[Metin(5866)]) + 0.01;
                        netMatrahlar[k] = netMatrahlar[k] + 0.01;
                    }
                }
            }
        }

        drBaslik[Metin(6206)] = kdvGenel;
        // The net header figure is the gross total minus total discount. Rows are then checked
        // against it.
        drBaslik[Metin(6222)] = FieldToFloat(drBaslik[Metin(5752)]) - FieldToFloat(drBaslik[Metin(5840)]);

        // Flagged rows count their rate amount as part of their net, matching how that amount was
        // removed from them earlier.
        for (i = 0; i < dtFisDetay.Rows.Count; i++)
        {
            dr = dtFisDetay.Rows[i];
            if (FieldToBoolean(dr[Metin(5886)]))
                netToplam = netToplam + FieldToFloat(dr[Metin(5866)]) + FieldToFloat(dr[Metin(6002)]);
            else
                netToplam += FieldToFloat(dr[Metin(5866)]);
        }

        // Rows with a positive amount absorb one cent each toward the header net, until EsitMi
        // reports a match or the rows run out.
        for (i = 0; !EsitMi(netToplam, FieldToFloat(drBaslik[Metin(6222)])) && i < dtFisDetay.Rows.Count; i++)
        {
            dr = dtFisDetay.Rows[i];
            if (FieldToFloat(dr[Metin(5866)]) > 0)
            {
                adim = netToplam > FieldToFloat(drBaslik[Metin(6222)]) ? -0.01 : 0.01;
                netToplam += adim;
                dr[Metin(5866)] = FieldToFloat(dr[Metin(5866)]) + adim;
            }
        }

        drBaslik[Metin(6246)] = Yuvarla(ekVergiToplam);

        // The value is kdvGenel scaled by Metin(6326) / Metin(6276). It is computed only when both
        // kdvGenel and the divisor are positive, which avoids division by zero.
        if (kdvGenel > 0 && FieldToFloat(drBaslik[Metin(6276)]) > 0)
            drBaslik[Metin(6298)] = sabitVergi + Yuvarla(kdvGenel * (FieldToFloat(drBaslik[Metin(6326)]) / FieldToFloat(drBaslik[Metin(6276)])));
        else
            drBaslik[Metin(6298)] = sabitVergi;

        // This is a percentage of the gross total, taken from header column Metin(6350).
        if (FieldToFloat(drBaslik[Metin(6350)]) > 0)
            drBaslik[Metin(6374)] = Yuvarla(brutToplam * FieldToFloat(drBaslik[Metin(6350)]) / 100d);
        else
            drBaslik[Metin(6374)] = 0;

        // Header total = gross − discount − kdvFark + rate total + extra total − (the two amounts
        // computed just above) + Metin(6390) + ekTutar.
        drBaslik[Metin(3678)] = FieldToFloat(drBaslik[Metin(5752)]) - FieldToFloat(drBaslik[Metin(5840)]) - kdvFark + FieldToFloat(drBaslik[Metin(6206)]) + FieldToFloat(drBaslik[Metin(6246)]) - (FieldToFloat(drBaslik[Metin(6298)]) + FieldToFloat(drBaslik[Metin(6374)])) + FieldToFloat(drBaslik[Metin(6390)]) + ekTutar;

        // For the local currency, the converted base is the sum of the rounded per-row Metin(6148)
        // values times the header Metin(6052). Otherwise the price-times-rate sum from the second
        // pass is used.
        if (yerelDoviz)
            yerelToplam = dovizToplam * FieldToFloat(drBaslik[Metin(6052)]);

        // The same header adjustments as the total above are applied to the converted base.
        yerelToplam = yerelToplam - FieldToFloat(drBaslik[Metin(5840)]) - kdvFark + FieldToFloat(drBaslik[Metin(6206)]) + FieldToFloat(drBaslik[Metin(6246)]) - (FieldToFloat(drBaslik[Metin(6298)]) + FieldToFloat(drBaslik[Metin(6374)])) + FieldToFloat(drBaslik[Metin(6390)]) + ekTutar;

        drBaslik[Metin(3678)] = YuvarlaHane(FieldToFloat(drBaslik[Metin(3678)]), 2);

        if (drBaslik.Table.Columns.IndexOf(Metin(6416)) > -1)
            drBaslik[Metin(6416)] = YuvarlaHane(FieldToFloat(drBaslik[Metin(3678)]), 2);

        // This matches the yerelDoviz test. When it holds, the converted value equals the total.
        // Otherwise the converted base is divided by Metin(6052), and only when that is positive.
        if (drBaslik[Metin(5590)].ToString() == SystemDoviz)
            drBaslik[Metin(6148)] = FieldToFloat(drBaslik[Metin(3678)]);
        else if (FieldToFloat(drBaslik[Metin(6052)]) > 0)
            drBaslik[Metin(6148)] = YuvarlaHane(yerelToplam, 2) / FieldToFloat(drBaslik[Metin(6052)]);
    }
}
