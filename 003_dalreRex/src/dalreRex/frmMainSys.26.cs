/*
 * Part of the main sales form. It covers a timer that replays the barcode Enter key, three payment
 * totals read from the rows of QEsiOYfOgk, and a button that parks the current receipt on a chosen
 * table. Each total sums TRX_TUTAR, either over all rows or only over rows whose TRX_KART or
 * TRX_NAKIT flag is positive. On any exception, a total shows the message and returns whatever it
 * had added up so far.
 */
using System;
using System.Windows.Forms;
using TrxAnimation;
using mshtml;
using dalreRex.Yazicilar;
using The_OpenNETCF_SQLiteXE;
using ftssuspos;
using dalrerex;
using System.IO.Ports;
using TrxDeviceManager;
using PopCalc;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each tick sends a made-up Return key to the barcode box's KeyDown handler, so
                // its current text is handled as if Enter had been pressed.
                edtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                SrvLib.mesajform("Barkod Okunurken Hata Oluştu!!" + ex.Message.ToString());
            }
        }
        public double GetTahsilatToplam()
        {
            double tutar = 0;
            try
            {
                // No flag filter here: every row counts, card and cash alike.
                for (int Row = 0; Row < QEsiOYfOgk.Rows.Count; Row++)
                {
                    tutar = tutar + SrvLib.ToDouble(QEsiOYfOgk.Rows[Row]["TRX_TUTAR"].ToString());
                }
            }
            catch (Exception ex)
            {
                // A bad value stops the loop, so the caller gets a partial sum rather than zero.
                SrvLib.mesajform(ex.Message.ToString());
            }
            return tutar;

        }
        public double GetKartTahsilatToplam()
        {
            double tutar = 0;
            try
            {
                for (int Row = 0; Row < QEsiOYfOgk.Rows.Count; Row++)
                {
                    // Only rows whose TRX_KART converts to a number above zero count. Each amount
                    // is rounded to two decimals before it is added, so 12.3456 adds 12.35.
                    if (SrvLib.ToInt32(QEsiOYfOgk.Rows[Row]["TRX_KART"]) > 0)
                        tutar = tutar + Math.Round(SrvLib.ToDouble(QEsiOYfOgk.Rows[Row]["TRX_TUTAR"].ToString()), 2);

                }
            }
            catch (Exception ex)
            {
                SrvLib.mesajform(ex.Message.ToString());
            }
            return tutar;

        }
        public double GetNakitTahsilatToplam()
        {

            double tutar = 0;
            try
            {
                for (int Row = 0; Row < QEsiOYfOgk.Rows.Count; Row++)
                {
                    // Unlike the card total, cash amounts are added without rounding.
                    if (SrvLib.ToInt32(QEsiOYfOgk.Rows[Row]["TRX_NAKIT"]) > 0)
                        tutar = tutar + SrvLib.ToDouble(QEsiOYfOgk.Rows[Row]["TRX_TUTAR"].ToString());
                }


            }
            catch (Exception ex)
            {

                SrvLib.mesajform(ex.Message.ToString());
            }
            return tutar;

        }

        private void LLSatisFat_Click(object sender, EventArgs e)
        {
        }

        private void btnMasaSec_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Turned off for the whole dialog; the outer finally turns it back on even
                    // after the early return for an empty receipt or an error.
                    PFctxSyNmj.Enabled = false;
                    if (dtFisDetay.Rows.Count == 0)
                    {
                        SrvLib.mesajform("Fişte ürün bulunmamaktadır!");
                        return;
                    }
                    frmBekleyenMasaSec frm = new frmBekleyenMasaSec();
                    SrvLib.FormAyarla(frm);
                    frm.SrvLib = SrvLib;
                    frm.MasalariYukle();
                    // The account name is filled in as the description only when the active
                    // account is not the default one.
                    if (this.ActId != SrvLib.DefaultActId) frm.txtAciklama.Text = edtCariAdi.Text;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Nothing is saved unless a table is confirmed. Cancelling leaves the
                        // receipt untouched.
                        this.EvrakGrupKodu = frm.SecilenMasa;
                        this.SecilenMasaAciklama = frm.YazilanAciklamaMasa;
                        FisKaydet(5, false, false, false, true);
                        YeniFis();
                    }
                }
                catch (Exception ex)
                {
                    SrvLib.mesajform(ex.Message.ToString());
                }
            }
            finally
            {
                PFctxSyNmj.Enabled = true;
            }
        }
    }

}
