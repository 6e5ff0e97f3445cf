using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using dalreRex;

namespace Tests.Main.Register
{
    // Screens the sale screen opens for returns, receipt search, the payment terminal and the
    // queue numbers.
    [Collection("Register")]
    public class ScreenJobTests
    {
        // The return screen's own table comes from a hidden query, so only the refusal runs here.
        [Fact]
        public void ReturnIsRefusedWhileTheSaleHasLines()
        {
            using (var main = Till.Open())
            {
                main.dtFisDetay.Columns.Add("STOCK_ID");
                main.dtFisDetay.Rows.Add("1");
                Assert.Equal(new[] { "POSMessageBox" }, Till.Answer(() => Till.Click(main, "btnIade"), Till.Yes));
                Assert.Equal(0, main.dtIadeFisDetay.Rows.Count);
            }
        }

        // Receipts are looked up on the SQL server, which is not here: the search says so.
        [Fact]
        public void ReceiptSearchOpensWithItsSendToRegisterButton()
        {
            using (var main = Till.Open())
            {
                bool sendToRegister = false;
                var dialogs = Till.Answer(() => Till.Click(main, "btnSorgulama"), f =>
                {
                    sendToRegister = Till.Field<Control>(f, "btnYKasayaYaz").Visible;
                    Till.Press(f, "btnSearch");
                    // Closing saves the grid layout under hidden keys and throws, so the test closes it;
                    // the search shows that error instead of dropping it.
                    f.Dispose();
                }, Till.Yes);
                Assert.Equal(new[] { "frmEvrakSorgulama", "POSMessageBox", "POSMessageBox" }, dialogs);
                Assert.True(sendToRegister);
                Assert.Equal(0, main.dtFisDetay.Rows.Count);
            }
        }

        [Fact]
        public void PaymentTerminalEndOfDayIsNotApproved()
        {
            using (var main = Till.Open())
            {
                main.SrvLib.OdealCihazTipi = 2;
                int banks = -1;
                string message = null, slip = null;
                var dialogs = Till.Answer(() => Till.Click(main, "btnOdemeSistem"), f =>
                {
                    banks = Till.Field<ListBox>(f, "lstBanks").Items.Count;
                    Till.Press(f, "btnEndOfDay");
                    slip = Till.Field<Control>(f, "txtEndOfDaySlip").Text;
                    Till.Press(f, "btnExit");
                }, box => { message = Till.Text(box); Till.Yes(box); });
                Assert.Equal(new[] { "frmOdemSistemProcess", "POSMessageBox" }, dialogs);
                Assert.Equal(0, banks);
                Assert.Equal("D10 terminal did not answer", message);
                Assert.Equal("", slip);
            }
        }

        // A refund needs one bank from the list: with none chosen the screen says so instead of
        // failing on the missing bank.
        [Fact]
        public void PaymentTerminalRefundWithoutABankAsksForOne()
        {
            using (var main = Till.Open())
            {
                string message = null;
                var dialogs = Till.Answer(() => Till.Click(main, "btnOdemeSistem"), f =>
                {
                    Till.Field<TextBox>(f, "txtAmount").Text = "10";
                    Till.Press(f, "btnRefund");
                    Till.Press(f, "btnExit");
                }, box => { message = Till.Text(box); Till.Yes(box); });
                Assert.Equal(new[] { "frmOdemSistemProcess", "POSMessageBox" }, dialogs);
                Assert.Equal("Lütfen bir banka seçiniz.", message);
            }
        }

        // A Pavo return (document type 9) first looks its terminal up by hidden column names and SQL:
        // it stops there, before pairing with the terminal. A cash-only sale never reaches it.
        [Fact]
        public void PavoReturnStopsBeforeTheTerminalAndCashOnlySkipsIt()
        {
            using (var main = Till.Open())
            {
                var send = typeof(frmMainSys).GetMethod("ProcessSaleInvoice", BindingFlags.NonPublic | BindingFlags.Instance);
                var header = new DataTable();
                header.Rows.Add();
                main.SrvLib.IadeItemList.Add(new IadeItems { ReceiptId = 7, Quantity = 1, Price = 5 });
                var stop = Assert.Throws<TargetInvocationException>(() => send.Invoke(main, new object[] { header, main.dtFisDetay, 0, 9 }));
                Assert.IsType<System.ArgumentException>(stop.InnerException);
                Assert.Null(main.Pavo);
                main.OnlyCash = true;
                Assert.True((bool)send.Invoke(main, new object[] { header, main.dtFisDetay, 0, 9 }));
            }
        }

        [Fact]
        public void NumeratorSettingsOpenOnlyWhenNumbersAreUsed()
        {
            using (var main = Till.Open())
            {
                Assert.Empty(Till.Answer(() => Till.Click(main, "btnNumarator")));
                main.SrvLib.UseSaveNumarator = true;
                int tab = -1;
                bool numbersEnabled = true;
                Assert.Equal(new[] { "frmNumarator" }, Till.Answer(() => Till.Click(main, "btnNumarator"), f =>
                {
                    tab = Till.Field<TabControl>(f, "tabControl1").SelectedIndex;
                    numbersEnabled = Till.Field<Control>(f, "pnlMainNum").Enabled;
                    Till.Cancel(f);
                }));
                Assert.Equal(1, tab);
                Assert.False(numbersEnabled);
            }
        }
    }
}
