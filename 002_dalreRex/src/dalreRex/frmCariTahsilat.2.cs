/*
 * Saves a collection document in one database transaction. It checks the account and bank
 * selections, then fills the shared header row drBaslik with fields that depend on Root. For Root
 * 605 it can also take the payment on a VeriFone terminal. It then writes one header and one
 * detail line, inserting them or, when isEditing is set, updating them. The account balance is
 * posted before commit. After the commit it can write a Kantin file, print a receipt and close the
 * dialog, and it then starts a new document.
 */
using D10IntegrationLib;
using FastReport.Utils;
using Newtonsoft.Json;
using POS.Controls;
using dalreRex.PaymentSystems;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dravoZo;


namespace dalreRex
{
    // Cari Tahsilat Modülü
    public partial class frmCariTahsilat : Form
    {

        /// <summary>
        /// Runs as a button handler. The cast of sender to OptimizedIconButton at the print step
        /// means the sender must be that button type, and its Tag picks which print checkbox is
        /// read.
        /// </summary>
        private void SaveCollection(object sender, EventArgs e)
        {
            try
            {
                // An ActId of 0 is rejected for every Root except 704. That branch never writes
                // ActId to the header and skips the account posting, so it does not need an
                // account.
                if (ActId == 0 && Root != 704)
                {
                    ShowMessage(SrvLib, GetCariSelectMessage(SrvLib.msg));
                    return;
                }

                // Roots 605 and 704 both store selectedBankId, so the value -1 is refused here
                // before any transaction starts.
                if (Root == 605 || Root == 704)
                {
                    if (selectedBankId == -1)
                    {
                        ShowMessage(SrvLib, GetKkartSelectMessage(SrvLib.msg));
                        return;
                    }
                }

                // The transaction opens only after both selection checks, so those early returns
                // leave nothing open. The later returns on a zero amount and on a failed terminal
                // payment happen after it has opened, so they roll it back.
                BeginTransaction(SrvLib);
                // Company and period are written first. The detail row and the WHERE clause used
                // for updates both take them from the same server session.
                drBaslik[(string)LookupMessage(6342)] = SrvLib.Companyid;
                drBaslik[(string)LookupMessage(8644)] = SrvLib.Cperiodid;

                // A new document gets the table's current maximum from GetTableMaxValue. When
                // editing, the existing id stays in the row, and the UPDATE WHERE clauses further
                // down use it.
                if (!isEditing)
                    drBaslik[(string)LookupMessage(8424)] = GetTableMaxValue(SrvLib, MasterTableName, LookupMessage(8424));

                // When no document type is selected, the header falls back to LookupMessage(4542).
                // The same value is passed to the terminal call for Root 605.
                if (cbEvrakTuru.GetSelectedValue() != null)
                    drBaslik[(string)LookupMessage(54298)] = cbEvrakTuru.GetSelectedValue();
                else
                    drBaslik[(string)LookupMessage(54298)] = LookupMessage(4542);

                drBaslik[(string)LookupMessage(10704)] = Root;
                drBaslik[(string)LookupMessage(38960)] = SrvLib.SubeId;
                drBaslik[(string)LookupMessage(7710)] = GetServerDate(SrvLib);

                if (Root == 406)
                {
                    TahsilatTotal = (float)Convert.ToDouble(txtNote.Text);
                    OdemeTipi = 1;
                    // The query filters on active=1. If no row matches, Rows[0] throws and the
                    // save ends in the catch block.
                    using (DataTable dtWorkCash = (DataTable)SrvLib.ExecQClean(string.Format("select wcashid,HaveBalance from wcashs where companyid={0} and wcashid={1} and active=1", SrvLib.Companyid, ActId)))
                    {
                        // The second column overrides the first when both are filled. If both are
                        // empty, VKN keeps whatever it held before, and only an empty VKN falls
                        // back to LookupMessage(19024).
                        if (dtWorkCash.Rows[0][(string)LookupMessage(95444)].ToString() != "")
                            VKN = dtWorkCash.Rows[0][(string)LookupMessage(95444)].ToString();
                        if (dtWorkCash.Rows[0][(string)LookupMessage(54266)].ToString() != "")
                            VKN = dtWorkCash.Rows[0][(string)LookupMessage(54266)].ToString();
                        if (VKN == "")
                            VKN = (string)LookupMessage(19024);
                    }

                    drBaslik[(string)LookupMessage(8292)] = ActId;
                    drBaslik[(string)LookupMessage(8616)] = cbKasa.GetSelectedValue();
                    drBaslik[(string)LookupMessage(5296)] = txtNote.Text;
                    drBaslik[(string)LookupMessage(7732)] = txtNote.Text;
                    drBaslik[(string)LookupMessage(7636)] = 1;
                    drBaslik[(string)LookupMessage(7174)] = SrvLib.SystemDoviz;

                    // The value set here when krediyukle is true is later prefixed with the device
                    // id, so it survives into the saved header.
                    if (krediyukle)
                        drBaslik[(string)LookupMessage(9376)] = GetCreditLoadMessage(SrvLib.msg);
                }
                else if (Root == 403)
                {
                    drBaslik[(string)LookupMessage(8292)] = ActId;
                    drBaslik[(string)LookupMessage(8616)] = cbKasa.GetSelectedValue();
                    drBaslik[(string)LookupMessage(5296)] = txtNote.Text;
                    drBaslik[(string)LookupMessage(7732)] = txtNote.Text;
                    drBaslik[(string)LookupMessage(7636)] = 1;
                    drBaslik[(string)LookupMessage(7174)] = SrvLib.SystemDoviz;
                    drBaslik[(string)LookupMessage(10704)] = Root;
                }
                else if (Root == 503 || Root == 511)
                {
                    // The rate is read for the server date and the selected currency. It is stored
                    // on the header and also used to convert the entered figure into the system
                    // amount.
                    double rateval = GetExchangeRate(SrvLib, GetServerDate(SrvLib), currencyCombo.GetSelectedValue().ToString());

                    drBaslik[(string)LookupMessage(8292)] = ActId;
                    drBaslik[(string)LookupMessage(8616)] = bankCombo.GetSelectedValue();
                    // The due date is the server date plus a whole number of days parsed from
                    // txtDocDate. For example, "30" gives the date 30 days ahead.
                    drBaslik[(string)LookupMessage(171926)] = GetServerDate(SrvLib).AddDays(ParseInt(SrvLib, txtDocDate.Text));
                    drBaslik[(string)LookupMessage(7174)] = currencyCombo.GetSelectedValue().ToString();
                    drBaslik[(string)LookupMessage(7732)] = txtRefNo.Text;
                    // The amount equals the rate times the integer parsed from txtRefNo. For
                    // example, a rate of 30.5 with "100" gives 3050.
                    drBaslik[(string)LookupMessage(5296)] = (rateval * ParseInt(SrvLib, txtRefNo.Text));
                    drBaslik[(string)LookupMessage(7636)] = rateval;
                }
                else if (Root == 605 || Root == 602)
                {
                    // Unlike Root 406, this branch reads the amount from txtReference and sets
                    // OdemeTipi to 2. Nothing further down in this method reads either field.
                    TahsilatTotal = (float)Convert.ToDouble(txtReference.Text);
                    OdemeTipi = 2;
                    using (DataTable dtWorkCash = (DataTable)SrvLib.ExecQClean(string.Format("select wcashid,HaveBalance from wcashs where companyid={0} and wcashid={1} and active=1", SrvLib.Companyid, ActId)))
                    {
                        if (dtWorkCash.Rows[0][(string)LookupMessage(95444)].ToString() != "")
                            VKN = dtWorkCash.Rows[0][(string)LookupMessage(95444)].ToString();
                        if (dtWorkCash.Rows[0][(string)LookupMessage(54266)].ToString() != "")
                            VKN = dtWorkCash.Rows[0][(string)LookupMessage(54266)].ToString();
                        if (VKN == "")
                            VKN = (string)LookupMessage(19024);
                    }

                    drBaslik[(string)LookupMessage(8292)] = ActId;
                    // The bank chosen earlier is stored in the header column ozel1. For Root 704
                    // it goes into the detail row instead.
                    drBaslik["ozel1"] = selectedBankId;
                    drBaslik[(string)LookupMessage(45808)] = GetNumericValue(amountInput);
                    drBaslik[(string)LookupMessage(5296)] = txtReference.Text;
                    drBaslik[(string)LookupMessage(7732)] = txtReference.Text;
                    drBaslik[(string)LookupMessage(7636)] = 1;
                    drBaslik[(string)LookupMessage(7174)] = SrvLib.SystemDoviz;

                    // The terminal is used only for Root 605 with UseVeriFoneP400 set; Root 602
                    // skips it. The terminal id comes from the selected bank's row.
                    if (Root == 605 && SrvLib.UseVeriFoneP400)
                    {
                        string ecrTerminalId = LoadScalarValue(SrvLib, string.Format("select ecrterminalid from banks where active=1 and companyid={0} and bankid={1}", SrvLib.Companyid, selectedBankId)).ToString();
                        SrvLib.ShowMesaj(this, "Pos cihazına gidip paketi açınız ve paketi bekleyiniz...", GetDarkBlueColor(), false, POS.Controls.POSLoader.LoaderTheme.Default);
                        var taksitResponse = VerifoneD10.OdemeAl(txtReference.Text, ecrTerminalId, null, (string)LookupMessage(4542));
                        var response = taksitResponse.Item1;
                        // On success the slip prints and the save goes on with the open
                        // transaction.
                        if (IsPaymentCompleted(response))
                        {
                            // işlem başarılı
                            HideMessage(SrvLib, this);
                            PrintSlip(GetControlText(GetSlipLines(response)));
                        }
                        else
                        {
                            // işlem hatalı
                            SlipPrinting.FisPortu = SrvLib.FisPortu;
                            PrintSlip(GetControlText(GetSlipLines(response)));
                            HideMessage(SrvLib, this);
                            ShowInfoMessage(SrvLib, taksitResponse.Item2, true);
                            RollbackTransaction(SrvLib);
                            return;
                        }
                    }
                }
                else if (Root == 704)
                {
                    drBaslik[(string)LookupMessage(8616)] = SrvLib.Vcashid;
                    // ParseFloat of txtSlipNo is stored in both amount columns. This is what the
                    // zero check further down tests for Root 704.
                    drBaslik[(string)LookupMessage(7732)] = ParseFloat(SrvLib, txtSlipNo.Text);
                    drBaslik[(string)LookupMessage(5296)] = ParseFloat(SrvLib, txtSlipNo.Text);
                    drBaslik[(string)LookupMessage(7636)] = 1;
                    drBaslik[(string)LookupMessage(9376)] = GetBankAyatanMessage(SrvLib.msg);
                    drBaslik[(string)LookupMessage(7174)] = SrvLib.SystemDoviz;
                }

                drBaslik["ActionType"] = 2;
                // The document number is built from Root. The next lines prefix the device id and
                // a separator to the existing header value and copy the number into a second
                // column.
                drBaslik[(string)LookupMessage(8910)] = SrvLib.GetFisNoXml(Root.ToString(), true, false);
                // Branches that set nothing in this column leave the prefix followed by the cell's
                // previous text, which is empty for DBNull.
                drBaslik[(string)LookupMessage(9376)] = SrvLib.Deviceid + (string)LookupMessage(172254) + drBaslik[(string)LookupMessage(9376)]?.ToString();
                drBaslik[(string)LookupMessage(11058)] = drBaslik[(string)LookupMessage(8910)].ToString();
                drBaslik[(string)LookupMessage(13278)] = GetServerDateTime(SrvLib);
                drBaslik["UserId"] = SrvLib.UserId;
                drBaslik["employeeid"] = SrvLib.EmployeeId;
                drBaslik[(string)LookupMessage(3474)] = GetServerDate(SrvLib);

                // This check runs after the header is filled but before anything is written. A
                // value of 0 or below rolls back and stops the save.
                if (ConvertFieldToFloat(SrvLib, drBaslik[(string)LookupMessage(5296)]) <= 0d)
                {
                    ShowMessage(SrvLib, GetZeroGreaterMessage(SrvLib.msg));
                    RollbackTransaction(SrvLib);
                    return;
                }
                // The first save adds drBaslik itself. Later saves copy it into row 0 column by
                // column, so drBaslik must contain every column that dtFisBaslik has.
                if (dtFisBaslik.Rows.Count == 0)
                    dtFisBaslik.Rows.Add(drBaslik);
                else
                {

                    for (int i = 0; i <= dtFisBaslik.Columns.Count - 1; i++)
                        dtFisBaslik.Rows[0][dtFisBaslik.Columns[i].ColumnName] = drBaslik[dtFisBaslik.Columns[i].ColumnName];
                }

                parameterList.Clear();
                // Empty cells, including DBNull, whose ToString() is "", are left out of the
                // parameter list. Those columns are then not sent with the insert or update.
                for (int i = 0; i <= dtFisBaslik.Rows.Count - 1; i++)
                {
                    for (int j = 0; j <= dtFisBaslik.Columns.Count - 1; j++)
                    {

                        if (dtFisBaslik.Rows[i][dtFisBaslik.Columns[j].ColumnName].ToString() != "")
                            AddParameters(SrvLib, parameterList, dtFisBaslik.Columns[j].ColumnName, dtFisBaslik.Rows[i][dtFisBaslik.Columns[j].ColumnName]);
                    }
                    if (isEditing)
                        UpdateTable(SrvLib, MasterTableName, parameterList, GetPeriodWhereClause(SrvLib) + (string)LookupMessage(172282) + drBaslik[(string)LookupMessage(8424)].ToString());
                    else
                    {
                        InsertTable(SrvLib, MasterTableName, parameterList);
                    }
                }

                drDetay[(string)LookupMessage(6342)] = SrvLib.Companyid;
                drDetay[(string)LookupMessage(8644)] = SrvLib.Cperiodid;
                // The detail line carries the header's id, currency, rate and amount. Both of its
                // amount columns take the header's LookupMessage(5296) value.
                drDetay[(string)LookupMessage(8424)] = drBaslik[(string)LookupMessage(8424)];
                drDetay["lineno"] = 1;
                drDetay["linetype"] = 0;
                drDetay[(string)LookupMessage(7174)] = drBaslik[(string)LookupMessage(7174)];
                drDetay[(string)LookupMessage(3474)] = GetServerDate(SrvLib);
                drDetay[(string)LookupMessage(7636)] = drBaslik[(string)LookupMessage(7636)];
                drDetay[(string)LookupMessage(7732)] = drBaslik[(string)LookupMessage(5296)];
                drDetay[(string)LookupMessage(5296)] = drBaslik[(string)LookupMessage(5296)];

                if (Root == 406 || Root == 403)
                {
                    // The cash box is copied only when a selection exists. SelectedIndex -1 leaves
                    // that detail column as it was.
                    if (cbKasa.SelectedIndex != -1)
                        drDetay[(string)LookupMessage(8616)] = cbKasa.GetSelectedValue();
                }
                else if (Root == 605 || Root == 602)
                    drDetay[(string)LookupMessage(8292)] = ActId;
                else if (Root == 503 || Root == 511)
                {
                    // The detail line repeats the header's due date and the parsed day count, and
                    // it also stores the raw txtAmount and txtCode texts.
                    drDetay[(string)LookupMessage(7692)] = drBaslik[(string)LookupMessage(171926)];
                    drDetay[(string)LookupMessage(8992)] = ParseInt(SrvLib, txtDocDate.Text);
                    drDetay[(string)LookupMessage(8972)] = txtAmount.Text;
                    drDetay[(string)LookupMessage(8944)] = txtCode.Text;
                    drDetay[(string)LookupMessage(8632)] = 0;
                }
                else if (Root == 704)
                {
                    drDetay["ozel1"] = selectedBankId;
                    drDetay[(string)LookupMessage(9376)] = GetBankAyatanMessage(SrvLib.msg);
                }

                // ActionType is set on the detail row only if its table has that column, while the
                // header sets it unconditionally.
                if (SrvLib.ColumnControl(dtFisDetay, "ActionType"))
                {
                    drDetay["ActionType"] = 2;
                }

                if (dtFisDetay.Rows.Count == 0)
                    dtFisDetay.Rows.Add(drDetay);
                else
                {

                    for (int j = 0; j <= dtFisDetay.Columns.Count - 1; j++)
                    {
                        dtFisDetay.Rows[0][dtFisDetay.Columns[j].ColumnName] = drDetay[dtFisDetay.Columns[j].ColumnName];
                    }
                }
                parameterList.Clear();
                // Parameters are built from drDetay's own table columns, and empty values are
                // skipped in the same way as for the header.
                for (int i = 0; i <= drDetay.Table.Columns.Count - 1; i++)
                    if (drDetay[drDetay.Table.Columns[i].ColumnName].ToString() != "")
                        AddParameters(SrvLib, parameterList, drDetay.Table.Columns[i].ColumnName, drDetay[drDetay.Table.Columns[i].ColumnName]);
                if (isEditing)
                    UpdateTable(SrvLib, MasterTableName + (string)LookupMessage(11316), parameterList, GetPeriodWhereClause(SrvLib) + (string)LookupMessage(172282) + drBaslik[(string)LookupMessage(8424)].ToString());
                else
                {
                    InsertTable(SrvLib, MasterTableName + (string)LookupMessage(11316), parameterList);
                }

                // Root 403 posts the amount as a debit. All other Roots except 704 post it as a
                // credit, and 704 posts nothing.
                if (Root != 704)
                {
                    ActTrans ATrans = new ActTrans();
                    ATrans.ActId = ActId;
                    if (Root == 403)
                        ATrans.Debit = ConvertFieldToFloat(SrvLib, drBaslik[(string)LookupMessage(5296)]);
                    else
                        ATrans.Credit = ConvertFieldToFloat(SrvLib, drBaslik[(string)LookupMessage(5296)]);
                    UpdateAccountTransaction(SrvLib, ATrans);
                }
                CommitTransaction(SrvLib);
                // The file value is the amount in hundredths with its sign flipped. For example,
                // 12.5 gives "-1250". It runs only after the commit.
                if (SrvLib.KantinUygulamasi)
                    CreateCariFile(SrvLib, dtFisBaslik.Rows[0][(string)LookupMessage(8292)].ToString(), GetCurrentDateTime().ToString("MMddhhmmss"), LookupMessage(4548), SrvLib.LokasyonCihalari, (-1d * (ConvertFieldToFloat(SrvLib, dtFisBaslik.Rows[0][(string)LookupMessage(5296)]) * 100d)).ToString());



                ShowMessage(SrvLib, string.Concat(new string[] { statusLabel.Text, (string)LookupMessage(22402), (string)GetOperationSuccessMessage(SrvLib.msg), (string)LookupMessage(172362), drBaslik[(string)LookupMessage(8424)].ToString() }));
                // The print checkbox name is "chbYazdir" plus the button's Tag. For example, Tag
                // "1" looks for chbYazdir1 under the button's parent.
                Control c = FindControl((sender as OptimizedIconButton).Parent, "chbYazdir" + (sender as OptimizedIconButton).Tag.ToString());

                if (c != null)
                    if (((CheckBox)c).Checked)
                    {
                        // The print data is queried by the header's account id and printed
                        // together with dtFisBaslik.
                        DataTable dtPrintTable = (DataTable)SrvLib.ExecQClean((string)LookupMessage(172412) + GetPrintQueryPart(SrvLib) + (string)LookupMessage(172464) + dtFisBaslik.Rows[0][(string)LookupMessage(8292)].ToString());

                        // Root 605 uses the separate vpos receipt template, and every other Root
                        // uses the standard one.
                        if (Root == 605)
                        {
                            SrvLib.FastYazdir(dtFisBaslik, dtFisBaslik, dtPrintTable, "tahsilat_makbuzu_vpos.frx", false, false, "", true, true, false, 1, null);
                        }
                        else
                        {
                            SrvLib.FastYazdir(dtFisBaslik, dtFisBaslik, dtPrintTable, "tahsilat_makbuzu.frx", false, false, "", true, true, false, 1, null);
                        }
                    }
                // Setting DialogResult closes the form when it was shown modally. This happens for
                // credit loading and for Root 704.
                if (krediyukle)
                    DialogResult = DialogResult.OK;

                if (Root == 704)
                    DialogResult = DialogResult.OK;

                PanelGoster(tabPageHeader);
                YeniFiseBasla();

            }
            catch (Exception ert)
            {
                // Any exception in the try block rolls back and is shown to the user with the
                // save-error message, then logged.
                RollbackTransaction(SrvLib);
                ShowMessage(SrvLib, (string)GetRecordSaveErrorMessage(SrvLib.msg) + GetExceptionMessage(ert));
                WriteErrorLog(SrvLib, "b_tahsilatver_Click", ert);
            }
        }
    }
}
