using System;
using System.Windows.Forms;

namespace dalreRex {
    public partial class frmActMain : Form {

        /// <summary>
        /// Accepting needs an account name, an account number and a resolved account id; if any is
        /// missing the click does nothing and the form stays open.
        /// </summary>
        void btnOk_Click(object e, EventArgs g) {
            if (edtCariAdi.Text == "") {
                return;
            }
            if (edtCariNo.Text == "") {
                return;
            }
            if (actid == 0) {
                return;
            }
            Hide();
            FRMMainSys.Root = Root;
            if (YwWRP15E6r.SelectedValue != null) {
                FRMMainSys.ReceiptTypeId = SrvLib.StrToInt(YwWRP15E6r.SelectedValue.ToString());
            }
            else {
                FRMMainSys.ReceiptTypeId = 0;
            }
            FRMMainSys.Root = Root;
            FRMMainSys.ChangeReceiptType(FRMMainSys.ReceiptTypeId);
            FRMMainSys.edtCariAdi.Text = edtCariAdi.Text;
            FRMMainSys.SetActInfo("str43610");
            // If SetActInfo leaves no account id on the main screen, the account is not loaded and
            // the payment buttons stay as they were.
            if (FRMMainSys.ActId == 0) {
                return;
            }
            FRMMainSys.LoadAct(FRMMainSys.ActId);
            FRMMainSys.Enabled = true;
            // Only root 101 may use every payment type; any other root is limited to the
            // on-account button.
            if (Root != 101) {
                FRMMainSys.btnKKarti.Enabled = false;
                FRMMainSys.btnNakit.Enabled = false;
                FRMMainSys.btnPesin.Enabled = false;
                FRMMainSys.btnYemekCeki.Enabled = false;
                FRMMainSys.btnVeresiye.Enabled = true;
            }
            else {
                FRMMainSys.btnKKarti.Enabled = true;
                FRMMainSys.btnNakit.Enabled = true;
                FRMMainSys.btnPesin.Enabled = true;
                FRMMainSys.btnYemekCeki.Enabled = true;
            }
            if (YwWRP15E6r.Items.Count > 0 && YwWRP15E6r.SelectedValue != null) {
                FRMMainSys.ReceiptType = SrvLib.StrToInt(YwWRP15E6r.SelectedValue.ToString());
            }
            FRMMainSys.SetActId(actid);
            double o = 0.0;
            for (int ap = 0; ap < DtDetayGec.Rows.Count; ap++) {
                // Quantity pricing applies only when it is switched on and the receipt uses the
                // default stock price type; otherwise each line is repriced from the stock price
                // and its currency.
                var aw = SrvLib.miktardanfiyatbul && FRMMainSys.StockPriceTypeId == SrvLib.DefaultStockPriceTypeId;
                if (aw) {
                    double ar = FRMMainSys.GetFiyatByMiktar(SrvLib.StrToInt(DtDetayGec.Rows[ap]["bsStokId"].ToString()), SrvLib.en_trunc(DtDetayGec.Rows[ap]["Miktar"].ToString()));
                    // A zero or negative quantity price keeps the line's current price, but the
                    // total is still recomputed from it.
                    if (ar > 0) {
                        DtDetayGec.Rows[ap]["Fiyat"] = ar;
                    }
                    DtDetayGec.Rows[ap]["Tutar"] = (SrvLib.en_trunc(DtDetayGec.Rows[ap]["Fiyat"].ToString()) * SrvLib.en_trunc(DtDetayGec.Rows[ap]["Miktar"].ToString()));
                }
                else {
                    o = FRMMainSys.GetFiyat(SrvLib.StrToInt(DtDetayGec.Rows[ap]["bsStokId"].ToString()), ref GLWRF49Uk0);
                    // GetFiyat sets GLWRF49Uk0 to the price's currency. A foreign price is
                    // converted with the exchange rate, so a price of 10 at a rate of 30 gives a
                    // line price of 300.
                    if (GLWRF49Uk0 != SrvLib.SystemDoviz) {
                        DtDetayGec.Rows[ap]["DvzFiyat"] = SrvLib.GetCurrExc(GLWRF49Uk0, true);
                        DtDetayGec.Rows[ap]["str12738"] = o;
                        DtDetayGec.Rows[ap]["Fiyat"] = (SrvLib.ObjToDouble(DtDetayGec.Rows[ap]["DvzFiyat"]) * o);
                        DtDetayGec.Rows[ap]["str6148"] = SrvLib.Round(SrvLib.en_trunc(DtDetayGec.Rows[ap]["Miktar"].ToString()) * SrvLib.en_trunc(DtDetayGec.Rows[ap]["str12738"].ToString()));
                        DtDetayGec.Rows[ap]["str5590"] = GLWRF49Uk0;
                    }
                    else {
                        // A price already in the system currency uses a rate of 1, so the line
                        // price equals the raw price.
                        DtDetayGec.Rows[ap]["DvzFiyat"] = 1;
                        DtDetayGec.Rows[ap]["str12738"] = o;
                        DtDetayGec.Rows[ap]["Fiyat"] = o;
                        DtDetayGec.Rows[ap]["str6148"] = SrvLib.Round(SrvLib.en_trunc(DtDetayGec.Rows[ap]["Miktar"].ToString()) * SrvLib.en_trunc(DtDetayGec.Rows[ap]["str12738"].ToString()));
                        DtDetayGec.Rows[ap]["str5590"] = SrvLib.SystemDoviz;
                    }
                    DtDetayGec.Rows[ap]["str1802"] = SrvLib.GetComputerName();
                    DtDetayGec.Rows[ap]["Tutar"] = (SrvLib.en_trunc(DtDetayGec.Rows[ap]["Fiyat"].ToString()) * SrvLib.en_trunc(DtDetayGec.Rows[ap]["Miktar"].ToString()));
                }
            }
            // The repriced lines are copied onto the receipt detail before the form is reset, so
            // the form's own values must not be cleared before this point.
            SrvLib.CopyTable(DtDetayGec, FRMMainSys.dtFisDetay);
            edtCariNo.Text = "";
            lbsRqDjZJ9.Text = "";
            edtCariAdi.Text = "";
            FMERNbNYD2.Text = "";
            zuVRWoLbTH.Text = "";
            X9DR7hvKHK.Visible = false;
            W2ARdxnJgK.Visible = false;
            edrBakiye.Text = "";
            actid = 0;
            // ReceiptType is reset only after the lines are copied, then the receipt is redrawn.
            FRMMainSys.ReceiptType = 0;
            FRMMainSys.RefreshReceipt();
            Hide();
        }

