/*
 * Keeps the POS main form in step with its state on each refreshTimer tick and handles the
 * subtotal, cash-in/cash-out and cash-drawer actions. RefreshDisplay shows or hides the total
 * label and the file-count label, feeds the scale form, and mirrors the receipt lines and amount
 * onto the customer form FRMMusteri when a second screen is in use. It then updates the clock
 * labels and returns focus to the barcode box. RefreshDisplay, btnAraToplam_Click and
 * OnCashInOutClick turn refreshTimer off while they run and back on in their finally blocks. The
 * drawer is opened in two ways: through the printer settings call, and by writing a fixed control
 * sequence to a serial port.
 */
using D10IntegrationLib;
using FastReport.Data;
using log4net;
using Newtonsoft.Json;
using PluginSys;
using PopCalc.Library;
using POS.Controls;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using YazarKasaDll;

namespace dalreRex
{
    public partial class frmMainSys : Form

    {
        /// <summary>
        /// Timer handler that rebuilds the visible state of the main and customer forms on each
        /// tick. It reads shared fields such as dtFisDetay, DetayDegisti, PriceForm and
        /// TotalDisplayText.
        /// </summary>
        private void RefreshDisplay(object sender, EventArgs e)
        {
            // While SrvLib.inYazarKasaFisi is set, the whole refresh is skipped, and the timer is
            // left as it is.
            if (SrvLib.inYazarKasaFisi) return;
            try
            {
                // The timer is turned off so that no tick can start while this body is running.
                // The finally block turns it back on, even after an exception or an early return.
                refreshTimer.Enabled = false;
                // The label's position and text are set only when it goes from hidden to visible.
                // A change to TotalDisplayText while the label is already shown does not reach it
                // here. For example, if btnNakit is 120 high and 200 wide, the label is placed at
                // Top 90, Left 40, Width 150.
                if (TotalDisplayText.Length > 0)

                {
                    if (TotalLabel.Visible == false)
                    {
                        TotalLabel.Visible = true;
                        TotalLabel.Text = TotalDisplayText;
                        TotalLabel.Top = btnNakit.Height - 30;
                        TotalLabel.Left = 40;
                        TotalLabel.Width = btnNakit.Width - 50;
                    }
                }
                else
                {
                    if (TotalLabel.Visible) TotalLabel.Visible = false;
                }


                // The scale form is created only once, while ScaleForm is null. After that, each
                // tick only recomputes the weight result from its weight box.
                if (SrvLib.TeraziEkraniAcilsin == false)
                {
                    if (ScaleForm == null) {
                        ScaleForm = new frmTeraziOlcum();
                        ScaleForm.edtAgirlik.Text = "";
                        // The sales total is copied into the scale form only when that form is
                        // created, so later changes to amountLabel are not passed on.
                        ScaleForm.ToplamSatis = SrvLib.myParseDouble(amountLabel.Text);
                        ScaleForm.SrvLib = SrvLib;
                        ScaleForm.Show();

                    }
                    var agirlker=SrvLib.TeraziHesapla(ScaleForm.edtAgirlik.Text).ToString();
                     WeightResultLabel.Text = agirlker;

                }
                // Any open form named frmMusteriEkrani is brought to the front on every tick, so
                // it stays above other windows.
                var sormatik_form = Application.OpenForms.Cast<Form>().FirstOrDefault(c => c.Name == "frmMusteriEkrani");
                if (sormatik_form != null)
                {
                    sormatik_form.BringToFront();
                    sormatik_form = null;
                }
                // CurrencyCodeText is used as a directory path. Only its top-level files are
                // counted.
                if (CurrencyCodeText.Length > 0)
                {
                    if (System.IO.Directory.Exists(CurrencyCodeText))
                    {
                        var fileCount = System.IO.Directory.GetFiles(CurrencyCodeText, "*", System.IO.SearchOption.TopDirectoryOnly);
                        // For example, if the directory holds 3 files, the label shows Caption_SLD
                        // followed by 3. An empty directory hides the label.
                        if (fileCount.Any()) FileCountLabel.Text = SrvLib.msg.Caption_SLD + fileCount.Length;else FileCountLabel.Visible = false;
                    }

                }



                {
                    int ekranSayisi = Screen.AllScreens.Length;


                    // The customer display is driven only when more than one screen is attached
                    // and IsSecondScreenEnabled is true.
                    if (ekranSayisi > 1 && IsSecondScreenEnabled)
                    {
                        if (PriceForm != null)
                        {

                            // While PriceForm is showing, a capture of it is put on the customer
                            // form and the method returns. The return still runs finally, but the
                            // clock, focus and label steps below are skipped for that tick.
                            if (PriceForm.OnShow)
                            {

                                FRMMusteri.panel1.Visible= true;
                                FRMMusteri.miveZaSliderShow1.Visible = true;
                                FRMMusteri.miveZaSliderShow1.AutoScroll = false;
                                FRMMusteri.miveZaSliderShow1.Enabled = false;
                                ShowCapture(FRMMusteri.pboxInfo, PriceForm);
                                FRMMusteri.pboxInfo.Visible = true;
                                FRMMusteri.splitContainer1.Panel1Collapsed = false;
                                FRMMusteri.splitContainer1.Panel2Collapsed= false;
                                return;

                            }
                            else {
                                FRMMusteri.splitContainer1.Panel2Collapsed = true;
                            }
                        }
                        // The first branch handles a receipt that has lines; the else branch
                        // handles an empty receipt.
                        if (dtFisDetay.Rows.Count > 0)
                        {

                            // Creates an empty table only if FRMMusteri has none yet. It is
                            // replaced below whenever DetayDegisti is set.
                            if (FRMMusteri.dtFisDetay == null) FRMMusteri.dtFisDetay = new System.Data.DataTable();

                            if (DetayDegisti)
                            {

                                // The grid is rebuilt only when DetayDegisti is set, and the flag
                                // is then cleared. ToTable(true, ...) keeps only distinct rows
                                // over these six columns. So two lines that match in all six
                                // columns show as a single row on the customer grid.
                                FRMMusteri.dtFisDetay = this.dtFisDetay.DefaultView.ToTable(true, "sifirlandimi", "UyariMesaj", "UyariMesajVar", "ekrandanokunsunmu",
                               "EkranMiktar", "EkranAciklama");
                                FRMMusteri.dgSatis.DataSource = FRMMusteri.dtFisDetay;
                                DetayDegisti = false;

                            }
                            FRMMusteri.pboxInfo.Visible = false;
                            FRMMusteri.panel1.Visible = true;
                            // The slider panel is shown only if the advert image directory exists.
                            // Otherwise both split panels are collapsed.
                            if (System.IO.Directory.Exists(SrvLib.ReklamImagePath))
                            {
                                FRMMusteri.miveZaSliderShow1.Visible = true;
                                FRMMusteri.miveZaSliderShow1.AutoScroll = true;
                                FRMMusteri.miveZaSliderShow1.Enabled = true;
                                FRMMusteri.splitContainer1.Panel1Collapsed = false;
                                FRMMusteri.splitContainer1.Panel2Collapsed= false;
                                

                            }

                            else
                            {
                                FRMMusteri.splitContainer1.Panel2Collapsed = true;
                                FRMMusteri.splitContainer1.Panel1Collapsed=true;

                            }

                            // The amount capture is added to the customer form only while this
                            // form is maximized.
                            if (this.WindowState == FormWindowState.Maximized)
                            {
                                FRMMusteri.panel2.Visible = true;
                                FRMMusteri.panel3.Visible = true;
                                ShowCapture(FRMMusteri.pictureBox2, amountLabel);
                            }

                        }
                        else
                        {

                            // The table is also refreshed when the receipt is empty, so lines that
                            // were removed disappear from the customer grid.
                            if (DetayDegisti)
                            {

                                FRMMusteri.dtFisDetay = this.dtFisDetay.DefaultView.ToTable(true, "sifirlandimi", "UyariMesaj", "UyariMesajVar", "ekrandanokunsunmu",
                               "EkranMiktar", "EkranAciklama");
                                FRMMusteri.dgSatis.DataSource = FRMMusteri.dtFisDetay;
                                DetayDegisti = false;

                            }
                            // With an empty advert path, only the amount capture is shown and the
                            // slider half is collapsed. With a path that names no existing
                            // directory, nothing in this branch is changed.
                            if (SrvLib.ReklamImagePath != "")
                            {
                                if (System.IO.Directory.Exists(SrvLib.ReklamImagePath))
                                {
                                    ShowCapture(FRMMusteri.pictureBox2, amountLabel);
                                    FRMMusteri.panel1.Visible = true;
                                    FRMMusteri.miveZaSliderShow1.Visible = true;
                                    FRMMusteri.miveZaSliderShow1.Dock=DockStyle.Fill;
                                    FRMMusteri.miveZaSliderShow1.AutoScroll = true;
                                    FRMMusteri.pboxInfo.Visible = false;
                                    FRMMusteri.splitContainer1.Panel2Collapsed = true;
                                    FRMMusteri.panel2.Visible = false;
                                    FRMMusteri.panel3.Visible = false;
                                }

                            }

                            else {
                                // Reached only when ReklamImagePath is empty.
                                ShowCapture(FRMMusteri.pictureBox2, amountLabel);
                                FRMMusteri.splitContainer1.Panel1Collapsed = true;
                            }

                        }
                    }



                }
                // GetDateTime is read three times, once per label, so the three values could fall
                // on either side of a minute or day boundary. CashierLabel receives the day name.
                TimeLabel.Text = SrvLib.GetDateTime().ToString("HH:mm");
                CashierLabel.Text = SrvLib.GetDateTime().ToString("dddd");
                DateLabel.Text = SrvLib.GetDateTime().ToString("dd.MM.yyyy");

                // Focus goes back to the barcode box unless SrvLib.MainBSN.ActiveKontrol is the
                // customer-name box or the quantity box. The caret is placed after any existing
                // text.
                if (SrvLib.MainBSN.ActiveKontrol != edtCariAdi && SrvLib.MainBSN.ActiveKontrol != edtMiktar)
                    if (edtBarkod.Focused == false)
                    {
                        edtBarkod.Focus();
                        edtBarkod.SelectionStart = edtBarkod.Text.Length;
                    }
                // Each of these labels is passed to Update9AndBackSpaceKey together with SrvLib on
                // every tick.
                Update9AndBackSpaceKey(SrvLib, amountLabel);
                Update9AndBackSpaceKey(SrvLib, InfoLabel);
                Update9AndBackSpaceKey(SrvLib, PriceLabel);
                Update9AndBackSpaceKey(SrvLib, ItemLabel);
                Update9AndBackSpaceKey(SrvLib, QuantityLabel);
                Update9AndBackSpaceKey(SrvLib, WeightResultLabel);
                Update9AndBackSpaceKey(SrvLib, TaxLabel);
                RefreshSendStockCounter(SrvLib);
               
            }
            catch (Exception ex)
            { SrvLib.ex_logla("SYSMAIN_823" + ex.Message, ex); }
            finally
            {
                // Runs on every path out of the try block, including the early return, so the
                // timer restarts.
                refreshTimer.Enabled = true;
            }



        }


