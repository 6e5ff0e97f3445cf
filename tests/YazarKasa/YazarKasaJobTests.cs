using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;
using YazarKasaDll;
using static YazarKasaDll.YazarKasa;

namespace Tests.YazarKasa
{
    // The stand-ins keep register state in static fields, so these tests run one after another.
    [CollectionDefinition("YazarKasa", DisableParallelization = true)]
    public class YazarKasaCollection { }

    // Hugin talks over its own TCP connection; a listener on this machine takes its place.
    static class HuginLink
    {
        static readonly List<Socket> clients = new List<Socket>();
        public static readonly int Port;

        static HuginLink()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(() => { while (true) lock (clients) clients.Add(listener.AcceptSocket()); }) { IsBackground = true }.Start();
        }
    }

    static class Kasa
    {
        public static YazarKasaDll.YazarKasa Of(YazarKasaModel model)
        {
            var k = new YazarKasaDll.YazarKasa();
            k.SetSettings(model, "127.0.0.1");
            return k;
        }

        // Connected as the main program connects, with any document left open cancelled.
        public static YazarKasaDll.YazarKasa Open(YazarKasaModel model)
        {
            var k = Of(model);
            if (model == YazarKasaModel.OlivettiMx975)
                k.YazarKasaSeriPortKullan(model, "COM8", "MX1", "115200", "127.0.0.1", 9100);
            int port = model == YazarKasaModel.Hugin ? HuginLink.Port : 0;
            Assert.Equal(HataKod.Basarili, k.Open("127.0.0.1", port, "FT12345678", "Kasiyer"));
            k.IptalEt();
            return k;
        }

        public static YazarKasaSatisParam Line(decimal qty, decimal price) =>
            new YazarKasaSatisParam { Miktar = qty, Fiyat = price, UrunAdi = "Su", PluNo = 1, Departman = 1 };

        public static BelgeBaslatInfo Info() => new BelgeBaslatInfo { tckno = "12345678901", invoiceno = "A1" };

        // The Ingenico driver keeps GmpSmartDLL's last result code; the stand-in answers what only the
        // register can give with 61451.
        public static uint IngenicoLastCode => FiscalPrinterInterop.LastErrorCodeStore.LastErrorCode;
        public const uint IngenicoNotPossible = 61451;
    }

    [Collection("YazarKasa")]
    public class YazarKasaJobTests
    {
        [Fact]
        public void Connect()
        {
            var hugin = Kasa.Open(YazarKasaModel.Hugin);
            Assert.True(hugin.ConnectionIsOpen());
            // Through the GmpSmartDLL stand-in the Ingenico register answers its ping.
            Assert.Equal(HataKod.Calisiyor, Kasa.Of(YazarKasaModel.IngenicoIDE280).Open("127.0.0.1", 1, "ING1", ""));
        }

        [Fact]
        public void CashierLogin()
        {
            Assert.Equal(0, Kasa.Open(YazarKasaModel.OlivettiMx975).YazarKasaKasiyerGiris(1, "0000"));
            Assert.Equal(0, Kasa.Open(YazarKasaModel.OlivettiDRANOTRO990).YazarKasaKasiyerGiris(1, "0000"));
        }

        [Fact]
        public void StartReceiptAndInvoice()
        {
            // Receipt and Z numbers come only from the fiscal register, so they stay empty or 0.
            Assert.Equal("0|0", Kasa.Open(YazarKasaModel.InterINPOS).YazarKasaBelgeBaslat(BelgeTipi.Satis, Kasa.Info()));
            Assert.Equal("-", Kasa.Open(YazarKasaModel.OlivettiMx975).YazarKasaBelgeBaslat(BelgeTipi.Fatura, Kasa.Info()));
        }

        [Fact]
        public void SaleLine()
        {
            var k = Kasa.Open(YazarKasaModel.InterINPOS);
            k.YazarKasaBelgeBaslat(BelgeTipi.Satis, Kasa.Info());
            Assert.Equal("950", k.YazarKasaSatis(Kasa.Line(2, 4.75m)));
            Assert.Equal("2450", k.YazarKasaSatis(Kasa.Line(1.5m, 10m)));
        }

        [Fact]
        public void Subtotal()
        {
            var k = Kasa.Open(YazarKasaModel.Hugin);
            Assert.Equal("|", k.YazarKasaBelgeBaslat(BelgeTipi.Satis, Kasa.Info()));
            Assert.Equal("9.50", k.YazarKasaSatis(Kasa.Line(2, 4.75m)));
            Assert.Equal("9.50|0.00", k.YazarKasaAraToplam());
        }

        [Fact]
        public void Discount()
        {
            var k = Kasa.Open(YazarKasaModel.OlivettiMx975);
            k.YazarKasaBelgeBaslat(BelgeTipi.Satis, Kasa.Info());
            var line = Kasa.Line(1, 10m);
            line.discountRate = 10;
            Assert.Equal("", k.YazarKasaSatis(line));
            Assert.Equal("", k.YazarKasaFisSonuIndirimiYap(1.5m));
            Assert.Equal((7.5).ToString(), k.YazarKasaAraToplam());
            // With no receipt open the 990 refuses the end-of-receipt discount.
            Assert.Equal("-1", Kasa.Open(YazarKasaModel.OlivettiDRANOTRO990).YazarKasaFisSonuIndirimiYap(1.5m));
        }

        [Fact]
        public void CashPaymentAndClose()
        {
            var k = Kasa.Open(YazarKasaModel.OlivettiDRANOTRO990);
            k.YazarKasaKasiyerGiris(1, "");
            // The opened receipt's number would be read from the register's reply.
            Assert.Equal("-1", k.YazarKasaBelgeBaslat(BelgeTipi.Satis, Kasa.Info()));
            Assert.Equal("", k.YazarKasaSatis(Kasa.Line(1, 12.5m)));
            Assert.Equal("", k.YazarKasaTahsilat(new YazarKasaTahsilatParam { OdemeTipi = OdemeTipi.Nakit, Tutar = 12.5m }));
            Assert.Equal("", k.YazarKasaBelgeKapat(new YazarKasaBelgeKapatParam()));
            Assert.Equal("-1", k.IptalEt());
            // Ingenico: the receipt and Z numbers and the subtotal stay unanswered, the ticket a line
            // returns is empty (total 0); the cash payment is taken, its last result code is 0.
            var ingenico = Kasa.Open(YazarKasaModel.IngenicoIDE280);
            Assert.Equal("", ingenico.YazarKasaBelgeBaslat(BelgeTipi.Satis, Kasa.Info()));
            Assert.Equal("0", ingenico.YazarKasaSatis(Kasa.Line(1, 12.5m)));
            Assert.Equal("", ingenico.YazarKasaAraToplam());
            Assert.Equal(Kasa.IngenicoNotPossible, Kasa.IngenicoLastCode);
            Assert.Equal("", ingenico.YazarKasaTahsilat(new YazarKasaTahsilatParam { OdemeTipi = OdemeTipi.Nakit, Tutar = 12.5m }));
            Assert.Equal(0u, Kasa.IngenicoLastCode);
            Assert.Equal("", ingenico.YazarKasaBelgeKapat(new YazarKasaBelgeKapatParam()));
        }

        [Fact]
        public void CardPaymentIsNotApproved()
        {
            var card = new YazarKasaTahsilatParam { OdemeTipi = OdemeTipi.Kredi_Karti, KrediKartiNo = 1, Tutar = 10m };
            // A one-line sale paid by card, as the till pays it on each register.
            string PayByCard(YazarKasaModel model)
            {
                var k = Kasa.Open(model);
                if (model == YazarKasaModel.OlivettiDRANOTRO990)
                    k.YazarKasaKasiyerGiris(1, "");
                k.YazarKasaBelgeBaslat(BelgeTipi.Satis, Kasa.Info());
                k.YazarKasaSatis(Kasa.Line(1, 10m));
                return k.YazarKasaTahsilat(card);
            }
            Assert.Equal("ERR", PayByCard(YazarKasaModel.Hugin));
            Assert.Equal("-1", PayByCard(YazarKasaModel.OlivettiMx975));
            Assert.Equal("-1", PayByCard(YazarKasaModel.OlivettiDRANOTRO990));
            // Ingenico answers "" either way; its last result code tells the refusal.
            Assert.Equal("", PayByCard(YazarKasaModel.IngenicoIDE280));
            Assert.Equal(Kasa.IngenicoNotPossible, Kasa.IngenicoLastCode);
            Assert.Equal("", YazarKasaDll.YazarKasa.BankPayReturnJson);
        }

        [Fact]
        public void CloseReceipt()
        {
            var k = Kasa.Open(YazarKasaModel.Profilo);
            string started = k.YazarKasaBelgeBaslat(BelgeTipi.Satis, Kasa.Info());
            Assert.StartsWith("0AraToplam : ", started);
            string guid = started.Substring("0AraToplam : ".Length);
            k.YazarKasaSatis(Kasa.Line(1, 5m));
            Assert.Equal((5.0).ToString(), k.YazarKasaTahsilat(new YazarKasaTahsilatParam { GUID = guid, Tutar = 5m }));
            Assert.Equal("0", k.YazarKasaBelgeKapat(new YazarKasaBelgeKapatParam { GUID = guid }));
            // An unpaid Mx975 receipt stays open, and its close says so.
            var mx = Kasa.Open(YazarKasaModel.OlivettiMx975);
            mx.YazarKasaBelgeBaslat(BelgeTipi.Satis, Kasa.Info());
            mx.YazarKasaSatis(Kasa.Line(1, 5m));
            Assert.Equal("-1", mx.YazarKasaBelgeKapat(new YazarKasaBelgeKapatParam()));
        }

        [Fact]
        public void CancelReceipt()
        {
            var k = Kasa.Open(YazarKasaModel.InterINPOS);
            k.YazarKasaBelgeBaslat(BelgeTipi.Satis, Kasa.Info());
            k.YazarKasaSatis(Kasa.Line(1, 3m));
            Assert.Equal("0|0", k.IptalEt());
            Assert.Equal("0", k.YazarKasaSatisDurum()[0]);
        }

        [Fact]
        public void OpenDrawer()
        {
            Assert.Equal("", Kasa.Open(YazarKasaModel.OlivettiMx975).CreditTransaction(true));
            Assert.Equal("", Kasa.Open(YazarKasaModel.Hugin).YazarKasaCekmeceAc());
            Assert.Equal("", Kasa.Open(YazarKasaModel.IngenicoIDE280).YazarKasaCekmeceAc());
        }

        [Fact]
        public void PaperAndStatus()
        {
            Assert.True(Kasa.Open(YazarKasaModel.Hugin).YazarKasaKagitKontrol());
            var inpos = Kasa.Open(YazarKasaModel.InterINPOS);
            Assert.True(inpos.YazarKasaKagitKontrol());
            Assert.Equal(0, inpos.YazarKasaBaglantiKapat());
            Assert.False(inpos.ConnectionIsOpen());
        }

        [Fact]
        public void LastReceiptNumber()
        {
            Assert.Equal("ERR", Kasa.Open(YazarKasaModel.Hugin).YazarKasaSonBelgeNoIste());
            Assert.Equal("-1", Kasa.Open(YazarKasaModel.OlivettiDRANOTRO990).YazarKasaSonBelgeNoIste());
        }

        [Fact]
        public void DisplayText()
        {
            var k = Kasa.Of(YazarKasaModel.OlivettiDRANOTRO990);
            k.Open("", 0, "", "");
            k.YazarKasaEkranaBilgiYaz("TOPLAM", "12,50");
            Assert.Equal("", k.YazarKasaGetSonMesaj());
        }

        [Fact]
        public void XReport()
        {
            Assert.Equal(0, Kasa.Open(YazarKasaModel.InterINPOS).XRapor("Ali"));
            Assert.Equal(0, Kasa.Open(YazarKasaModel.Hugin).XRapor("Ali"));
            Assert.Equal(0, Kasa.Open(YazarKasaModel.IngenicoIDE280).XRapor("Ali"));
        }

        [Fact]
        public void ZReportNeedsTheFiscalRegister()
        {
            Assert.Equal(-1, Kasa.Open(YazarKasaModel.InterINPOS).ZRapor("Ali"));
            Assert.Equal(-1, Kasa.Open(YazarKasaModel.Profilo).ZRapor("Ali"));
            Assert.Equal(-1, Kasa.Open(YazarKasaModel.IngenicoIDE280).ZRapor("Ali"));
        }

        [Fact]
        public void ExpenseSlip()
        {
            var slip = new YazarKasaTahsilatParam { Tutar = 100m, KDVToplam = 18m, NakitTahsilat = 100m };
            var k = Kasa.Open(YazarKasaModel.OlivettiDRANOTRO990);
            k.YazarKasaKasiyerGiris(1, "");
            Assert.Equal("", k.YazarKasaGiderPusulasi(slip));
        }
    }
}
