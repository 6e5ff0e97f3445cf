/*
 * Handles the payment side of a sale screen: card/bank collections, foreign-currency cash and
 * discount entry. Bank buttons are built once into pnlTahsilat, and each opens a collection
 * dialog. An accepted amount is converted to the system currency, capped at the receipt total and
 * appended to dtTahsilat, which is shared through SrvLib.dtSatisTahsilati. Currency, discount and
 * paid-amount fields recompute one another from their TextChanged and Leave handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSysNakit : Form
    {
        /// <summary>
        /// Clears every foreign-currency field so that no stale rate or amount remains once the
        /// currency selection is removed.
        /// </summary>
        private void ResetCombo()
        {
            cbDoviz.SelectedIndex = -1;
            edtDovizAlinan.Text = "";
            edtDovizKur.Text = "";
            lblDovizParaUstu.Text = "";
        }

        private void LoadTahsilatButtons()
        {
            // Buttons are built only once; if the panel already has any controls, the method
            // leaves them as they are.
            if (pnlTahsilat.Controls.Count != 0)
                return;

            pnlTahsilat.Controls.Clear();
            DataTable dt = SrvLib.Read("", "select  bbbankaadi,bbhesapno,bbbankaId from bankabilgi where bbkasaId=" + SrvLib.Companyid.ToString() + " and bbbankaId>0 and bbfirmaID=" + GetSubeVarmiSQLEkle(SrvLib, 601, "id", ""), gIsNetwork, false, 0, "");
            if (dt.Rows.Count > 0)
            {
                // Used as a row counter that stacks the buttons vertically, each one button height
                // plus 3 pixels below the last.
                int sira = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    LollipopButton Btn = new LollipopButton();
                    Btn.Parent = pnlTahsilat;
                    Btn.Name = "btn" + dr["id"].ToString();
                    // The stored amount is shown in parentheses only when it is positive.
                    Btn.Text = dr["vptaksit"].ToString() + (SrvLib.cLib_C_cDouble(dr["vptutar"].ToString()) > 0 ? " (" + dr["vptutar"].ToString() + ")" : "");
                    Btn.Tag = dr["id"].ToString();
                    Btn.Width = pnlTahsilat.Width - 10;
                    Btn.Height = lblToplam.Height * 2;
                    Btn.Font = new System.Drawing.Font("Courier New", 12, System.Drawing.FontStyle.Regular);
                    Btn.BackColor = lblBankalar.BackColor;
                    Btn.Top = (Btn.Height + 3) * sira;
                    // Holds the preset amount; the click handler reads it back to decide whether
                    // the dialog opens pre-filled.
                    Btn.AccessibleDescription = dr["vptutar"].ToString();

                    Btn.Click += new System.EventHandler(TahsilatButton_Click);
                    sira++;
                }
            }
        }
      
        private void AddTahsilat(int TaksitTipi,int bankaId,int taksitAdeti,double tutar)
        {
            DataRow dr = dtTahsilat.NewRow();
            dr["vptaksit"] = TaksitTipi;
            dr["id"] = bankaId;
            dr["tutar"] = tutar;
            dr["SanalBankaId"] = taksitAdeti;
            dtTahsilat.Rows.Add(dr);
            SrvLib.dtSatisTahsilati = dtTahsilat;
        }
       
        private void TahsilatButton_Click(object sender, EventArgs e)
        {
            SeciliBankaId = SrvLib.cLib_C_cInt(((LollipopButton)sender).Tag.ToString());
            btnHesapMakinesi.Visible = true;

            frmMainMiveZaTahsilat frm = new frmMainMiveZaTahsilat();
            try
            {
                double tutar = 0;
                bool tutarVarmi = false;

                ScaleControl(SrvLib, frm);
                frm.SrvLib = this.SrvLib;

                // The dialog's default amount is whatever the card payments have not yet covered.
                frm.KartTutar = GetFisToplami() - FRMMainSys.GetKartParasi();

                BankaTaksitListesiOlustur(frm, frm.panTakislet, SeciliBankaId);

                frm.selectedBankId = SeciliBankaId;
                frm.edtTutar.Clear();
                frm.edtTutar.Text = frm.KartTutar.ToString();

                // A positive preset amount on the button replaces that default, and the dialog is
                // opened with Kaydet set to true.
                if (SrvLib.cLib_C_cDouble(((LollipopButton)sender).AccessibleDescription) > 0)
                {
                    frm.edtTutar.Text = ((LollipopButton)sender).AccessibleDescription;
                    frm.Kaydet = true;
                }
                else
                {
                    frm.Kaydet = false;
                }
                frm.edtTutar.Focus();

                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    tutar = SrvLib.cLib_C_cDouble(frm.edtTutar.Text);
                    // Amounts entered in another currency are converted at the dialog's rate, e.g.
                    // 10 at rate 30.5 becomes 305.00; without a positive rate the entry is
                    // dropped.
                    if (SrvLib.SystemDoviz != frm.selectedCurrCode)
                    {
                        if (frm.Kur > 0)
                        {
                            tutar = Math.Round(tutar * frm.Kur, 2);
                        }
                        else
                        {
                            SrvLib.NewErrorAdd("Döviz kuru bulunamadı");
                            return;
                        }
                    }

                    // Rejects overpayment: with a total of 100 and 60 already on card, entering 50
                    // gives 110 > 100, so nothing is added.
                    tutarVarmi = FRMMainSys.GetKartParasi() + tutar > GetFisToplami();

                    if (tutarVarmi)
                    {
                        SrvLib.NewErrorAdd("Tutar Fiş tutarından büyük olamaz");
                        return;
                    }

                    AddTahsilat(0, SeciliBankaId, SrvLib.cLib_C_cInt(frm.edttaksit.Text.ToString()), tutar);
                    // Card total and the remaining cash field are refreshed only after the row is
                    // added, so they include the new amount.
                    KartParasi = FRMMainSys.GetKartParasi();
                    lblKartAlinan.Text = KartParasi.ToString("0.00");
                    edtAlinan.Text = (GetFisToplami() - KartParasi).ToString("0.00");
                }
            }
            finally
            {
                frm.Dispose();
            }
        }

        private void RelayEvent(object sender, EventArgs e)
        {
            Alinan_TextChanged(sender, e);
        }

        private void NumericTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ayirac = Convert.ToChar(DecimalSeperator(SrvLib));
            // Only control keys, digits and the locale's decimal separator get through.
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == ayirac);

            // A second separator is blocked when the text already contains one.
            if (e.KeyChar == ayirac && (sender as TextBox).Text.IndexOf(DecimalSeperator(SrvLib)) > -1)
            {
                e.Handled = true;
            }
        }

        private void edtIskonto_Leave(object sender, EventArgs e)
        {
            // The discount becomes whatever cash, card and points leave unpaid, e.g. total 100,
            // cash 70, card 20, points 5 gives 5.
            edtIskonto.Text = (FisToplami -(SrvLib.cLib_C_cDouble(edtAlinan.Text) + SrvLib.cLib_C_cDouble(lblKartAlinan.Text) +SrvLib.cLib_C_cDouble(edtPuanHarca.Text))).ToString();
        }

        private void edtDovizKur_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void lblKartAlinan_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblKartAlinan_Click(object sender, EventArgs e)
        {

        }

        private void cbDoviz_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbDoviz.SelectedItem == null)
                {
                    ResetCombo();
                    return;
                }
                if (cbDoviz.SelectedItem.ToString() == "")
                {
                    ResetCombo();
                    return;
                }
                // Shows the rate for the chosen currency and, when the rate is positive, the
                // foreign amount due, e.g. total 300 at rate 30 gives 10.00.
                double kur = SrvLib.GetCurrExc(cbDoviz.SelectedItem.ToString(), true);
                edtDovizKur.Text = kur.ToString();

                if (kur > 0)
                {
                    edtDovizAlinan.Text = (GetFisToplami() / kur).ToString("0.00");
                }

            }
            catch (Exception ex)
            {
                SrvLib.NewErrorAdd("Yeni Ara : " + ex.Message);
            }
        }

        private void DovizTutari_TextChanged(object sender, EventArgs e)
        {
            
            // The flag is false while the body runs, so a nested TextChanged raised by its own
            // text updates returns at once; finally restores it.
            if (!DovizTutariAktif)
                return;
            try
            {
                DovizTutariAktif = !DovizTutariAktif;
                double kur = 0d;
                double tutar = 0d;
                double alinan = 0d;
                alinan = SrvLib.cLib_C_cDouble(edtDovizAlinan.Text);
                kur = SrvLib.cLib_C_cDouble(edtDovizKur.Text);
                // Cash received in local currency is the foreign amount times the rate, rounded to
                // 2 decimals.
                tutar = Math.Round(alinan * kur, 2);

                edtAlinan.Text = (tutar).ToString("0.00");

                if (kur > 0d)
                {
                    // Change is expressed in the foreign currency after the credit-card amount is
                    // subtracted from ParaUstu.
                    lblDovizParaUstu.Text = ((ParaUstu - AlacakKartiTutari) / kur).ToString("0.00");
                }
                else
                {
                    lblDovizParaUstu.Text = "";
                }
            }
            finally
            {

                DovizTutariAktif = !DovizTutariAktif;

            }
        }

        private void edtIskonto_TextChanged(object sender, EventArgs e)
        {
            double iskontoDegeri = SrvLib.cLib_C_cDouble(edtIskonto.Text);
            // Trims the discount to two decimals, e.g. 12.3456 becomes 12.35. Setting Text raises
            // this handler again, and that second pass finds the value already rounded.
            double yuvarlanan = Math.Round(iskontoDegeri * 100) / 100;
            if (yuvarlanan != iskontoDegeri)
                edtIskonto.Text = yuvarlanan + "";

            bool sonuc = edtIskonto.Text == "Sosyo";
            if (!sonuc)
            {
                return;
            }

            edtIskonto.Text = "";
        }

        private void edtIskontoYuzde_Leave(object sender, EventArgs e)
        {
            // Turns a percentage into an amount, e.g. 15 on a total of 200 gives 30. The percent
            // box is then cleared and the amount goes into the discount field.
            if (SrvLib.cLib_C_cDouble(edtIskontoYuzde.Text.ToString()) > 0d) { 
            
                double tutar = FisToplami * (SrvLib.cLib_C_cDouble(edtIskontoYuzde.Text) / 100.0);
                string iskonto = tutar + "";
                edtIskontoYuzde.Text = "";
                edtIskonto.Text = iskonto;

            }
        }
    }
}
