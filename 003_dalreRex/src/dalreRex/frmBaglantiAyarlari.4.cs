/*
 * Handles the Save, Cancel and company-refresh buttons of a connection settings form, storing
 * values through SrvLib under one settings section. Save first asks the background worker to stop.
 * It writes the connection fields only when the clicked button's text matches one value, and only
 * after a company and branch are chosen and the device number is found free in that company. The
 * remaining option controls are written for either button. Settings are then reloaded, the shared
 * database connection is closed, and the form's connection and settings are initialised again
 * before the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VelveVia;
using DRANOTROExLibrary;
using System.Security.Policy;
using MindFusion.Drawing;
using System.Web.Services;

namespace dalreRex {
    public partial class frmBaglantiAyarlari : Form
    {
        /// <summary>
        /// Close runs after the try/catch, so the form closes after a successful save and after an
        /// exception. The validation returns exit before reaching it and leave the form open.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // CancelAsync only requests cancellation, so the worker may still be running while
                // the settings below are written.
                if (bgwBaglanti.IsBusy)
                    bgwBaglanti.CancelAsync();

                // Every WriteSetting call in this handler uses this one section name.
                string section = "str13834";

                // The branch depends on the clicked button's text. Only the matching button checks
                // and writes server, database, user, password, device, branch and company. For any
                // other button those stored values stay as they were.
                if ((sender as LollipopButton).Text == "str114460")
                {
                    // Both selections must be present because their values are converted with
                    // ToString and written below.
                    if (cmbFirma.SelectedValue == null || cmbSube.SelectedValue == null)
                    {
                        SrvLib.ShowMessage("str114482");
                        return;
                    }

                    // The company value and device id are joined with fixed pieces into one query.
                    // Single quotes in the id are doubled, the usual escaping for SQL text
                    // literals, so an id typed as A'1 is sent as A''1.
                    object registeredDevice = SrvLib.ExecuteScalar(string.Concat(new string[]
                    {
                        "str114538",
                        cmbFirma.SelectedValue.ToString(),
                        "str114652",
                        txtDeviceId.Text.Replace("'", "''"),
                        "str140"
                    }));
                    // A match means another device already uses this number in the selected
                    // company, so saving stops before any setting is written. If the query returns
                    // null, no other device uses this number and saving goes on.
                    if (registeredDevice != null && registeredDevice.ToString() == txtDeviceId.Text)
                    {
                        SrvLib.ShowMessage("str114696");
                        return;
                    }

                    // The password is written as typed, while txtOption14 further down passes
                    // through SrvLib.Encrypt first.
                    SrvLib.WriteSetting(section, "str13858", txtServer.Text);
                    SrvLib.WriteSetting(section, "str13882", txtDatabase.Text);
                    SrvLib.WriteSetting(section, "str13902", txtUser.Text);
                    SrvLib.WriteSetting(section, "str13928", txtPassword.Text);
                    SrvLib.WriteSetting(section, "str13982", txtDeviceId.Text);
                    SrvLib.WriteSetting(section, "str14006", cmbSube.SelectedValue.ToString());
                    SrvLib.WriteSetting(section, "str4618", cmbFirma.SelectedValue.ToString());
                    SrvLib.WriteSetting(section, "str14194", chkOption1.Checked.ToString());
                }

                // These writes run for either button. Check boxes are stored as "True" or "False".
                // NumericUpDown values are decimals, so ToString follows the current culture, and
                // 2.5 may be stored as "2,5".
                SrvLib.WriteSetting(section, "str112674", chkOption2.Checked.ToString());
                SrvLib.WriteSetting(section, "str112652", chkOption3.Checked.ToString());
                SrvLib.WriteSetting(section, "str15060", chkOption4.Checked.ToString());
                SrvLib.WriteSetting(section, "str15546", txtOption1.Text);
                SrvLib.WriteSetting(section, "str14478", chkOption5.Checked.ToString());
                SrvLib.WriteSetting(section, "str112700", chkOption6.Checked.ToString());
                SrvLib.WriteSetting(section, "str113040", txtOption2.Text);
                SrvLib.WriteSetting(section, "str15082", chkOption7.Checked.ToString());
                SrvLib.WriteSetting(section, "str112480", txtOption3.Text);
                SrvLib.WriteSetting(section, "str112624", chkOption8.Checked.ToString());
                SrvLib.WriteSetting(section, "str112736", chkOption9.Checked.ToString());
                SrvLib.WriteSetting(section, "str112504", numOption1.Value.ToString());
                SrvLib.WriteSetting(section, "str112542", numOption2.Value.ToString());
                SrvLib.WriteSetting(section, "str112754", chkOption10.Checked.ToString());
                SrvLib.WriteSetting(section, "str14954", chkOption11.Checked.ToString());
                SrvLib.WriteSetting(section, "str112790", chkOption12.Checked.ToString());
                SrvLib.WriteSetting(section, "str112828", chkOption13.Checked.ToString());
                SrvLib.WriteSetting(section, "str13954", chkOption14.Checked.ToString());
                SrvLib.WriteSetting(section, "str67984", txtOption4.Text);
                SrvLib.WriteSetting(section, "str15018", chkOption15.Checked.ToString());
                SrvLib.WriteSetting(section, "str112864", chkOption16.Checked.ToString());
                SrvLib.WriteSetting(section, "str112900", chkOption17.Checked.ToString());
                SrvLib.WriteSetting(section, "str112926", chkOption18.Checked.ToString());
                SrvLib.WriteSetting(section, "str114830", chkOption19.Checked.ToString());
                SrvLib.WriteSetting(section, "str112582", numOption3.Value.ToString());
                SrvLib.WriteSetting(section, "str14504", txtOption5.Text);
                SrvLib.WriteSetting(section, "str14530", txtOption6.Text);
                // Combo boxes here store SelectedIndex rather than the item. An empty selection is
                // stored as -1, and reordering the items changes what a stored number refers to.
                SrvLib.WriteSetting(section, "str113362", cmbOption1.SelectedIndex.ToString());
                SrvLib.WriteSetting(section, "str113394", txtOption7.Text);
                SrvLib.WriteSetting(section, "str113440", txtOption8.Text);
                SrvLib.WriteSetting(section, "str113504", txtOption9.Text);
                SrvLib.WriteSetting(section, "str113560", txtOption10.Text);
                SrvLib.WriteSetting(section, "str113626", txtOption11.Text);
                SrvLib.WriteSetting(section, "str113716", txtOption12.Text);
                SrvLib.WriteSetting(section, "str113764", txtOption13.Text);
                SrvLib.WriteSetting(section, "str113820", chkOption20.Checked.ToString());
                SrvLib.WriteSetting(section, "str113880", chkOption21.Checked.ToString());
                SrvLib.WriteSetting(section, "str113926", chkOption22.Checked.ToString());
                SrvLib.WriteSetting(section, "str113966", chkOption23.Checked.ToString());
                // This is the only value in the handler encrypted before it is written.
                SrvLib.WriteSetting(section, "str113676", SrvLib.Encrypt(txtOption14.Text).ToString());
                SrvLib.WriteSetting(section, "str14568", cmbOption2.SelectedIndex.ToString());
                SrvLib.WriteSetting(section, "str14596", cmbOption3.SelectedIndex.ToString());
                SrvLib.WriteSetting(section, "str112954", chkOption24.Checked.ToString());
                SrvLib.WriteSetting(section, "str112998", chkOption25.Checked.ToString());
                SrvLib.WriteSetting(section, "str14656", chkOption26.Checked.ToString());
                SrvLib.WriteSetting(section, "str14756", chkOption27.Checked.ToString());
                SrvLib.WriteSetting(section, "str14708", chkOption28.Checked.ToString());
                SrvLib.WriteSetting(section, "str14622", txtOption15.Text);
                SrvLib.WriteSetting(section, "str14796", chkOption29.Checked.ToString());
                SrvLib.WriteSetting(section, "str14830", chkOption30.Checked.ToString());
                SrvLib.WriteSetting(section, "str14868", chkOption31.Checked.ToString());
                SrvLib.WriteSetting(section, "str14912", chkOption32.Checked.ToString());
                SrvLib.WriteSetting(section, "str14986", chkOption33.Checked.ToString());
                SrvLib.WriteSetting(section, "str14452", chkOption34.Checked.ToString());
                SrvLib.WriteSetting(section, "str15534", chkOption35.Checked.ToString());

                // These steps run only after every write succeeds. An exception in any
                // WriteSetting skips the reload and reinitialisation and jumps to the message.
                SrvLib.LoadSettings();
                SrvLib.dbGlobal.Close();
                InitializeConnection();
                LoadFormSettings();
            }
            catch (Exception ex)
            {
                // The exception text is appended to a fixed message, and the form still closes
                // afterwards.
                SrvLib.ShowMessage("str114852" + ex.Message);
            }
            Close();
        }

        /// <summary>
        /// Cancel writes nothing. It stops the worker if busy, reads the stored settings back
        /// through SrvLib.LoadSettings, and closes the form.
        /// </summary>
        private void btnIptal_Click(object sender, EventArgs e)
        {
            if (bgwBaglanti.IsBusy)
                bgwBaglanti.CancelAsync();
            SrvLib.LoadSettings();
            Close();
        }

        /// <summary>
        /// Copies the typed connection values into SrvLib's shared fields without saving them.
        /// Companyid and Cperiodid are reset to 0 first, so with no company selected Companyid
        /// stays 0. SubeId is not reset and keeps its earlier value when no branch is selected. A
        /// selected company value of "12" becomes 12 through SrvLib.ToInt.
        /// </summary>
        private void ApplyConnectionInfo()
        {
            SrvLib.ServerName = txtServer.Text;
            SrvLib.DatabaseName = txtDatabase.Text;
            SrvLib.Sqlpass = txtPassword.Text;
            SrvLib.Sqluser = txtUser.Text;
            SrvLib.Companyid = 0;
            SrvLib.Cperiodid = 0;
            if (cmbFirma.SelectedValue != null)
                SrvLib.Companyid = SrvLib.ToInt(cmbFirma.SelectedValue.ToString());
            if (cmbSube.SelectedValue != null)
                SrvLib.SubeId = SrvLib.ToInt(cmbSube.SelectedValue.ToString());
            SrvLib.Deviceid = txtDeviceId.Text;
        }

        /// <summary>
        /// The typed values are applied and the shared connection closed before the company combo
        /// is refilled. The previous selection is captured before FillCombo and restored afterwards
        /// only if there was one.
        /// </summary>
        private void btnFirmaYenile_Click(object sender, EventArgs e)
        {
            ApplyConnectionInfo();
            SrvLib.dbGlobal.Close();
            object selectedCompany = cmbFirma.SelectedValue;
            SrvLib.FillCombo(cmbFirma, "str113060", "str113188", "str4618");
            if (selectedCompany != null)
                cmbFirma.SelectedValue = selectedCompany;
        }
    }
}
