/*
 * Builds the product card grid for a clicked group button and adds a chosen product to the current
 * sale receipt. btnDept_Click loads the stock rows for the clicked button's leaf id. It shows an
 * existing card named "-btn" plus Stockid where there is one and creates a new card otherwise.
 * Every new card's Click is routed to selectStock. selectStock reads the stock id from the card's
 * Tag, may swap it through a variant or weighing dialog, and then either takes one unit off an
 * existing receipt row or appends a new row via SatirEkle. Both handlers pair FrmWaitCall with
 * FrmCloseCall in a finally block, so the wait form is closed on every exit path.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        private void btnDept_Click(object sender, EventArgs e)
        {
            try
            {
                if (sender == null) return;
                FrmWaitCall(SrvLib, this.Name);
                // Layout of the card container is suspended while cards are hidden, shown and
                // created, so it is not recalculated after every single change.
                uy1i0tjSkC.SuspendLayout();
                DpJtsO4rJ1.Width = SrvLib.ConvertInt(N9j3m4KYOn);
                DpJtsO4rJ1.Height = SrvLib.ConvertInt(SOs3MRthOG);

                // Every card in the container is hidden first; the loop below makes visible again
                // only the cards returned for the clicked group.
                for (int x = 0; x < uy1i0tjSkC.Controls.Count; x++)
                    if (uy1i0tjSkC.Controls[x].GetType().Name == "LollipopSmallCard") uy1i0tjSkC.Controls[x].Visible = false;
                // Each row carries the price for StockPriceTypeId as text (an empty string when no
                // price exists), plus name, leafId, Stockid and barkod. A row qualifies if it is
                // available, active, belongs to the company and passes filter 301, or if the
                // current date lies between StartDate and EndDate. Its leafid must also equal the
                // clicked button's Text, with any single quote doubled so it stays inside the SQL
                // literal.
                fsuiV4v0ZY = SrvLib.GetDataTable("Select isnull((Select top 1 ltrim(str(price.saleprice)) from stockprice as price where stockid = stock.stockid and pricetypeid = " + StockPriceTypeId.ToString() + " ),'') as fiyat,[name],leafId,Stockid,barkod from stock " +
                                            "where ((isnull(stock.available,0) = 1 AND stock.isactive = 1 " +
                                            "and stock.companyid = " + SrvLib.Companyid.ToString() + (string)SrvLib.GetSqlFilter(301, "Stockid", "stock") + ") or GETDATE() between StartDate and EndDate) and stock.leafid = '" + ((LollipopButton)sender).Text.Replace("'", "''") + "' order by name");
                // With no rows the method stops here and every card stays hidden; the finally
                // block still closes the wait form.
                if (!SrvLib.CheckDataTable(fsuiV4v0ZY)) return;

                // A zero width or height falls back to 70 by 52.
                if (DpJtsO4rJ1.Width == 0) DpJtsO4rJ1.Width = 70;
                if (DpJtsO4rJ1.Height == 0) DpJtsO4rJ1.Height = 52;

                for (int q = 0; q < fsuiV4v0ZY.Rows.Count; q++)
                {
                    // Cards are looked up by name, so each stock id gets at most one card and is
                    // reused on later clicks.
                    Control cnt = (Control)SrvLib.FindForm(uy1i0tjSkC, "-btn" + fsuiV4v0ZY.Rows[q]["Stockid"].ToString());
                    if (cnt != null)
                    {
                        cnt.Visible = true;
                    }
                    else
                    {
                        LollipopSmallCard OEF = new LollipopSmallCard();
                        OEF.Width = nkJtyyvSH2.Width;
                        OEF.Height = nkJtyyvSH2.Height;
                        OEF.authorized = false;
                        string stockTag = fsuiV4v0ZY.Rows[q]["Stockid"].ToString();
                        // A hyphen anywhere in the barcode appends "-" to the Tag, which
                        // selectStock treats as a weighed item; for example, Stockid 42 with
                        // barkod "A-7" gets Tag "42-".
                        if (fsuiV4v0ZY.Rows[q]["barkod"].ToString().ToUpper().IndexOf("-") > -1) stockTag = stockTag + "-";
                        OEF.Parent = uy1i0tjSkC;

                        uy1i0tjSkC.Controls.Add(OEF);
                        OEF.Name = "-btn" + fsuiV4v0ZY.Rows[q]["Stockid"].ToString();
                        OEF.Tag = stockTag;
                        OEF.Balloon = SrvLib.ConConvertDouble(fsuiV4v0ZY.Rows[q]["fiyat"]).ToString("N2").ToString();
                        OEF.Code = fsuiV4v0ZY.Rows[q]["leafId"].ToString();
                        OEF.Font = new System.Drawing.Font("Calibri", 7, FontStyle.Bold);
                        OEF.Click += new System.EventHandler(this.selectStock);
                        OEF.LinkClick += OEF_LinkClick;
                        OEF.MouseDown += OEF_MouseDown;
                        OEF.MouseUp += OEF_MouseUp;
                        // The price is shown as the card's code text only when RPq3un0WZA is
                        // exactly the string "true".
                        if (RPq3un0WZA == "true") OEF.CodeText = SrvLib.ConConvertDouble(fsuiV4v0ZY.Rows[q]["fiyat"]).ToString("N2");
                        else OEF.CodeText = "";
                        OEF.Text = fsuiV4v0ZY.Rows[q]["name"].ToString();
                        OEF.Image = GetStockImage(SrvLib.ConvertInt(fsuiV4v0ZY.Rows[q]["Stockid"].ToString()));
                        // New cards take the clicked group button's colour for both background and
                        // border.
                        OEF.BGColor = ((LollipopButton)sender).BGColor;
                        OEF.BorderColor = ((LollipopButton)sender).BGColor;
                    }
                    uy1i0tjSkC.ResumeLayout();
                }
                ((LollipopButton)sender).Focus();
                // The number of rows found is passed on as a string, together with the current
                // group type and leaf id.
                btnHome_Click((LollipopButton)sender, fsuiV4v0ZY.Rows.Count.ToString(), GetGroupType(), GetGroupLeafId());
                SrvLib.Stopwatch();
            }
            catch (System.Exception ex)
            {
                SrvLib.WriteLog("Menu Oluştur Hata: " + ex.Message);
                SrvLib.MessageGosterCq(ex, false, "Menu Oluştur Hata: ");
            }
            finally
            {
                FrmCloseCall(SrvLib);
            }
        }

        /// <summary>
        /// Handles a card click: checks the shift and lock state, resolves the stock id, parses any
        /// quantity prefix, then removes one unit from the receipt or adds a line.
        /// </summary>
        void selectStock(object sender, EventArgs e)
        {
            string LastBarkod = "";
            // In shift mode no sale is possible while the Tag of pIwp57pE5O is 0; the entry box is
            // cleared and nothing is added.
            if (SrvLib.VardiyaliCalis && (int)pIwp57pE5O.Tag == 0)
            {
                SrvLib.WriteLog("Vardiya Açılmadan Satış Yapılamaz");
                eVTjSphkl8.Text = "";
                return;
            }
            string PriceKDV = "";
            // A lone "X" is saved here because the split below empties the box; it is put back in
            // front of the text further down.
            if (eVTjSphkl8.Text == "X") LastBarkod = "X";
            if (Wvo3NGqwvC) return;

            try
            {
                Control ctrl = (Control)sender;
                uygSecimFavControl(SrvLib, dgSatis);
                FrmWaitCall(SrvLib, this.Name);

                if (ctrl.Tag == null) return;
                // Tag "42-" gives terBarkodMi true and SecilenStockId 42.
                bool terBarkodMi = ctrl.Tag.ToString().ToUpper().IndexOf("-") > -1;
                SecilenStockId = SrvLib.ConvertInt(ctrl.Tag.ToString().ToUpper().Replace("-", ""));

                // When the stock has a stockcndef row, frmurundegis lets the user pick a
                // replacement stock. OK with a positive id replaces SecilenStockId, and cancelling
                // clears the entry and aborts the selection.
                DataTable stockCnCap = SrvLib.GetDataTable("Select top 1 boxqty,boxtype from stockcndef where companyid = " + SrvLib.Companyid.ToString() + " and stockid = " + SecilenStockId.ToString());
                try
                {
                    if (SrvLib.CheckDataTable(stockCnCap))
                    {
                        frmurundegis ur = new frmurundegis();
                        ur.SrvLib = SrvLib;
                        ur.StockPriceTypeId = StockPriceTypeId;
                        ur.stockidalter = SecilenStockId;
                        if (ur.ShowDialog() == DialogResult.OK)
                        {
                            if (ur.stockid > 0) SecilenStockId = ur.stockid;
                        }
                        else
                        {
                            eVTjSphkl8.Text = "";
                            return;
                        }
                    }
                }
                finally
                {
                    // The lookup table is disposed even when the dialog path returns early.
                    if (stockCnCap != null) stockCnCap.Dispose();
                }

                // A quantity prefix is split off: "3x157" becomes "3X157", so edtMiktar gets "3"
                // and the box keeps "157". A leading "0" becomes a quantity of 1.
                if (eVTjSphkl8.Text.ToUpper().IndexOf('X') > -1)
                {
                    eVTjSphkl8.Text = eVTjSphkl8.Text.ToString().Replace("x", "X");
                    string[] bsd = eVTjSphkl8.Text.ToUpper().Split(new char[] { 'X' });
                    if (bsd.Length > 1)
                    {
                        if (bsd[0] == "0") bsd[0] = "1";
                        edtMiktar.Text = bsd[0];
                        eVTjSphkl8.Text = bsd[1];
                    }
                }

                // The SrvLib quantity and barcode price-type state is reset before SetStockInfo
                // loads the selected stock.
                SrvLib.QTYSELECT = 0;
                SrvLib.BarkodFiyaTipi = 0;
                SrvLib.QTYSELECTQTY = 0d;
                SetStockInfo(SecilenStockId);

                // Weighed items ask for a weight on a scale form that is created once and reused.
                // OK writes the converted weight into edtMiktar, and cancel clears the entry and
                // aborts.
                if (SrvLib.TeraziliSatis == true && terBarkodMi)
                {
                    if (zwdiTCl8bT == null) zwdiTCl8bT = new frmTeraziOlcum();
                    zwdiTCl8bT.edtUrunAdi.Text = eSSiKErxWA.Text;
                    // The price is shown with a thousands separator and two decimals.
                    zwdiTCl8bT.edtFiyat.Text = string.Format("{0:#,0.00}", (Convert.ToDecimal(GetFiyat(SecilenStockId, ref PriceKDV)) * Convert.ToDecimal(100)) / Convert.ToDecimal(100)).ToString();
                    zwdiTCl8bT.edtAgirlik.Text = "";
                    zwdiTCl8bT.ToplamSatis = SrvLib.NullFindControl(SuPiq1a7BF.Text);
                    zwdiTCl8bT.SrvLib = SrvLib;
                    zwdiTCl8bT.StartPosition = FormStartPosition.CenterScreen;
                    if (zwdiTCl8bT.ShowDialog() == DialogResult.OK)
                        edtMiktar.Text = SrvLib.ConvertQty(zwdiTCl8bT.edtAgirlik.Text).ToString();
                    else
                    {
                        eVTjSphkl8.Text = "";
                        return;
                    }
                }

                if (LastBarkod == "X") eVTjSphkl8.Text = LastBarkod + eVTjSphkl8.Text;

                // Text starting with "X" and longer than two characters is a removal request;
                // after stripping the X, the remainder is matched against receipt stockid values,
                // so "X157" looks for 157.
                if (eVTjSphkl8.Text.Length > 2)
                    if (eVTjSphkl8.Text.Substring(0, 1) == "X")
                    {
                        eVTjSphkl8.Text = eVTjSphkl8.Text.Replace("X", "");
                        for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                        {
                            if (dtFisDetay.Rows[i]["stockid"].ToString() == eVTjSphkl8.Text)
                            {
                                // Above one unit, the quantity drops by one, remaining rises by
                                // one, and both amounts are recomputed from the new quantity; for
                                // example, qty 3 with fiyat 10 becomes qty 2 with vatamount 20.
                                if (SrvLib.ConConvertDouble(dtFisDetay.Rows[i]["qty"]) > 1)
                                {
                                    double irs = SrvLib.ConConvertDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["qty"]);
                                    dtFisDetay.Rows[i]["qty"] = SrvLib.ConConvertDouble(dtFisDetay.Rows[i]["qty"]) - 1;
                                    dtFisDetay.Rows[i]["remaining"] = SrvLib.ConConvertDouble(dtFisDetay.Rows[i]["remaining"]) + 1;
                                    dtFisDetay.Rows[i]["vatamount"] = SrvLib.MoneyFormat(SrvLib.ConConvertDouble(dtFisDetay.Rows[i]["qty"]) * SrvLib.ConConvertDouble(dtFisDetay.Rows[i]["fiyat"]));
                                    dtFisDetay.Rows[i]["moneyamount"] = SrvLib.ConConvertDouble(dtFisDetay.Rows[i]["qty"]) * SrvLib.ConConvertDouble(dtFisDetay.Rows[i]["vat"]);
                                }
                                else
                                {
                                    // At one unit or less the row is zeroed and is removed only
                                    // when QNaipSJbQX is false; otherwise it stays on the receipt
                                    // with zero quantity.
                                    dtFisDetay.Rows[i]["remaining"] = SrvLib.ConConvertDouble(dtFisDetay.Rows[i]["remaining"]) + 1;
                                    dtFisDetay.Rows[i]["qty"] = 0;
                                    dtFisDetay.Rows[i]["realqty"] = 0;
                                    dtFisDetay.Rows[i]["iskonto"] = 0;
                                    dtFisDetay.Rows[i]["vatamount"] = 0;
                                    dtFisDetay.Rows[i]["moneyamount"] = 0;
                                    if (!QNaipSJbQX) dtFisDetay.Rows.RemoveAt(i);
                                }
                                // Totals are recomputed and the end-of-line steps run, then the
                                // method returns so that no new line is added.
                                SrvLib.hesapla(dtFisDetay);
                                SatirSonuIslemleri();
                                return;
                            }
                        }
                    }
                qo53BE0tSt = "";
                // A card whose Text is "cms" opens a menu picker. The chosen stock is queued in
                // dtMenuEkle with sortno set to the receipt row count plus one, which is the
                // position SatirEkle gives the line added below.
                if (ctrl.Text == "cms")
                {
                    frmmenudegis ur = new frmmenudegis();
                    ur.SrvLib = SrvLib;

                    if (ur.ShowDialog() == DialogResult.OK)
                    {
                        if (ur.stockid > 0)
                        {
                            qo53BE0tSt = ur.stockname;
                            DataRow nwrow = dtMenuEkle.NewRow();
                            nwrow["sortno"] = dtFisDetay.Rows.Count + 1;
                            nwrow["targetstockid"] = SecilenStockId;
                            nwrow["sourcestockid"] = ur.stockid;
                            dtMenuEkle.Rows.Add(nwrow);
                        }
                    }
                    else
                    {
                        eVTjSphkl8.Text = "";
                        return;
                    }
                }
                // This point is reached only when no earlier return fired; the line is added and
                // the same end-of-line steps run.
                SatirEkle(false);
                SatirSonuIslemleri();
            }
            catch (System.Exception ex)
            {
                SrvLib.MessageGosterCq(ex, false, "Err-StockSelect");
                SrvLib.WriteLog("Stok Seçimi Hata: " + ex.Message);
            }
            finally
            {
                FrmCloseCall(SrvLib);
            }
        }

        /// <summary>
        /// Sets the sort on dt's own DefaultView, which stays set afterwards, and returns a new
        /// sorted copy; for example, colName "name" with direction "DESC" sorts by name descending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Data.DataTable resort(System.Data.DataTable dt, string colName, string direction)
        {
            System.Data.DataTable result = null;
            dt.DefaultView.Sort = colName + " " + direction;
            result = dt.DefaultView.ToTable();
            return result;
        }
    }
}
