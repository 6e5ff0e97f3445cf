/*
 * Runs a password-based sign-in and fills the shared SrvLib object with the signed-in user's
 * session values. When a branch id is set, the login button first finds the user by password and
 * checks a company permission row. It then verifies the password against that user id, trying an
 * offline query if the online one returns null. After that it copies user, device, setting and
 * branch values into SrvLib and closes the form with OK after a greeting. Other handlers move
 * focus, open the license and performance dialogs, exit, and offer an update when the version file
 * differs from the shown version.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
namespace dalreRex
{
    public partial class frmKullanici : Form
    {
        /// <summary>
        /// Two phases: the branch lookup picks seciliKullaniciId, and the second phase verifies the
        /// password for that id and loads the session values. Each failure path shows a message and
        /// returns without setting DialogResult, so the form stays open for another try.
        /// </summary>
        private void btnGiris_Click(object sender, EventArgs e)
        {
            if (SrvLib.SubeId > 0)
            {
                seciliSubeId = SrvLib.SubeId;
                // Only runs when a branch id is set; otherwise seciliKullaniciId keeps whatever value it
                // already had and the check below decides alone.
                DataTable dtKllc = SrvLib.SqlExec(GetString(175440) + SqlText(edtSifre.Text) + GetString(170));
                try
                {
                    if (SrvLib.DtCheck(dtKllc))
                    {
                        // One password matching two or more rows cannot identify a single user, so
                        // the attempt is rejected and the field is cleared.
                        if (dtKllc.Rows.Count > 1)
                        {
                            SrvLib.WaitClose(this);
                            SrvLib.WriteMsg(SrvLib.msg.AyniSifreBirdenFazla);
                            edtSifre.Focus();
                            edtSifre.Text = "";
                            return;
                        }
                        // Permission is checked with the company id and the row's GetString(91452)
                        // column; this is the same column later copied into SrvLib.UserId.
                        DataTable dtYetki = SrvLib.SqlExec(GetString(175622) + SrvLib.Companyid.ToString() + GetString(175898) + SqlText(dtKllc.Rows[0][GetString(91452)].ToString()));
                        try
                        {
                            if (dtYetki.Rows.Count > 0)
                            {
                                seciliKullaniciId = SrvLib.ObjToInt(dtKllc.Rows[0][GetString(6012)]);
                            }
                            else
                            {
                                SrvLib.WaitClose(this);
                                SrvLib.WriteMsg(SrvLib.msg.YetkiYok);
                                edtSifre.Focus();
                                edtSifre.Text = "";
                                return;
                            }
                        }
                        finally
                        {
                            // The nested finally blocks dispose both lookup tables on every early
                            // return as well as on success.
                            if (dtYetki != null) ((IDisposable)dtYetki).Dispose();
                        }
                    }
                    else
                    {
                        SrvLib.WaitClose(this);
                        SrvLib.WriteMsg(SrvLib.msg.HataliSifre);
                        edtSifre.Focus();
                        edtSifre.Text = "";
                        return;
                    }
                }
                finally
                {
                    if (dtKllc != null) ((IDisposable)dtKllc).Dispose();
                }
            }
            if (seciliKullaniciId == 0)
            {
                SrvLib.WriteMsgWithLogRec(SrvLib.msg.KullaniciBulunamadi, true);
                return;
            }
            try
            {
                // Online is reset before the queries run, and it stays false if any later step
                // returns or fails.
                SrvLib.Online = false;
                // The empty-password check sits here, so with a branch set, an empty password has
                // already gone through the lookup above before reaching this message.
                if (edtSifre.Text == "")
                {
                    SrvLib.WriteMsg(SrvLib.msg.SifreGiriniz);
                    return;
                }
                SrvLib.SqlExec(GetString(175934));
                SrvLib.LogKaydet(GetString(175970), null);
                DataTable dtBilgi = SrvLib.SqlExec(GetString(176070) + SqlText(edtSifre.Text) + GetString(176254) + seciliKullaniciId.ToString());
                // A null result, rather than an empty table, is taken as "online query
                // unavailable" and triggers the offline attempt with its own query prefix. A
                // second null ends the sign-in with a connection error.
                if (dtBilgi == null)
                {
                    dtBilgi = SrvLib.SqlExecOffline(GetString(176292) + SqlText(edtSifre.Text) + GetString(176254) + seciliKullaniciId.ToString());
                    if (dtBilgi == null)
                    {
                        SrvLib.WriteErrMsg(SrvLib.msg.BaglantiHatasi);
                        return;
                    }
                }
                // A table that comes back but has no rows means the password does not belong to
                // the chosen user id.
                if (dtBilgi.Rows.Count == 0)
                {
                    SrvLib.WaitClose(this);
                    SrvLib.WriteMsg(SrvLib.msg.HataliSifre);
                    return;
                }
                DataTable dtYonetici = SrvLib.SqlExec(GetString(176452) + SqlText(dtBilgi.Rows[0][GetString(91452)]?.ToString()) + GetString(170));
                // UserAdminmi is written only when DtCheck accepts the result; otherwise it keeps
                // its previous value.
                if (SrvLib.DtCheck(dtYonetici))
                {
                    SrvLib.UserAdminmi = SrvLib.ObjToBool(dtYonetici.Rows[0][GetString(6122)]);
                }
                SrvLib.UserId = SrvLib.CleanStr(dtBilgi.Rows[0][GetString(91452)].ToString());
                SrvLib.EmployeeId = SrvLib.CleanStr(dtBilgi.Rows[0][GetString(6012)].ToString());
                SrvLib.EmployeeName = dtBilgi.Rows[0][GetString(6060)].ToString();
                SrvLib.TekUser = dtBilgi.Rows[0][GetString(96710)].ToString();
                SrvLib.TekPass = dtBilgi.Rows[0][GetString(96700)].ToString();
                // Scale sales are switched on by the mere presence of a non-empty INI entry; the
                // entry's content is not inspected.
                SrvLib.TeraziliSatis = SrvLib.ReadIni(GetString(17340), GetString(137954), "") != "";

                dtBilgi = SrvLib.SqlExec(GetString(176542) + SqlText(SrvLib.GetUserId()) + GetString(176610) + SqlText(SrvLib.Deviceid) + GetString(170));
                // The device lookup is optional: with no row, CihazAciklama, AlertServerName and
                // LotluIslem keep their earlier values.
                if (dtBilgi != null && dtBilgi.Rows.Count > 0)
                {
                    SrvLib.CihazAciklama = dtBilgi.Rows[0][GetString(9102)].ToString();
                    SrvLib.AlertServerName = dtBilgi.Rows[0][GetString(176658)].ToString();
                    // LotluIslem is read only if the column exists in the result, so a table
                    // without it leaves the flag unchanged.
                    if (dtBilgi.Columns.IndexOf(GetString(176684)) > -1)
                    {
                        SrvLib.LotluIslem = dtBilgi.Rows[0][GetString(176684)].ToString() == GetString(16886);
                    }
                }

                // This query and the next share a prefix and the column they read. Only the suffix
                // differs, which selects the MikBarBas value here and MikBarBolen below.
                dtBilgi = SrvLib.SqlExec(GetString(14482) + SqlText(SrvLib.GetUserId()) + GetString(176708));
                if (dtBilgi.Rows.Count > 0)
                {
                    SrvLib.MikBarBas = dtBilgi.Rows[0][GetString(14626)].ToString();
                }

                dtBilgi = SrvLib.SqlExec(GetString(14482) + SqlText(SrvLib.GetUserId()) + GetString(176798));
                if (dtBilgi.Rows.Count > 0)
                {
                    SrvLib.MikBarBolen = dtBilgi.Rows[0][GetString(14626)].ToString();
                }

                // The branch number and name come from the company id and SubeId, and SubeAdi is
                // shown in the greeting below.
                dtBilgi = SrvLib.SqlExec(GetString(176876) + SrvLib.Companyid.ToString() + GetString(177014) + SrvLib.SubeId.ToString());
                if (dtBilgi.Rows.Count > 0)
                {
                    SrvLib.SubeNo = dtBilgi.Rows[0][GetString(96794)].ToString();
                    SrvLib.SubeAdi = dtBilgi.Rows[0][GetString(96810)].ToString();
                }
            }
            catch (Exception ex)
            {
                // Any failure here is logged and shown, and the greeting and the OK result below
                // are skipped.
                SrvLib.WriteMsgWithLogRec(ex.Message, ex);
                return;
            }
            // The greeting is shown, then Sleep pauses the UI thread for two seconds before
            // setting DialogResult to OK, which ends the modal dialog.
            SrvLib.WaitClick(this, SrvLib.msg.Hosgeldiniz + SrvLib.EmployeeName + GetString(177050) + SrvLib.msg.Sube + SrvLib.SubeAdi, GetGreenColor());
            Thread.Sleep(2000);
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Pressing Enter in the user box only moves focus to the password field; any other key
        /// does nothing here.
        /// </summary>
        private void tbUser_KeyDown(object sender, KeyEventArgs e)
        {
            bool blt = false;
            if (e.KeyCode == Keys.Return)
            {
                blt = true;
            }
            if (!blt)
                return;
            edtSifre.Focus();
        }

        private void btnLisans_Click(object sender, EventArgs e)
        {
            LordaTia.frmLisans f = new LordaTia.frmLisans();
            try
            {
                // The dialog receives this form's SrvLib before it is shown. After it closes,
                // Application.Exit is reached whatever result it returned.
                f.SrvLib = SrvLib;
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    SrvLib.WriteMsg(SrvLib.msg.LisansKaydedildi);
                }
                else
                {
                    Application.Exit();
                }
                Application.Exit();
            }
            finally
            {
                if (f != null) ((IDisposable)f).Dispose();
            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            // ExitThread ends the message loop of the calling thread only, unlike Application.Exit
            // used in the license handler.
            Application.ExitThread();
        }

        private void btnPerformans_Click(object sender, EventArgs e)
        {
            frmPerformans f = new frmPerformans();
            try
            {
                f.ShowDialog();
            }
            finally
            {
                if (f != null) ((IDisposable)f).Dispose();
            }
        }

        private void frmKullanici_Shown(object sender, EventArgs e)
        {
            // Putting the caret after any existing text lets typing continue at the end of the
            // password field.
            edtSifre.Focus();
            edtSifre.SelectionStart = edtSifre.Text.Length;
        }

        /// <summary>
        /// Stores the parsed version data in the info field, which btnGuncelle_Click reads right
        /// after a true result. It returns false when the data is null or has fewer than two
        /// entries.
        /// </summary>
        private bool GuncellemeKontrol()
        {
            info = VersionInfo.Read(GetString(177058), GetString(177132), string.Concat(Application.StartupPath, GetString(3660)), 1);
            bool vrsvar = info != null && info.Count > 1;
            if (!vrsvar)
            {
                return false;
            }
            // An update is offered when info[1] differs from the version shown in lblVersiyon after
            // both pass through the same null-normalising call.
            return Genel.MySqlStrVerifyNull(info[1]) != Genel.MySqlStrVerifyNull(lblVersiyon.Text);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            // The user's confirmation comes before the version check, so declining skips reading
            // the version file entirely.
            DialogResult secim = MessageBox.Show(SrvLib.msg.GuncellemeSorusu, SrvLib.msg.Guncelleme, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (secim != DialogResult.Yes)
            {
                return;
            }
            bool result = GuncellemeKontrol();
            if (result)
            {
                // Uses entries 3 and 4 of the info filled by GuncellemeKontrol above, plus the
                // startup path, program name, path and updater. It then closes this form.
                frmUpdOn.dosyaKopyala(info[3], info[4], GetString(119252) + Application.StartupPath + GetString(3660), programAdi, programYolu, GetString(177158), updater);
                Close();
            }
        }
    }
}
