using System;
using System.Windows.Forms;
using Xunit;
using EcrDevices;

namespace Tests.Main.Register
{
    // X, Z, fiscal-memory and journal-copy reports from the sale screen's register buttons.
    [Collection("Register")]
    public class ReportJobTests
    {
        const string NotAvailable = EcrInterface.NOT_AVAILABLE;

        [Fact]
        public void XReportIsPrintedByTheRegister()
        {
            using (var main = Till.Open())
            {
                Assert.Equal(new[] { "POSMessageBox" }, Till.Answer(() => Till.Click(main, "btnXRapor"), Till.Yes));
                var sent = Till.Sent(main);
                Assert.Equal(Tags.TagEJReport, sent.Tag);
                Assert.Equal((1 << 20).ToString(), sent.reqMem.ReportType);
                Assert.Equal("0", sent.rspMem.InternalErrNum);
            }
        }

        [Fact]
        public void ReportIsNotAskedWithoutSupervisorOrConfirmation()
        {
            using (var cashier = Till.Open(admin: false))
            {
                var before = Till.Sent(cashier).Tag;
                Assert.Equal(new[] { "frmPersonelPass" }, Till.Answer(() => Till.Click(cashier, "btnXRapor"), f => Till.Press(f, "btnCikis")));
                Assert.Equal(before, Till.Sent(cashier).Tag);
            }
            using (var admin = Till.Open())
            {
                var before = Till.Sent(admin).Tag;
                Till.Answer(() => Till.Click(admin, "btnXRapor"), f => f.DialogResult = DialogResult.No);
                Assert.Equal(before, Till.Sent(admin).Tag);
            }
        }

        // The open-sales check before a Z report asks the SQL server, which is not here: the
        // report stops there, says so, and the register is never asked.
        [Fact]
        public void ZReportStopsAtTheServersOpenSalesCheck()
        {
            using (var main = Till.Open())
            {
                var before = Till.Sent(main).Tag;
                Assert.Equal(new[] { "POSMessageBox" }, Till.Answer(() => Till.Click(main, "btnZRapor"), Till.Yes));
                Assert.Equal(before, Till.Sent(main).Tag);
                Assert.True(Till.Field<Timer>(main, "refreshTimer").Enabled);
            }
        }

        [Fact]
        public void FiscalMemoryReportAsksTheRegisterForTheDates()
        {
            using (var main = Till.Open())
            {
                Till.Answer(() => Till.Click(main, "btnMaliRapor"), f =>
                {
                    Till.Field<DateTimePicker>(f, "cmbTarih2").Value = new DateTime(2024, 3, 5);
                    Till.Field<DateTimePicker>(f, "cmbTarih1").Value = new DateTime(2024, 3, 31);
                    Till.Press(f, "btnKaydet");
                });
                var sent = Till.Sent(main);
                Assert.Equal("4194561", sent.reqMem.ReportType);
                Assert.Equal("240305", sent.reqMem.StartDate);
                Assert.Equal("240331", sent.reqMem.EndDate);
                Assert.Equal(NotAvailable, sent.rspMem.InternalErrNum);
            }
        }

        [Fact]
        public void JournalCopyByZAndReceiptNumber()
        {
            using (var main = Till.Open())
            {
                string shownZ = null;
                Till.Answer(() => Till.Click(main, "btnEkuRapor"), f =>
                {
                    // The Mx975 gives no last document number, so the fields start empty.
                    shownZ = Till.Field<TextBox>(f, "edtZno").Text;
                    Till.Field<TextBox>(f, "edtZno").Text = "12";
                    Till.Field<TextBox>(f, "edtfisno").Text = "34";
                    Till.Press(f, "btnTamam");
                });
                Assert.Equal("", shownZ);
                var sent = Till.Sent(main);
                Assert.Equal("3411970", sent.reqMem.ReportType);
                Assert.Equal("0012", sent.reqMem.StartZNo);
                Assert.Equal("000034", sent.reqMem.StartReceiptNo);
                Assert.Equal(NotAvailable, sent.rspMem.InternalErrNum);
            }
        }
    }
}
