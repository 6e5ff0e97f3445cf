using System.Windows.Forms;
using dalreRex;
using Xunit;
using static Tests.Main.BackOffice.BackOffice;

namespace Tests.Main.BackOffice
{
    // One test per back-office job, each pressed through the screens as the program joins them.
    public class OperationsMenuTests
    {
        [Fact] // F1
        public void OperationsButtonOpensTheMenuOnTheSaleScreensService()
        {
            var lib = NewLib();
            using (var main = new frmMainSys { SrvLib = lib })
            {
                frmIslemRapor menu = null;
                var opened = Opened(() => Press(Field<Control>(main, "reportButton")), f => menu = (frmIslemRapor)f);
                Assert.Equal(new[] { "frmIslemRapor" }, opened);
                Assert.Same(lib, menu.SrvLib);
                Assert.Same(main, menu.FRMMainSys);
            }
        }

        [Fact] // F2: the card tables come from the central server, which is not there; the screen says so
        public void CollectionCardButtonChoosesInstalmentCollection()
        {
            var menu = NewMenu(out var main);
            frmCariTahsilat form = null;
            var opened = Opened(() => Press(menu.btnTahsilat), f => { form = (frmCariTahsilat)f; Press(form.btnKredikart); });
            Assert.Equal(new[] { "frmCariTahsilat", "POSMessageBox" }, opened);
            Assert.Equal(605, form.Root);
            Assert.Equal("TURAMASTER1", form.MasterTableName);
            Assert.Equal("Taksitli Tahsilat", Field<Label>(form, "label12").Text);
            main.Dispose();
        }

        [Fact] // F3: after the pay-out screen closes, the machine's data is sent (offline here, so Online ends false)
        public void PayOutOpensCollectionThenSendsMachineData()
        {
            var menu = NewMenu(out var main);
            main.SrvLib.Online = true;
            var opened = Opened(() => Press(menu.btntediye), f => Assert.Same(main.SrvLib, ((frmCariTahsilat)f).SrvLib));
            Assert.Equal(new[] { "frmCariTahsilat" }, opened);
            Assert.False(main.SrvLib.Online);
            Assert.False(main.ThreadsBusy);
            main.Dispose();
        }

        [Fact] // F4
        public void RetailSalesReportButtonOpensTheReportView()
        {
            var menu = NewMenu(out var main);
            string title = null;
            var opened = Opened(() => Press(Field<Control>(menu, "button2")), f => title = ((frmCariTahsilat)f).lblBaslik.Text);
            Assert.Equal(new[] { "frmCariTahsilat" }, opened);
            Assert.Equal("Perakende Satış Raporu", title);
            main.Dispose();
        }

        [Fact] // F7: no central server, so the sync warns and gives the screen back
        public void SyncScreenWarnsWhenTheServerIsUnreachable()
        {
            var menu = NewMenu(out var main);
            bool enabledAfter = false;
            var opened = Opened(() => Press(menu.btnEntegrasyon), f =>
            {
                Press(Field<Control>(f, "btnGetVeriSide"));
                enabledAfter = f.Enabled;
            });
            Assert.Equal(new[] { "frmSenkronizasyon", "POSMessageBox" }, opened);
            Assert.True(enabledAfter);
            Assert.False(main.SrvLib.DegisenAl);
            Assert.True(main.YeniVeriAlindi);
            main.Dispose();
        }

        [Fact] // F8: the rate query stops at the local query translation, whose patterns are hidden
        public void CurrencyButtonOpensTheRateScreen()
        {
            var menu = NewMenu(out var main);
            var opened = Opened(() => Press(Field<Control>(menu, "btnDovizTeminTarihi")));
            Assert.Contains("frmcurrupdate", opened);
            main.Dispose();
        }

        [Fact] // F11
        public void StockCountButtonOpensTheCountScreen()
        {
            var menu = NewMenu(out var main);
            dravoZo lib = null;
            var opened = Opened(() => Press(Field<Control>(menu, "btnSayim")), f => lib = ((frmSayim)f).SrvLib);
            Assert.Equal(new[] { "frmSayim" }, opened);
            Assert.Same(main.SrvLib, lib);
            main.Dispose();
        }

        [Fact] // F12
        public void StockOrderButtonOpensTheRequestSlip()
        {
            var menu = NewMenu(out var main);
            dravoZo lib = null;
            var opened = Opened(() => Press(menu.trxGradientObject4), f => lib = ((frmTalepFisi)f).SrvLib);
            Assert.Equal(new[] { "frmTalepFisi" }, opened);
            Assert.Same(main.SrvLib, lib);
            main.Dispose();
        }
    }
}