        /// <summary>
        /// Passes the control that raised the event to SrvLib.TextboxKeyUp.
        /// </summary>
        private void HandleSenderAction(object sender, EventArgs e)
        {
            SrvLib.TextboxKeyUp(this, sender);


        }

        /// <summary>
        /// Always passes edtBarkod, whichever control raised the event.
        /// </summary>
        private void HandleSearchAction(object sender, EventArgs e)
        {
            SrvLib.TextboxKeyUp(this, edtBarkod);

        }

        /// <summary>
        /// An empty handler that can be wired to events that need no action.
        /// </summary>
        private void NoOpHandler(object sender, EventArgs e)
        {

        }

        private void MinimizeWindowIfNeeded(object sender, EventArgs e)
        {
            // The window is moved off-screen before it is minimised. This is skipped for the
            // OlivettiDRANOTRO990 model and when AcilistaCalissinmi(false) is true.
            if (SrvLib.AcilistaCalissinmi(false) == false && YazarKasaModel != YazarKasaModelEnum.OlivettiDRANOTRO990)
            {
                Left = -1 * Width;
                WindowState = FormWindowState.Minimized;
            }
        }

       

     

        

        /// <summary>
        /// Moves the window back to the left edge after MinimizeWindowIfNeeded has shifted it
        /// off-screen. The window state is not changed here.
        /// </summary>
        private void ShowWindowNormal(object sender, EventArgs e)
        {
            this.Left = 0;
        }

