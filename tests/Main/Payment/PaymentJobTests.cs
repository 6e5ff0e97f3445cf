using System;
using System.Data;
using System.Windows.Forms;
using dalreRex;
using dalreRex.TekKartServiceRef;
using Xunit;

namespace Tests.Main.Payment
{
    // One test per payment job, through the sale screen's own handlers and the screens they open.
    public class PaymentJobTests
    {
        // C1: the cash payment screen as the Nakit (F10) handler fills it; saving records the cash.
        [Fact]
        public void CashPaymentClosesTheSaleWithItsCashRow()
        {
            var sale = Till.Sale(Till.Lib(), 73.5);
            using (var pay = Till.PaymentScreen(sale))
            {
                Assert.Equal("73.50", pay.lblToplam.Text);
                pay.btnKaydet_Click(pay.btnKaydet, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, pay.DialogResult);
                DataRow cash = (DataRow)Assert.Single(pay.dtTahsilat.Rows);
                Assert.Equal(73.5, (double)cash["tutar"]);
                Assert.Equal(pay.CashId, (int)cash["vptaksit"]);
            }
            sale.Dispose();
        }

        // C3: the card key (F3) clears the earlier payment rows before asking for the card; the card
        // dialog itself is not reached, because the receipt total's column name is hidden text.
        [Fact]
        public void CardKeyStartsAFreshCardPayment()
        {
            var sale = Till.Sale(Till.Lib(), 50);
            DataTable payments = Priv.Get<DataTable>(sale, "DiscountTable");
            payments.Rows.Add(0, 0, 3, 0, 3, 20d);
            using (var d = new Dialogs())
            {
                Priv.Call(sale, "OnFormKeyDown", sale, new KeyEventArgs(Keys.F3));
                Assert.Empty(d.Seen);
            }
            Assert.Empty(payments.Rows);
            sale.Dispose();
        }

        // C4: the meal-voucher button opens the voucher dialog for what is left after returns.
        [Fact]
        public void MealVoucherAsksForTheNetAmount()
        {
            var sale = Till.Sale(Till.Lib(), 120, returned: 20);
            using (var d = new Dialogs())
            {
                Priv.Click(sale, "ProcessMealPayment");
                string voucher = d.Of<frmKKTahsilat>();
                Assert.Contains("|100.00|", voucher);
                Assert.Contains("İskonto", voucher);
            }
            Assert.Equal(101, sale.Root);
            sale.Dispose();
        }

        // C5: on-account (F11) for a chosen customer asks between on-account and receivable card.
        [Fact]
        public void OnAccountAsksForTheKindOfDebt()
        {
            var lib = Till.Lib();
            lib.DefaultActId = 1;
            var sale = Till.Sale(lib, 80);
            sale.ActId = 7;
            sale.SetVeresiyeButon();
            using (var d = new Dialogs(f =>
            {
                if (!(f is frmSorVeresiyeAlacak)) return false;
                Priv.Click(f, "btnAlacakYaz_Click");
                return true;
            }))
            {
                Priv.Call(sale, "OnFormKeyDown", sale, new KeyEventArgs(Keys.F11));
                Assert.Single(d.Seen);
                Assert.Contains("Lütfen ödeme tipini seçin", d.Of<frmSorVeresiyeAlacak>());
            }
            sale.Dispose();
        }

        // C6: an e-receipt sale to the default customer offers e-receipt or receipt, e-receipt first.
        [Fact]
        public void EReceiptSaleOffersItsDocumentTypes()
        {
            var lib = Till.Lib();
            lib.DefaultActId = 1;
            var sale = Till.Sale(lib, 30);
            sale.ActId = 1;
            int chosen = 0;
            using (var d = new Dialogs(f => { if (f is frmYKasaEvrakSec s) chosen = s.BelgeTipi; return false; }))
            {
                sale.EFisBelgeSor();
                string choice = d.Of<frmYKasaEvrakSec>();
                Assert.StartsWith("frmYKasaEvrakSec: Belge Seçimi|e-Fiş|", choice);
                Assert.Contains("|Fiş|", choice);
                Assert.DoesNotContain("Fatura", choice);
            }
            Assert.Equal(6, chosen);
            Assert.Equal(1, Priv.Get<int>(sale, "CardMode"));
            sale.Dispose();
        }

        // C7: pairing with the Pavo device goes to the address in the OdealApiBaseUrl setting, and the
        // device's sequence number is kept for the next request.
        [Fact]
        public void PavoPairingKeepsTheDeviceSequence()
        {
            using (var pavo = new Listener("pavo/", (k, b) => "{\"HasError\":false,\"TransactionHandle\":{\"TransactionSequence\":41}}"))
            {
                var lib = Till.Lib();
                lib.OdealApiBaseUrl = pavo.Url;
                lib.OdealCihazSicil = "PAV0001";
                var sale = Till.Sale(lib, 10);
                Priv.Call(sale, "PairPavoDevice");
                Priv.Call(sale, "PairPavoDevice");
                string pair = Assert.Single(pavo.Requests);
                Assert.Contains("/v1/paymentMediator/handshake", pair);
                Assert.Contains("\"SerialNumber\":\"PAV0001\"", pair);
                Assert.Contains("\"TransactionSequence\":1", pair);
                Assert.Equal(42, Priv.Get<int>(sale, "retryCount"));
                sale.Dispose();
            }
        }

