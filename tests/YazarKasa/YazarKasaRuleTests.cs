using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using EcrDevices;
using FiscalPrinterInterop;
using GmpSampleSim;
using Xunit;
using YazarKasaDll;
using static YazarKasaDll.YazarKasa;

namespace Tests.YazarKasa
{
    [Collection("YazarKasa")]
    public class YazarKasaRuleTests
    {
        [Fact]
        public void TurkishTextToPrinterBytesAndBack()
        {
            const string text = "ĞÜŞİÖÇIığüşöçi€A";
            byte[] bytes = GMP_Tools.GetBytesFromString(text);
            Assert.Equal(new byte[] { 208, 220, 222, 221, 214, 199, 73, 253, 240, 252, 254, 246, 231, 105, 128, 65, 0 }, bytes);
            Assert.Equal(text, GMP_Tools.GetStringFromBytes(bytes));
            Assert.Equal("A", GMP_Tools.GetStringFromBytes(new byte[] { 65, 0, 66 }));
        }

        [Fact]
        public void HuginJsonReceiptCollectsItemsWithTheirDiscounts()
        {
            var k = Kasa.Open(YazarKasaModel.Hugin);
            k.YazarKasaBelgeBaslat(BelgeTipi.Satis, new BelgeBaslatInfo { JsonPrint = true });
            var rate = Kasa.Line(1, 10m); rate.discountRate = 10.9;
            var amount = Kasa.Line(2, 5m); amount.discountAmount = 2;
            foreach (var line in new[] { rate, amount, Kasa.Line(1, 1m) })
                Assert.Equal("", k.YazarKasaSatis(line));
            var doc = (HuginJsonSalesDoc.JSONDocument)typeof(HuginKasa).GetField("jsonDocument", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(k.HuginKasa);
            Assert.Equal(new[] { 0, 1, 2 }, doc.FiscalItems.ConvertAll(i => i.Id));
            var first = (HuginJsonSalesDoc.Adjustment)doc.FiscalItems[0].Adj;
            Assert.Equal(HuginJsonSalesDoc.AdjustmentType.PercentDiscount, first.Type);
            Assert.Equal(10, first.percentage);
            var second = (HuginJsonSalesDoc.Adjustment)doc.FiscalItems[1].Adj;
            Assert.Equal(HuginJsonSalesDoc.AdjustmentType.Discount, second.Type);
            Assert.Equal(2m, second.Amount);
            Assert.Null(doc.FiscalItems[2].Adj);
        }

        [Fact]
        public void HuginPlainReceiptTakesAFixedLineDiscount()
        {
            var k = Kasa.Open(YazarKasaModel.Hugin);
            k.YazarKasaBelgeBaslat(BelgeTipi.Satis, Kasa.Info());
            var line = Kasa.Line(1, 10m); line.discountAmount = 2;
            k.YazarKasaSatis(line);
            Assert.Equal("8.00|0.00", k.YazarKasaAraToplam());
        }

        [Fact]
        public void InposBooksAChequeAloneOnce()
        {
            var k = Kasa.Open(YazarKasaModel.InterINPOS);
            k.YazarKasaBelgeBaslat(BelgeTipi.Satis, Kasa.Info());
            k.YazarKasaSatis(Kasa.Line(1, 10m));
            Assert.Equal("", k.YazarKasaTahsilat(new YazarKasaTahsilatParam { OdemeTipi = OdemeTipi.Nakit, Cek = 10m }));
            Assert.Equal("10|10", k.YazarKasaAraToplam());
        }

        [Fact]
        public void Mx975TreatsErrorNumbersZeroAndTwoAsSuccess()
        {
            var mx = Kasa.Open(YazarKasaModel.OlivettiMx975).OlivettiMx975;
            var field = typeof(OlivettiMx975).GetField("TPrms", BindingFlags.NonPublic | BindingFlags.Instance);
            var result = new List<int>();
            foreach (string errNum in new[] { "0", "2", "7", null })
            {
                var prms = (OlivettiMx975.TranParams)field.GetValue(mx);
                prms.Tag = Tags.TagSale;
                prms.rspMem.InternalErrNum = errNum;
                field.SetValue(mx, prms);
                result.Add(mx.YazarKasaSonuc());
            }
            Assert.Equal(new[] { 0, 0, -1, 0 }, result);
            // A document the register cannot give back answers with an error number.
            Assert.False(mx.YazarKasaBelgeIste("12", "34"));
            Assert.Equal(-1, mx.YazarKasaSonuc());
        }

        [Fact]
        public void Olivetti990ClosePaysTheRestInCash()
        {
            var k = Kasa.Open(YazarKasaModel.OlivettiDRANOTRO990);
            k.YazarKasaKasiyerGiris(1, "");
            k.YazarKasaBelgeBaslat(BelgeTipi.Satis, Kasa.Info());
            k.YazarKasaSatis(Kasa.Line(2, 3m));
            Assert.Equal("", k.YazarKasaBelgeKapat(new YazarKasaBelgeKapatParam()));
            Assert.Equal(HataKod.Calisiyor, k.Open("", 0, "", ""));
        }

        [Fact]
        public void SqliteErrorTextIsReadWithoutFreeingIt()
        {
            Assert.Equal(0, GmpNativeMethods.Sqlite3Open(":memory:", out IntPtr db));
            Assert.Equal("not an error", Marshal.PtrToStringAnsi(GmpNativeMethods.Sqlite3Errmsg(db)));
            Assert.Equal(0, GmpNativeMethods.Sqlite3Close(db));
        }

        [Fact]
        public void ModelWithoutDriverGetsTheFallbackAnswers()
        {
            var k = new YazarKasaDll.YazarKasa { YKModel = YazarKasaModel.Pavo };
            Assert.Equal(HataKod.GenelHata, k.Open("127.0.0.1", 1, "", ""));
            Assert.Equal(-1, k.YazarKasaKasiyerGiris(1, ""));
            Assert.Equal("UndefHardwareModel", k.YazarKasaBelgeKapat(new YazarKasaBelgeKapatParam()));
            Assert.Equal("7552", k.YazarKasaFisSonuIndirimiYap(1m));
            Assert.Equal(-1, k.YazarKasaBaglantiKapat());
            Assert.True(k.YazarKasaKagitKontrol());
        }
    }
}
