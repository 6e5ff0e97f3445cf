/*
 * Shows the sale total and type on a customer display, cancels the current sale, reopens the card
 * or account form, and takes a credit-card payment. ToplamYazVfd writes to the register's own
 * display for the OlivettiDRANOTRO990 model, and otherwise to a serial port whose format depends
 * on SrvLib.GostergeTipi. btnVazgec_Click and ProcessCreditCardPayment both end by calling
 * OpenCardForm, which shows the card-reading dialog in canteen mode. ProcessCreditCardPayment
 * records the card amount in DiscountTable and in the drBaslik header row, which ToplamlariHesapla
 * and the save calls after it then work from.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using YazarKasaDll;

namespace dalreRex
{
    public partial class frmMainSys
    {
        public void ToplamYazVfd(string Tip)
        {
            // The register's own display is used only when the customer display is enabled and a
            // register object exists; other register models fall through to the serial-port path.
            if (SrvLib.KasaMusteriGostergesi && CashRegister != null)
            {
                if (CashRegister.YKModel == YazarKasa.YazarKasaModel.OlivettiDRANOTRO990)
                {
                    string str = amountLabel.Text + GetResourceString(220900);
                    string str1 = Tip + GetResourceString(220910);
                    // On the register's display each line is cut to 19 characters. The type text
                    // goes on the first line and the amount on the second.
                    if (str.Length > 19)
                    {
                        str = str.Substring(0, 19);
                    }
                    if (str1.Length > 19)
                    {
                        str1 = str1.Substring(0, 19);
                    }
                    WriteCashRegisterDisplay(CashRegister, ConvertWinTurkishText(SrvLib, str1), ConvertWinTurkishText(SrvLib, str));
                    return;
                }
            }

            // If the serial port cannot be set up from PrinterNameText, nothing is shown.
            if (!SetSerialPort(serialPort, PrinterNameText))
            {
                return;
            }

            // A closed port is opened here and the call returns, so this call writes nothing to
            // the display.
            if (!serialPort.IsOpen)
            {
                OpenPort(SrvLib, serialPort);
                return;
            }

            if (AreStringsEqual(SrvLib.GostergeTipi, GetResourceString(4542)))
            {
                InitializeRegister();
                string toplam = amountLabel.Text + GetResourceString(220900);
                string tip = Tip + GetResourceString(220910);
                // Type and total are each passed to PadString with width 20 and joined, so both
                // fields go out in one line, type first.
                string satir = (string)ConvertWinTurkishText(SrvLib, (string)PadString(SrvLib, tip, GetResourceString(4324), 20, true) + (string)PadString(SrvLib, toplam, GetResourceString(4324), 20, true));
                WritePortLine(serialPort, satir);
                return;
            }

            // For these two display types only the amount is sent, parsed to a number, with no
            // type text.
            if (AreStringsEqual(SrvLib.GostergeTipi, GetResourceString(2660)) || AreStringsEqual(SrvLib.GostergeTipi, GetResourceString(7162)))
            {
                SrvLib.ESC_VFD_TEKSATIR(StrToFloat(SrvLib, amountLabel.Text), serialPort, 50);
            }
        }

        private void OpenCardForm()
        {
            if (SrvLib.KantinUygulamasi)
            {
                using (frmkartokut frm = new frmkartokut())
                {
                    // Balance and daily limit are zeroed before the card dialog opens, so it
                    // starts from zero values.
                    bakiye = 0;
                    gunlimit = 0;
                    frm.FRMMainSys = this;
                    frm.SrvLib = SrvLib;
                    frm.ShowDialog();
                }
                return;
            }

            // Outside canteen mode the account form opens, and only when IsCustomerDisplayEnabled is set.
            if (IsCustomerDisplayEnabled)
            {
                // The customer handler is called directly, with null sender and arguments.
                OnCustomerClick(null, null);
            }
        }

        public void btnVazgec_Click(object sender, EventArgs e)
        {
            // The cancel check applies when the XML setting matches or any register model other
            // than None2 is set.
            bool kontrol = AreStringsEqual(GetXmlValue(SrvLib, GetResourceString(15312), GetResourceString(152022), ""), GetResourceString(15444))
                           || YazarKasaModel != YazarKasaModelEnum.None2;
            // Only a sale with detail lines and no pending staff set needs staff authorization and
            // a confirmation before FaturaKaydet_V3 records it with code 6; a refusal at either
            // step leaves the sale untouched.
            if (kontrol && dtFisDetay.Rows.Count > 0 && DosyaBekleyenPersonelSet == 0)
            {
                if (!PersonelYetkiSifreSor())
                {
                    return;
                }
                if (!ShowLorvilioMessage(SrvLib, GetSalesCancelQuestion(SrvLib.msg)))
                {
                    return;
                }
                FaturaKaydet_V3(6, false, false, true);
            }

            // The pending-sale file name is built from the currency code text and the pending
            // staff number; it is deleted only if it exists and the user agrees.
            string fileName = CurrencyCodeText + GetResourceString(3764) + DosyaBekleyenPersonelSet.ToString() + GetResourceString(186054);
            if (File.Exists(fileName) && ShowLorvilioMessage(SrvLib, GetPendingFileDeletePrompt(SrvLib.msg)))
            {
                File.Delete(fileName);
            }

            isEditing = false;
            Root = 101;

            string filePath = SrvLib.ProgramPath + GetResourceString(203526);
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            // Opening data sets are rebuilt for the default account before the card form is shown
            // again.
            AcilisDataSetleriniOlustur(SrvLib.DefaultActId);
            OpenCardForm();
        }

        private bool ProcessCreditCardPayment(double a)
        {
            try
            {
                // The welcome text goes to the display first, with the current total on its second
                // line.
                ToplamYazVfd("SATIS YAPANINIZ HOSGELDINIZ");
                KarttamiRun(8, true);
                // A Cancel answer to the promotion dialog resets the header flags and ends the
                // payment with false.
                if (PromosyonDilalogSoruc == DialogResult.Cancel)
                {
                    ResetHeaderFlags();
                    return false;
                }

                using (frmKKTahsilat frm = new frmKKTahsilat())
                {
                    frm.SrvLib = SrvLib;
                    frm.YemekCekimi = false;

                    // A receipt with no sale lines goes on only if it has return lines and the
                    // user confirms card processing for it.
                    if (dtFisDetay.Rows.Count == 0)
                    {
                        if (dtIadeFisDetay.Rows.Count == 0)
                        {
                            ShowInfoMessage(SrvLib, GetProductSalesMessage(SrvLib.msg));
                            return false;
                        }
                        if (!ShowLorvilioMessage(SrvLib, GetCreditCardProcessingMessage(SrvLib.msg)))
                        {
                            return false;
                        }
                    }

                    // The parameter is overwritten with the header total, so the passed value is
                    // not used from here on.
                    a = ParseAmount(SrvLib, drBaslik[GetResourceString(5296)]);
                    frm.edtTaksitSayisi.Text = GetResourceString(2660);
                    // The card is charged the total less returns: a total of 100 with 30 in
                    // returns gives 70.
                    frm.KartTutar = a - GetIadeToplam();
                    frm.pnlinfo.Text = (string)GetCardPaymentInfoMessage(SrvLib.msg);

                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }

                    DataRow drOdeme = DiscountTable.NewRow();
                    drOdeme[GetResourceString(8616)] = 0;
                    drOdeme[GetResourceString(9064)] = frm.selectedBankId;
                    drOdeme[GetResourceString(5296)] = a - GetIadeToplam();
                    // The stored payment amount is made positive: a total of 100 with 130 in
                    // returns gives -30, stored as 30.
                    drOdeme[GetResourceString(5296)] = AbsValue(ConvertToFloat(drOdeme[GetResourceString(5296)]));
                    drOdeme[GetResourceString(45808)] = frm.TaksitBanka;
                    DiscountTable.Rows.Add(drOdeme);
                    CommitTableChanges(SrvLib, DiscountTable);

                    // Header payment fields are reset to zero or empty, stamped with the time from
                    // ReadDateTime, and given the bank and installment choice from the dialog.
                    drBaslik[GetResourceString(9454)] = 0;
                    drBaslik[GetResourceString(215158)] = "";
                    drBaslik[GetResourceString(215186)] = 0;
                    drBaslik[GetResourceString(215284)] = ReadDateTime(SrvLib);
                    drBaslik[GetResourceString(215212)] = 0;
                    drBaslik[GetResourceString(215242)] = 0;
                    drBaslik[GetResourceString(215312)] = 0;
                    drBaslik[GetResourceString(215346)] = 0;
                    drBaslik[GetResourceString(9064)] = frm.selectedBankId;
                    drBaslik[GetResourceString(45808)] = frm.TaksitBanka;

                    // Bank response fields are filled only when a response exists and
                    // IsPaymentCompleted accepts it.
                    if (frm.BankResPonseData != null && IsPaymentCompleted(frm.BankResPonseData))
                    {
                        drBaslik[GetResourceString(209748)] = frm.BankResponseJson;
                        drBaslik[GetResourceString(215370)] = SerializeBankResponse(frm.BankResPonseData);
                        // Each of these four fields takes the value of the first payment-data
                        // entry its tag matcher accepts, or DBNull when no entry matches.
                        drBaslik[GetResourceString(96732)] = (object)frm.BankResPonseData.PaymentDataList.Where(PaymentTagHandlers.Instance.TagMatchesFirstKeyAlt).FirstOrDefault()?.value ?? DBNull.Value;
                        drBaslik[GetResourceString(215400)] = (object)frm.BankResPonseData.PaymentDataList.Where(PaymentTagHandlers.Instance.TagMatchesSecondKeyAlt).FirstOrDefault()?.value ?? DBNull.Value;
                        drBaslik[GetResourceString(215424)] = (object)frm.BankResPonseData.PaymentDataList.Where(PaymentTagHandlers.Instance.TagMatchesThirdKeyAlt).FirstOrDefault()?.value ?? DBNull.Value;
                        drBaslik[GetResourceString(215448)] = (object)frm.BankResPonseData.PaymentDataList.Where(PaymentTagHandlers.Instance.TagMatchesFourthKeyAlt).FirstOrDefault()?.value ?? DBNull.Value;
                    }

                    drBaslik[GetResourceString(9008)] = a - GetIadeToplam();
                    drBaslik[GetResourceString(206560)] = 0;

                    ToplamlariHesapla();

                    // The invoice is saved with code 8 only when there are sale lines; a
                    // return-only receipt skips it.
                    if (dtFisDetay.Rows.Count != 0)
                    {
                        FaturaKaydet(8, false, true);
                    }

                    // While the timer is busy the method returns false before reloading items,
                    // saving the sale and reopening the card form.
                    if (IsTimerBusy)
                    {
                        return false;
                    }

                    LoadItemTable();
                    SaveSale(true);
                    MusteriYazVfd();
                    OpenCardForm();

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with its stack trace, shown as a warning, and the
                // payment is reported as not done.
                LOGGING.PrintStackTrace(SrvLib, "frmPayType.btnTahsil_Click: " + ex.Message, ex);
                ShowWarning(SrvLib, GetExceptionMessage(ex));
            }
            return false;
        }
    }
}
