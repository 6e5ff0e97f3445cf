/*
 * SatirEkle adds the stock item in SecilenStockId to a sales-line DataTable. It either merges into
 * an existing row for the same stock or builds a new one. Stock details come from SrvLib.ExecSQL
 * and the price from GetFiyat, with an optional prompt through frmStokFiyat. The line is checked
 * against cash-register, canteen balance and daily limits, and package quantities are converted
 * before quantity, currency, price and totals are written into the form field gDEifVevbc. New rows
 * go to the top of the table and SrvLib.FarkliPaketOlanlariHesapla reprocesses it; unless Iade is
 * set, the grid selection moves to the line and the line goes to MusteriGosterkesiSatirEkle.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Web.Services.Protocols;
using WinFormAnimation;
using Ionic.Zip;
using System.Runtime.CompilerServices;
using VelveVia;


namespace dalreRex {
    public partial class frmMainSys : Form {

        /// <summary>
        /// gDEifVevbc is a form field, not a local, so after the call it still refers to the row
        /// that was last built or merged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SatirEkle(DataTable dt, bool Iade) {

            // This runs before the stock check below, so ryAj0JoeQG is hidden even when nothing is
            // added.
            if (ryAj0JoeQG.Visible) ryAj0JoeQG.Hide();

            // Zero means no stock is selected; the method returns quietly without a message.
            if (SecilenStockId == 0) return;


            try {

                int Counter;
                double Adet;
                double Mik;
                double Tutar;
                string StockDoviz = "";
                int StkList = 0;
                int SonSatirNo = 0;

                // Cleared so that a null after the search means no row matched.
                gDEifVevbc = null;

                bool NewRow = false;
                string MusteriGostergesi = "Ödenecek";


                // The search does not stop at the first hit, so if several rows match, the last
                // one wins. Rows that carry a supplier id never match, and nothing matches while
                // qo53BE0tSt is non-empty, so those cases always produce a new row.
                for (Counter = 0; Counter < dt.Rows.Count; Counter++) {
                    if (dt.Rows[Counter][ColStockId].ToString() == SecilenStockId.ToString() &&
                        SrvLib.ValAsInt(dt.Rows[Counter][ColSupplierId]) == 0 &&
                        qo53BE0tSt == "") {
                        gDEifVevbc = (DataRow)dt.Rows[Counter];
                        SonSatirNo = Counter;
                    }


                }



                // A row from NewRow is detached until the InsertAt near the end, so an early
                // return leaves dt without it.
                if (gDEifVevbc == null) {
                    gDEifVevbc = (DataRow)dt.NewRow();
                    NewRow = true;
                    SonSatirNo = dt.Rows.Count;
                }


                gDEifVevbc[ColStockId] = SecilenStockId;
                // Supplier code and id are copied only when kW03ZZMBe2 is true; otherwise a merged
                // row keeps its earlier values.
                if (kW03ZZMBe2 == true) {
                    gDEifVevbc[ColSupplierCode] = b2A33pXYXN;
                    gDEifVevbc[ColSupplierId] = O0H3iWTjPZ;
                }
                gDEifVevbc[ColBudgetId] = BudgetId;

                // OnlineCalis picks between the offline and online stock-info queries. Both are
                // built by appending the company id and the stock id to fixed SQL parts.
                if (!SrvLib.OnlineCalis)
                    fsuiV4v0ZY = (DataTable)SrvLib.ExecSQL(SqlStockInfo + SrvLib.Companyid.ToString() + SqlStockIdFilter + SecilenStockId.ToString());
                else
                    fsuiV4v0ZY = (DataTable)SrvLib.ExecSQL(SqlStockInfoOnline + SrvLib.Companyid.ToString() + SqlStockIdFilter + SecilenStockId.ToString());


                // Title, shelf, barcode and description are filled only when FormelTest accepts
                // the query result; otherwise those columns keep their previous contents.
                if (SrvLib.FormelTest(fsuiV4v0ZY)) {

                    StkList = SrvLib.ValAsInt(fsuiV4v0ZY.Rows[0][ColStockListId]);
                    gDEifVevbc[ColShelveNr] = (fsuiV4v0ZY.Rows[0][ColShelveNr]).ToString();
                    gDEifVevbc[ColStockTitle] = fsuiV4v0ZY.Rows[0][ColStockName].ToString();

                    // Only the first two characters are used, e.g. "ABC" gives "AB". A text of
                    // zero or one character leaves the default label.
                    if ((fsuiV4v0ZY.Rows[0][ColDisplayText].ToString()).Length > 1) MusteriGostergesi = (fsuiV4v0ZY.Rows[0][ColDisplayText]).ToString().Substring(0, 2).ToString();
                    // Without a barcode, the stock name, cut to 20 characters, is stored in the
                    // barcode column and the barcode type is set to 0. Type 0 never triggers the
                    // price prompt below.
                    if (fsuiV4v0ZY.Rows[0][ColBarcode].ToString() != "") {
                        gDEifVevbc[ColBarcode] = fsuiV4v0ZY.Rows[0][ColBarcode].ToString();
                        SecilenBarcodeTypeId = SrvLib.ValAsInt(fsuiV4v0ZY.Rows[0][ColBarcodeTypeId]);
                    }
                    else {
                        if (fsuiV4v0ZY.Rows[0][ColBarcode].ToString() == "") {
                            if ((fsuiV4v0ZY.Rows[0][ColStockName]).ToString().Length > 20)
                                gDEifVevbc[ColBarcode] = (fsuiV4v0ZY.Rows[0][ColStockName]).ToString().Substring(0, 20);
                            else
                                gDEifVevbc[ColBarcode] = (fsuiV4v0ZY.Rows[0][ColStockName]).ToString();
                        }
                        else {
                            gDEifVevbc[ColBarcode] = (fsuiV4v0ZY.Rows[0][ColBarcode]).ToString();
                        }
                        SecilenBarcodeTypeId = 0;
                    }


                    // With SiparisButonuKullan the description is the info text alone; otherwise
                    // it is the barcode, the separator, then the info text.
                    if (SrvLib.SiparisButonuKullan) gDEifVevbc[ColStockDesc] = (fsuiV4v0ZY.Rows[0][ColInfoText]).ToString();
                    else
                        gDEifVevbc[ColStockDesc] = (gDEifVevbc[ColBarcode]).ToString() + DescSeparator + (fsuiV4v0ZY.Rows[0][ColInfoText]).ToString();


                    // A non-empty qo53BE0tSt replaces the barcode part of the description and sets
                    // ColPriceFlag to -999.
                    if (qo53BE0tSt != "") {

                        gDEifVevbc[ColStockDesc] = qo53BE0tSt + DescSeparator + (fsuiV4v0ZY.Rows[0][ColInfoText]).ToString();
                        
                        gDEifVevbc[ColPriceFlag] = -999;
                    }
                }




                // The line number is the count before insertion plus one, e.g. a table of 4 rows
                // gives 5. Under Root 101 the order number gets the same value, if that column
                // exists.
                if (NewRow) {

                    gDEifVevbc[ColLineNr] = dt.Rows.Count + 1;
                    if (Root == 101) {
                        if (gDEifVevbc.Table.Columns.Contains(ColOrderNr))
                            gDEifVevbc[ColOrderNr] = dt.Rows.Count + 1;
                    }
                }


                Adet = 0d;
                Mik = 0d;
                // GetFiyat returns the price and fills StockDoviz through the ref argument; the
                // currency branch below compares that value with SystemDoviz.
                Tutar = GetFiyat(SecilenStockId, ref StockDoviz);


                // A zero price on a type-3 barcode asks the user for a price. The working row is
                // then swapped for a fresh copy with zero quantities and a new line number. This
                // forces a new line even when an existing row matched; that row keeps the field
                // changes above but does not get the quantity added below.
                if (Tutar == 0d && SecilenBarcodeTypeId == 3) {
                    frmStokFiyat f2 = new frmStokFiyat();
                    try {
                        f2.lblStokAdi.Text = (gDEifVevbc[ColStockDesc]).ToString();
                        f2.ShowDialog();
                        Tutar = SrvLib.StrToDouble(f2.edtFiyat.Text);
                        NewRow = true;
                        DataRow drKopya = dt.NewRow();
                        SrvLib.CopyRow(gDEifVevbc, drKopya);
                        gDEifVevbc = dt.NewRow();
                        SrvLib.CopyRow(drKopya, gDEifVevbc);
                        SonSatirNo = dt.Rows.Count;
                        gDEifVevbc[ColQuantity] = 0;
                        gDEifVevbc[ColUnitQuantity] = 0;
                        gDEifVevbc[ColLineNr] = dt.Rows.Count + 1;
                    }
                    finally {
                        // The dialog is disposed even when reading its price throws.
                        if (f2 != null) ((IDisposable)f2).Dispose();
                    }
                }

                // Any price below 0.01, including zero and negatives, stops the method with the
                // "Price_zero" message.
                if (Tutar == 0 || Tutar < 0.01) {

                    SrvLib.MsgHndl("Price_zero", true);
                    return;
                }

                // With a cash-register model configured, the stock must have a department from
                // GetStokDepartMan, or the item is refused.
                if (YazarKasaModel != YazarKasaModelEnum.Yok)
                    if (SrvLib.GetStokDepartMan(SrvLib.ValAsInt(gDEifVevbc[ColStockId]), false) == 0) {
                        SrvLib.MsgHndl("NoMantarExisting", true);
                        return;
                    }

                // An empty or zero quantity counts as one piece in the checks below.
                double girilenMiktar = SrvLib.FloatVal(edtMiktar.Text);
                if (girilenMiktar == 0) girilenMiktar = 1;

                // Example: header net total 180, price 25, quantity 1 gives 205, which is refused
                // against a limit of 200.
                if (YazarKasaModel != YazarKasaModelEnum.Yok && QAY3dqV2p3 == 1)
                    if (SrvLib.YazarKasaFislimiti < SrvLib.ValAsFloat(drBaslik[ColNetTotal]) + Tutar * girilenMiktar) {
                        SrvLib.MsgHndl("Nakit Fiş limitini geçmektesiniz.İzinden silip tekrar giriniz. KASA Fişlimiti " + SrvLib.YazarKasaFislimiti.ToString());
                        return;
                    }

                if (SrvLib.KantinUygulamasi) {
                    // The balance must cover the header net total plus this line, using the
                    // quantity where 0 counts as 1.
                    if (bakiye < SrvLib.ValAsFloat(drBaslik[ColNetTotal]) + Tutar * girilenMiktar) {
                        SrvLib.MsgHndl("Bütçe yetersiz." + "Bakiye:" + bakiye.ToString("#,0.00") + " Okutmaya çalışılan");
                        return;
                    }

                    if (gunlimit > 0) {
                        if (gunlimit <= gunharcama + SrvLib.ValAsFloat(drBaslik[ColNetTotal]) + Tutar * girilenMiktar) {
                            SrvLib.MsgHndl("Gunluk Limit: " + gunlimit.ToString("#,0.00") + Environment.NewLine + "Gun İcinde yapılan harcama:" + gunharcama.ToString("#,0.00") + Environment.NewLine + "Kullanılabilir harcama limiti: " + (gunlimit - gunharcama).ToString("#,0.00"));
                            return;
                        }
                    }
                }


                // Adet here is the raw typed value, possibly 0, unlike girilenMiktar.
                Adet = SrvLib.FloatVal(edtMiktar.Text);

                if (Nhei49Klon.Items.Count > 0) {
                    fsuiV4v0ZY = (DataTable)SrvLib.ExecSQL(SqlPackageInfo + SrvLib.Companyid.ToString() + SqlStockIdFilter + SecilenStockId.ToString() + SqlPackageInfoEnd);

                    // Index 1 treats the typed value as packages. Example: 2 packages, pack
                    // quantity 12, pack unit 1 gives Adet 24, and a price of 60 becomes 2.5 per
                    // piece.
                    if (Nhei49Klon.SelectedIndex == 1) {
                        Mik = girilenMiktar;

                        Adet = Mik * SrvLib.FloatVal(fsuiV4v0ZY.Rows[0][ColPackQuantity].ToString()) / SrvLib.FloatVal(fsuiV4v0ZY.Rows[0][ColPackUnit].ToString());
                        Tutar = Tutar / Adet;
                    }
                    else {
                        // Otherwise pieces are converted back to packages, e.g. 24 / 12 * 1 = 2.
                        if (fsuiV4v0ZY.Rows.Count > 0) {
                            Mik = Adet / SrvLib.FloatVal(fsuiV4v0ZY.Rows[0][ColPackQuantity].ToString()) * SrvLib.FloatVal(fsuiV4v0ZY.Rows[0][ColPackUnit].ToString());
                        }
                    }
                }



                // Quantities are added to what the row already holds, so a merged row scanned
                // twice with an empty quantity box reaches 2.
                if (Adet == 0) Adet = 1;

                gDEifVevbc[ColQuantity] =
                          SrvLib.FloatVal(gDEifVevbc[ColQuantity].ToString()) + Adet;

                gDEifVevbc[ColUnitQuantity] =
                                      SrvLib.FloatVal(gDEifVevbc[ColUnitQuantity].ToString()) + Mik;

                if (SrvLib.QTYSELECT > 0) gDEifVevbc[ColQtySelect] = SrvLib.QTYSELECT;

                // The quantity-based price is looked up with the accumulated quantity, and only
                // for the default price type. A result of zero or less keeps the earlier price.
                if (SrvLib.miktardanfiyatbul && StockPriceTypeId == SrvLib.DefaultStockPriceTypeId) {

                    double x = GetMiktarFiyat(SecilenStockId, SrvLib.ValAsFloat(gDEifVevbc[ColQuantity]));
                    if (x > 0) Tutar = x;

                }



                // For a foreign currency, the local price is rate times price, e.g. rate 30 and
                // price 2 give 60. The net amount stays in the stock currency: quantity times unit
                // price, passed through FArry.
                if ((StockDoviz) != SrvLib.SystemDoviz) {
                    gDEifVevbc[ColExchangeRate] = SrvLib.GetCurrExc(StockDoviz, true);
                    gDEifVevbc[ColUnitPrice] = Tutar;
                    gDEifVevbc[ColLocalPrice] = SrvLib.ValAsFloat(gDEifVevbc[ColExchangeRate]) * Tutar;
                    gDEifVevbc[ColNetAmount] = SrvLib.FArry(SrvLib.FloatVal(gDEifVevbc[ColQuantity].ToString()) * SrvLib.FloatVal(gDEifVevbc[ColUnitPrice].ToString()));

                    gDEifVevbc[ColCurrency] = StockDoviz;

                    gDEifVevbc[ColCalcParam] = SrvLib.AscStkSayisi;
                }
                else {
                    gDEifVevbc[ColExchangeRate] = 1;
                    gDEifVevbc[ColUnitPrice] = Tutar;
                    gDEifVevbc[ColLocalPrice] = Tutar;
                    gDEifVevbc[ColNetAmount] = SrvLib.FArry(SrvLib.FloatVal(gDEifVevbc[ColQuantity].ToString()) * SrvLib.FloatVal(gDEifVevbc[ColUnitPrice].ToString()));
                    gDEifVevbc[ColCurrency] = SrvLib.SystemDoviz;
                    gDEifVevbc[ColCalcParam] = SrvLib.AscStkSayisi;
                }


                // A QTYSELECT above 1 reads the quantity column whose name is ColQuantity followed
                // by that number, e.g. suffix "2". Otherwise the plain quantity is used; either
                // way it is multiplied by the local price.
                if (SrvLib.QTYSELECT > 1) gDEifVevbc[ColNetTotal] = SrvLib.FArry(SrvLib.FloatVal(gDEifVevbc[ColQuantity + SrvLib.QTYSELECT.ToString()].ToString()) * SrvLib.FloatVal(gDEifVevbc[ColLocalPrice].ToString()));
                else
                    gDEifVevbc[ColNetTotal] = SrvLib.FArry(SrvLib.FloatVal(gDEifVevbc[ColQuantity].ToString()) * SrvLib.FloatVal(gDEifVevbc[ColLocalPrice].ToString()));


                gDEifVevbc[ColLocation] = SrvLib.StrToFloat(jaPiYSmDmn.Text);

                // The typed discount is per piece, so it is multiplied by the accumulated
                // quantity.
                gDEifVevbc[ColDiscount] = SrvLib.FloatVal(i6YjWW3xkE.Text) * SrvLib.ValAsFloat(gDEifVevbc[ColQuantity]);
                gDEifVevbc[ColFactor] = SrvLib.FloatVal(HOljor9afc.Text);

                // The line-discount flag is set only if the column exists: true by default, false
                // once a positive discount is typed.
                if (gDEifVevbc.Table.Columns.IndexOf(ColLineDiscount) != -1)
                 {
                    gDEifVevbc[ColLineDiscount] = true;
                    if (SrvLib.FloatVal(i6YjWW3xkE.Text) > 0) gDEifVevbc[ColLineDiscount] = false;
                    
                }

                gDEifVevbc[ColIsNew] = true;
                gDEifVevbc[ColSpecialCode] = SrvLib.FloatVal(NGoi8uCgiU.Text);
                gDEifVevbc[ColExtra1] = hGdi6qJ8qU;
                gDEifVevbc[ColExtra2] = g6ZiDKeSyc;
                gDEifVevbc[ColTransTable] = SrvLib.BETransTable;
                gDEifVevbc[ColStockListId] = StkList;
                // The image is stored only when the column exists and GetPicture returns
                // something; conversion errors are swallowed so they cannot stop the add.
                if (gDEifVevbc.Table.Columns.IndexOf(ColProductImage) > -1)
                if (GetPicture(SrvLib.ValAsInt(gDEifVevbc[ColStockId])) != null)
                {
                     try { gDEifVevbc[ColProductImage] = imageToByteArray(GetPicture(SrvLib.ValAsInt(gDEifVevbc[ColStockId]))); } catch { }
                    }


                // New rows are inserted at position 0, which is why the grid below selects row 0
                // for them.
                if (NewRow) dt.Rows.InsertAt(gDEifVevbc, 0);

                // Called after the insert so the new row is included.
                SrvLib.FarkliPaketOlanlariHesapla(dt);


                // With Iade set the row is still written, but the grid and customer display are
                // left alone.
                if (!Iade) {

                    dgSatis.Refresh();

                    if (NewRow) {

                        if (dgSatis.Rows != null)
                            if (dgSatis.Rows.Count > 0) {
                                dgSatis.FirstDisplayedScrollingRowIndex = 0;

                                dgSatis.Rows[0].Selected = true;
                            }
                    }
                    else {
                        // For a merged row, the grid scrolls to and selects the index found during
                        // the search.
                        dgSatis.FirstDisplayedScrollingRowIndex = SonSatirNo;

                        dgSatis.Rows[SonSatirNo].Selected = true;
                    }

                    // The label, local price, quantity, total and description are passed on as
                    // strings.
                    MusteriGosterkesiSatirEkle(MusteriGostergesi, gDEifVevbc[ColLocalPrice].ToString(), gDEifVevbc[ColQuantity].ToString(), gDEifVevbc[ColNetTotal].ToString(), gDEifVevbc[ColStockDesc].ToString());
                }

            }
            catch (Exception ex) {
                // Any exception is logged with the "ADDErr: " prefix and shown. Fields already
                // written to the row are not reverted.
                SrvLib.LogPrint("ADDErr: " + ex.Message);
                SrvLib.MsgHndl(ex.Message);
            }

        }
    }

}