        // C8: the loyalty card lookup on the payment screen lists the card's discounts and points, and
        // spending more points than the card holds is refused.
        [Fact]
        public void LoyaltyCardShowsPointsAndCapsTheirUse()
        {
            const string Soap = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><{0}Response xmlns=\"http://tempuri.org/\"><{0}Result xmlns:a=\"http://schemas.datacontract.org/2004/07/AppWcfService\">{1}</{0}Result></{0}Response></s:Body></s:Envelope>";
            using (var service = new Listener("TekKart/", (action, body) => action.Contains("/Giris")
                ? string.Format(Soap, "Giris", "<a:Indirimler><a:İndirimListe><a:Deger>10</a:Deger><a:Id>4</a:Id></a:İndirimListe></a:Indirimler><a:Messages></a:Messages>")
                : string.Format(Soap, "AlisverisBilgi", "<a:Adi>Ali</a:Adi><a:Baslik>TekKart</a:Baslik><a:Harca>25</a:Harca><a:Messages></a:Messages><a:Puan>250</a:Puan><a:Soyadi>Veli</a:Soyadi><a:Talep>true</a:Talep>")))
            {
                var lib = Till.Lib();
                lib.TekUser = "magaza";
                lib.TekPass = "sifre";
                var sale = Till.Sale(lib, 90);
                using (var pay = Till.PaymentScreen(sale))
                {
                    string address = Service1Client.ServiceAddress;
                    Service1Client.ServiceAddress = service.Url;
                    Priv.Set(typeof(frmMainSysNakit), "TekKartServis", Activator.CreateInstance(typeof(Service1Client)));
                    Service1Client.ServiceAddress = address;
                    pay.edtgsm.Text = "5321234567";
                    Priv.Click(pay, "GsmKontrol");
                    Assert.Equal(2, service.Requests.Count);
                    Assert.Contains("<gsm>5321234567</gsm>", service.Requests[1]);
                    Assert.Equal(" %10", pay.cbDiscount.Text);
                    Assert.Equal(250, pay.puantoplami);

                    pay.edtPuanHarca.Text = "300";
                    using (var d = new Dialogs())
                    {
                        Priv.Click(pay, "PuanKontrol");
                        Assert.Contains("250300", d.Of<POS.Controls.POSMessageBox>());
                    }
                }
                sale.Dispose();
            }
        }

        // C9: in canteen mode the card screen opens after a sale, with the last customer's balance
        // cleared.
        [Fact]
        public void CanteenCardScreenStartsWithNoBalance()
        {
            var lib = Till.Lib();
            lib.KantinUygulamasi = true;
            var sale = Till.Sale(lib, 12);
            sale.edtCariAdi.Text = "AYŞE YILMAZ";
            sale.bakiye = 40;
            sale.gunlimit = 30;
            using (var d = new Dialogs())
            {
                Priv.Call(sale, "OpenCardForm");
                Assert.Contains("|AYŞE YILMAZ|Bakiye: 0.00|", d.Of<frmkartokut>());
            }
            Assert.Equal(0, sale.gunlimit);
            sale.Dispose();
        }

        // C10: the receivable-card button asks how many cards and for what amount.
        [Fact]
        public void ReceivableCardsAskForCountAndAmount()
        {
            var sale = Till.Sale(Till.Lib(), 0);
            using (var d = new Dialogs())
            {
                Priv.Click(sale, "OnGenerateCardsClick");
                Assert.Contains("|Kart Adedi|", d.Of<frmAlacakKartiUret>());
                Assert.Contains("|Tutar|", d.Of<frmAlacakKartiUret>());
            }
            sale.Dispose();
        }
    
        // C11: the print screen offers only the documents whose printer is set: here an invoice
        // printer and no slip, copy, address-label or register printer.
        [Fact]
        public void PrintScreenOffersTheConfiguredPrinters()
        {
            var lib = Till.Lib();
            lib.FaturaPortu = "LPT2";
            lib.FisPortu = lib.FisKopyaPortu = lib.FisAdresPortu = lib.edtYazarKasaPortu = "";
            using (var print = new PrintForm { SrvLib = lib, BelgeTipi = 1 })
            using (var d = new Dialogs())
            {
                print.ShowDialog();
                string offered = d.Of<PrintForm>();
                Assert.Contains("|Fatura|", offered);
                foreach (string hidden in new[] { "BilgiFisi", "bilgifatura", "kopyayaz", "AdresEtiketi", "YakasaFisi", "yKasaBilgi" })
                    Assert.DoesNotContain("|" + hidden + "|", offered);
            }
        }
    }
}
