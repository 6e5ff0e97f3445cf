/*
 * Drives the login screen of the POS program. On load it applies language settings and checks the
 * connection settings, the license and the ralsaNix.exe file in the program folder, then loads the
 * branch name and starts SrvLib. The user picks a branch and then a user from buttons built into
 * pnlListe, and types a password by keyboard or on-screen keypad; Enter hands off to
 * btnGiris_Click. A timer polls for a USB key and, when one yields a value, puts it in the
 * password box and triggers login. seciliSubeId and seciliKullaniciId hold the current picks and
 * are shared by the click handlers, the timer and the reset button.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmKullanici : Form
    {
        // Selected branch (seciliSubeId) and selected user (seciliKullaniciId); 0 means none chosen.
        private int seciliSubeId;
        private int seciliKullaniciId;

        private void btnAyar_Click(object a, EventArgs c)
        {
            frmBaglantiAyarlari frmBaglanti;
            bool Yetki;
            bool DosyaYok;

            // Permission 100016 gates the settings dialog; without it the handler returns before
            // opening anything.
            Yetki = SrvLib.YetkiKontrol(100016, true);
            if (Yetki == false)
            {
                return;
            }

            frmBaglanti = new frmBaglantiAyarlari();
            try
            {
                Application.DoEvents();
                SrvLib.FormAyarla(frmBaglanti);
                frmBaglanti.SrvLib = SrvLib;
                frmBaglanti.ShowDialog();
            }

            finally
            {
                frmBaglanti?.Dispose();
            }

            // After the dialog closes, the application exits if ralsaNix.exe is still absent from
            // the program folder.
            DosyaYok = !File.Exists(SrvLib.ProgramPath + "\\ralsaNix.exe");

            if (DosyaYok == true)
            {
                Application.Exit();
            }
        }

        private void Sifre_KeyDown(object a, KeyEventArgs c) {
            bool Donus;

            // Return in the password box acts like pressing the login button; null is passed as
            // the event args.
            Donus = c.KeyCode == Keys.Return;
            if (Donus == true) {
                btnGiris_Click(a, null);
            }
        }

        private void SubeButonu_Click(object a, EventArgs c) {
            var Btn = a as LollipopButton;

            // The branch id comes from the button's Tag string set in SubeleriListele; a value of
            // 0 or less leaves the panel as it is.
            seciliSubeId = SrvLib.ToInt(Btn.Tag.ToString());

            if (seciliSubeId > 0) {
                pnlListe.Controls.Clear();
                KullanicilariListele();
            }
        }

        /// <summary>
        /// Returns the user's stored photo. The image of pbVarsayilanResim is returned when there is no
        /// row, no picture, or bytes that fail to decode.
        /// </summary>
        private Bitmap KullaniciResmiGetir(int nUserID)
        {
            DataTable dtx = null;

            // Reads the whole user row by company and id, but only Picture is used.
            dtx = SrvLib.ExeScalarEx("Select * from t_PosUser where CompanyId=" + SrvLib.Companyid.ToString() + "" +
            " and Id=" + nUserID.ToString());

            try
            {
                // No row means no such user for this company, so the default picture is returned.
                if (dtx.Rows.Count == 0)
                {
                    return (Bitmap)pbVarsayilanResim.Image;
                }

                try
                {
                    byte[] iByte = new byte[0];
                    if (dtx.Rows.Count > 0)
                    {
                        // A DBNull Picture prints as an empty string, so it is skipped before the
                        // byte[] cast; any cast or decode failure is swallowed and falls through
                        // to the default image.
                        if (dtx.Rows[0]["Picture"].ToString() != "")
                            iByte = (byte[])dtx.Rows[0]["Picture"];

                    }
                    if (iByte.Length != 0)
                    {
                        try
                        {
                            // The stream is left open because a Bitmap built from a stream needs
                            // that stream for the Bitmap's lifetime.
                            var ms = new MemoryStream(iByte);
                            return new System.Drawing.Bitmap(ms);
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
            }
            finally
            {
                // Runs on every exit, including the early returns above.
                dtx?.Dispose();
            }

            return (Bitmap)pbVarsayilanResim.Image;
        }

        private void KullaniciButonu_Click(object a, EventArgs c) {
            edtSifre.Text = "";

            (a as LollipopButton).Focus();

            // Selecting a user clears the typed password and records the user id from the button
            // Tag.
            seciliKullaniciId = SrvLib.ToInt((a as LollipopButton).Tag.ToString());
            lblSecim.Text = (a as LollipopButton).Text.ToString();

            // 0x1501 is EM_SETCUEBANNER, so the selected user's name shows as grey placeholder
            // text in the empty password box.
            SendMessage(edtSifre.Handle, 0x1501, 0, lblSecim.Text);
        }

        private void frmKullanici_Load(object a, EventArgs c)
        {
            FileInfo fi1;
            DataTable dtSube;
            LordaTia.frmLisans frmLisans;
            bool BaglantiYok;
            bool LisansYok;
            bool DosyaYok;

            dravoZo.LogYaz("");
            SrvLib.DilAyarla(SrvLib.langid, this);

            // A zero branch or company id means no connection settings; the settings dialog opens
            // at once and may itself end the program.
            BaglantiYok = SrvLib.SubeId == 0 || SrvLib.Companyid == 0;
            if (BaglantiYok == true) {
                SrvLib.MesajGoster(SrvLib.msg.BaglantiAyarlariYok);
                btnAyar_Click(null, null);
            }

            // The image path is relative, so it resolves against the current working directory.
            pbBaslik.BackgroundImage = Image.FromFile("arkaplan.jpg");
            this.BackgroundImage = Image.FromFile("arkaplan.jpg");
            // The settings button is shown only on a machine named SERVER.
            btnAyar.Visible = Environment.MachineName == "SERVER";
            lblTarih.Text = "Tarih : " + DateTime.Now.ToShortDateString();
            lblVersiyon.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            edtSifre.Focus();

            frmLisans = new LordaTia.frmLisans();
            try
            {
                frmLisans.SrvLib = SrvLib;
                // If the license check fails, the license dialog must return OK to continue.
                // Application.Exit only asks the forms to close, so the rest of this handler still
                // runs after it.
                LisansYok = !frmLisans.LisansKontrol();
                if (LisansYok == true)
                {
                    if (frmLisans.ShowDialog() == DialogResult.OK)
                    {
                        SrvLib.MesajGoster(SrvLib.msg.LisansKaydedildi);
                    }
                    else
                    {
                        Application.Exit();
                    }
                }

                lblSeriNo.Text = frmLisans.ProBil.SeriNo + " (" + Application.ProductVersion + ")";
                // The control is visible only for the DEMO serial number.
                Ifff5wrc2P.Visible = frmLisans.ProBil.SeriNo == "DEMO";
            }
            finally
            {
                frmLisans?.Dispose();
            }

            // A missing file opens the settings dialog, which exits if the file is still missing.
            DosyaYok = !File.Exists(SrvLib.ProgramPath + "\\ralsaNix.exe");
            if (DosyaYok == true) {
                btnAyar_Click(null, null);
            }

            fi1 = new FileInfo(SrvLib.ProgramPath + "\\ralsaNix.exe");
            if (fi1.Exists == true) {
                // A file of 20480 bytes or less opens the settings dialog and ends loading before
                // branch data is read and SrvLib.Baslat runs.
                var tSize = fi1.Length <= 20480;
                if (tSize == true) {
                    btnAyar_Click(null, null);
                    return;
                }
            }

            // When no row matches, SubeNo and SubeAdi keep their previous values.
            dtSube = SrvLib.ExeScalarEx("Select Subeno, SubeAdi from t_POS where CompanyId=" + SrvLib.Companyid.ToString() + " and SubeId=" + SrvLib.SubeId.ToString());
            if (dtSube.Rows.Count > 0) {
                SrvLib.SubeNo = dtSube.Rows[0]["Subeno"].ToString();
                SrvLib.SubeAdi = dtSube.Rows[0]["SubeAdi"].ToString();
            }

            lblSube.Text = "Şube : " + SrvLib.SubeAdi;
            lblLisansAnahtari.Text = "License Key:" + SrvLib.Deviceid;
            lblSunucu.Text = SrvLib.SunucuAdi;
            SrvLib.FormAyarla(this);
            // Baslat is called last, after all labels and form settings are in place.
            SrvLib.Baslat();
        }

        private void BaslikResmi_Click(object a, EventArgs c)
        {
        }

        private void Sifre_Click(object a, EventArgs c) {
            edtSifre.Focus();
        }

        private void Sifre_Enter(object a, EventArgs c) {
            edtSifre.Focus();
        }

        private void TusTakimi_Click(object a, EventArgs c) {
            bool Silme;

            // Each keypad button carries its character in Tag; the one tagged "Sil" deletes
            // instead.
            Silme = ((LollipopButton)a).Tag.ToString() == "Sil";
            if (Silme == false) {
                edtSifre.Text = edtSifre.Text + ((LollipopButton)a).Tag.ToString();
                return;
            }

            // Example: "123" becomes "12", and a one-character text becomes empty.
            if (edtSifre.Text.Length > 1) {
                edtSifre.Text = edtSifre.Text.Substring(0, edtSifre.Text.Length - 1);
            } else {
                edtSifre.Text = "";
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void timer1_Tick(object a, EventArgs c) {
            bool Donus;
            string HaraketDisk;
            bool key;

            // The timer can tick before SrvLib has been assigned.
            if (SrvLib == null)
            {
                return;
            }

            if (SrvLib.SubeId > 0)
            {
                HaraketDisk = "";
                // check_usblock fills HaraketDisk by reference; an empty result means no key and
                // ends this tick.
                SrvLib.check_usblock(ref HaraketDisk);

                key = string.IsNullOrEmpty(HaraketDisk);
                if (key == true)
                {
                    return;
                }

                // The key value is shown as a message, copied into the password box and sent to
                // btnGiris_Click; the label updates below still run afterwards.
                SrvLib.MesajGoster(this, SrvLib.msg.UsbAnahtarBulundu, SystemIcons.Information, true);
                edtSifre.Text = HaraketDisk;
                btnGiris_Click(btnGiris, c);
            }

            Donus = seciliKullaniciId == 0;
            if (Donus == true) {
                lblSecim.Text = SrvLib.msg.PosSeciniz;
            }

            // This check runs after the user check, so with no branch chosen its message
            // overwrites the previous one.
            if (seciliSubeId == 0) {
                lblSecim.Text = SrvLib.msg.KullaniciSeciniz;
            }
        }

        private void lollipopButton15_Click(object a, EventArgs c) {
            // Clears both picks and the selection label, then shows the branch list again.
            seciliKullaniciId = 0;
            seciliSubeId = 0;
            lblSecim.Text = "";
            lblSecim.Image = null;
            pnlListe.Controls.Clear();
            SubeleriListele();
        }

        /// <summary>
        /// Fills the list panel with one button per branch of the company; a click selects it.
        /// </summary>
        private void SubeleriListele()
        {
            // The company id is bound as a parameter to the #CompanyId placeholder through
            // AddParams_.
            ArrayList prms = new ArrayList();
            SrvLib.AddParams_(prms, "CompanyId", SrvLib.Companyid);
            using (DataTable dtSubeler = SrvLib.GetDataTableForParams_("Select SubeId, SubeAdi from t_POS where CompanyId = #CompanyId", prms))
            {
                foreach (DataRow row in dtSubeler.Rows)
                {
                    LollipopButton btn = new LollipopButton();
                    btn.Size = new Size(180, 60);
                    btn.Tag = row["SubeId"].ToString();
                    btn.Text = row["SubeAdi"].ToString();
                    btn.Click += new EventHandler(SubeButonu_Click);
                    pnlListe.Controls.Add(btn);
                }
            }
        }

        /// <summary>
        /// Fills the list panel with one button per POS user of the company, with the user's photo;
        /// a click selects the user.
        /// </summary>
        private void KullanicilariListele()
        {
            ArrayList prms = new ArrayList();
            SrvLib.AddParams_(prms, "CompanyId", SrvLib.Companyid);
            using (DataTable dtKullanicilar = SrvLib.GetDataTableForParams_("Select Id, Name from t_PosUser where CompanyId = #CompanyId", prms))
            {
                foreach (DataRow row in dtKullanicilar.Rows)
                {
                    LollipopButton btn = new LollipopButton();
                    btn.Size = new Size(180, 60);
                    btn.Tag = row["Id"].ToString();
                    btn.Text = row["Name"].ToString();
                    // Each user button triggers its own query for the photo.
                    btn.Image = KullaniciResmiGetir(SrvLib.StrToInt(row["Id"].ToString()));
                    btn.Click += new EventHandler(KullaniciButonu_Click);
                    pnlListe.Controls.Add(btn);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components before the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
