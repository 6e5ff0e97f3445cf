/*
 * Runs the loyalty-card steps of the sales form against the remote service proxy TekKartServis.
 * GsmKontrol calls GetAlisverisBilgi for a 10-character phone number, which logs in, fills
 * cbDiscount with the returned rates and stores the customer's points in puantoplami. PuanKontrol
 * checks the points to spend against puantoplami and opens the SMS code tab. btnsatisisle_Click
 * passes the total, spent points, code and selected rate to SetAlisVerisSon. The remaining
 * handlers move between tabTekKart pages and turn a percentage or spent points into amounts on the
 * receipt.
 */
using System;
using System.Windows.Forms;
using dalreRex.TekKartServiceRef;
using System.Management;
using System.Media;
using dalreRex;
using Microsoft.VisualBasic;
using System.Net.NetworkInformation;

namespace dalreRex
{
    public partial class frmMainSysNakit : Form
    {

        private void edtIskontoYuzde_KeyUp(object sender, KeyEventArgs e)
        {
            string gsm;
            double sonfis;

            if (e.KeyCode == Keys.Enter)
            {
                // Only a positive percentage is applied when Enter is pressed. For example,
                // FisToplami 250 with 10 entered gives 250 * 0.10 = 25, which is rounded by
                // SrvLib.Round and shown in edtIskonto.
                if (SrvLib.Val(edtIskontoYuzde.Text.ToString()) > 0)
                {
                    sonfis = FisToplami * (SrvLib.Val(edtIskontoYuzde.Text) / 100);
                    gsm = sonfis.ToString();
                    // The percentage box is cleared so the same rate is not applied again by
                    // accident.
                    edtIskontoYuzde.Text = "";

                    sonfis = SrvLib.Round(SrvLib.Val(gsm));
                    edtIskonto.Text = sonfis.ToString();
                }

            }

        }


        /// <summary>
        /// An empty return means the sale was accepted, and any other value is the service's
        /// message. A rate must be selected in cbDiscount, because its ComboboxItem.Value is read
        /// as the discount Id.
        /// </summary>
        public string SetAlisVerisSon(string gsm, double tutar, string User, string Pass, double puan = 0, string kod = "")
        {
            AlisverisSon AlisverisSon_sonuc;
            lblTekKartBilgi.Text = ("");

            AlisverisSon_sonuc = new AlisverisSon();
            AlisverisSon_sonuc = TekKartServis.AlisverisSon(User, Pass, gsm, tutar, (int)(cbDiscount.SelectedItem as ComboboxItem).Value, 0L, puan, 0, kod, (byte)0);

            // On a non-empty message, the label shows it and the number, code and message are
            // logged before the message is returned.
            if (AlisverisSon_sonuc.Messages != "")
            {
                lblTekKartBilgi.Text = (AlisverisSon_sonuc.Messages);

                SrvLib.LogYaz("AĞ HATASI, tıklayınız" + gsm + "," + kod + "," + AlisverisSon_sonuc.Messages);

                return AlisverisSon_sonuc.Messages;
            }

            return "";
        }


        private void PuanKontrol(object sender, EventArgs e)
        {
            if (SrvLib.ToDouble(edtPuanHarca.Text) > 0)
            {
                // Spending more than the points loaded by GetAlisverisBilgi shows a warning and
                // returns, leaving the tabs unchanged.
                if (SrvLib.ToDouble(edtPuanHarca.Text) > puantoplami)
                {
                    SrvLib.FormUyari(this);
                    SrvLib.MesajGoster("" + puantoplami.ToString() + "" + edtPuanHarca.Text);
                    return;
                }

                // Up to two extra pages are removed, so the SMS tab added below always lands at
                // index 1, where it is selected.
                if (tabTekKart.TabPages.Count > 1)
                {
                    tabTekKart.TabPages.RemoveAt(1);
                }

                if (tabTekKart.TabPages.Count > 1)
                {
                    tabTekKart.TabPages.RemoveAt(1);
                }

                lblSmsKodu.Visible = true;
                edtgsmcode.Visible = true;
                tabTekKart.TabPages.Add(tabSms);
                tabTekKart.SelectedIndex = 1;
            }
            else
            {
                // With nothing to spend, the extra pages are removed and the code fields are
                // hidden, so no SMS code is shown or sent.
                if (tabTekKart.TabPages.Count > 1)
                {
                    tabTekKart.TabPages.RemoveAt(1);
                }

                if (tabTekKart.TabPages.Count > 1)
                {
                    tabTekKart.TabPages.RemoveAt(1);
                }

                lblSmsKodu.Visible = false;
                edtgsmcode.Visible = false;
            }
        }