        /// <summary>
        /// Does nothing unless SrvLib.FisUsbCekmeceVar is set. Errors from reading the printer
        /// settings are logged and not rethrown.
        /// </summary>
        private void OpenCashDrawer()
        {
            if (SrvLib.FisUsbCekmeceVar == false) return;
            try {                 
                SrvLib.YaziciBilgileriAl(); } catch (Exception ex)
            { SrvLib.ex_logla("Pos Ayarları Alınırken Hata Oluştu," + ex.Message, ex); }
        }

        /// <summary>
        /// Builds a serial port from SrvLib.cekmeceportu and writes the drawer command to it. Every
        /// failure is logged, not thrown.
        /// </summary>
        private void InitCashDrawerPort()
        {
            System.IO.Ports.SerialPort serial = null;
            try
            {


                var CekmecePortGirilidimi = SrvLib.cekmeceportu == "";
                bool setted;
                // An empty port name means no drawer port is set, so the method returns without
                // creating a port.
                if (CekmecePortGirilidimi) return;

                serial = new System.IO.Ports.SerialPort();

                setted = SetSerialPort(serial, SrvLib.cekmeceportu);
                if (!setted) { SrvLib.ex_logla("340,Com Port Bulunamadı Bağlantıları Kontrol Ediniz,", null); return; }

                // The command is sent only if the port is open once SetSerialPort returns true.
                // The port is closed only on that path.
                if (serial.IsOpen)
                {
                    // A fixed control sequence is written with WriteLine, which adds the port's
                    // newline after it.
                    serial.WriteLine("\u001B\u0070\u0000\u0019\u00FA");
                    serial.Close();
                }


            }
            catch (Exception ex)
            {
                SrvLib.ex_logla("340,Com Port Bulunamadı Bağlantıları Kontrol Ediniz," + ex.Message, ex);

            }
        }


