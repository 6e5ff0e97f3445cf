/*
 * Handles the card-payment button, parking and restoring receipt lines per employee through XML
 * files, and the caller-ID device's call and signal events. For parking and restoring, an employee
 * id picked in frmPersonelSecimi sets a file path. Selecting an employee writes dtFisDetay to that
 * file. Changing employee reads the file back and stores the id in DosyaBekleyenPersonelSet, which
 * the next save checks. The handlers that open dialogs or do payment work stop refreshTimer first
 * and restart it in finally, even after an exception.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Axcidv5callerid;


namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// A negative total is only accepted during a refund (Iademi): for example, an amount of -5
        /// with Iademi false shows a warning and nothing is processed.
        /// </summary>
        private void btnKKarti_Click(object sender, EventArgs e)
        {
            ResetHeaderFlags();
            NakitIade = false;

            if (!Iademi && ConvertToFloat(amountLabel.Text) < 0d)
            {
                ShowWarning(SrvLib, GetResourceString(214928));
                return;
            }

            // The receipt limit only applies when a register model is set and CardMode is 1; the
            // header total is compared with SrvLib.YazarKasaFislimiti.
            if (YazarKasaModel != YazarKasaModelEnum.None2 && CardMode == 1)
            {
                if (SrvLib.YazarKasaFislimiti < ConvertToNumber(SrvLib, drBaslik[GetResourceString(5296)]))
                {
                    // The warning text ends with the limit value, so the user sees the ceiling
                    // that was exceeded.
                    ShowWarning(SrvLib, GetReceiptLimitExceededMessage(SrvLib.msg) + SrvLib.YazarKasaFislimiti.ToString());
                    return;
                }
            }

            try
            {
                refreshTimer.Stop();
                // Discount rows are emptied and committed before the payment runs, so the payment
                // works from a receipt with no discount rows.
                DiscountTable.Rows.Clear();
                CommitTableChanges(SrvLib, DiscountTable);
                // The amount passed is the same header field used in the limit check above.
                ProcessCreditCardPayment(ConvertToNumber(SrvLib, drBaslik[GetResourceString(5296)]));
            }
            catch (Exception)
            {
            }
            finally
            {
                refreshTimer.Start();
            }
        }

        private void OnSelectEmployeeClick(object sender, EventArgs e)
        {
            try
            {
                refreshTimer.Stop();
                // Nothing happens on an empty receipt, so no employee file is written without
                // lines.
                if (dtFisDetay.Rows.Count > 0)
                {
                    using (employeePicker = new frmPersonelSecimi())
                    {
                        employeePicker.SrvLib = SrvLib;
                        SortPersonnel(employeePicker);
                        ApplyControlScale(SrvLib, employeePicker);

                        if (employeePicker.ShowDialog() == DialogResult.OK && employeePicker.EmployeeId > 0)
                        {
                            // The path is CurrencyCodeText, then a fixed text, the employee id,
                            // then a suffix; OnEmployeeChangeClick builds the same path, which is
                            // how a saved file is found again.
                            string personelFile = CurrencyCodeText + GetResourceString(3764) + employeePicker.EmployeeId.ToString() + GetResourceString(186054);

                            // When the chosen employee's file was the one last loaded, its rows
                            // are already in dtFisDetay, so reading it again would add them twice.
                            // Otherwise an existing file is read in, and its lines join the
                            // current ones before the table is written back.
                            if (DosyaBekleyenPersonelSet != employeePicker.EmployeeId && File.Exists(personelFile))
                            {
                                dtFisDetay.ReadXml(personelFile);
                            }

                            string extraColumn = GetResourceString(185772);
                            // IndexOf returns -1 when the column is absent, so the column is only
                            // removed from the table before writing when it exists.
                            if (dtFisDetay.Columns.IndexOf(extraColumn) > -1)
                            {
                                dtFisDetay.Columns.Remove(extraColumn);
                            }

                            dtFisDetay.WriteXml(personelFile);
                            // After the save, the editing flag is cleared and the opening data
                            // sets are rebuilt for the default account, which starts a fresh
                            // receipt.
                            isEditing = false;
                            Root = 101;

                            AcilisDataSetleriniOlustur(SrvLib.DefaultActId);

                            SrvLib.ShowMesaj(this, (string)GetExplorerFileCreatedMessage(SrvLib.msg), GetGreenColor(), true, POS.Controls.POSLoader.LoaderTheme.Default);
                            OpenCardForm();
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                refreshTimer.Start();
            }
        }

        /// <summary>
        /// This handler loads a parked receipt and does not save the current one.
        /// </summary>
        private void OnEmployeeChangeClick(object sender, EventArgs e)
        {
            try
            {
                refreshTimer.Stop();
                using (employeePicker = new frmPersonelSecimi())
                {
                    employeePicker.SrvLib = SrvLib;
                    SortPersonnel(employeePicker);
                    ApplyControlScale(SrvLib, employeePicker);

                    if (employeePicker.ShowDialog() == DialogResult.OK && employeePicker.EmployeeId > 0)
                    {
                        string personelFile = CurrencyCodeText + GetResourceString(3764) + employeePicker.EmployeeId.ToString() + GetResourceString(186054);

                        // If no file exists for the chosen employee, the current lines are left
                        // unchanged.
                        if (File.Exists(personelFile))
                        {
                            // The rows are cleared first so the file's contents replace the
                            // receipt instead of being merged into it.
                            dtFisDetay.Rows.Clear();
                            dtFisDetay.ReadXml(personelFile);
                            SrvLib.ShowMesaj(this, (string)GetExplorerFileReadMessage(SrvLib.msg), GetGreenColor(), true, POS.Controls.POSLoader.LoaderTheme.Default);
                            // Recording the id lets OnSelectEmployeeClick skip rereading this same
                            // file when the lines are saved back.
                            DosyaBekleyenPersonelSet = employeePicker.EmployeeId;
                            SatirSonuIslemleri();
                            StokResimRefresh();
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                refreshTimer.Start();
            }
        }

        private void OnCallerIdReceived(object sender, ICIDv5Events_OnCallerIDEvent e)
        {
            // When this configuration value matches the fixed text, the call is ignored
            // completely, and the buttons and log stay as they were.
            if (TextEquals(GetXmlValue(SrvLib, GetResourceString(17756), GetResourceString(153810), ""), GetResourceString(15444)))
            {
                return;
            }

            callerNumberButton.Text = e.phoneNumber;
            string gsm = e.phoneNumber;
            callerInfoButton.Text = GetResourceString(220980);
            lineButton.Text = string.Concat(GetResourceString(221022), e.line, GetResourceString(221034));

            DataTable callLog = (DataTable)LoadTable(SrvLib, GetResourceString(185948));
            // The log file name holds the day and month as two digits each, followed by the year,
            // so each calendar day gets its own file.
            string callLogFile = string.Concat(new object[]
            {
                SrvLib.ProgramPath,
                GetResourceString(186028),
                DateTime.Today.Day.ToString("00"),
                DateTime.Today.Month.ToString("00"),
                DateTime.Today.Year,
                GetResourceString(186054)
            });

            string logDirectory = SrvLib.ProgramPath + GetResourceString(186066);
            // The folder is created before any read, and it is checked again before the write
            // further down.
            if (!Directory.Exists(logDirectory))
            {
                Directory.CreateDirectory(logDirectory);
            }

            if (File.Exists(callLogFile))
            {
                // Calls from earlier in the same day are loaded, so the write below keeps the
                // whole day's history.
                callLog.ReadXml(callLogFile);
            }

            // A null number becomes empty, and single quotes are doubled so the value can sit
            // inside the query's quoted literals; the same value is used at three places in the
            // query.
            string gsmLiteral = (gsm ?? string.Empty).Replace("'", "''");
            DataTable callers = GetDataTable(SrvLib, string.Concat(new object[]
            {
                GetResourceString(221060),
                SrvLib.Companyid.ToString(),
                GetResourceString(221366),
                gsmLiteral,
                GetResourceString(221414),
                gsmLiteral,
                GetResourceString(221462),
                gsmLiteral,
                GetResourceString(221504)
            }));

            // A log row is only added when a number arrived, but the caller lookup runs in either
            // case.
            if (!TextEquals(gsm, ""))
            {
                DataRow callRow = callLog.NewRow();
                callRow[GetResourceString(188928)] = DateTime.Now.ToString();
                callRow[GetResourceString(188956)] = string.Concat(gsm, GetResourceString(41130), lineButton.Text);

                if (callers.Rows.Count > 0)
                {
                    // Only the first matching row is used when several records share the number;
                    // with no match, a fixed text is stored instead.
                    callRow[GetResourceString(188998)] = callers.Rows[0][GetResourceString(47498)].ToString();
                }
                else
                {
                    callRow[GetResourceString(188998)] = GetResourceString(221514);
                }

                callLog.Rows.Add(callRow);
                CommitTableChanges(SrvLib, callLog);

                if (!Directory.Exists(logDirectory))
                {
                    Directory.CreateDirectory(logDirectory);
                }

                callLog.WriteXml(callLogFile);
            }

            if (callers.Rows.Count > 0)
            {
                callerInfoButton.Text = string.Concat(new object[]
                {
                    callers.Rows[0][GetResourceString(47498)].ToString(),
                    GetResourceString(22110),
                    callers.Rows[0][GetResourceString(95620)].ToString(),
                    GetResourceString(221542)
                });
            }

            // The panel is shown for every call that gets past the configuration check, even when
            // no caller was found.
            loadingPanel.Visible = true;
        }

        private void OnSignalLevelChanged(object sender, ICIDv5Events_OnSignalAEvent e)
        {
            if (TextEquals(GetXmlValue(SrvLib, GetResourceString(17756), GetResourceString(153810), ""), GetResourceString(15444)))
            {
                return;
            }

            // Levels are only shown when at least one of them equals the fixed text.
            if (!(TextEquals(e.level1, GetResourceString(4542)) || TextEquals(e.level2, GetResourceString(4542))))
            {
                return;
            }

            // Readings are capped at 100: for example, 130 sets the bar to 100, while 70 sets it
            // to 70.
            if (ConvInt(SrvLib, e.level1) > 100)
            {
                level1Bar.Value = 100;
            }
            else
            {
                level1Bar.Value = ConvInt(SrvLib, e.level1);
            }

            if (ConvInt(SrvLib, e.level2) > 100)
            {
                level2Bar.Value = 100;
            }
            else
            {
                level2Bar.Value = ConvInt(SrvLib, e.level2);
            }
        }

        private void OnCallerAccountClick(object sender, EventArgs e)
        {
            // The caller's account can only be chosen while the receipt is empty; otherwise a
            // warning is shown.
            if (dtFisDetay.Rows.Count > 0)
            {
                ShowWarning(SrvLib, GetMessageOperationsFinished(SrvLib.msg));
                return;
            }

            frmCaller drc = new frmCaller();
            drc.SrvLib= SrvLib;
            // The dialog starts with the number shown on the caller button, and FindAccount is
            // given that same number.
            drc.edtgsm.Text = callerNumberButton.Text;
            FindAccount(drc, callerNumberButton.Text);

            // The panel stays open if the dialog is cancelled.
            if (drc.ShowDialog() == DialogResult.OK)
            {
                edtCariAdi.Text = drc.edtactname.Text;
                SetAct(GetResourceString(47498));
                loadingPanel.Visible = false;
            }
        }

        private void OnPanelCloseClick(object sender, EventArgs e)
        {
            loadingPanel.Visible = false;
        }
    }
}
