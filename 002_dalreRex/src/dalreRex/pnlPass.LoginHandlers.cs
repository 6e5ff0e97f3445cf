/*
 * Runs the password panel's login and the handlers for its side buttons. HandleLogin escapes the
 * typed password and, when a branch is set, resolves it to one employee id in loginResult. It then
 * re-queries the user and fills SrvLib's user, device, barcode and branch fields, in that order,
 * and closes the form with DialogResult.OK only if every step succeeds. Each failure shows a
 * message through SrvLib and returns with the form still open, so the user can retry. The other
 * handlers open the license, performance and connection-settings dialogs, start the service app,
 * or route the Enter key to focus or login.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class pnlPass : Form
    {
        /// <summary>
        /// The outcome is passed on only through DialogResult, which is set after every lookup has
        /// passed. sender and e are never read, so callers may pass null.
        /// </summary>
        private void HandleLogin(object sender, System.EventArgs e)
        {
            DataTable tbl = null;
            // Apostrophes are doubled because the password is placed inside quoted SQL text, so
            // O'k becomes O''k.
            string password = edtSifre.Text.Replace("'", "''");
            // The per-branch check runs only for a positive SubeId. Otherwise loginResult keeps
            // whatever value it already holds, and the zero check below decides what happens.
            if (SrvLib.SubeId > 0)
            {
                failCount = SrvLib.SubeId;
                tbl = SrvLib.Sql(LookupString(190382) + password + LookupString(2794));
                try
                {
                    if (HasRecord(SrvLib, tbl))
                    {
                        // A password that matches more than one row is refused, because the
                        // password alone then does not pick out a single user.
                        if (tbl.Rows.Count > 1)
                        {
                            ShakeControl(SrvLib, this);
                            SrvLib.MessageView(GetUserNotLoggedInMessage(SrvLib.msg));
                            edtSifre.Focus();
                            edtSifre.Text = "";
                            return;
                        }
                        // The second query pairs Companyid with the matched useridentifier. Only
                        // when it returns a row is employeeid taken as loginResult.
                        DataTable tbl2 = SrvLib.Sql(LookupString(190564) + SrvLib.Companyid.ToString() + LookupString(190840) + tbl.Rows[0]["useridentifier"].ToString());
                        try
                        {
                            if (tbl2.Rows.Count > 0)
                            {
                                loginResult = FieldToInt(SrvLib, tbl.Rows[0]["employeeid"]);
                            }
                            else
                            {
                                ShakeControl(SrvLib, this);
                                SrvLib.MessageView(GetNoPersonnelMessage(SrvLib.msg));
                                edtSifre.Focus();
                                edtSifre.Text = "";
                                return;
                            }
                        }
                        finally
                        {
                            // Both tables are disposed in finally blocks, so the early returns
                            // inside the try blocks still release them.
                            if (tbl2 != null)
                                tbl2.Dispose();
                        }
                    }
                    else
                    {
                        ShakeControl(SrvLib, this);
                        SrvLib.MessageView(GetUserNotFoundMessage(SrvLib.msg));
                        edtSifre.Focus();
                        edtSifre.Text = "";
                        return;
                    }
                }
                finally
                {
                    if (tbl != null)
                        tbl.Dispose();
                }
            }

            // Zero means no employee was resolved, and this is reported with the deleted-personnel
            // message.
            if (loginResult == 0)
            {
                ShowMessageKind(SrvLib, GetPersonnelDeletedMessage(SrvLib.msg), true);
                return;
            }

            try
            {
                // Online is cleared before the queries and is not set back on any path in this
                // method.
                SrvLib.Online = false;
                // The empty check uses the raw box text, not the escaped copy used in the queries.
                if (edtSifre.Text == "")
                {
                    SrvLib.MessageView(GetPasswordRequiredMessage(SrvLib.msg));
                    return;
                }
                SrvLib.Sql((string)LookupString(190876));
                RunCommand(SrvLib, LookupString(190942), null);

                // If Sql returns null, a second query with a different prefix is tried through
                // GetDataTableByQuery. Null from both counts as a connection failure, while a
                // non-null table with no rows means no matching user.
                tbl = SrvLib.Sql(LookupString(191042) + password + LookupString(191226) + loginResult.ToString());
                if (tbl == null)
                {
                    tbl = (DataTable)GetDataTableByQuery(SrvLib, LookupString(191264) + password + LookupString(191226) + loginResult.ToString());
                    if (tbl == null)
                    {
                        ShowPrompt(SrvLib, GetServerConnectionErrorMessage(SrvLib.msg));
                        return;
                    }
                }

                if (tbl.Rows.Count == 0)
                {
                    ShakeControl(SrvLib, this);
                    SrvLib.MessageView(GetUserNotFoundMessage(SrvLib.msg));
                    return;
                }

                // The admin flag is assigned only when a role row exists. Otherwise UserAdminmi
                // keeps its previous value.
                DataTable roles = SrvLib.Sql(LookupString(191424) + tbl.Rows[0]["useridentifier"]?.ToString() + LookupString(2794));
                if (HasRecord(SrvLib, roles))
                {
                    SrvLib.UserAdminmi = FieldToBoolean(SrvLib, roles.Rows[0]["isadmin"]);
                }
                SrvLib.UserId = StrToInt(SrvLib, tbl.Rows[0]["useridentifier"].ToString());
                SrvLib.EmployeeId = StrToInt(SrvLib, tbl.Rows[0]["employeeid"].ToString());
                SrvLib.EmployeeName = tbl.Rows[0]["username"].ToString();
                SrvLib.TekUser = tbl.Rows[0][(string)LookupString(94254)].ToString();
                SrvLib.TekPass = tbl.Rows[0][(string)LookupString(94244)].ToString();
                // TeraziliSatis is true whenever the XML setting holds any non-empty string.
                SrvLib.TeraziliSatis = (string)GetXmlValue(SrvLib, "TERAZİLİ SATIŞ", "LÜTFEN TERAZİLİ SATIŞ BARKOD BAŞLANGIC İLK RAKAMINI BELİRLEYİNİZ.", "") != "";

                // If the device query returns null or no rows, the device fields keep their
                // previous values.
                tbl = SrvLib.Sql(string.Concat(LookupString(191514), GetCompanyWhere(SrvLib), LookupString(191582), SrvLib.Deviceid, LookupString(2794)));
                if (tbl != null)
                {
                    if (tbl.Rows.Count > 0)
                    {
                        SrvLib.CihazAciklama = tbl.Rows[0][(string)LookupString(9376)].ToString();
                        SrvLib.AlertServerName = tbl.Rows[0][(string)LookupString(191630)].ToString();
                        // The column is probed with IndexOf, so a device table without it does not
                        // throw, and LotluIslem then stays unchanged.
                        if (tbl.Columns.IndexOf((string)LookupString(191656)) > -1)
                        {
                            SrvLib.LotluIslem = tbl.Rows[0][(string)LookupString(191656)].ToString() == (string)LookupString(17302);
                        }
                    }
                }

                // This query and the next share a prefix and read the same column, differing only
                // in their suffix. MikBarBas and MikBarBolen are set only when a row comes back.
                tbl = SrvLib.Sql(string.Concat(LookupString(14756), GetCompanyWhere(SrvLib), LookupString(191680)));
                if (tbl.Rows.Count > 0)
                {
                    SrvLib.MikBarBas = tbl.Rows[0][(string)LookupString(14900)].ToString();
                }

                tbl = SrvLib.Sql(string.Concat(LookupString(14756), GetCompanyWhere(SrvLib), LookupString(191770)));
                if (tbl.Rows.Count > 0)
                {
                    SrvLib.MikBarBolen = tbl.Rows[0][(string)LookupString(14900)].ToString();
                }

                // Branch number and name are looked up from Companyid and SubeId. SubeAdi is then
                // shown in the welcome message below.
                tbl = SrvLib.Sql(LookupString(191848) + SrvLib.Companyid.ToString() + LookupString(191986) + SrvLib.SubeId.ToString());
                if (tbl.Rows.Count > 0)
                {
                    SrvLib.SubeNo = tbl.Rows[0]["subeno"].ToString();
                    SrvLib.SubeAdi = tbl.Rows[0]["subename"].ToString();
                }
            }
            catch (Exception Ex)
            {
                // Any exception from the queries is logged and shown. The return leaves
                // DialogResult unset, so the form stays open.
                WriteLog(SrvLib, Ex.Message, Ex);
                SrvLib.MessageView(Ex.Message);
                return;
            }

            SrvLib.ShowMesaj(this, string.Concat(GetCashierName(SrvLib.msg), SrvLib.EmployeeName, LookupString(192022), GetBranchName(SrvLib.msg), SrvLib.SubeAdi), System.Drawing.Color.Tomato, false, POS.Controls.POSLoader.LoaderTheme.Default);
            // Setting DialogResult on a modal form closes it and hands OK back to the caller of
            // ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void pnlPass_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter here only moves focus to the password box. Submitting is handled by
            // OnSubmitKeyDown.
            bool isEnter = e.KeyCode == Keys.Return;
            if (isEnter)
            {
                this.edtSifre.Focus();
            }
        }

        private void pnlPass_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void ShowLicenseDialog(object sender, System.EventArgs e)
        {
            LordaTia.frmLisans frm = new LordaTia.frmLisans();
            try
            {
                // The dialog receives the shared SrvLib before it is shown.
                frm.SrvLib = SrvLib;
                // An OK result shows the activation message first. On every outcome the method
                // then calls RestartApplication.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.SrvLib.MessageView(GetSystemPosActivationMessage(this.SrvLib.msg));
                }
                else
                {
                    RestartApplication();
                }
                RestartApplication();
            }
            finally
            {
                if (frm != null)
                    frm.Dispose();
            }
        }

        private void btnServisModu_Click(object sender, System.EventArgs e)
        {
            StartServiceApp();
        }

        private void ShowPerformanceDialog(object sender, System.EventArgs e)
        {
            frmPerformans frm = new frmPerformans();
            try
            {
                frm.ShowDialog();
            }
            finally
            {
                if (frm != null)
                    frm.Dispose();
            }
        }

        private void edtSifre_Click(object sender, System.EventArgs e)
        {
            this.edtSifre.Focus();
        }

        private void OnNoOpClick(object sender, System.EventArgs e)
        {

        }

        private void OnPaintNoOp(object sender, PaintEventArgs e)
        {

        }

        private void OnLoadNoOp(object sender, System.EventArgs e)
        {

        }

        private void ShowConnectionSettings(object sender, System.EventArgs e)
        {
            bool err;
            frmBaglantiAyarlari frm = null;
            // HasPermission with this code gates the dialog, and a false result returns without
            // showing anything.
            err = HasPermission(SrvLib, 100016, true);
            if (!err)
            {
                return;
            }
            frm = new frmBaglantiAyarlari();
            try
            {
                // DoEvents lets pending window messages be processed before the dialog is scaled
                // and shown.
                Application.DoEvents();
                ScaleControl(SrvLib, frm);
                frm.SrvLib = SrvLib;
                frm.ShowDialog();
            }
            finally
            {
                if (frm != null)
                    frm.Dispose();
            }
            bool err2;
            // After the dialog closes, the application ends if System.Data.SQLite.dll is missing
            // from ProgramPath.
            err2 = !System.IO.File.Exists(SrvLib.ProgramPath + @"\System.Data.SQLite.dll");
            if (err2)
            {
                ExitApplication();
            }
        }

        private void OnSubmitKeyDown(object sender, KeyEventArgs e)
        {
            // Enter submits the login, passing null EventArgs, which HandleLogin does not read.
            if (e.KeyCode == Keys.Enter)
            {
                HandleLogin(sender, null);
            }
        }
    }
}