        void btnNewCaller_Click(object e, EventArgs g) {
            Hide();
            frmCaller s = new frmCaller();
            s.Owner = this;
            s.SrvLib = SrvLib;
            // The new account number is built from the device id and the current time, and the
            // field is locked so it cannot be edited in the caller screen.
            s.edtactno.Text = "str243768" + SrvLib.Deviceid.ToString() + "str32" + DateTime.Now.ToString().Replace("str32", "").Replace("str95602", "").Replace("str2776", "str0");
            s.edtactno.Enabled = false;
            s.lblTelNo.Visible = false;
            s.btnsiparis.Visible = false;
            s.ShowDialog();
            // The search lists are cleared after the caller screen closes, so the lookup that
            // follows does not show stale entries.
            SrvLib.SearchTextboxListDelete(edtCariNo, "str241478" + SrvLib.Companyid.ToString() + "str241750" + SrvLib.Companyid.ToString() + "str111988" + SrvLib.SubeId.ToString() + "str241806", "str91226");
            SrvLib.SearchTextboxListDelete(edtCariAdi, "str241862" + SrvLib.Companyid.ToString() + "str241750" + SrvLib.Companyid.ToString() + "str111988" + SrvLib.SubeId.ToString() + "str241806", "str43610");
            SrvLib.SearchTextboxListDelete(lbsRqDjZJ9, "str242138" + SrvLib.Companyid.ToString() + "str241750" + SrvLib.Companyid.ToString() + "str111988" + SrvLib.SubeId.ToString() + "str241806", "str43610");
            SrvLib.SearchTextboxListDelete(FMERNbNYD2, "str242464" + SrvLib.Companyid.ToString() + "str241750" + SrvLib.Companyid.ToString() + "str111988" + SrvLib.SubeId.ToString() + "str241806", "str43610");
            SrvLib.SearchTextboxListDelete(zuVRWoLbTH, "str242794" + SrvLib.Companyid.ToString() + "str241750" + SrvLib.Companyid.ToString() + "str111988" + SrvLib.SubeId.ToString() + "str241806", "str43610");
            edtCariNo.Text = s.edtactno.Text;
            // A simulated Return key runs the normal account lookup for the new number.
            KeyEventArgs caraaa = new KeyEventArgs(Keys.Return);
            edtactno_KeyDown(edtCariNo, caraaa);
            Show();
        }

        /// <summary>
        /// Clearing resets the account id as well, so Accept refuses to run until an account is
        /// chosen again.
        /// </summary>
        internal void btnClear_Click(object e, EventArgs g) {
            edtCariAdi.Text = "";
            edtCariNo.Text = "";
            lbsRqDjZJ9.Text = "";
            X9DR7hvKHK.Visible = false;
            edrBakiye.Text = "";
            FMERNbNYD2.Text = "";
            zuVRWoLbTH.Text = "";
            actid = 0;
            W2ARdxnJgK.Visible = false;
        }
    }
}
