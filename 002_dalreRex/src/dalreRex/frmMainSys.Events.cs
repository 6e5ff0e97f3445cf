/*
 * Handles a key press in the barcode box of the sales screen and routes Enter-confirmed input by
 * its shape. A customer-code prefix opens the customer form or card dialog, a leading "*" takes
 * one unit off a matching line, resource-defined prefixes replay a stored receipt or merge a saved
 * sales XML file, and anything else is parsed for a quantity multiplier or a weighed barcode
 * before a line is added. The branches share form state: edtBarkod and edtMiktar text,
 * scannedBarcodeText, isQuantityBarcode, SecilenStockId, the serial fields and barcodeList. Past
 * the Enter test, the window is locked and the refresh timer stopped until the outer finally
 * restores both.
 */
using FastReport;
using Newtonsoft.Json;
using VelveVia;
using POS;
using static POS.Controls.POSLoader;
using POS.Helpers;
using PopCalc.Library;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Also called directly by itself when a stored receipt is replayed, passing the same Enter
        /// key arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void edtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Cleared before any early return, so a rejected or non-Enter key leaves it empty; it
            // later holds the raw input, before prefixes or quantities are stripped.
            scannedBarcodeText = "";
            // Runs before the Enter test, so while shift mode is on and the sync button's Tag is
            // 0, every key press clears the box, not only Enter.
            if (SrvLib.VardiyaliCalis && (int)syncButton.Tag == 0)
            {
                SrvLib.ShowMesaj(GetShiftNotOpenMessage(SrvLib.msg));
                edtBarkod.Text = "";
                return;
            }
            // Non-Enter keys leave here, before the window is locked, so the outer finally does
            // not run for them.
            if (e.KeyCode != Keys.Return) return;
            try
            {
                SrvLib.Islem(dgSatis);
                // Every return below this point passes through the outer finally, which re-enables
                // refreshTimer and unlocks the screen.
                LockWindow(SrvLib, Handle);
                edtMiktar.Text = "";
                refreshTimer.Enabled = false;
                // Kept unchanged for the scale check further down, because edtBarkod.Text is
                // rewritten by the parsing steps.
                scannedBarcodeText = edtBarkod.Text;
                if (edtBarkod.Text.Length == 0) return;

                // An empty prefix switches this branch off; the length test keeps Substring in
                // range.
                if (edtBarkod.Text.Length >= SrvLib.MusteriKoduBaslangic.Length && SrvLib.MusteriKoduBaslangic != "" && edtBarkod.Text.Substring(0, SrvLib.MusteriKoduBaslangic.Length) == SrvLib.MusteriKoduBaslangic)
                {
                    // Single quotes are doubled before the text is formatted into the query.
                    DataTable dt = SrvLib.DataAl(String.Format(GetResourceString(199572), SrvLib.Companyid, edtBarkod.Text.Replace("'", "''")));
                    try
                    {
                        if (SrvLib.TableIsNull(dt) == false)
                        {
                            refreshTimer.Enabled = false;
                            // In canteen mode the card-reading dialog runs modally and the method
                            // returns without opening the account form; the dialog is disposed in
                            // its finally.
                            if (SrvLib.KantinUygulamasi)
                            {
                                frmkartokut fFrmkartokut = new frmkartokut();
                                try
                                {
                                    fFrmkartokut.FRMMainSys = this;
                                    fFrmkartokut.SrvLib = SrvLib;
                                    fFrmkartokut.ShowDialog();
                                    return;
                                }
                                finally
                                {
                                    if (fFrmkartokut != null) fFrmkartokut.Dispose();
                                }
                            }
                            // The account form is shown modeless first, then filled from the first
                            // matching row; edtCari_Validating with null arguments applies the
                            // customer from those fields.
                            ActForm.FRMMainSys = this;
                            ActForm.DtDetayGec = dtFisDetay;
                            ActForm.SrvLib = SrvLib;
                            ActForm.Root = Root;
                            ActForm.Show(this);
                            ActForm.actid = SrvLib.Val(dt.Rows[0]["Accountid"]);
                            ActForm.edtCariAdi.Text = dt.Rows[0]["AdiSoyadi"].ToString();
                            ActForm.edtCariNo.Text = dt.Rows[0]["AccountKodu"].ToString();
                            ActForm.edtindirimorani.Text = dt.Rows[0]["Indirim"].ToString();
                            ActForm.edtCari_Validating(null, null);
                            SrvLib.UygulamaParametireleriOku("AccountBul", true);
                            return;
                        }
                    }
                    finally
                    {
                        // The table is disposed on the return paths too; when no customer matches,
                        // the same text falls through to the checks below.
                        if (dt != null) dt.Dispose();
                    }
                }

                // Replace strips every asterisk, not only the first. If no receipt line matches,
                // the stripped text carries on and is handled as an ordinary scan.
                if (edtBarkod.Text.Length > 2 && edtBarkod.Text.Substring(0, 1) == "*")
                {
                    edtBarkod.Text = edtBarkod.Text.Replace("*", "");
                    // Only the first line whose Code equals the resolved stock id is changed; the
                    // method returns right after it.
                    for (int sc = 0; sc < dtFisDetay.Rows.Count; sc++)
                    {
                        int stockId;
                        stockId = GetStockId("Barcode", edtBarkod.Text);
                        if (stockId > 0 && dtFisDetay.Rows[sc]["Code"].ToString() == stockId.ToString())
                        {
                            // Example: Quantity 3 becomes 2, ViewQty rises by 1, and vnettutar
                            // becomes 2 × UnitPrice.
                            if (Convert.ToDouble(dtFisDetay.Rows[sc]["Quantity"]) > 1)
                            {
                                Double dTutar = Convert.ToDouble(dtFisDetay.Rows[dgSatis.CurrentRow.Index]["Quantity"]);
                                dtFisDetay.Rows[sc]["Quantity"] = Convert.ToDouble(dtFisDetay.Rows[sc]["Quantity"]) - 1;
                                dtFisDetay.Rows[sc]["ViewQty"] = Convert.ToDouble(dtFisDetay.Rows[sc]["ViewQty"]) + 1;
                                dtFisDetay.Rows[sc]["vnettutar"] = SrvLib.NoktaDuzelt(Convert.ToDouble(dtFisDetay.Rows[sc]["Quantity"]) * Convert.ToDouble(dtFisDetay.Rows[sc]["UnitPrice"]));
                                dtFisDetay.Rows[sc]["TvnettTutar"] = Convert.ToDouble(dtFisDetay.Rows[sc]["Quantity"]) * Convert.ToDouble(dtFisDetay.Rows[sc]["Unitpricevd"]);
                            }
                            else
                            {
                                // At a quantity of 1 or less, all amount columns are zeroed; the
                                // row itself is removed only when SatirSilinmesin is false.
                                dtFisDetay.Rows[sc]["ViewQty"] = Convert.ToDouble(dtFisDetay.Rows[sc]["ViewQty"]) + 1;
                                dtFisDetay.Rows[sc]["Quantity"] = 0;
                                dtFisDetay.Rows[sc]["NetTutar"] = 0;
                                dtFisDetay.Rows[sc]["TNetTutar"] = 0;
                                dtFisDetay.Rows[sc]["vnettutar"] = 0;
                                dtFisDetay.Rows[sc]["TvnettTutar"] = 0;
                                if (SrvLib.SatirSilinmesin == false)
                                    dtFisDetay.Rows.RemoveAt(sc);
                            }

                            // The changed table is saved through FisInsert before the totals are
                            // refreshed by SatirSonuIslemleri.
                            SrvLib.FisInsert(dtFisDetay);
                            SatirSonuIslemleri();
                            return;
                        }
                    }
                }
                if (edtBarkod.Text.Length > 2)
                {
                    // A three-character prefix recalls a saved receipt. The matched prefix is
                    // stripped before the id is parsed.
                    if (edtBarkod.Text.Substring(0, 3) == GetResourceString(199822) || edtBarkod.Text.Substring(0, 3) == GetResourceString(199832))
                    {
                        // If the table checked here is missing, nothing is replayed; the box is
                        // still cleared at the end of this branch.
                        if (TableExists(SrvLib, GetResourceString(199842)))
                        {
                            // Characters after the three-character prefix must parse as an
                            // integer; otherwise Convert.ToInt32 throws and the outer catch shows
                            // the message.
                            DataTable dt = SrvLib.DataAl("select * from tFisDetay(nolock) where FisMasterid=" + Convert.ToInt32(edtBarkod.Text.Substring(3)) + "  order by id");
                            try
                            {
                                if (SrvLib.TableIsNull(dt))
                                {
                                    SrvLib.ShowMesaj(this, (string)GetReceiptNotFoundMessage(SrvLib.msg), GetBlueColor(), true, LoaderTheme.Default);
                                    edtBarkod.Text = "";
                                    return;
                                }
                                String s;
                                // Each detail row is rebuilt as barcode text from two of its
                                // columns, each passed through ara with width 5. It is then fed
                                // back through this handler, so every row is added as if scanned.
                                // Each nested call locks and unlocks the screen on its own.
                                for (int i1 = 0; i1 < dt.Rows.Count; i1++)
                                {
                                    s = GetResourceString(200020) + SrvLib.ara(dt.Rows[i1][GetResourceString(200028)].ToString(), GetResourceString(4542), 5, false);
                                    s = s + SrvLib.ara(dt.Rows[i1][GetResourceString(200042)].ToString(), GetResourceString(4542), 5, false) + GetResourceString(4542);
                                    edtBarkod.Text = s;
                                    edtBarkod_KeyDown(edtBarkod, e);
                                }
                            }
                            finally
                            {
                                if (dt != null) dt.Dispose();
                            }
                        }
                        // Cleared after the replay so the last rebuilt text does not stay in the
                        // box.
                        edtBarkod.Text = "";
                        return;
                    }
                }
                // A two-character prefix names a saved sales file; the text is uppercased so it
                // matches barcodeList and the file name the same way.
                if (edtBarkod.Text.Length > 2 && (edtBarkod.Text.Substring(0, 2) == GetResourceString(200058) || edtBarkod.Text.Substring(0, 2) == GetResourceString(200066)))
                {
                    edtBarkod.Text = edtBarkod.Text.ToUpper();
                    // Each file can be loaded only once per receipt: a code already in barcodeList
                    // is rejected.
                    for (var n = 0; n < barcodeList.Count; n++)
                    {
                        if (barcodeList[n].ToString() == edtBarkod.Text.ToString())
                        {
                            SrvLib.ShowMesaj(this, (string)GetBarcodeAlreadyScannedMessage(SrvLib.msg), GetBlueColor(), true, LoaderTheme.Default);
                            edtBarkod.Text = "";
                            return;
                        }
                    }
                    // CurrencyCodeText is used as a folder path here. A missing folder shows an
                    // error and returns without clearing the box; an empty value skips loading
                    // entirely.
                    if (!String.IsNullOrEmpty(CurrencyCodeText) && !Directory.Exists(CurrencyCodeText))
                    {
                        SrvLib.ShowMesaj(this, CurrencyCodeText + (string)GetFolderAccessErrorMessage(SrvLib.msg), GetRedColor(), false, LoaderTheme.Default);
                        return;
                    }
                    if (!String.IsNullOrEmpty(CurrencyCodeText))
                    {
                        if (File.Exists(CurrencyCodeText + GetResourceString(3764) + edtBarkod.Text + GetResourceString(186054)))
                        {
                            // ReadXml merges the file's rows into the open receipt table, and the
                            // code is recorded in barcodeList to block a second load.
                            dtFisDetay.ReadXml(CurrencyCodeText + GetResourceString(3764) + edtBarkod.Text + GetResourceString(186054));
                            barcodeList.Add(edtBarkod.Text);
                            SatirSonuIslemleri();
                            StokResimRefresh();
                        }
                        else
                        {
                            SrvLib.ShowMesaj(this, (string)GetSalesFileMissingMessage(SrvLib.msg), GetGreenColor(), true, LoaderTheme.Default);
                            edtBarkod.Text = "";
                        }
                    }
                    return;
                }
                string[] arr;

                // The quantity and weight parsing runs only when none of these four resource
                // substrings occur; otherwise the text goes straight to the stock lookup.
                if (!edtBarkod.Text.Contains(GetResourceString(200074)) && !edtBarkod.Text.Contains(GetResourceString(200082)) && !edtBarkod.Text.Contains(GetResourceString(200090)) && !edtBarkod.Text.Contains(GetResourceString(200098)))
                {
                    // Anything after the first '|' is dropped.
                    arr = edtBarkod.Text.Split(new Char[] { '|' });
                    if (arr.Length > 1)
                        edtBarkod.Text = arr[0];

                    edtBarkod.Text = edtBarkod.Text.ToString().Replace("?", GetResourceString(21890));

                    // The split is on an uppercase X, so 'x' also works. Example: "3x8690001"
                    // gives quantity "3" and barcode "8690001"; a left part equal to resource 4542
                    // becomes "1". From "2X3X…", only the first two parts are used.
                    arr = edtBarkod.Text.ToUpper().Split(new Char[] { 'X' });
                    SrvLib.VMiktarCarpan = "1";
                    if (arr.Length > 1)
                    {
                        if (arr[0] == GetResourceString(4542)) arr[0] = "1";
                        edtMiktar.Text = arr[0];
                        SrvLib.VMiktarCarpan = edtMiktar.Text;
                        edtBarkod.Text = arr[1];
                    }

                    // A 13-character barcode whose first two characters occur in MikBarBas carries
                    // a quantity in its five characters from index 7. Example: "2712345012508"
                    // gives "01250"; with a divisor of 1000 that is 1.25, and the barcode becomes
                    // "2712345". isQuantityBarcode is left unchanged for other lengths.
                    if (edtBarkod.Text.Length == 13)
                    {
                        if (SrvLib.MikBarBas.IndexOf(edtBarkod.Text.Substring(0, 2)) > -1)
                        {
                            edtMiktar.Text = (SrvLib.NoktaDuzelt(edtBarkod.Text.Substring(7, 5)) / GetBarcodeDivisor(SrvLib, edtBarkod.Text.Substring(0, 2), SrvLib.MikBarBolen)).ToString();
                            edtBarkod.Text = edtBarkod.Text.Substring(0, 7);
                            isQuantityBarcode = true;
                        }
                        else
                        {
                            isQuantityBarcode = false;
                        }
                    }

                }

                SecilenStockId = GetStockId("Barcode", this.edtBarkod.Text);
                SetStockInfo(SecilenStockId);
                String VarFiyat = "";
                // Scale input is considered only when the unit label contains this resource text
                // and no quantity has been set by a multiplier or a weighed barcode.
                var BarkodDurum = unitLabel.Text.ToUpper().IndexOf(GetResourceString(200106)) > -1;
                if (BarkodDurum == true)
                    BarkodDurum = SrvLib.Val(edtMiktar.Text) == 0;
                // A weighed 13-character barcode skips the scale, since the raw scanned text is
                // longer than 7 characters.
                if (scannedBarcodeText.Length <= 7 && SrvLib.TeraziliSatis && BarkodDurum)
                {
                    // The scale form is created once and reused across scans.
                    if (ScaleForm == null) ScaleForm = new frmTeraziOlcum();
                    ScaleForm.edtUrunAdi.Text = ItemIconButton.Text;
                    ScaleForm.edtFiyat.Text = String.Format(GetResourceString(414), Convert.ToDecimal(GetFiyat(SecilenStockId, ref VarFiyat)) / 100 * 100);
                    ScaleForm.edtAgirlik.Text = "";
                    ScaleForm.ToplamSatis = SrvLib.NoktaDuzelt(amountLabel.Text);
                    ScaleForm.SrvLib = SrvLib;
                    ScaleForm.StartPosition = FormStartPosition.CenterScreen;
                    // The weight comes either from the scale dialog or straight from
                    // WeightResultLabel. Cancelling the dialog clears the box and adds nothing.
                    if (SrvLib.TeraziEkraniAcilsin)
                    {
                        if (ScaleForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            edtMiktar.Text = SrvLib.NoktaDuzelt2(ScaleForm.edtAgirlik.Text).ToString();
                        else
                        {
                            edtBarkod.Text = "";
                            return;
                        }
                    }
                    else
                    {
                        edtMiktar.Text = SrvLib.NoktaDuzelt2(WeightResultLabel.Text).ToString();
                    }

                }
                // Serial selection is reset on every scan so a previous item's serial is not
                // reused.
                isSerialSelected = false;
                selectedSerialNo = "";
                DataTable seriSatisi;
                seriSatisi = SrvLib.DataAl("select Seri from tStock(nolock) where Companyid=" + SrvLib.Companyid.ToString() + " and ID=" + SecilenStockId.ToString());
                try
                {
                    if (SrvLib.TableIsNull(seriSatisi) == false)
                    {
                        // A stock flagged in Seri needs a serial picked in frmSeriOkut; cancelling
                        // aborts the scan without adding a line.
                        if (ConvertFieldToBool(SrvLib, seriSatisi.Rows[0]["Seri"]))
                        {
                            frmSeriOkut fSeriOku = new frmSeriOkut();
                            try
                            {
                                fSeriOku.SrvLib = SrvLib;
                                fSeriOku.SecilenStockId = SecilenStockId;
                                if (fSeriOku.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    isSerialSelected = true;
                                    selectedSerialNo = fSeriOku.UrunSeriNo;
                                    selectedSerialId = fSeriOku.UrunSeriId;
                                }
                                else
                                {
                                    isSerialSelected = false;
                                    selectedSerialNo = "";
                                    edtBarkod.Text = "";
                                    return;
                                }
                            }
                            finally
                            {
                                if (fSeriOku != null) fSeriOku.Dispose();
                            }
                        }
                    }
                }
                finally
                {
                    if (seriSatisi != null) seriSatisi.Dispose();
                }
                // Adds the sale line from the state prepared above, then refreshes the totals
                // through SatirSonuIslemleri.
                SatirEkle(false);
                SatirSonuIslemleri();
            }
            catch (Exception ex)
            {
                // Any failure, including nested replayed scans, is logged and shown, and the
                // finally still restores the timer and the screen.
                SrvLib.Log("tus Hatasi " + ex.Message, ex);
                SrvLib.ShowMesaj(ex.Message);
            }
            finally
            {
                refreshTimer.Enabled = true;
                UnlockScreen(SrvLib);
            }
        }
    }
}
