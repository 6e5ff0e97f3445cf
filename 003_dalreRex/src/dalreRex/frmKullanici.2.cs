/*
 * Code-behind for a sign-in form. The sign-in handler checks the text typed into zXFZSiqBu8
 * against the database and then fills shared SrvLib state with user, device and branch settings.
 * The first phase, which runs only when a branch is set, can set the KApZxPYhTl field, and the
 * second phase builds its user lookup from that field. Other handlers open the license, settings
 * and performance dialogs. The update check stores its XML values in the info field, and the
 * update button reads them after that check returns true.
 */
namespace dalreRex
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;
    using dravoZo;
    using dalreRex;
    using LordaTia;

    public partial class frmKullanici : Form
    {
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted literal in the
        /// concatenated query strings: O'Neil becomes O''Neil, and null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGiris_Click(object sender, EventArgs e)
        {
            // The pre-check runs only when SubeId is above zero; otherwise KApZxPYhTl keeps
            // whatever value it already holds.
            bool subeSecili = SrvLib.SubeId > 0;
            DataTable dtKullanici = null;
            if (subeSecili)
            {
                this.xGeZwQwLOX = SrvLib.SubeId;
                dtKullanici = (DataTable) SrvLib.mthCallFunction(trString.Value(0x2362e) + EscapeSql(zXFZSiqBu8.Text) + trString.Value(0x8c));
                try
                {
                    if (!SrvLib.HasRows(dtKullanici))
                    {
                        SrvLib.CloseLCD(this);
                        SrvLib.MessageBoxShowError(trString.Value(0x2391a));
                        zXFZSiqBu8.Focus();
                        zXFZSiqBu8.Text = "";
                        return;
                    }
                    // Two or more matching rows are rejected just like none, so the entry must
                    // identify exactly one record.
                    if (dtKullanici.Rows.Count > 1)
                    {
                        SrvLib.CloseLCD(this);
                        SrvLib.MessageBoxShowError(trString.Value(0x236e4));
                        zXFZSiqBu8.Focus();
                        zXFZSiqBu8.Text = "";
                        return;
                    }
                    // A second lookup pairs Companyid with the id column of the single matching
                    // row; a null or empty result stops the sign-in.
                    using (DataTable table = (DataTable) SrvLib.mthCallFunction(trString.Value(0x23778) + SrvLib.Companyid.ToString() + trString.Value(0x2388c) + dtKullanici.Rows[0][trString.Value(0x14c2e)].ToString()))
                    {
                        bool flag = table != null && table.Rows.Count > 0;
                        if (!flag)
                        {
                            SrvLib.CloseLCD(this);
                            SrvLib.MessageBoxShowError(trString.Value(0x238b0));
                            zXFZSiqBu8.Focus();
                            zXFZSiqBu8.Text = "";
                            return;
                        }
                        // KApZxPYhTl is taken from the first lookup's row, and only once the
                        // second lookup has returned rows.
                        this.KApZxPYhTl = SrvLib.ToInt32(dtKullanici.Rows[0][trString.Value(0x11b2)]);
                    }
                }
                finally
                {
                    // Runs on every exit from the pre-check, including the early returns, so the
                    // first lookup's table is always disposed.
                    if (dtKullanici != null)
                    {
                        ((IDisposable) dtKullanici).Dispose();
                    }
                }
            }
            // A value of zero runs this command and ends the handler without setting a dialog
            // result, so the form stays open.
            if (this.KApZxPYhTl == 0)
            {
                SrvLib.ExecCommand(trString.Value(0x2394e), true);
                return;
            }
            // Any exception in this block is logged and shown, and stops the sign-in before the
            // welcome message and the OK result.
            try
            {
                // Online is cleared before anything else, so it stays false even when a later
                // check returns early.
                SrvLib.Online = false;
                if (this.zXFZSiqBu8.Text == "")
                {
                    SrvLib.MessageBoxShowError(trString.Value(0x23978));
                    return;
                }
                // These two calls run before the user lookup on every attempt, and their results
                // are not read.
                SrvLib.mthCallFunction(trString.Value(0x239b8));
                SrvLib.ExecCommand(trString.Value(0x239dc), (object[]) null);
                // The lookup combines the escaped entry with KApZxPYhTl. Only a null result, not
                // an empty table, triggers the retry through
                // mthCallFunctionWithSelectedStoredProcedure, and a second null ends with a
                // warning.
                DataTable dtSonuc = (DataTable) SrvLib.mthCallFunction(trString.Value(0x23a40) + EscapeSql(this.zXFZSiqBu8.Text) + trString.Value(0x23af8) + this.KApZxPYhTl.ToString());
                if (dtSonuc == null)
                {
                    dtSonuc = (DataTable) SrvLib.mthCallFunctionWithSelectedStoredProcedure(trString.Value(0x23b1e) + EscapeSql(this.zXFZSiqBu8.Text) + trString.Value(0x23af8) + this.KApZxPYhTl.ToString());
                    if (dtSonuc == null)
                    {
                        SrvLib.MessageBoxShowWarning(trString.Value(0x23bbe));
                        return;
                    }
                }
                if (dtSonuc.Rows.Count == 0)
                {
                    SrvLib.CloseLCD(this);
                    SrvLib.MessageBoxShowError(trString.Value(0x2391a));
                    return;
                }
                // UserAdminmi changes only when the lookup returns rows; otherwise it keeps its
                // previous value.
                DataTable dtAdmin = (DataTable) SrvLib.mthCallFunction(trString.Value(0x23bf6) + dtSonuc.Rows[0][trString.Value(0x14c2e)]?.ToString() + trString.Value(0x8c));
                if (SrvLib.HasRows(dtAdmin))
                {
                    this.SrvLib.UserAdminmi = this.SrvLib.convertToBoolean(dtAdmin.Rows[0][trString.Value(0x1220)]);
                }
                // Every value below comes from row 0, so any further rows are ignored.
                this.SrvLib.UserId = SrvLib.ToInt32(dtSonuc.Rows[0][trString.Value(0x14c2e)].ToString());
                SrvLib.EmployeeId = SrvLib.ToInt32(dtSonuc.Rows[0][trString.Value(0x11b2)].ToString());
                SrvLib.EmployeeName = dtSonuc.Rows[0][trString.Value(0x11e2)].ToString();
                SrvLib.TekUser = dtSonuc.Rows[0][trString.Value(0x16116)].ToString();
                SrvLib.TekPass = dtSonuc.Rows[0][trString.Value(0x1610c)].ToString();
                // TeraziliSatis is read from the parameter XML with an empty-string default.
                SrvLib.TeraziliSatis = SrvLib.MakeEmptyIfNothing(SrvLib.CallParamsXml(trString.Value(0x3afa), trString.Value(0x1bd6a), ""), "");
                // Device settings are keyed by SubeKodu and Deviceid and are simply skipped when
                // the result is null or empty.
                dtSonuc = (DataTable) SrvLib.mthCallFunction(string.Concat(new string[] { trString.Value(0x23c50), SrvLib.SubeKodu, trString.Value(0x23c94), SrvLib.Deviceid, trString.Value(0x8c) }));
                if ((dtSonuc != null) && (dtSonuc.Rows.Count > 0))
                {
                    SrvLib.CihazAciklama = dtSonuc.Rows[0][trString.Value(0x1ee6)].ToString();
                    SrvLib.AlertServerName = dtSonuc.Rows[0][trString.Value(0x23cc4)].ToString();
                    // LotluIslem is set only when that column exists in the result; otherwise it
                    // keeps its earlier value.
                    if (dtSonuc.Columns.IndexOf(trString.Value(0x23cde)) > -1)
                    {
                        SrvLib.LotluIslem = dtSonuc.Rows[0][trString.Value(0x23cde)].ToString() == trString.Value(0x4ef8);
                    }
                }
                // This lookup and the next differ only in their suffix, and both read the same
                // column, into MikBarBas and then MikBarBolen; an empty result leaves the existing
                // value untouched.
                dtSonuc = (DataTable) SrvLib.mthCallFunction(trString.Value(0x33de) + SrvLib.SubeKodu + trString.Value(0x23cf6));
                if (dtSonuc.Rows.Count > 0)
                {
                    SrvLib.MikBarBas = dtSonuc.Rows[0][trString.Value(0x346e)].ToString();
                }
                dtSonuc = (DataTable) SrvLib.mthCallFunction(trString.Value(0x33de) + SrvLib.SubeKodu + trString.Value(0x23d50));
                if (dtSonuc.Rows.Count > 0)
                {
                    SrvLib.MikBarBolen = dtSonuc.Rows[0][trString.Value(0x346e)].ToString();
                }
                // SubeAdi, read here, appears in the welcome message shown after the block.
                dtSonuc = (DataTable) SrvLib.mthCallFunction(trString.Value(0x23d9e) + SrvLib.Companyid.ToString() + trString.Value(0x23e28) + SrvLib.SubeId.ToString());
                if (dtSonuc.Rows.Count > 0)
                {
                    SrvLib.SubeNo = dtSonuc.Rows[0][trString.Value(0x1616a)].ToString();
                    SrvLib.SubeAdi = dtSonuc.Rows[0][trString.Value(0x1617a)].ToString();
                }
            }
            catch (Exception ex)
            {
                SrvLib.ErrorLog(ex.ToString());
                SrvLib.MessageBoxShowError(ex.Message);
                return;
            }
            // Reached only when the whole block finishes without returning or throwing.
            this.SrvLib.ShowLCD(this, trString.Value(0x23e4c) + this.SrvLib.EmployeeName + trString.Value(0x23e62) + this.SrvLib.SubeAdi, Color.Green);
            // 0x7d0 is 2000 ms, so the UI thread blocks for two seconds to keep the message
            // visible before the OK result closes the dialog.
            Thread.Sleep(0x7d0);
            base.DialogResult = DialogResult.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmKullanici_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus back to the entry box; it does not start the sign-in.
            if (e.KeyCode == Keys.Return)
            {
                this.zXFZSiqBu8.Focus();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnLisans_Click(object sender, EventArgs e)
        {
            // The license dialog shares this form's SrvLib. An OK result shows a message through
            // MessageBoxShowError, and any other result exits the whole application.
            frmLisans lisans = new frmLisans {
                SrvLib = this.SrvLib
            };
            try
            {
                if (lisans.mthShowDialog() == DialogResult.OK)
                {
                    this.SrvLib.MessageBoxShowError(trString.Value(0x23e78));
                }
                else
                {
                    Application.Exit();
                }
            }
            finally
            {
                if (lisans != null)
                {
                    ((IDisposable) lisans).Dispose();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAyar_Click(object sender, EventArgs e)
        {
            mthApplicationAyar();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPerformans_Click(object sender, EventArgs e)
        {
            // The using block disposes the performance dialog once it closes.
            using (frmPerformans performans = new frmPerformans())
            {
                performans.mthShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmKullanici_Shown(object sender, EventArgs e)
        {
            // Places the caret after any existing text so that typing appends to it.
            this.zXFZSiqBu8.Focus();
            this.zXFZSiqBu8.SelectionStart = this.zXFZSiqBu8.Text.Length;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool mthGuncellemeVarmi()
        {
            bool flag = false;
            // Stores the XML values in the info field, which btnGuncelle_Click later reads at
            // indices 3 and 4.
            info = trXMLImpLib.mthReadXml(trString.Value(0x23ea8), trString.Value(0x23ef2), Application.StartupPath + trString.Value(0x8f0), 1);
            // An update counts as available only when at least two entries exist and entry 1
            // differs from the text of TM85sZL5Gi once trailing whitespace is trimmed; for
            // example, "1.2 " and "1.2" match, so no update is found.
            if (((info != null) && (info.Count > 1)) && (info[1].TrimEnd() != this.TM85sZL5Gi.Text.TrimEnd()))
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes cancels before the XML is read.
            if (MessageBox.Show(trString.Value(0x23f0c), trString.Value(0x240ba), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }
            if (this.mthGuncellemeVarmi())
            {
                // Passes the stored entries 3 and 4, a path built from the startup folder and the
                // fields YqoZio1m9l, fFeZtwb1rE and updater, then closes this form. When no update
                // is found, nothing happens and the form stays open.
                mthUpdate(info[3], info[4], trString.Value(0x17422) + Application.StartupPath + trString.Value(0x8f0), YqoZio1m9l, fFeZtwb1rE, trString.Value(0x240c8), updater);
                base.Close();
            }
        }
    }
}
