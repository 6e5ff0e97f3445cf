/*
 * Builds the print dialog and routes its buttons to print or send actions. On load it hides
 * buttons whose configured port string is empty, and shows button2 and button3 only when
 * SrvLib.EIslemler is set and BelgeTipi is 4 or 5. Click handlers follow one of two paths. Some
 * resolve a format from the button's Tag into lstFormlar.Text and then call btnYazdir_Click.
 * Others prepare dtMaster and dtDetail, query one extra table keyed on the first row of dtMaster's
 * view, and pass all three to SrvLib.FastYazdir, with some also calling SrvLib.BelgeGonder.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmYazdir : System.Windows.Forms.Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit Dispose, not from a finalizer;
            // base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public void frmYazdir_Load(object sender, System.EventArgs e)
        {
            lollipopButton1.Height = 34;

            // An empty port string counts as not configured; the invoice buttons are also hidden
            // whenever EIslemler is true, whatever the port.
            if (SrvLib.FaturaPortu == "" || SrvLib.EIslemler)
            {
                btnFatura.Visible = false;
                btnbilgifatura.Visible = false;
            }

            // btnbilgifatura is hidden by both checks, so it stays visible only when FaturaPortu
            // and FisPortu are both set and EIslemler is false; likewise btnkopyayaz needs
            // FisPortu and FisKopyaPortu.
            if (SrvLib.FisPortu == "")
            {
                btnBilgiFisi.Visible = false;
                btnbilgifatura.Visible = false;
                btnkopyayaz.Visible = false;
            }

            if (SrvLib.FisKopyaPortu == "")
                btnkopyayaz.Visible = false;

            if (SrvLib.FisAdresPortu == "")
                btnAdresEtiketi.Visible = false;

            if (SrvLib.edtYazarKasaPortu == "")
            {
                btnyKasaBilgi.Visible = false;
                btnYakasaFisi.Visible = false;
            }

            // Example: with EIslemler true and BelgeTipi 3, both buttons are hidden; BelgeTipi 4
            // or 5 shows both.
            bool faturaVeyaIade = SrvLib.EIslemler && (BelgeTipi == 4 || BelgeTipi == 5);
            button2.Visible = faturaVeyaIade;
            button3.Visible = faturaVeyaIade;

            checkBox1.Checked = SrvLib.chkyazKapat;
            SrvLib.FormAyarla(this);

            // Uses the same empty-string rule as the button checks, so serialPort2 is left
            // untouched when no port is set.
            if (SrvLib.edtYazarKasaPortu != "")
                SetSerialPort(serialPort2, SrvLib.edtYazarKasaPortu);

            btnYazdir.Select();
        }

        private void chkListeyiDeğiştirme_CheckedChanged(object sender, System.EventArgs e)
        {
            // bool.ToString stores the state as "True" or "False".
            SrvLib.KSetValSubEx(GetString(15098), GetString(15414), checkBox1.Checked.ToString());
        }

        private void btnBilgiFisi_Click(object sender, System.EventArgs e)
        {
            // Throws if sender is not a LollipopButton or its Tag is null; the resolved format is
            // left in lstFormlar.Text before the shared print handler runs.
            lstFormlar.Text = SrvLib.FormatDosyasiBul(((LollipopButton)sender).Tag.ToString());
            btnYazdir_Click(btnYazdir, e);
        }

        private void btnGonder_Click(object sender, System.EventArgs e)
        {
            // DefaultView[0] throws when dtMaster's view has no rows; the ?. only catches a null
            // cell, not DBNull, and a null value concatenates as an empty string.
            GerekliAlanlariEkle(dtMaster);
            GerekliAlanlariEkle(dtDetail);
            DataTable dtTransferXml = SrvLib.GetDataTable(GetString(129694) + SrvLib.CariTurIci + GetString(129746) + dtMaster.DefaultView[0][GetString(6768)]?.ToString());
            // Uses the same three tables for FastYazdir and then BelgeGonder, so both steps see
            // the fields added above.
            SrvLib.FastYazdir(dtMaster, dtDetail, dtTransferXml, GetString(230384), true, false, "", true, false, false);
            SrvLib.BelgeGonder(dtMaster, dtDetail, GetString(230150), dtTransferXml);
        }

        private void btnBelgeYazdir_Click(object sender, System.EventArgs e)
        {
            GerekliAlanlariEkle(dtMaster);
            GerekliAlanlariEkle(dtDetail);
            DataTable dtTransferXml = SrvLib.GetDataTable(GetString(129694) + SrvLib.CariTurIci + GetString(129746) + dtMaster.DefaultView[0][GetString(6768)]?.ToString());
            SrvLib.FastYazdir(dtMaster, dtDetail, dtTransferXml, GetString(230408), true, false, "", true, false, false);
        }

        private void lstFormlar_DoubleClick(object sender, System.EventArgs e)
        {
            btnYazdir.Select();
        }

        private void btnBelgeYazdirGonder_Click(object sender, System.EventArgs e)
        {
            GerekliAlanlariEkle(dtMaster);
            GerekliAlanlariEkle(dtDetail);
            DataTable dtTransferXml = SrvLib.GetDataTable(GetString(129694) + SrvLib.CariTurIci + GetString(129746) + dtMaster.DefaultView[0][GetString(6768)]?.ToString());
            SrvLib.FastYazdir(dtMaster, dtDetail, dtTransferXml, GetString(230442), true, false, "", true, false, false);
            SrvLib.BelgeGonder(dtMaster, dtDetail, GetString(230470), dtTransferXml);
        }

        private void btnAdresEtiketi_Click(object sender, System.EventArgs e)
        {
            lstFormlar.Text = SrvLib.FormatDosyasiBul(((LollipopButton)sender).Tag.ToString());
            // Unlike the other Tag-based handlers, this passes its own button as sender to
            // btnYazdir_Click.
            btnYazdir_Click(btnAdresEtiketi, e);
        }

        private void SoruluYazdir_Click(object sender, System.EventArgs e)
        {
            string YazdırmaFormatı;
            // The "as" cast yields null for any other sender type, so .Text would throw; only Yes
            // selects the first format, while No, Cancel or any other result selects the second.
            bool evet = SrvLib.SoruSor((sender as ToolStripMenuItem).Text) == DialogResult.Yes;
            if (evet)
                YazdırmaFormatı = GetString(230226);
            else
                YazdırmaFormatı = GetString(230258);
            GerekliAlanlariEkle(dtMaster);
            GerekliAlanlariEkle(dtDetail);
            DataTable dtTransferXml = SrvLib.GetDataTable(GetString(129694) + SrvLib.CariTurIci + GetString(129746) + dtMaster.DefaultView[0][GetString(6768)]?.ToString());
            SrvLib.FastYazdir(dtMaster, dtDetail, dtTransferXml, YazdırmaFormatı, true, false, "", true, false, false);
        }

        private void mnuSoruluYazdir_Click(object sender, System.EventArgs e)
        {
            // Passes the menu item's own sender on, so its Text becomes the question shown.
            SoruluYazdir_Click(sender, e);
        }

        private void btnFormYazdir_Click(object sender, System.EventArgs e)
        {
            // Casts to a standard Button, where the handlers above cast to LollipopButton.
            lstFormlar.Text = SrvLib.FormatDosyasiBul(((System.Windows.Forms.Button)sender).Tag.ToString());
            btnYazdir_Click(btnYazdir, e);
        }

        private void btnFormYazdir2_Click(object sender, System.EventArgs e)
        {
            lstFormlar.Text = SrvLib.FormatDosyasiBul(((System.Windows.Forms.Button)sender).Tag.ToString());
            btnYazdir_Click(btnYazdir, e);
        }

        private void btnBelgeYazdir2_Click(object sender, System.EventArgs e)
        {
            GerekliAlanlariEkle(dtMaster);
            GerekliAlanlariEkle(dtDetail);
            DataTable dtTransferXml = SrvLib.GetDataTable(GetString(129694) + SrvLib.CariTurIci + GetString(129746) + dtMaster.DefaultView[0][GetString(6768)]?.ToString());
            SrvLib.FastYazdir(dtMaster, dtDetail, dtTransferXml, GetString(230498), true, false, "", true, false, false);
        }

        private void btnListeYazdir_Click(object sender, System.EventArgs e)
        {
            DataTable dtListe = SrvLib.GetDataTable(GetString(230528));
            // Passes null as the master table and no detail preparation is done before this call.
            SrvLib.FastYazdir(null, dtDetail, dtListe, GetString(177300), true, false, "", true, false, false);
        }

        private void btnRaporYazdir_Click(object sender, System.EventArgs e)
        {
            DataTable dtRapor = SrvLib.GetDataTable(GetString(230604));
            // string.Format without a provider formats 10.55 with the current culture, so the
            // decimal separator can differ between machines.
            DataTable dtBaslik = SrvLib.GetDataTable(GetString(230670) + string.Format(GetString(6), (object)10.55) + GetString(172670));
            // The seventh argument comes from a stored setting, defaulting to an empty string, and
            // the fourth flag is false, unlike the other FastYazdir calls.
            SrvLib.FastYazdir(dtBaslik, null, dtRapor, GetString(172708), true, false, (string)SrvLib.KGetValSubEx(GetString(15098), GetString(114358), ""), false, false, false);
        }
    }
}
