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
            // Left-pads with '1' to at least 11 characters; a longer value is left unchanged.
            RmZJcSoSE1 = RmZJcSoSE1.PadLeft(11, '1');
            string xml = Properties.Resources.CityDistricts;
            byte[] data = Encoding.UTF8.GetBytes(xml);
            MemoryStream stream = new MemoryStream(data);
            EHRJwK0SvT = new DataSet();
            EHRJwK0SvT.ReadXml(stream);
            // Tables[0] is expected to hold the cities; FilterDistricts reads districts from
            // Tables[1].
            SrvLib.SetAutoComplete(myhJBJKk6I, EHRJwK0SvT.Tables[0], "");
        }

        private void RestartCallerApp(object sender, EventArgs e) {
            Process[] processes = Process.GetProcessesByName("");
            // Every matching process is killed before the new one starts, so only one instance
            // runs afterwards.
            for (int i = 0; i < processes.Length; i++) {
                processes[i].Kill();
            }
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            // Administrators start the process directly; others go through ProcessStartInfo with a
            // Verb so the shell can ask for elevation.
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
            // A sender whose Name matches this literal takes the 10-digit path; every other box
            // needs 11 digits, so a renamed control silently switches length.
            if (textBox.Name == "") {
                length = 10;
            } else {
                length = 11;
            }
            // Lookup runs only once the exact length is typed, so partial input never queries the
            // data source.
            if (textBox.TextLength != length) {
                return;
            }
            edtactname.Text = "";
            edtactno.Text = "";
            YCBJXATJM1.Enabled = true;
            ArrayList parameters = new ArrayList();
            SrvLib.AddParameter(parameters, "", textBox.Text);
            DataTable table = SrvLib.GetDataTable("", parameters);
            // The finally disposes the table on every path, including when a column lookup throws.
            try {
                if (SrvLib.HasRows(table)) {
                    edtactname.Text = table.Rows[0][""].ToString();
                    edtactname.Text = table.Rows[0][""].ToString();
                    edtactno.Text = table.Rows[0][""].ToString();
                    // A found account is locked checked so the user cannot untick it while the
                    // matched account is shown.
                    YCBJXATJM1.Checked = true;
                    YCBJXATJM1.Enabled = false;
                    // The 11-digit search clears and focuses the 10-digit box, and the 10-digit
                    // search does the reverse, so only one identifier stays filled.
                    if (length == 11) {
                        foCJtAhAW7.Text = "";
                        foCJtAhAW7.Focus();
                    } else if (length == 10) {
                        eSRJRiwW25.Text = "";
                        eSRJRiwW25.Focus();
                    }
                } else {
                    if (eSRJRiwW25.Text != "") {
                        edtactname.Text = "";
                    }
                    edtactname.Text = "";
                    edtactno.Text = "";
                    YCBJXATJM1.Checked = false;
                    YCBJXATJM1.Enabled = true;
                    if (length == 11) {
                        foCJtAhAW7.Text = "";
                    } else if (length == 10) {
                        eSRJRiwW25.Text = "";
                    }
                }
            } finally {
                if (table != null) {
                    table.Dispose();
                }
            }
        }

        private void FilterDistricts(object sender, EventArgs e) {
            try {
                // Any failure, such as the data not loaded yet or the city text breaking the
                // filter expression, is swallowed and leaves the district list unchanged.
                DataView cities = new DataView(EHRJwK0SvT.Tables[0]);
                cities.RowFilter = string.Concat("", myhJBJKk6I.Text, "");
                if (cities.ToTable().Rows.Count > 0) {
                    DataView districts = new DataView(EHRJwK0SvT.Tables[1]);
                    // Only the first matching city row selects the districts.
                    districts.RowFilter = string.Concat("", cities.ToTable().Rows[0][""].ToString());
                    SrvLib.SetAutoComplete(FkYJ5avdl1, districts.ToTable(), "");
                }
            } catch (Exception) {
            }
        }

        private void ValidateTaxNumber(object sender, EventArgs e) {
            if (foCJtAhAW7.TextLength != 10) {
                return;
            }
            if (!SrvLib.IsValidTaxNumber(foCJtAhAW7.Text)) {
                SrvLib.ShowNotification("", "" + foCJtAhAW7.Text, 2);
            }
        }

        private void ValidateIdentityNumber(object sender, EventArgs e) {
            if (eSRJRiwW25.TextLength != 11) {
                return;
            }
            if (!SrvLib.IsValidIdentityNumber(eSRJRiwW25.Text)) {
                SrvLib.ShowNotification("", "" + eSRJRiwW25.Text, 2);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (HBKJU7qH9h != null)) {
                HBKJU7qH9h.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
