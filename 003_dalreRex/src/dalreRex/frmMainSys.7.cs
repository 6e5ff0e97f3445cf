/*
 * Recalculates receipt header totals and refreshes the sales screen from them. ToplamlariHesapla
 * has SrvLib update drBaslik from dtFisDetay, then shows the header totals, calls EkraniGuncelle
 * and styles the detail rows. The header display takes GenelToplam minus the return total and
 * converts it to USD, EUR and BGN at SrvLib rates, sizing a currency row of a table layout to
 * match. SetVeresiyeButon sets btnVeresiye's text, Tag and enabled state from the canteen flag,
 * Root, ActId and the return total.
 */
using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using System.Drawing.Imaging;
using System.Management;
using System.ServiceModel;
using MindFusion.Keyboard;
using System.Data.Common;
using OpenNETCF.Net;
using System.Security.Cryptography;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        public void ToplamlariHesapla()
        {
            // Both are passed by ref and recalculated first, so every display step below reads the
            // updated totals.
            SrvLib.BaslikHesapla(ref drBaslik, ref dtFisDetay);

            BaslikToplamlariniGoster();//başlık toplamları

            EkraniGuncelle();

            // Styling indexes dgSatis.Rows by the same i as dtFisDetay.Rows, so grid rows must be
            // in table order.
            FisDetaylariniGoster();//fiş detay
        }

        private void BaslikToplamlariniGoster()
        {
            double iadeToplam = GetIadeToplam();
            bool iade = iadeToplam > 0;
            if (iade)
                Mt3tACdeLW.Text = Mt3tACdeLW.Tag?.ToString() + iadeToplam.ToString("n2");
            else
                Mt3tACdeLW.Text = iadeToplam.ToString("n2");
            akjtc5O5FL.Text = SrvLib.ToDouble(drBaslik["GenelToplam"]).ToString("n2");
            // Net after returns, e.g. GenelToplam 100 and return total 30 show 70.00; the currency
            // conversions below parse this displayed text back.
            SuPiq1a7BF.Text = (SrvLib.ToDouble(drBaslik["GenelToplam"]) - iadeToplam).ToString("n2");
            NHAjyZKWsK.Text = SrvLib.ToDouble(drBaslik["KrediKartiAdi1"]).ToString("n2") + " Adet" + SrvLib.ToDouble(drBaslik["KrediKartiSayi"]).ToString("n2");
            EyJjfbNpCc.Text = SrvLib.ToDouble(drBaslik["Bedelsiz"]).ToString("n2");
            QBjtLACsQN.Text = (SrvLib.ToDouble(drBaslik["GenelToplam"]) + SrvLib.ToDouble(drBaslik["Bedelsiz"])).ToString();
            IvJiXylTFZ.Text = dtFisDetay.Rows.Count.ToString() + " Adet" + dtFisDetay.Compute("Max(FisNo)", "")?.ToString();
            SetVeresiyeButon();
            if (SrvLib.ToDouble(SuPiq1a7BF.Text) > 0)
            {
                double kur = SrvLib.GetCurrExc("USD", false);
                if (kur > 0)
                {
                    pJUjYUHlIa.Text = "Dolar Kur:" + kur.ToString("n4");
                    BrrjlJuvPc.Text = (SrvLib.ToDouble(SuPiq1a7BF.Text) / kur).ToString("n2");
                }
                kur = SrvLib.GetCurrExc("EUR", false);
                if (kur > 0)
                {
                    lcrj2UiXbA.Text = "EURO Kur:" + kur.ToString("n4");
                    VqWj8gkLcs.Text = (SrvLib.ToDouble(SuPiq1a7BF.Text) / kur).ToString("n2");
                    // kur is reused, so the visibility test below sees the BGN rate only when EUR
                    // was positive; otherwise it sees the EUR rate, and a positive USD rate alone
                    // still hides the panel.
                    kur = SrvLib.GetCurrExc("BGN", false);
                    if (kur > 0)
                    {
                        uEXjPHw21K.Text = "BGN Kur:" + kur.ToString("n4");
                        IjTjCuDaoa.Text = (SrvLib.ToDouble(SuPiq1a7BF.Text) / kur).ToString("n2");
                    }
                }
                if (kur > 0)
                {
                    HMOjqDVtrW.Visible = true;
                    DovizPaneliniAyarla(8f, 2);
                }
                else
                {
                    HMOjqDVtrW.Visible = false;
                    DovizPaneliniAyarla(0f, 2);
                }
            }
            else
            {
                // Only the converted amounts are zeroed; the rate labels and panel visibility keep
                // their last values.
                BrrjlJuvPc.Text = "0.00";
                VqWj8gkLcs.Text = "0.00";
                IjTjCuDaoa.Text = "0.00";
            }
        }

        /// <summary>
        /// Walks the RowStyles in order and sets only the row at index satir to a percentage
        /// height; with fewer rows nothing is resized.
        /// </summary>
        private void DovizPaneliniAyarla(float yukseklik, int satir)
        {
            int sira = 0;
            HMOjqDVtrW.Visible = yukseklik > 0;
            foreach (RowStyle stil in vtejRWPYiI.RowStyles)
            {
                if (sira == satir)
                {
                    stil.SizeType = SizeType.Percent;
                    stil.Height = yukseklik;
                    break;
                }
                sira++;
            }
        }

        public void SetVeresiyeButon()
        {
            bool kantin = SrvLib.KantinUygulamasi;
            if (kantin)
            {
                // Canteen mode leaves the button's text and enabled state as they were.
                btnVeresiye.Tag = 0;
                return;
            }
            btnVeresiye.Text = "Perçe Yap";
            btnVeresiye.Tag = 1;
            bool rootDegil = !(Root == 101);
            // Outside Root 101 the button keeps its current enabled state with the "Perçe Yap"
            // text and Tag 1.
            if (rootDegil)
                return;
            btnVeresiye.Enabled = false;
            bool farkliCari = !(ActId == SrvLib.DefaultActId);
            if (!farkliCari)
                return;
            btnVeresiye.Enabled = true;
            // E.g. a return total of 120 against GenelToplam 100 gives 20 > 0 and switches the
            // button to Tag 0.
            bool iade = GetIadeToplam() - SrvLib.ToDouble(drBaslik["GenelToplam"]) > 0;
            if (iade)
            {
                btnVeresiye.Text = "Bedelsiz Muhasebeli";
                btnVeresiye.Tag = 0;
            }
        }

        private void FisDetaylariniGoster()
        {
            if (dtFisDetay == null)
                return;
            if (!(dtFisDetay.Rows.Count > 0))
                return;
            for (var i = 0; i < dtFisDetay.Rows.Count; i++)
            {
                // Rows with IsTicket 0 get strikeout white text, but the HareketDurum cell keeps a
                // plain font.
                if (SrvLib.ToDouble(dtFisDetay.Rows[i]["IsTicket"]) == 0)
                {
                    dgSatis.Rows[i].DefaultCellStyle.Font = new Font("Tahoma", 8, FontStyle.Strikeout);
                    dgSatis.Rows[i].Cells["HareketDurum"].Style.Font = new Font("Tahoma", 8);
                    dgSatis.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                }
                if (SrvLib.ToDouble(dtFisDetay.Rows[i]["NetTutar"]) > 0)
                {
                    string[] paketler;
                    // A "PAKETG" value is split on '|' and its second part kept; any other value
                    // is used whole.
                    if (dtFisDetay.Rows[i]["HareketDurum"].ToString().IndexOf("PAKETG") > -1)
                        paketler = dtFisDetay.Rows[i]["HareketDurum"].ToString().Split('|');
                    else
                        paketler = new[] { "", dtFisDetay.Rows[i]["HareketDurum"].ToString() };
                    // E.g. NetTutar 12.5 and HareketDurum "PAKETG|X" give "12.5/X", with the
                    // amount in its default string form.
                    dtFisDetay.Rows[i]["HareketDurum"] = string.Format("{0}/" + paketler[1], dtFisDetay.Rows[i]["NetTutar"].ToString());
                }
            }
        }
    }
}
