/*
 * Selects a cash-register model from a configured name, configures and opens a YazarKasa device
 * for it, and then either logs the cashier in, hands over to the service application, or asks the
 * user whether to retry. Connection failures and exceptions both lead to the same reconnect
 * prompt, which calls YazarKasaBaglan again recursively until it succeeds or the user declines.
 * The same partial class also holds an on-screen keypad handler that edits edtBarkod from each
 * button's Tag, a click handler that passes the clicked control to SrvLib, and a helper that
 * resizes a control's width to the primary screen.
 */
using POS.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;
using YazarKasaDll;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Baslangic marks a connection made at startup; only then does a failed Open trigger the
        /// service-mode handling or the reconnect prompt, while a non-startup failure falls through
        /// silently.
        /// </summary>
        public void YazarKasaBaglan(bool Baslangic)
        {
            try
            {
                // Resetting to None2 first means an ini value matching none of the resource
                // strings leaves the model unset, and the method returns before any device work.
                this.YazarKasaModel = frmMainSys.YazarKasaModelEnum.None2;
                if (this.SrvLib.IniYazarKasaModel == GetResourceString(2660))
                    this.YazarKasaModel = frmMainSys.YazarKasaModelEnum.HuginFt202;
                else if (this.SrvLib.IniYazarKasaModel == GetResourceString(7162))
                    this.YazarKasaModel = frmMainSys.YazarKasaModelEnum.InterINPOS;
                else if (this.SrvLib.IniYazarKasaModel == GetResourceString(14924))
                    this.YazarKasaModel = frmMainSys.YazarKasaModelEnum.OlivettiDRANOTRO990;
                else if (this.SrvLib.IniYazarKasaModel == GetResourceString(9046))
                    this.YazarKasaModel = frmMainSys.YazarKasaModelEnum.OlivettiMx975;
                else if (this.SrvLib.IniYazarKasaModel == GetResourceString(7168))
                    this.YazarKasaModel = frmMainSys.YazarKasaModelEnum.Profilo;
                else if (this.SrvLib.IniYazarKasaModel == GetResourceString(14930))
                    this.YazarKasaModel = frmMainSys.YazarKasaModelEnum.IngenicoIDE280;

                // A matching startup path forces OlivettiDRANOTRO990, even over the ini setting chosen
                // above.
                if (GetStartupPath() == GetResourceString(2306))
                    this.YazarKasaModel = frmMainSys.YazarKasaModelEnum.OlivettiDRANOTRO990;

                if (this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.None2)
                    return;

                this.SrvLib.ShowMesaj(this, (string)GetCashRegisterConnectingMessage(this.SrvLib.msg), Color.Maroon, false, POSLoader.LoaderTheme.Default);
                // For Profilo, a terminal code containing the given resource text adds a second,
                // red warning after the connecting message, but the connection still proceeds.
                if (this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.Profilo && this.TerminalCodeText.Contains(GetResourceString(4324)))
                    this.SrvLib.ShowMesaj(this, (string)GetCashRegisterIncompatibleMessage(this.SrvLib.msg), Color.Red, false, POSLoader.LoaderTheme.Default);

                // An existing CashRegister instance is reused across reconnect attempts, so only
                // its settings are reapplied here.
                if (this.CashRegister == null)
                    this.CashRegister = new YazarKasa();
                this.CashRegister.APPNO = 42534U;
                this.CashRegister.APPNO = 1U;

                if (this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.HuginFt202)
                {
                    // For Hugin, the serial-port connection runs only when the XML setting equals
                    // the expected resource string, and the port values are read from that same
                    // XML section.
                    this.CashRegister.SetSettings(YazarKasa.YazarKasaModel.Hugin, GetResourceString(20026));
                    if (GetXmlValue(this.SrvLib, GetResourceString(15312), GetResourceString(153248), "") == GetResourceString(15444))
                        ConnectCashRegisterSerialPort(this.CashRegister, YazarKasa.YazarKasaModel.Hugin, GetXmlValue(this.SrvLib, GetResourceString(15312), GetResourceString(153144), ""), this.TerminalCodeText, GetXmlValue(this.SrvLib, GetResourceString(15312), GetResourceString(153192), ""), GetResourceString(20026), 0);
                }
                else if (this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.InterINPOS)
                    this.CashRegister.SetSettings(YazarKasa.YazarKasaModel.InterINPOS, this.ScaleVersionText);
                else if (this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.OlivettiDRANOTRO990)
                    this.CashRegister.SetSettings(YazarKasa.YazarKasaModel.OlivettiDRANOTRO990, GetResourceString(20026));
                else if (this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.Profilo)
                    this.CashRegister.SetSettings(YazarKasa.YazarKasaModel.Profilo, GetResourceString(20026));
                else if (this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.IngenicoIDE280)
                    this.CashRegister.SetSettings(YazarKasa.YazarKasaModel.IngenicoIDE280, GetResourceString(20026));
                else if (this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.OlivettiMx975)
                {
                    this.CashRegister.SetSettings(YazarKasa.YazarKasaModel.OlivettiMx975, GetResourceString(20026));
                    // For OlivettiMx975, that XML comparison sets seriportKullan instead of gating
                    // the call, so ConnectCashRegisterSerialPort always runs for this model.
                    this.CashRegister.OlivettiMx975.seriportKullan = GetXmlValue(this.SrvLib, GetResourceString(15312), GetResourceString(153248), "") == GetResourceString(15444);
                    ConnectCashRegisterSerialPort(this.CashRegister, YazarKasa.YazarKasaModel.OlivettiMx975, GetXmlValue(this.SrvLib, GetResourceString(15312), GetResourceString(153144), ""), this.TerminalCodeText, GetXmlValue(this.SrvLib, GetResourceString(15312), GetResourceString(153192), ""), this.ScaleVersionText, this.SrvLib.xStr(this.ConfigDirectoryPath));
                }

                // Any exception thrown here or earlier in the try block, including a failed
                // Convert.ToInt32, goes to the catch block's reconnect prompt rather than to the
                // result checks below.
                YazarKasa.HataKod num = this.CashRegister.Open(this.ScaleVersionText, Convert.ToInt32(this.ConfigDirectoryPath), this.TerminalCodeText, this.SrvLib.EmployeeName);
                // ServisModu makes the method show a notice, start the service application and
                // exit.
                if (num == YazarKasa.HataKod.ServisModu)
                {
                    ShowLibraryNotice(this.SrvLib, GetCashRegisterServiceModeMessage(this.SrvLib.msg));
                    StartServiceApp();
                    ExitApplication();
                }
                else if (num == YazarKasa.HataKod.Basarili)
                {
                    ShowStatusText(GetCashRegisterConnectedMessage(this.SrvLib.msg));
                    SetLoaderTheme(POSLoader.LoaderTheme.Primary);
                    // Cashier login happens only after a successful Open, using the branch code
                    // converted to an integer.
                    CashierLogin(this.CashRegister, Convert.ToInt32(this.BranchCodeText), this.CashierNameText, this.SrvLib.EmployeeName);
                }
                else if (Baslangic)
                {
                    // At startup a failed Open on OlivettiDRANOTRO990 is handled like service mode.
                    if (this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.OlivettiDRANOTRO990)
                    {
                        ShowLibraryNotice(this.SrvLib, GetCashRegisterServiceModeMessage(this.SrvLib.msg));
                        StartServiceApp();
                        ExitApplication();
                    }
                    // A true answer retries with the same Baslangic value, so each retry that
                    // fails at startup asks again.
                    if (ShowLorvilioMessageWithOptions(this.SrvLib, GetConnectionLostReconnectMessage(this.SrvLib.msg), false, true))
                        this.YazarKasaBaglan(Baslangic);
                    else
                        ExitApplication();
                }

                // These three models get the country setting whatever Open returned, because this
                // check sits outside the result branches.
                if (this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.OlivettiMx975
                    || this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.OlivettiDRANOTRO990
                    || this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.InterINPOS)
                    SetCashRegisterCountry(this.SrvLib);
            }
            catch (Exception)
            {
                // Retries from the catch block pass false, so a failure on that attempt no longer
                // shows the startup prompt from the result branch.
                if (ShowLorvilioMessageWithOptions(this.SrvLib, GetConnectionLostReconnectMessage(this.SrvLib.msg), false, true))
                {
                    this.YazarKasaBaglan(false);
                    return;
                }
                ExitApplication();
            }
        }

        /// <summary>
        /// Each keypad button's Tag selects the action: one value deletes the last character,
        /// another replaces the text with that value, and any other Tag is appended. Every sender
        /// needs a non-null Tag, or ToString throws.
        /// </summary>
        private void AmountTextBox_TextChanged(object sender, EventArgs e)
        {
            if (((Control)sender).Tag.ToString() == GetResourceString(192684))
            {
                // With an empty field the delete action does nothing, because Substring with
                // length -1 would throw.
                if (this.edtBarkod.Text.Length <= 0)
                    return;
                // The caret is moved to the end with nothing selected, so further typing continues
                // after the shortened text.
                this.edtBarkod.Text = this.edtBarkod.Text.Substring(0, this.edtBarkod.Text.Length - 1);
                this.edtBarkod.SelectionStart = this.edtBarkod.Text.Length;
                this.edtBarkod.SelectionLength = 0;
            }
            else if (((Control)sender).Tag.ToString() == GetResourceString(4548))
            {
                this.edtBarkod.Text = GetResourceString(4548);
                this.edtBarkod.Focus();
                this.edtBarkod.SelectionStart = this.edtBarkod.Text.Length;
            }
            else
            {
                this.edtBarkod.Text = this.edtBarkod.Text + ((Control)sender).Tag.ToString();
                this.edtBarkod.Focus();
                this.edtBarkod.SelectionStart = this.edtBarkod.Text.Length;
            }
        }

        private void OnFormButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The clicked control is passed on as sender, so SrvLib decides what the button
                // means.
                this.SrvLib.KuponKoduGonder(this, sender, true, 0, 0);
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, which keeps a faulty button from crashing
                // the form's event loop.
                this.SrvLib.pLogKaydet(GetResourceString(214838) + KoddanDondur.HataMesaji(ex), ex);
            }
        }

        private void ScaleControlWidth(Control control)
        {
            Rectangle screenBounds = Screen.PrimaryScreen.Bounds;
            int screenWidth = screenBounds.Width;
            int width = control.Width;
            // The width is scaled against a 1024-pixel base and clamped to between 0.6 and 1.9
            // times the current width. For example, a width of 100 on a 1920-pixel screen gives
            // scale 1.875, scaled 187, max 190 and min 60, so the result is 187. On a 2560-pixel
            // screen the result is capped at 190. Each call starts from the control's current
            // width, so calling it again compounds the change.
            float scale = screenWidth / 1024f;
            int scaledWidth = (int)(width * scale);
            int maxWidth = (int)(width * 1.9f);
            int minWidth = (int)(width * 0.6f);
            control.Width = Math.Max(minWidth, Math.Min(scaledWidth, maxWidth));
        }
    }
}
