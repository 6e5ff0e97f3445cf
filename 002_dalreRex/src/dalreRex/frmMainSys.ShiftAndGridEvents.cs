/*
 * Handles the main form's shift open/close button, the sales grid's events, the visibility of the
 * action buttons, drag-scrolling of the button panel, the notes dialog and the customer display.
 * The shift button keeps its state in syncButton.Tag: 0 leads to logging an employee entry, and
 * any other value leads to an unclosed-sales check and a report dialog. A refresh timer is paused
 * around that work. The customer display is written in one of two ways: directly through the
 * CashRegister object for one register model, or over serialPort for the others. For the serial
 * path, InitializeRegister is run before each text write.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using POS.Controls;
using YazarKasaDll;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// The cast of syncButton.Tag to int throws if Tag is not a boxed int, and the empty catch
        /// then swallows that error. The finally block runs on every path, including the early
        /// returns.
        /// </summary>
        private void OnShiftClick(object sender, EventArgs e)
        {
            // This check sits before the try block, so a busy state leaves refreshTimer and the
            // update pause untouched.
            if (this.ThreadsBusy)
            {
                ShowWarning(this.SrvLib, GetMessageBackgroundMachineSendingData(this.SrvLib.msg));
                return;
            }
            try
            {
                this.refreshTimer.Enabled = false;
                // In this branch, Tag 0 becomes 1 after logging with false, and the method returns
                // without opening any dialog.
                if ((int)this.syncButton.Tag == 0)
                {
                    this.SrvLib.AddEmployeeLog(false, out isAddEmployeeLog);
                    this.syncButton.Tag = 1;
                    SetControlText(this.syncButton, GetShiftCloseLabel(this.SrvLib.msg));
                    this.progressPanel.Visible = false;
                    return;
                }
                else
                {
                    // The query text is built from three pieces, with the company id in the
                    // middle. The inner finally disposes dt whether or not the warning is shown.
                    DataTable dt = GetDataTable(this.SrvLib, ConcatThreeStrings(GetResourceString(185514), this.SrvLib.Companyid.ToString(), GetResourceString(185612)));
                    try
                    {
                        // Any returned rows block the rest of the shift-close path.
                        if (HasRecords(this.SrvLib, dt))
                        {
                            ShowWarning(this.SrvLib, GetUnclosedSalesMessage(this.SrvLib.msg));
                            return;
                        }
                    }
                    finally
                    {
                        if (dt != null) dt.Dispose();
                    }
                    // Updates are paused only on this path, but ResumeUpdates in the outer finally
                    // also runs after the Tag 0 return.
                    frmreportv freportofficial = new frmreportv();
                    PauseUpdates();
                    freportofficial.SrvLib = this.SrvLib;
                    freportofficial.ShowDialog();
                    this.progressPanel.Visible = false;
                    // The return value of AddEmployeeLog sets the button state: false gives Tag 0
                    // with the open label, and true gives Tag 1 with the close label.
                    if (!AddEmployeeLog(this.SrvLib))
                    {
                        this.syncButton.Tag = 0;
                        SetControlText(this.syncButton, GetShiftOpenLabel(this.SrvLib.msg));
                    }
                    else
                    {
                        this.syncButton.Tag = 1;
                        SetControlText(this.syncButton, GetShiftCloseLabel(this.SrvLib.msg));
                    }
                }
            }
            catch
            {
            }
            finally
            {
                ResumeUpdates();
                this.refreshTimer.Enabled = true;
            }
        }

        private void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid data errors are shown through SrvLib's message box with the exception text.
            this.SrvLib.ShowMesaj(this, e.Exception.Message, GetChocolateColor(), false, POSLoader.LoaderTheme.Default);
        }

        private void OnSalesGridLoad(object sender, EventArgs e)
        {
            RefreshControl(this.dgSatis);
            RedrawControl(this.dgSatis);
            RefreshControl2(this.dgSatis);
            ControlPainter.SetRoundedShadowWithBorder(dgSatis, 5, 5, Color.FromArgb(120, Color.Black), Color.Black, 0.8f);
        }

        private void RefreshButtonStates(object sender, EventArgs e)
        {
            // Each call flips progressPanel, so two calls bring it back to its first state.
            this.progressPanel.Visible = !this.progressPanel.Visible;
            // Example: with model None2, UseOdeal true and OdealCihazTipi 2, YkAcik is false and
            // all nine buttons are hidden.
            bool YkAcik = this.YazarKasaModel != YazarKasaModelEnum.None2 || (SrvLib.UseOdeal && SrvLib.OdealCihazTipi == 1);
            this.overlayPanel.Visible = true;
            SetButtonsEnabled(YkAcik);
        }

        /// <summary>
        /// Despite its name, this method changes Visible rather than Enabled.
        /// </summary>
        private void SetButtonsEnabled(bool enabled)
        {
            SetControlVisible(this.saveButton, enabled);
            SetControlVisible(this.mSmgyUffuF, enabled);
            SetControlVisible(this.closeButton, enabled);
            SetControlVisible(this.removeItemButton, enabled);
            SetControlVisible(this.printReceiptButton, enabled);
            SetControlVisible(this.cancelSaleButton, enabled);
            SetControlVisible(this.paymentButton, enabled);
            SetControlVisible(this.addItemButton, enabled);
            SetControlVisible(this.reportButton, enabled);
        }

        /// <summary>
        /// The scroll offset is the click position minus the current mouse position. For example,
        /// ClickX 200 and e.X 150 give a horizontal value of 50 before clamping.
        /// </summary>
        private void OnScrollPanelMouse(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The window stays locked while both scroll values change, and is unlocked
                // afterwards.
                LockWindow(this.SrvLib, this.buttonFlowPanel.Handle);
                this.ScrollToPosition(this.buttonFlowPanel.HorizontalScroll, this.ClickX - e.X);
                this.ScrollToPosition(this.buttonFlowPanel.VerticalScroll, this.ClickY - e.Y);
                UnlockScreen(this.SrvLib);
            }
        }

        /// <summary>
        /// Out-of-range values are clamped before they are assigned. For example, -20 with Minimum
        /// 0 becomes 0.
        /// </summary>
        private void ScrollToPosition(ScrollProperties scroll, int value)
        {
            if (value < scroll.Minimum)
            {
                value = scroll.Minimum;
            }
            else if (value > scroll.Maximum)
            {
                value = scroll.Maximum;
            }
            scroll.Value = value;
        }

        private void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Highlighting only applies when Root is 101.
            if (Root != 101) return;
            try
            {
                // Header cells have a RowIndex of -1 and are skipped.
                if (e.RowIndex <= -1) return;
                if (!HasRecords(this.SrvLib, this.dtFisDetay)) return;
                // Grid row e.RowIndex is used as an index into dtFisDetay, so the two are assumed
                // to line up. An out-of-range index throws and is swallowed by the empty catch.
                // Rows whose value parses to -99 get a bold font, a set back color and white text.
                if (StrToFloat(this.SrvLib, this.dtFisDetay.Rows[e.RowIndex][GetResourceString(203480)].ToString()) == -99d)
                {
                    DataGridViewCellStyle rowStyle = dgSatis.Rows[e.RowIndex].DefaultCellStyle;
                    // A new Font is created only when the row is not already bold, so repeated
                    // paints of the same row reuse the existing one.
                    if (rowStyle.Font == null || !rowStyle.Font.Bold)
                    {
                        rowStyle.Font = new Font(GetResourceString(22162), this.fontSize, FontStyle.Bold);
                    }
                    rowStyle.BackColor = ParseHtmlColor(GetResourceString(22144));
                    rowStyle.ForeColor = Color.White;
                    rowStyle.SelectionForeColor = Color.White;
                }
            }
            catch (Exception)
            {
            }
        }

        #region Not Etkinliği

        /// <summary>
        /// The notes text is limited to 50 characters and prefilled from TotalDisplayText. It is
        /// written back only when the dialog returns OK, and the dialog is disposed in every case.
        /// </summary>
        private void OnNotesButtonClick(object sender, EventArgs e)
        {
            frmNotesInput frmNotesInputObj = new frmNotesInput();
            try
            {
                frmNotesInputObj.SrvLib = SrvLib;
                frmNotesInputObj.edtNotes.MaxLength = 50;
                SetControlText(frmNotesInputObj.lblinfo, GetResourceString(220828));
                frmNotesInputObj.edtNotes.Text = TotalDisplayText;
                if (frmNotesInputObj.ShowDialog() == DialogResult.OK)
                {
                    TotalDisplayText = frmNotesInputObj.edtNotes.Text;
                }
            }
            finally
            {
                if (frmNotesInputObj != null)
                {
                    frmNotesInputObj.Dispose();
                }
            }
        }

        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // Grid layout settings are saved when the form closes.
            SaveGridViewSettings(SrvLib, dgSatis);
        }

        #endregion

        public void MusteriYazVfd()
        {
            try
            {
                bool musteriGostergesiVar = SrvLib.KasaMusteriGostergesi;
                // For this register model, the method writes through CashRegister and returns, so
                // the serial path below is skipped.
                if (musteriGostergesiVar && this.CashRegister != null && this.CashRegister.YKModel == YazarKasa.YazarKasaModel.OlivettiDRANOTRO990)
                {
                    string header = this.ReceiptHeaderText;
                    string footer = this.ReceiptFooterText;
                    // For example, a 25-character header keeps its first 19 characters.
                    if (header.Length > 19) header = header.Substring(0, 19);
                    if (footer.Length > 19) footer = footer.Substring(0, 19);
                    // The footer is passed before the header.
                    WriteCashRegisterDisplay(this.CashRegister, ConvertWinTurkishText(this.SrvLib, footer), ConvertWinTurkishText(this.SrvLib, header));
                    return;
                }
                if (StringNotEquals(this.PrinterNameText, "") && SetSerialPort(this.serialPort, this.PrinterNameText))
                {
                    // If the port is still closed, this call only opens it and writes no text.
                    // Text is written on a later call, once the port is open.
                    if (!this.serialPort.IsOpen)
                    {
                        OpenPort(this.SrvLib, this.serialPort);
                    }
                    else
                    {
                        this.InitializeRegister();
                        if (AreStringsEqual(this.SrvLib.GostergeTipi, GetResourceString(4542)))
                        {
                            // Each text is padded with a width of 20, and the two results are sent
                            // as a single concatenated line.
                            object line = ConvertWinTurkishText(this.SrvLib, string.Concat(
                                PadString(this.SrvLib, this.ReceiptHeaderText, GetResourceString(4324), 20, true),
                                PadString(this.SrvLib, this.ReceiptFooterText, GetResourceString(4324), 20, true)));
                            WritePortLine(this.serialPort, line);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the customer display. On the register-model path it writes two empty strings.
        /// Otherwise it acts only for the matching GostergeTipi and a configured port.
        /// </summary>
        private void InitializeRegister()
        {
            if (this.SrvLib.KasaMusteriGostergesi && this.CashRegister != null && this.CashRegister.YKModel == YazarKasa.YazarKasaModel.OlivettiDRANOTRO990)
            {
                WriteCashRegisterDisplay(this.CashRegister, ConvertWinTurkishText(this.SrvLib, ""), ConvertWinTurkishText(this.SrvLib, ""));
                return;
            }
            if (!AreStringsEqual(this.SrvLib.GostergeTipi, GetResourceString(4542))) return;
            if (StringNotEquals(this.PrinterNameText, "") && SetSerialPort(this.serialPort, this.PrinterNameText))
            {
                if (!this.serialPort.IsOpen)
                {
                    OpenPort(this.SrvLib, this.serialPort);
                }
                else
                {
                    byte[] data = new byte[1];
                    data[0] = 0x0c;
                    // When the port is already open, a single byte 0x0c is written. If the port
                    // was closed, it is only opened.
                    WriteSerialBytes(serialPort, data, 0, 1);
                }
            }
        }
    }
}
