/*
 * Applies one promotion, picked by PromoRID, to the receipt lines held in dtFisDetay. It adds up
 * the amount and quantity of the lines that qualify. In points mode it hands the amount total to
 * PuanHesapla. Otherwise, once the promotion's threshold is met, it marks matching lines with a
 * discount and the promotion text, and may split a line so that only a free-unit count gets the
 * discount. The state it works on is shared across the form: dtFisDetay, drBaslik,
 * bankaKartiPromosyonu and promosyonIptal. It returns false only when the user cancels the target
 * dialog, and true in every other case, including after an error.
 */
using System;
using System.Windows;
using SplashScreenWin;
using System.Windows.Forms;
using System.Data;
using MobilLorvilioReplication;
using System.Data.SqlClient;
using YazarKasaDll;
using OpenNETCF.Net.NetworkInformation;
using dalreRex.myCode;
using System.ServiceModel.Configuration;
using System.Web.Services.Protocols;

namespace dalreRex
{
    public partial class frmMainSys
    {

        /// <summary>
        /// NoInlining makes the JIT keep this method as a call of its own rather than merging it
        /// into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool PuanPromosyonUygula(bool Puan, string PromoRID)
        {

			try
            {
                // Sorting by msatsmiktar sets the line order that every later loop over dtFisDetay
                // follows.
                dtFisDetay.DefaultView.Sort = "msatsmiktar";
                // With an empty column list, ToTable copies all columns, in sort order, and with
                // distinct set to true it drops rows that are equal in every column. dtFisDetay
                // then points to this new table, so any reference to the old table taken before
                // this call does not see later changes.
                dtFisDetay = dtFisDetay.DefaultView.ToTable(true, new string[0]);

                // In non-points mode, a line already tagged "SKU" in kkmreldttarhtip ends the call
                // before anything is changed. The kkmReklam step near the end sets that tag, so a
                // second run of the same kind of promotion is skipped.
                if (!Puan)
				{
                    for (int i = 0; i < dtFisDetay.Rows.Count; i++)
					{
                        if (dtFisDetay.Rows[i]["kkmreldttarhtip"].ToString() == "SKU")
							return true;
					}
				}
				//Satış adedi yada tutarlarını topluyorum
                double gerceklesentutar = 0, toplamadet = 0;
                // adet counts the target matches or free units still owed. If it is above zero
                // near the end, the target dialog is shown.
                int adet = 0;
                // dt1 is only assigned inside the threshold branch, and that is the only path on
                // which adet can be positive when the dialog is reached.
                DataTable dt1;
                //aktif promosyon tanımlarını  alıyorum.
                DataTable dt = (DataTable)SrvLib.getDataTableFromSql("Select * from KKMREL" + SrvLib.KampanyaSqlEki + " where kkmrelrid = " + PromoRID);
                try
                {
                    bool verildi = false;
                    // If the promotion id finds no row, this indexer throws and the outer catch
                    // reports the error and returns true.
                    DataRow drPromo = (DataRow)dt.Rows[0];
                    // A promotion row with kkmrelBankaKarti set clears the bank-card flag that the
                    // form keeps.
                    if (bankaKartiPromosyonu) if (SrvLib.isConsolidated(drPromo["kkmrelBankaKarti"])) bankaKartiPromosyonu = false;
                    DataTable dtPromoTanim = (DataTable)SrvLib.getDataTableFromSql("SELECT * FROM KKMRELDTTARH" + SrvLib.KampanyaSqlEki + " where kkmrelrid = " + PromoRID);
                    // With no definition rows, every line counts toward both totals.
                    if (!SrvLib.isTableNotNull(dtPromoTanim))
                    {
                        for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                        {
                            gerceklesentutar = gerceklesentutar + SrvLib.decFld(dtFisDetay.Rows[i]["msatstoplamtutar"]);
                            toplamadet = toplamadet + SrvLib.decFld(dtFisDetay.Rows[i]["msatsnetmiktar"]);
                        }
                    }
                    else
                    {
                        bool puanKatkilar = false;
                        // Each definition is checked against each line, so a line that matches two
                        // definitions is counted twice. For example, a line of 10.00 matched by
                        // two definitions adds 20.00 to gerceklesentutar.
                        for (int t = 0; t < dtPromoTanim.Rows.Count; t++)
                        {
                            for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                            {
                                // One brand lookup is run per line per definition. A line whose brand
                                // id is missing or unknown finds no brand row and does not match.
                                DataTable dtr = (DataTable)SrvLib.getDataTableFromSql("Select top(1) mmarkaid , mmarkaadi, mmarkakod from MMARKA" + SrvLib.StokSqlEki + " where mmarkaid = " +
                                                                                           SrvLib.intFld(dtFisDetay.Rows[i]["mstokmarkaid"]));
                                try
                                {
                                    // Counting uses the kkmUrunKurali flag, while the target
                                    // matching further down passes kkmfiyatkurali to sKurallar.
                                    puanKatkilar = SrvLib.isTableNotNull(dtr) && sKurallar(SrvLib.isConsolidated(drPromo["kkmUrunKurali"]), (DataRow)dtr.Rows[0], (DataRow)dtPromoTanim.Rows[t]);

                                    if (puanKatkilar)
                                    {
                                        gerceklesentutar = gerceklesentutar + SrvLib.decFld(dtFisDetay.Rows[i]["msatstoplamtutar"]);
                                        toplamadet = toplamadet + SrvLib.decFld(dtFisDetay.Rows[i]["msatsnetmiktar"]);
                                    }
                                }
                                finally
                                {
                                    if (dtr != null) dtr.Dispose();
                                }
                            }
                        }
                    }
                    // Points mode changes no lines. It passes the amount total on and returns.
                    if (Puan)
                    {
                        PuanHesapla(drPromo, gerceklesentutar);
                        return true;
                    }

                    // When kkmUrunKuraliRef is set, kkmUrunAdet is compared with the amount total;
                    // otherwise it is compared with the quantity total. For example, with
                    // kkmUrunAdet 3 and net quantities 2 and 1, 3 <= 3 and the promotion applies.
                    if ((SrvLib.isConsolidated(drPromo["kkmUrunKuraliRef"]) &&
                            SrvLib.decFld(drPromo["kkmUrunAdet"]) <= gerceklesentutar) ||
                            (!SrvLib.isConsolidated(drPromo["kkmUrunKuraliRef"]) &&
                            SrvLib.decFld(drPromo["kkmUrunAdet"]) <= toplamadet))
                    {
                        // The KKMRELDTARAP rows are the discount targets. Each one is matched
                        // against lines through sKurallar.
                        dt1 = (DataTable)SrvLib.getDataTableFromSql("Select * from KKMRELDTARAP" + SrvLib.KampanyaSqlEki + " where kkmrelrid = " + PromoRID);
                        // Mode 2 discounts each line that matches a target row. adet starts at the
                        // number of targets and drops by one on each match, so it can go below
                        // zero when one target matches several lines.
                        if (SrvLib.intFld(drPromo["kkmrelaraban"]) == 2)
                        {
                            bool tmm = SrvLib.isConsolidated(drPromo["kkmrelbircokaraban"]);
                            bool tmle = dt1.Rows.Count == 0;
                            adet = dt1.Rows.Count;
                            for (int t = 0; t < dt1.Rows.Count; t++)
                            {
                                for (int st = 0; st < dtFisDetay.Rows.Count; st++)
                                {
                                    DataTable dtr = (DataTable)SrvLib.getDataTableFromSql("Select top(1) mmarkaid , mmarkaadi, mmarkakod from MMARKA" + SrvLib.StokSqlEki + " where mmarkaid = " +
                                                                                               SrvLib.intFld(dtFisDetay.Rows[st]["mstokmarkaid"]));
                                    try
                                    {
                                        tmle = SrvLib.isTableNotNull(dtr) && sKurallar(SrvLib.isConsolidated(drPromo["kkmfiyatkurali"]), (DataRow)dtr.Rows[0], (DataRow)dt1.Rows[t]);

                                        if (tmle)
                                        {
                                            if (!tmm)
                                            {
                                                // The discount value is turned into a percentage of
                                                // msatsmiktar. For example, a value of 5 on an
                                                // msatsmiktar of 20 gives 25. This path does not
                                                // check msatsmiktar first.
                                                dtFisDetay.Rows[st]["msatsbrutindirimyuzde"] = SrvLib.Round(SrvLib.decFld(drPromo["kkmindirimdeger"]) / SrvLib.decFld(dtFisDetay.Rows[st]["msatsmiktar"]) * 100);
                                                dtFisDetay.Rows[st]["mstokEtiketNo"] = "SKU";
                                                dtFisDetay.Rows[st]["indirimKaliteFisNo"] = SrvLib.intFld(drPromo["kkmAciklama1"]);
                                            }
                                            else if (SrvLib.decFld(dtFisDetay.Rows[st]["msatsmiktar"]) > 0)
                                            {
                                                dtFisDetay.Rows[st]["msatsbrutindirimyuzde"] = (int)SrvLib.Round(SrvLib.decFld(drPromo["kkmindirimdeger"]) / SrvLib.decFld(dtFisDetay.Rows[st]["msatsmiktar"]) * 100);
                                                dtFisDetay.Rows[st]["mstokEtiketNo"] = "SKU";
                                                dtFisDetay.Rows[st]["indirimKaliteFisNo"] = SrvLib.intFld(drPromo["kkmAciklama1"]);
                                            }
                                            // The promotion text is appended to the header once
                                            // per match, so repeated matches append it several
                                            // times.
                                            drBaslik["msatsaciklama"] = drBaslik["msatsaciklama"].ToString() + " " + drPromo["kkmAciklama1"].ToString();
                                            adet--;
                                        }
                                    }
                                    finally
                                    {
                                        if (dtr != null) dtr.Dispose();
                                    }
                                }
                            }
                        }
                        else if (SrvLib.intFld(drPromo["kkmrelaraban"]) == 1)
                        {
                            // Mode 1 uses kkmrelbeleasiray. Zero means a percentage discount on
                            // whole lines; a positive value means a number of free units.
                            adet = dt1.Rows.Count;

                            if (SrvLib.intFld(drPromo["kkmrelbeleasiray"]) == 0)
                            {
                                for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                                {
                                    // With no target rows, every line gets the discount, with
                                    // kkmindirimdeger used directly as the percentage.
                                    if (!SrvLib.isTableNotNull(dt1))
                                    {
                                        verildi = true;
                                        dtFisDetay.Rows[i]["mstokEtiketNo"] = "SKU";
                                        dtFisDetay.Rows[i]["indirimKaliteFisNo"] = SrvLib.intFld(drPromo["kkmAciklama1"]);
                                        dtFisDetay.Rows[i]["msatsbrutindirimyuzde"] = SrvLib.decFld(drPromo["kkmindirimdeger"]);
                                        SrvLib.BeginSetRow(dtFisDetay);
                                    }
                                    else
                                    {
                                        // A line that matches several targets is written again for
                                        // each one and lowers adet for each one.
                                        for (int t = 0; t < dt1.Rows.Count; t++)
                                        {
                                            bool adantRid = false;
                                            DataTable dtr = (DataTable)SrvLib.getDataTableFromSql("Select top(1) mmarkaid , mmarkaadi, mmarkakod from MMARKA" + SrvLib.StokSqlEki + " where mmarkaid = " +
                                                                                                            SrvLib.intFld(dtFisDetay.Rows[i]["mstokmarkaid"]));
                                            try
                                            {
                                                adantRid = SrvLib.isTableNotNull(dtr) && sKurallar(SrvLib.isConsolidated(drPromo["kkmfiyatkurali"]), (DataRow)dtr.Rows[0], (DataRow)dt1.Rows[t]);
                                                if (adantRid)
                                                {
                                                    adet--;
                                                    dtFisDetay.Rows[i]["mstokEtiketNo"] = "SKU";
                                                    dtFisDetay.Rows[i]["indirimKaliteFisNo"] = SrvLib.intFld(drPromo["kkmAciklama1"]);
                                                    dtFisDetay.Rows[i]["msatsbrutindirimyuzde"] = SrvLib.decFld(drPromo["kkmindirimdeger"]);
                                                    SrvLib.BeginSetRow(dtFisDetay);
                                                }
                                            }
                                            finally
                                            {
                                                if (dtr != null) dtr.Dispose();
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Free units are the total quantity in whole steps of kkmUrunAdet,
                                // times kkmrelbeleasiray, using integer division. For example, a
                                // total of 7 with kkmUrunAdet 3 and kkmrelbeleasiray 1 gives 7 / 3
                                // * 1 = 2.
                                adet = SrvLib.strToInt(toplamadet.ToString()) / SrvLib.intFld(drPromo["kkmUrunAdet"]) * SrvLib.intFld(drPromo["kkmrelbeleasiray"]);
                                // A positive kkmrelmaxadet caps the free units. Zero or less means
                                // no cap.
                                if (SrvLib.intFld(drPromo["kkmrelmaxadet"]) > 0) if (adet > SrvLib.intFld(drPromo["kkmrelmaxadet"])) adet = SrvLib.intFld(drPromo["kkmrelmaxadet"]);
                                // The break at the end of this loop body means the lines are
                                // walked only once, even if free units are left over.
                                while (adet > 0)
                                {
                                    for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                                    {
                                        if (!SrvLib.isTableNotNull(dt1))
                                        {
                                            // A line with a quantity above 1 that is larger than
                                            // the units left is split. For example, a quantity of
                                            // 5 with adet 2 leaves the original line at 3 without
                                            // the tag and adds a new tagged line of 2.
                                            if (SrvLib.decFld(dtFisDetay.Rows[i]["msatsnetmiktar"]) > 1)
                                            {
                                                if (SrvLib.decFld(dtFisDetay.Rows[i]["msatsnetmiktar"]) > adet)
                                                {
                                                    verildi = true;
                                                    DataRow dr = dtFisDetay.NewRow();
                                                    dr.ItemArray = dtFisDetay.Rows[i].ItemArray;
                                                    // The new row takes the next sequence number after
                                                    // the highest msatssirano in the table.
                                                    dr["msatssirano"] = SrvLib.getMaxValue(dtFisDetay, "msatssirano") + 1;
                                                    dr["msatsnetmiktar"] = adet;
                                                    dr["mstokEtiketNo"] = "SKU";
                                                    dr["indirimKaliteFisNo"] = drPromo["kkmAciklama1"];
                                                    dr["msatsbrutindirimyuzde"] = SrvLib.decFld(drPromo["kkmindirimdeger"]);
                                                    dtFisDetay.Rows[i]["msatsnetmiktar"] = SrvLib.decFld(dtFisDetay.Rows[i]["msatsnetmiktar"]) - adet;
                                                    // The added row goes to the end of the table. The
                                                    // break that follows leaves the line loop before
                                                    // that row can be visited.
                                                    dtFisDetay.Rows.Add(dr);
                                                    SrvLib.BeginSetRow(dtFisDetay);
                                                    adet = 0;
                                                    break;
                                                }
                                                // A line that fits inside the remaining units is
                                                // used up whole. Its quantity, as an int, is taken
                                                // from adet and the whole line is tagged below.
                                                adet = adet - SrvLib.intFld(dtFisDetay.Rows[i]["msatsnetmiktar"]);
                                            }
                                            else
                                            {
                                                // A line with a quantity of 1 or less uses up one
                                                // free unit.
                                                adet = adet - 1;
                                            }
                                            verildi = true;
                                            dtFisDetay.Rows[i]["mstokEtiketNo"] = "SKU";
                                            dtFisDetay.Rows[i]["indirimKaliteFisNo"] = drPromo["kkmAciklama1"];
                                            dtFisDetay.Rows[i]["msatsbrutindirimyuzde"] = SrvLib.decFld(drPromo["kkmindirimdeger"]);
                                            SrvLib.BeginSetRow(dtFisDetay);
                                        }
                                        else
                                        {
                                            // Each target that matches this line can use up units
                                            // from it, until adet runs out.
                                            for (int t = 0; t < dt1.Rows.Count; t++)
                                            {
                                                bool adantRid = false;
                                                DataTable dtr = (DataTable)SrvLib.getDataTableFromSql("Select top(1) mmarkaid , mmarkaadi, mmarkakod from MMARKA" + SrvLib.StokSqlEki + " where mmarkaid = " +
                                                                                                        SrvLib.intFld(dtFisDetay.Rows[i]["mstokmarkaid"]));
                                                try
                                                {
                                                    adantRid = SrvLib.isTableNotNull(dtr) && sKurallar(SrvLib.isConsolidated(drPromo["kkmfiyatkurali"]), (DataRow)dtr.Rows[0], (DataRow)dt1.Rows[t]);
                                                    if (!adantRid)
                                                        continue;
                                                    // Once the units are spent, the remaining targets
                                                    // for this line are skipped.
                                                    if (adet <= 0)
                                                        break;

                                                    // A matched target also clears the bank-card flag
                                                    // when the promotion is a bank-card one.
                                                    if (bankaKartiPromosyonu) if (SrvLib.isConsolidated(drPromo["kkmrelBankaKarti"])) bankaKartiPromosyonu = false;

                                                    if (SrvLib.decFld(dtFisDetay.Rows[i]["msatsnetmiktar"]) > 1)
                                                    {
                                                        if (SrvLib.decFld(dtFisDetay.Rows[i]["msatsnetmiktar"]) > adet)
                                                        {
                                                            verildi = true;
                                                            DataRow dr = dtFisDetay.NewRow();
                                                            dr.ItemArray = dtFisDetay.Rows[i].ItemArray;
                                                            dr["msatssirano"] = SrvLib.getMaxValue(dtFisDetay, "msatssirano") + 1;
                                                            dr["msatsnetmiktar"] = adet;
                                                            dr["mstokEtiketNo"] = "SKU";
                                                            dr["indirimKaliteFisNo"] = drPromo["kkmAciklama1"];
                                                            dr["msatsbrutindirimyuzde"] = SrvLib.decFld(drPromo["kkmindirimdeger"]);
                                                            dtFisDetay.Rows[i]["msatsnetmiktar"] = SrvLib.decFld(dtFisDetay.Rows[i]["msatsnetmiktar"]) - adet;
                                                            dtFisDetay.Rows.Add(dr);
                                                            SrvLib.BeginSetRow(dtFisDetay);
                                                            adet = 0;
                                                            // This break leaves the target-row loop. adet is now 0,
                                                            // and the check after that loop ends the pass over the
                                                            // lines.
                                                            break;
                                                        }
                                                        adet = adet - SrvLib.intFld(dtFisDetay.Rows[i]["msatsnetmiktar"]);
                                                    }
                                                    else
                                                    {
                                                        adet = adet - 1;
                                                    }
                                                    verildi = true;
                                                    dtFisDetay.Rows[i]["mstokEtiketNo"] = "SKU";
                                                    dtFisDetay.Rows[i]["indirimKaliteFisNo"] = drPromo["kkmAciklama1"];
                                                    dtFisDetay.Rows[i]["msatsbrutindirimyuzde"] = SrvLib.decFld(drPromo["kkmindirimdeger"]);
                                                    SrvLib.BeginSetRow(dtFisDetay);
                                                }
                                                finally
                                                {
                                                    if (dtr != null) dtr.Dispose();
                                                }
                                            }
                                        }
                                        // The line loop stops only when adet is exactly zero. A
                                        // value that went negative lets the walk continue to the
                                        // end.
                                        if (adet == 0)
                                            break;
                                    }
                                    break;
                                }
                            }

                            // In both mode 1 paths, every line total is rebuilt as net quantity
                            // times msatsmiktar. For example, 3 × 12.50 gives 37.50. This takes in
                            // any split made above.
                            for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                            {
                                dtFisDetay.Rows[i]["msatstoplamtutar"] = SrvLib.Round(SrvLib.decFld(dtFisDetay.Rows[i]["msatsnetmiktar"]) * SrvLib.decFld(dtFisDetay.Rows[i]["msatsmiktar"]));
                                SrvLib.BeginSetRow(dtFisDetay);
                            }
                        }
                    }
                    else
                    {
                        // The threshold was not met, so the receipt stays unchanged and the call
                        // counts as handled.
                        return true;
                    }

                    // Targets that were left unmatched, or free units that were not given, bring
                    // up a dialog listing the target rows.
                    if (adet > 0)
                    {
                        frmPromosyonBulundu fpb = new frmPromosyonBulundu();
                        try
                        {
                            fpb.dataGridView1.AutoGenerateColumns = false;
                            // These display columns are added to the target table only for the
                            // dialog grid.
                            dt1.Columns.Add("_dvokadi", typeof(string));
                            dt1.Columns.Add("mmarkaadi", typeof(string));
                            dt1.Columns.Add("msatspromosyonkurali", typeof(string));

                            for (int t = 0; t < dt1.Rows.Count; t++)
                            {
                                // Only targets with a positive brand id get a brand name filled
                                // in. The others show blank name columns.
                                if (SrvLib.intFld(dt1.Rows[t]["mstokmarkaid"]) > 0)
                                {
                                    DataTable marka = (DataTable)SrvLib.getDataTableFromSql("Select top(1)mmarkaid , mmarkaadi, mmarkakod from MMARKA" + SrvLib.StokSqlEki + " where mmarkaid = " +
                                                                                         dt1.Rows[t]["mstokmarkaid"]?.ToString());
                                    try
                                    {
                                        if (SrvLib.isTableNotNull(marka))
                                        {
                                            // _dvokadi is copied only when the brand query returns
                                            // that column.
                                            if (marka.Columns.Contains("_dvokadi")) dt1.Rows[t]["_dvokadi"] = marka.Rows[0]["_dvokadi"];
                                            dt1.Rows[t]["mmarkaadi"] = marka.Rows[0]["mmarkaadi"];
                                            dt1.Rows[t]["msatspromosyonkurali"] = dt.Rows[0]["msatspromosyonkurali"];
                                        }
                                    }
                                    finally
                                    {
                                        if (marka != null) marka.Dispose();
                                    }
                                }
                            }
                            fpb.dataGridView1.DataSource = dt1;
                            // If the user does not confirm, the form-level cancel flag is set and
                            // false is returned. This is the only path that returns false.
                            if (fpb.ShowDialog() != DialogResult.OK)
                            {
                                promosyonIptal = true;
                                return false;
                            }
                        }
                        finally
                        {
                            if (fpb != null) fpb.Dispose();
                        }
                    }

                    // verildi is set only by the mode 1 paths. When the promotion has kkmReklam
                    // set and a mode 1 discount was given, all lines are tagged, which stops the
                    // next non-points call early.
                    if (SrvLib.isConsolidated(drPromo["kkmReklam"]) && verildi)
                    {
                        for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                            dtFisDetay.Rows[i]["kkmreldttarhtip"] = "SKU";
                        SrvLib.BeginSetRow(dtFisDetay);
                    }
                }
                finally
                {
                    if (dt != null) dt.Dispose();
                }
                return true;
            }
            catch (Exception e)
            {
                // Any exception is shown to the user and treated as applied. Changes already made
                // to dtFisDetay or drBaslik before the error stay in place.
                SrvLib.shgnltMsg("PuanPromosyonUygula Hata \n" + e.Message);
                return true;
            }
        }
    }
}
