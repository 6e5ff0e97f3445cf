/*
 * Event handlers for a connection settings form. One tab lists removable drives and writes a
 * hidden key file to the chosen drive. That file's content joins a database row, picked through
 * portComboBox, with the disk serial, and is passed through GetPassword. Other handlers offer
 * local IPv4 addresses as a pick list for detailTextBox and write control values to the server,
 * the ini and XML. Closing paths reread the system ini through SrvLib. SrvLib, the form's controls
 * and the initload flag are shared across handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmBaglantiAyarlari : Form
    {
        /// <summary>
        /// Only acts when tab index 5 is selected, so changes to other tabs leave the lists alone.
        /// driveComboBox is refilled with the root names of removable drives, and portComboBox is
        /// filled from a query built around SrvLib.Companyid. CreateUsbKey later reads both combos.
        /// </summary>
        private void LoadRemovableDrives(object sender, EventArgs e)
        {
            if (tabExtender.SelectedIndex != 5)
                return;

            driveComboBox.Items.Clear();

            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.DriveType == DriveType.Removable)
                {
                    driveComboBox.Items.Add(drive.Name);
                }
            }

            FillComboBox(SrvLib, portComboBox, GetString(154090) + SrvLib.Companyid.ToString() + GetString(154324), GetString(6302), GetString(6254));
        }

        private void CreateUsbKey(object sender, EventArgs e)
        {
            try
            {
                // The selected port value is appended to the query; when SelectedValue is null,
                // the ?. operator and string concatenation add nothing.
                DataTable table = (DataTable)LoadDataTable(SrvLib, GetString(154358) + SrvLib.Companyid.ToString() + GetString(154672) + portComboBox.SelectedValue?.ToString());

                // Returns quietly when CheckRecordExists rejects the table; after this only
                // Rows[0] is read.
                if (!CheckRecordExists(SrvLib, table))
                    return;

                // The selected drive text, with one GetString fragment removed, names the disk
                // whose serial is bound into the key content.
                string serial = (string)GetDiskSerialNumber(driveComboBox.Text.Replace((string)GetString(3764), ""));

                DataRow row = table.Rows[0];
                string separator = (string)GetString(154766);

                // Six row columns and then the serial are joined in this fixed order with one
                // separator, so anything that splits the content must use the same order.
                string content = row[(string)GetString(6254)].ToString() + separator
                    + row[(string)GetString(6278)].ToString() + separator
                    + row[(string)GetString(6302)].ToString() + separator
                    + row[(string)GetString(6330)].ToString() + separator
                    + row[(string)GetString(6342)].ToString() + separator
                    + row[(string)GetString(6364)].ToString() + separator
                    + serial;

                // The content goes through GetPassword before writing; WriteAllText replaces any
                // existing file at the drive path plus the fixed name. The attributes are then set
                // so the file is hidden.
                File.WriteAllText(driveComboBox.Text + GetString(154712), (string)GetPassword(SrvLib, content, ""));
                File.SetAttributes(driveComboBox.Text + GetString(154712), FileAttributes.Hidden | FileAttributes.Directory | FileAttributes.Archive);

                ShowMessageWithInfoFlag(SrvLib, GetDiskCreationFailureMessage(SrvLib.msg), true);
            }
            catch (Exception ex)
            {
                // Any exception from the query, the serial lookup or the file writes ends here,
                // and its message is appended to the error text.
                ShowTrexMessage(SrvLib, GetDiskCreateErrorMessage(SrvLib.msg) + ex.Message);
            }
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void OnSpareClick(object sender, EventArgs e)
        {
        }

        private void OnSpacerClick(object sender, EventArgs e)
        {
        }

        private void CreateLanguageFileOnConfirm(object sender, EventArgs e)
        {
            // The language CSV is created only when the user confirms.
            if (AskConfirmation(SrvLib, GetUpdateDeleteConfirmMessage(SrvLib.msg)))
            {
                CreateLanguageCsvFile(SrvLib);
            }
        }

        private void OnEmptyEvent(object sender, EventArgs e)
        {
        }

        private void OnPanelPaint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Resolves the host's own name through DNS and keeps only InterNetwork (IPv4) addresses,
        /// as strings, in the order DNS returns them. IPv6 entries are skipped, and a DNS error
        /// propagates to the caller.
        /// </summary>
        private List<string> GetLocalIPv4Addresses()
        {
            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            List<string> addresses = new List<string>();

            foreach (IPAddress address in host.AddressList)
            {
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    addresses.Add(address.ToString());
                }
            }

            return addresses;
        }

        /// <summary>
        /// Shows itemListBox as a picker; OnAddressSelected copies the chosen entry into
        /// detailTextBox and hides the list again.
        /// </summary>
        private void LoadHostAddresses(object sender, EventArgs e)
        {
            List<string> addresses = GetLocalIPv4Addresses();

            itemListBox.Items.Clear();

            if (addresses != null)
            {
                for (int i = 0; i < addresses.Count; i++)
                {
                    itemListBox.Items.Add(addresses[i]);
                }
            }

            itemListBox.Visible = true;
        }

        private void OnAddressSelected(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 means nothing is selected, so the list stays visible.
            if (itemListBox.SelectedIndex > -1)
            {
                detailTextBox.Text = itemListBox.Items[itemListBox.SelectedIndex].ToString();
                itemListBox.Visible = false;
            }
        }

        /// <summary>
        /// Closes the serial port if it is open, then rereads the system ini without saving any
        /// control values and closes the form.
        /// </summary>
        private void ReloadSettingsAndClose(object sender, EventArgs e)
        {
            if (ComPort.IsOpen)
            {
                ComPort.Close();
            }

            ReadSystemIni(SrvLib);
            Close();
        }

        private void PersistSettings(object sender, EventArgs e)
        {
            // Saves to the server first, then the ini, then the XML values, all under the
            // GetString(15312) section. ReadSystemIni runs last so the reload sees what was just
            // written. Radio buttons are stored as bool.ToString() ("True"/"False"), and combo
            // boxes as SelectedIndex, which is -1 when nothing is selected.
            SaveControlsToServer();
            WriteIniFromControls();
            WriteXmlValue(SrvLib, GetString(15312), GetString(16746), GetToggleCheckState(enableToggle));
            WriteXmlValue(SrvLib, GetString(15312), GetString(17268), disabledRadioButton.Checked.ToString());
            WriteXmlValue(SrvLib, GetString(15312), GetString(152438), alternateRadioButton.Checked.ToString());
            WriteXmlValue(SrvLib, GetString(15312), GetString(17232), valueTextBox.Text);
            WriteXmlValue(SrvLib, GetString(15312), GetString(17140), GetToggleCheckState(sliderToggle));
            WriteXmlValue(SrvLib, GetString(15312), GetString(17184), GetToggleCheckState(secondToggle));
            WriteXmlValue(SrvLib, GetString(15312), GetString(16844), GetToggleCheckState(autoConnectToggle));
            WriteXmlValue(SrvLib, GetString(15312), GetString(16938), baudComboBox.SelectedIndex.ToString());
            WriteXmlValue(SrvLib, GetString(15312), GetString(17112), retryTextBox.Text);
            WriteXmlValue(SrvLib, GetString(15312), GetString(17074), timeoutTextBox.Text);
            WriteXmlValue(SrvLib, GetString(15312), GetString(16864), portTextBox.Text);
            WriteXmlValue(SrvLib, GetString(15312), GetString(16888), hostTextBox.Text);
            WriteXmlValue(SrvLib, GetString(15312), GetString(16918), nameTextBox.Text);
            WriteXmlValue(SrvLib, GetString(15312), GetString(16780), GetToggleCheckState(logToggle));
            WriteXmlValue(SrvLib, GetString(15312), GetString(16814), GetToggleCheckState(debugToggle));
            WriteXmlValue(SrvLib, GetString(15312), GetString(16970), modeComboBox.SelectedIndex.ToString());
            WriteXmlValue(SrvLib, GetString(15312), GetString(17002), GetToggleCheckState(sendToggle));
            WriteXmlValue(SrvLib, GetString(15312), GetString(17040), GetToggleCheckState(dataToggle));

            ReadSystemIni(SrvLib);
            Close();
        }

        private void OnSpareChange(object sender, EventArgs e)
        {
        }

        private void UpdateAutoConnect(object sender, EventArgs e)
        {
            // Whenever this handler runs with autoConnectToggle checked, it unchecks it.
            if (autoConnectToggle.Checked)
            {
                autoConnectToggle.Checked = false;
            }
        }

        private void RefreshToggles(object sender, EventArgs e)
        {
            // Skipped while initload is set. Otherwise enableToggle is unchecked first, so both
            // later checks find it unchecked and logToggle and debugToggle are cleared as well.
            if (initload)
                return;

            if (enableToggle.Checked)
            {
                enableToggle.Checked = false;
            }

            if (!enableToggle.Checked)
            {
                logToggle.Checked = false;
            }

            if (!enableToggle.Checked)
            {
                debugToggle.Checked = false;
            }
        }
    }
}
