/*
 * Drives an entry form built around three pairs of account number and name boxes. btnCek_Click
 * sets the form's mode from the clicked control, loads the bank and currency lists and the header
 * and detail tables, then calls YeniFiseBasla to reset state and shows the details page. Each
 * account pair is resolved when either box is validated: the handler picks the pair from the
 * sender's name, runs QueryFieldRange, and passes the result to SetAct, which loads the account
 * row into ActId, ActPaymentDay and paymentDayLabel.
 */
using POS.Controls;
using System;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmCariTahsilat : Form
    {
        public void btnCek_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender's control name chooses the mode: a control named "cariSec" takes the
                // first branch and any other sender takes the second.
                bool cariSec = (sender as Control).Name == "cariSec";
                if (cariSec)
                {
                    Root = 503;
                    messageLabel.Text = (string)LookupMessage(170902);
                    errorLabel.Text = (string)LookupMessage(170912);
                }
                else
                {
                    Root = 511;
                    messageLabel.Text = (string)LookupMessage(170942);
                    errorLabel.Text = (string)LookupMessage(170956);
                }
                MasterTableName = "Cari_Tahsilat";
                // The bank query embeds SrvLib.Companyid between two looked-up fragments, so the
                // list is limited by the current company id.
                FillComboBox(SrvLib, bankCombo, LookupMessage(170286) + SrvLib.Companyid.ToString() + LookupMessage(170990), "Adi", "id");
                FillComboBox(SrvLib, currencyCombo, LookupMessage(171060), LookupMessage(7174), LookupMessage(7174));
                // This cast assumes the sender is an OptimizedIconButton; any other sender type
                // throws here and is reported by the catch below.
                statusLabel.Text = ((OptimizedIconButton)sender).Text;
                // Index 0 is selected only when the list has items, because setting it on an empty
                // combo would throw.
                if (bankCombo.Items.Count > 0)
                    bankCombo.SelectedIndex = 0;
                currencyCombo.SelectedValue = SrvLib.SystemDoviz;
                // Both tables are read from MasterTableName with different looked-up suffixes, and
                // both must exist before YeniFiseBasla calls NewRow on them.
                dtFisBaslik = (DataTable)GetDataTable(SrvLib, "SELECT * from " + MasterTableName + LookupMessage(79412));
                dtFisDetay = (DataTable)GetDataTable(SrvLib, "SELECT * from " + MasterTableName + LookupMessage(170482));
                YeniFiseBasla();
                PanelGoster(tabPageDetails);
            }
            catch (Exception ex)
            {
                WriteErrorLog(SrvLib, "frmCariTahsilat/Islem/ValidateInpus: " + ex.Message, ex);
                ShowMessage(SrvLib, ex.Message);
            }
        }

        public void YeniFiseBasla()
        {
            try
            {
                dtFisBaslik.Rows.Clear();
                // NewRow gives rows with each table's schema without adding them, so clearing the
                // row collections does not discard drBaslik or drDetay.
                drBaslik = dtFisBaslik.NewRow();
                drDetay = dtFisDetay.NewRow();
                dtFisDetay.Rows.Clear();
                selectedBankId = -1;
                // When krediyukle or isModal is set, the account boxes and ActId are kept, so an
                // account chosen before the reset stays selected.
                if (!krediyukle && !isModal)
                {
                    ActId = 0;
                    edtCariAdi.Text = "";
                    edtCariNo.Text = "";
                    edtCariAdi2.Text = "";
                    edtCariNo2.Text = "";
                    edtCariAdi3.Text = "";
                    edtCariNo3.Text = "";
                }
                txtNote.Text = "";
                txtReference.Text = "";
                amountInput.Value = decimal.Zero;
                txtDocDate.Text = "";
                txtRefNo.Text = "";
                txtAmount.Text = "";
                txtCode.Text = "";
                txtSlipNo.Text = "";
            }
            catch (Exception ex)
            {
                WriteErrorLog(SrvLib, "frmCariTahsilat/YeniFiseBasla: " + ex.Message, ex);
                ShowMessage(SrvLib, ex.Message);
            }
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            // Either of the two conditions sets DialogResult to OK. On a form shown with
            // ShowDialog, this alone ends the dialog.
            if (lblBaslik.Text == (string)LookupMessage(169972))
                DialogResult = DialogResult.OK;
            if (krediyukle)
                DialogResult = DialogResult.OK;
            // In edit mode the form closes; otherwise the form stays open and returns to the
            // header page for another entry.
            if (isEditing)
                Close();
            else
                PanelGoster(tabPageHeader);
        }

        private void OnAccountNoValidated(object sender, EventArgs e)
        {
            TextBox ctrlNo;
            TextBox ctrlName;
            string senderName = (sender as Control).Name;
            // IndexOf > 0 needs the looked-up text after the first character of the name. A match
            // at position 0 or no match falls through to the next test, and finally to the first
            // pair.
            if (senderName.IndexOf((string)LookupMessage(7162)) > 0)
            {
                ctrlName = edtCariAdi2;
                ctrlNo = edtCariNo2;
            }
            else if (senderName.IndexOf((string)LookupMessage(14924)) > 0)
            {
                ctrlName = edtCariAdi3;
                ctrlNo = edtCariNo3;
            }
            else
            {
                ctrlNo = edtCariNo;
                ctrlName = edtCariAdi;
            }
            // The number box is overwritten with QueryFieldRange's result. An empty result clears
            // the paired name and resets ActId instead of calling SetAct.
            ctrlNo.Text = (string)QueryFieldRange(SrvLib, LookupMessage(8282), LookupMessage(171174), LookupMessage(95302), LookupMessage(171246), LookupMessage(171278), LookupMessage(95302), ctrlNo.Text, false);
            if (ctrlNo.Text != "")
            {
                SetAct((string)LookupMessage(95302), ctrlNo, ctrlName);
                return;
            }
            ctrlName.Text = "";
            ActId = 0;
        }

        private void OnAccountNameValidated(object sender, EventArgs e)
        {
            TextBox ctrlNo;
            TextBox ctrlName;
            string senderName = (sender as Control).Name;
            if (senderName.IndexOf((string)LookupMessage(7162)) > 0)
            {
                ctrlName = edtCariAdi2;
                ctrlNo = edtCariNo2;
            }
            else if (senderName.IndexOf((string)LookupMessage(14924)) > 0)
            {
                ctrlName = edtCariAdi3;
                ctrlNo = edtCariNo3;
            }
            else
            {
                ctrlNo = edtCariNo;
                ctrlName = edtCariAdi;
            }
            // This mirrors the number handler: the name box takes the result and drives the
            // lookup, and an empty result clears the paired number.
            ctrlName.Text = (string)QueryFieldRange(SrvLib, LookupMessage(8282), LookupMessage(171174), LookupMessage(47498), LookupMessage(171330), LookupMessage(171278), LookupMessage(47498), ctrlName.Text, false);
            if (ctrlName.Text != "")
            {
                SetAct((string)LookupMessage(47498), ctrlNo, ctrlName);
                return;
            }
            ctrlNo.Text = "";
            ActId = 0;
        }

        public void SetAct(string VFieldName, TextBox ctrlNo, TextBox ctrlName)
        {
            try
            {
                // VFieldName sets the lookup direction: a search by name fills the number box, and
                // any other value searches by number and fills the name box. Doubling single
                // quotes keeps a quote in user text inside the SQL literal.
                if (VFieldName == (string)LookupMessage(47498))
                {
                    cariTable = (DataTable)GetDataTable(SrvLib, string.Concat(new string[] { (string)LookupMessage(171362), SrvLib.Companyid.ToString(), (string)LookupMessage(171526), ctrlName.Text.Replace("'", "''"), (string)LookupMessage(2794) }));
                    if (HasRecords(SrvLib, cariTable))
                        ctrlNo.Text = cariTable.Rows[0][(string)LookupMessage(95302)].ToString();
                }
                else
                {
                    cariTable = (DataTable)GetDataTable(SrvLib, string.Concat(new string[] { (string)LookupMessage(171562), SrvLib.Companyid.ToString(), (string)LookupMessage(171730), ctrlNo.Text.Replace("'", "''"), (string)LookupMessage(2794) }));
                    if (HasRecords(SrvLib, cariTable))
                        ctrlName.Text = cariTable.Rows[0][(string)LookupMessage(47498)].ToString();
                }
                // Only the first matching row is used, even if the query returns several.
                if (HasRecords(SrvLib, cariTable))
                {
                    DataRow row = cariTable.Rows[0];
                    ActId = ParseInt(SrvLib, row[(string)LookupMessage(8292)].ToString());
                    ActPaymentDay = ParseInt(SrvLib, row[(string)LookupMessage(95420)].ToString());
                    // The label joins one column, formatted as a number with a looked-up format
                    // string, with a second column's text.
                    paymentDayLabel.Text = Convert.ToDouble(row[(string)LookupMessage(46826)]).ToString((string)LookupMessage(171762)) + LookupMessage(4548) + row[(string)LookupMessage(40116)].ToString();
                }
                else
                {
                    // With no match, both boxes and all account state are cleared, so a stale
                    // ActId from an earlier account cannot carry over.
                    ShowMessage(SrvLib, GetCariNotFoundMessage(SrvLib.msg));
                    ctrlNo.Text = "";
                    ctrlName.Text = "";
                    paymentDayLabel.Text = "";
                    ActId = 0;
                    ActPaymentDay = 0;
                }
            }
            catch (Exception ex)
            {
                WriteErrorLog(SrvLib, LookupMessage(171786) + ex.Message, ex);
                ShowMessage(SrvLib, ex.Message);
            }
        }
    }
}
