/*
 * Switches the form between two sets of visible controls based on the baud combo box selection,
 * and disposes the component container when the form is disposed.
 */
using System;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmBaglantiAyarlari : Form
    {
        void baudComboBox_SelectedIndexChanged(object sender, EventArgs e) 
        {
            // Only index 1 picks the second layout; any other index, including -1 when nothing is
            // selected, falls to the else branch.
            bool isSecondOption = baudComboBox.SelectedIndex == 1;

            if (isSecondOption)
            {
                // Both branches set the same ten controls to opposite states, so nameTextBox and
                // configLabel show exactly when the other eight hide.
                nameTextBox.Visible = false;
                configLabel.Visible = false;
                timeoutTextBox.Visible = true;
                retryTextBox.Visible = true;
                logToggle.Visible = true;
                debugToggle.Visible = true;
                modeComboBox.Visible = true;
                labelLicenseType.Visible = true;
                hostLabel.Visible = true;
                labelLicenseAuto.Visible = true;
            }
            else
            {
                configLabel.Visible = true;
                nameTextBox.Visible = true;
                timeoutTextBox.Visible = false;
                retryTextBox.Visible = false;
                logToggle.Visible = false;
                debugToggle.Visible = false;
                modeComboBox.Visible = false;
                labelLicenseType.Visible = false;
                hostLabel.Visible = false;
                labelLicenseAuto.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs whether or not components exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