        public void GetAlisverisBilgi(string gsm, double tutar, string User, string Pass)
        {

            Giris giris;
            AlisverisBilgi AlisverisBilgi_sonuc;

            // Rates and points are reset first, so a failed login or query leaves none from a
            // previous customer.
            cbDiscount.Items.Clear();
            puantoplami = 0;


            giris = new Giris();
            giris = TekKartServis.Giris(User, Pass);


            // A login message stops the method before the customer query, with the message shown
            // in the info panel.
            if (!(giris.Messages == ""))
            {
                lblTekKartBilgi.Text = (giris.Messages);
                pnlTekKartBilgi.Visible = true;

                return;
            }


            İndirimListe[] Indirimlerim = giris.Indirimler;
            for (int i = 0; i < Indirimlerim.Length; i++)
            {
                İndirimListe indirim = Indirimlerim[i];

                ComboboxItem menuItem = new ComboboxItem();

                menuItem.Text = (" %" + indirim.Deger.ToString());
                menuItem.Value = indirim.Id;

                cbDiscount.Items.Add(menuItem);
            }

            // Index 0 is selected only when the returned list holds at least one rate.
            if (cbDiscount.Items.Count > 0)
            {
                cbDiscount.SelectedIndex = 0;
            }
            lblTekKartBilgi.Text = "";
            pnlTekKartBilgi.Visible = false;
            pnlTekKartPuan.Visible = false;


            AlisverisBilgi_sonuc = new AlisverisBilgi();
            // The query reads edtgsm.Text rather than the gsm parameter, which GsmKontrol fills
            // from the same box.
            AlisverisBilgi_sonuc = TekKartServis.AlisverisBilgi(edtgsm.Text, tutar, User, Pass);


            if (!(AlisverisBilgi_sonuc.Messages == ""))
            {
                lblTekKartBilgi.Text = (AlisverisBilgi_sonuc.Messages);
                pnlTekKartBilgi.Visible = true;

                return;
            }


            lblTekKartBilgi.Text = AlisverisBilgi_sonuc.Baslik + Environment.NewLine;
            lblTekKartBilgi.Text = lblTekKartBilgi.Text + AlisverisBilgi_sonuc.Adi + "," + AlisverisBilgi_sonuc.Soyadi + Environment.NewLine;

            lblTekKartUye.Visible = AlisverisBilgi_sonuc.Talep;

            // When Talep is false, tabYeniUye is added and selected as the second page.
            if (AlisverisBilgi_sonuc.Talep)
            {
                lblTekKartBilgi.Text = lblTekKartBilgi.Text + "" + Environment.NewLine;
            }
            else
            {
                lblTekKartBilgi.Text = lblTekKartBilgi.Text + "" + Environment.NewLine;
                tabTekKart.TabPages.Add(tabYeniUye);
                tabTekKart.SelectedIndex = 1;
            }

            lblTekKartBilgi.Text = lblTekKartBilgi.Text + "" + AlisverisBilgi_sonuc.Puan.ToString() + Environment.NewLine;
            lblTekKartBilgi.Text = lblTekKartBilgi.Text + "" + AlisverisBilgi_sonuc.Harca.ToString();

            // This value becomes the upper limit that PuanKontrol enforces.
            puantoplami = AlisverisBilgi_sonuc.Puan;
            pnlTekKartBilgi.Visible = true;
            pnlTekKartPuan.Visible = true;
        }


        private void GsmKontrol(object sender, EventArgs e)
        {
            // Only exactly 10 characters trigger the service calls, and any other length shows a
            // message box instead.
            if (edtgsm.Text.Length == 10)
            {
                GetAlisverisBilgi(edtgsm.Text, SrvLib.ToDouble(lblToplam.Text), SrvLib.TekUser, SrvLib.TekPass);
            }
            else
            {
                Interaction.MsgBox("");
            }
        }


        public void btnsatisisle_Click(object sender, EventArgs e)
        {
            SetAlisVerisSon(edtgsm.Text, SrvLib.ToDouble(lblToplam.Text), SrvLib.TekUser, SrvLib.TekPass, SrvLib.ToDouble(edtPuanHarca.Text), edtgsmcode.Text);
        }


        private void BosOlay1(object sender, EventArgs e)
        {
        }


        private void SadakatKapat(object sender, EventArgs e)
        {
            // Only the page at index 1 is removed. With three pages, the third then moves to index
            // 1 and stays.
            if (tabTekKart.TabPages.Count > 1)
            {
                tabTekKart.TabPages.RemoveAt(1);
            }

            tabTekKart.SelectedIndex = 0;
        }


        private void SekmeGeri(object sender, EventArgs e)
        {
            // Both checks run in turn, so starting from three pages the second check also fires
            // and the control ends on its first page.
            if (tabTekKart.TabPages.Count == 3)
            {
                tabTekKart.TabPages.RemoveAt(2);
                tabTekKart.SelectedIndex = 1;
            }

            if (tabTekKart.TabPages.Count == 2)
            {
                tabTekKart.TabPages.RemoveAt(1);
                tabTekKart.SelectedIndex = 0;
            }
        }


        private void NetToplamGuncelle(object sender, EventArgs e)
        {
            // Spent points are subtracted from FisToplami. For example, 120 - 20 is shown as
            // "100.00" and copied into the received-amount box.
            lblNetToplam.Text = ((FisToplami - SrvLib.ToDouble(edtPuanHarca.Text)).ToString("0.00"));
            edtAlinan.Text = lblNetToplam.Text;
        }


        private void BosOlay2(object sender, EventArgs e)
        {
        }


        private void BosOlay3(object sender, EventArgs e)
        {
        }


        private void BosOlay4(object sender, EventArgs e)
        {
        }
    }
}
