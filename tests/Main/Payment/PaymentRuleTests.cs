using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using dalreRex;
using Xunit;

namespace Tests.Main.Payment
{
    // Rules the payment jobs rest on.
    public class PaymentRuleTests
    {
        // The percentage discount applies to what is left after the fixed discount, and the
        // SatisIndirim setting caps the two together as a share of the receipt.
        [Fact]
        public void ReceiptDiscountAndItsCap()
        {
            var lib = Till.Lib();
            var sale = Till.Sale(lib, 200);
            using (var pay = Till.PaymentScreen(sale))
            {
                pay.edtIskonto.Text = "20";
                pay.edtIskontoYuzde.Text = "10";
                Assert.Equal(162, pay.GetFisToplami(), 6);

                File.WriteAllText(Path.Combine(lib.ProgramPath, "Config.ini"), "[1]\nSatisIndirim=15\n");
                using (var d = new Dialogs())
                {
                    Assert.Equal(200, pay.GetFisToplami(), 6);
                    Assert.Contains("Fiş toplamı 0 dan küçük olamaz!", d.Of<POS.Controls.POSMessageBox>());
                }
                Assert.Equal("", pay.edtIskontoYuzde.Text);
            }
            sale.Dispose();
        }

        // C1: saving the cash entry replaces every cash row recorded before, also two in a row.
        [Fact]
        public void SavingCashReplacesEveryEarlierCashRow()
        {
            var sale = Till.Sale(Till.Lib(), 73.5);
            using (var pay = Till.PaymentScreen(sale))
            using (var d = new Dialogs())
            {
                pay.dtTahsilat.Rows.Add(0, pay.CashId, 0, 0, 0, 30d);
                pay.dtTahsilat.Rows.Add(0, pay.CashId, 0, 0, 0, 43.5d);
                pay.btnKaydet_Click(pay.btnKaydet, EventArgs.Empty);
                DataRow cash = (DataRow)Assert.Single(pay.dtTahsilat.Rows);
                Assert.Equal(73.5, (double)cash["tutar"]);
            }
            sale.Dispose();
        }

        // C3: a bank's instalment option above 12, once confirmed, is the instalment count taken.
        [Fact]
        public void InstalmentOptionAboveTwelveIsTaken()
        {
            using (var card = new frmMainMiveZaTahsilat { SrvLib = Till.Lib() })
            using (var d = new Dialogs(f => { f.DialogResult = DialogResult.Yes; return true; }))
            {
                Priv.Call(card, "TaksitButon_Click", new LollipopButton { Tag = "18" }, EventArgs.Empty);
                Assert.Contains("Taksit sayısı 18", d.Of<POS.Controls.POSMessageBox>());
                Assert.Equal(18, card.edttaksit.Value);
            }
        }

        // Points may be spent only after the card's SMS code has been confirmed.
        [Fact]
        public void SpendingPointsNeedsTheSmsCode()
        {
            var sale = Till.Sale(Till.Lib(), 90);
            using (var pay = Till.PaymentScreen(sale))
            using (var d = new Dialogs())
            {
                pay.edtPuanHarca.Text = "40";
                pay.btnKaydet_Click(pay.btnKaydet, EventArgs.Empty);
                Assert.Contains("Kart işlemi onaylanmadı", d.Of<POS.Controls.POSMessageBox>());
                Assert.Equal(DialogResult.None, pay.DialogResult);
                Assert.Empty(pay.dtTahsilat.Rows);
            }
            sale.Dispose();
        }

        // The default (walk-in) customer cannot buy on account: a warning, and no choice offered.
        [Fact]
        public void DefaultCustomerCannotBuyOnAccount()
        {
            var lib = Till.Lib();
            lib.DefaultActId = 1;
            var sale = Till.Sale(lib, 80);
            sale.ActId = 1;
            sale.SetVeresiyeButon();
            using (var d = new Dialogs())
            {
                Priv.Call(sale, "OnFormKeyDown", sale, new KeyEventArgs(Keys.F11));
                Assert.NotNull(d.Of<POS.Controls.POSMessageBox>());
                Assert.Null(d.Of<frmSorVeresiyeAlacak>());
            }
            sale.Dispose();
        }

        // A refused pairing reports the device's message, and the next request pairs again.
        [Fact]
        public void RefusedPavoPairingIsReportedAndRetried()
        {
            using (var pavo = new Listener("pavo/", (k, b) => "{\"HasError\":true,\"Message\":\"Cihaz meşgul\"}"))
            {
                var lib = Till.Lib();
                lib.OdealApiBaseUrl = pavo.Url;
                var sale = Till.Sale(lib, 10);
                Exception refused = Assert.ThrowsAny<Exception>(() => Priv.Call(sale, "PairPavoDevice"));
                Assert.Equal("Odeal Başlatılamadı : Cihaz meşgul", refused.Message);
                Assert.ThrowsAny<Exception>(() => Priv.Call(sale, "PairPavoDevice"));
                Assert.Equal(2, pavo.Requests.Count);
                sale.Dispose();
            }
        }
    }
}
