/*
 * Handles the form's events: an embedded XML resource is loaded into the shared DataSet dsIlIlce,
 * whose first table feeds edtIl's autocomplete and whose second table, filtered by the row
 * matching edtIl, feeds edtIlce. LoadCityData must therefore run before FilterDistricts, or the
 * filter's exception is caught and ignored. The other handlers act only once a text box holds an
 * exact number of characters, then look up an account through SrvLib or check a number and notify
 * on failure.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;

#endregion

namespace dalreRex
{
    public partial class frmCaller : Form
    {
        private void LoadCityData(object sender, EventArgs e) {
            // PadLeft leaves a value of 11 or more characters unchanged and fills shorter ones
            // with leading '1's, so "42" becomes "11111111142".
            RmZJcSoSE1 = RmZJcSoSE1.PadLeft(11, '1');
            string xml = Properties.Resources.CityDistricts;
            // The XML text is turned into UTF-8 bytes behind a MemoryStream so ReadXml can build
            // the tables that later code reads as Tables[0] and Tables[1].
            byte[] data = Encoding.UTF8.GetBytes(xml);
            MemoryStream stream = new MemoryStream(data);
            dsIlIlce = new DataSet();
            dsIlIlce.ReadXml(stream);
            SrvLib.SetAutoComplete(edtIl, dsIlIlce.Tables[0], "");
        }

        private void RestartCallerApp(object sender, EventArgs e) {
            // Each process returned for the name is killed before a new one is started.
            Process[] processes = Process.GetProcessesByName("");
            for (int i = 0; i < processes.Length; i++) {
                processes[i].Kill();
            }
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            // An administrator starts the process directly; anyone else goes through a
            // ProcessStartInfo that carries a Verb.
            if (principal.IsInRole(WindowsBuiltInRole.Administrator)) {
                Process.Start("");
                return;
            }
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "";
            startInfo.Verb = "";
            Process.Start(startInfo);
        }

        private void SearchAccount(object sender, EventArgs e) {
            TextBox textBox = (TextBox)sender;
            int length;
            // The expected length depends on which box raised the event: 10 for the box with that
            // name, 11 for any other.
            if (textBox.Name == "") {
                length = 10;
            } else {
                length = 11;
            }
            // Nothing happens until the length is exact, so 9 or 12 characters do nothing.
            if (textBox.TextLength != length) {
                return;
            }
            // Fields are cleared before the query, so if it throws no earlier account stays on
            // screen.
            edtactname.Text = "";
            edtactno.Text = "";
            chkKayitli.Enabled = true;
            ArrayList parameters = new ArrayList();
            SrvLib.AddParameter(parameters, "", textBox.Text);
            DataTable table = SrvLib.GetDataTable("", parameters);
            try {
                // Only the first row is used; a hit checks and locks chkKayitli, while a miss
                // unchecks and unlocks it.
                if (SrvLib.HasRows(table)) {
                    edtactname.Text = table.Rows[0][""].ToString();
                    edtactname.Text = table.Rows[0][""].ToString();
                    edtactno.Text = table.Rows[0][""].ToString();
                    chkKayitli.Checked = true;
                    chkKayitli.Enabled = false;
                    if (length == 11) {
                        edtVergiNo.Text = "";
                        edtVergiNo.Focus();
                    } else if (length == 10) {
                        edtTcKimlik.Text = "";
                        edtTcKimlik.Focus();
                    }
                } else {
                    if (edtTcKimlik.Text != "") {
                        edtactname.Text = "";
                    }
                    edtactname.Text = "";
                    edtactno.Text = "";
                    chkKayitli.Checked = false;
                    chkKayitli.Enabled = true;
                    if (length == 11) {
                        edtVergiNo.Text = "";
                    } else if (length == 10) {
                        edtTcKimlik.Text = "";
                    }
                }
            } finally {
                // The table is disposed whether filling the fields succeeds or throws.
                if (table != null) {
                    table.Dispose();
                }
            }
        }

        private void FilterDistricts(object sender, EventArgs e) {
            try {
                DataView cities = new DataView(dsIlIlce.Tables[0]);
                cities.RowFilter = string.Concat("", edtIl.Text, "");
                // If no row matches edtIl, edtIlce keeps its current autocomplete list.
                if (cities.ToTable().Rows.Count > 0) {
                    DataView districts = new DataView(dsIlIlce.Tables[1]);
                    districts.RowFilter = string.Concat("", cities.ToTable().Rows[0][""].ToString());
                    SrvLib.SetAutoComplete(edtIlce, districts.ToTable(), "");
                }
            } catch (Exception) {
            }
        }

        private void ValidateTaxNumber(object sender, EventArgs e) {
            // The check runs only at exactly 10 characters; ValidateIdentityNumber does the same
            // at 11.
            if (edtVergiNo.TextLength != 10) {
                return;
            }
            if (!SrvLib.IsValidTaxNumber(edtVergiNo.Text)) {
                SrvLib.ShowNotification("", "" + edtVergiNo.Text, 2);
            }
        }

        private void ValidateIdentityNumber(object sender, EventArgs e) {
            if (edtTcKimlik.TextLength != 11) {
                return;
            }
            if (!SrvLib.IsValidIdentityNumber(edtTcKimlik.Text)) {
                SrvLib.ShowNotification("", "" + edtTcKimlik.Text, 2);
            }
        }

        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