        /// <summary>
        /// Subtotal button handler. The timer is paused while the payment prompt is shown on the
        /// display and, if configured, the drawer is opened.
        /// </summary>
        private void btnAraToplam_Click(object sender, EventArgs e)
        {

            try
            {
                refreshTimer.Enabled = false;
                // KarttamiRun is called with 10 and true before the text is written to the
                // display.
                KarttamiRun(10, true);
                ToplamYazVfd("    ÖDE    ");

                // The drawer is opened only when AraTolamCekmeceAc is set. On the
                // OlivettiDRANOTRO990 model, CreditTransaction(true) is called first. Both drawer
                // methods then run one after the other.
                if (SrvLib.AraTolamCekmeceAc)
                {
                    if (YazarKasaModel == YazarKasaModelEnum.OlivettiDRANOTRO990) YAZARKASA.CreditTransaction(true);
                    OpenCashDrawer();
                    InitCashDrawerPort();
                }
            }
            catch (Exception  ex) { SrvLib.ex_logla("Main1" + ex.Message, ex); } finally { 
            refreshTimer.Enabled = true;

            }

        }

        /// <summary>
        /// Shows the unfinished-operations message when the receipt table still has lines.
        /// </summary>
        private void ValidateReceiptDetail(object sender, EventArgs e)
        {
            if (dtFisDetay.Rows.Count > 0)
                SrvLib.MesajGoster(SrvLib.msg.Msg_IslemlerTamamlanmadi);
        }

        /// <summary>
        /// Shared handler for the cash-advance and cash-out buttons. The clicked button decides
        /// both the dialog caption and which register call is made.
        /// </summary>
        private void OnCashInOutClick(object sender, EventArgs e)
        {
            try
            {
                refreshTimer.Enabled = false;
                using (frmKasaAvansveOdeme frmKasa = new frmKasaAvansveOdeme())
                {
                    frmKasa.SrvLib = SrvLib;
                    if (sender == btnKasaAvans)
                        frmKasa.lblinfo.Text = SrvLib.msg.Caption_KasaAvans;
                    else
                        frmKasa.lblinfo.Text = SrvLib.msg.Caption_KasaCikis;

                    // A cancelled dialog returns early, and finally still turns the timer back on.
                    if (frmKasa.ShowDialog() != DialogResult.OK) return;

                    double tutar = SrvLib.myParseDouble(frmKasa.edtTutar.Text);
                    // Amounts of zero or less, including text that parses to 0, are ignored
                    // without a message.
                    if (tutar > 0)
                    {
                        if (sender == btnKasaAvans)
                            YAZARKASA.CashIn(tutar);
                        else
                            YAZARKASA.CashOut(tutar);
                    }
                }
            }
            catch (Exception ex)
            {
                SrvLib.ex_logla("KasaAvansOdeme" + ex.Message, ex);
                SrvLib.MesajGoster(ex.Message);
            }
            finally
            {
                // The timer is restored whether the dialog was confirmed, cancelled or ended in an
                // exception.
                refreshTimer.Enabled = true;
            }
        }
    }
}
