using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using dalreRex;
using DRANOTROFrontOfficeProject;
using EcrDevices;
using YazarKasaDll;

namespace Tests.Main.Register
{
    using YazarKasa = YazarKasaDll.YazarKasa;

    // Cash in/out and register maintenance from the sale screen and the operations screen.
    [Collection("Register")]
    public class RegisterJobTests
    {
        static void Amount(Form f, string amount)
        {
            Till.Field<TextBox>(f, "edtTutar").Text = amount;
            Till.Press(f, "btnTamam");
        }

        [Fact]
        public void CashInAndOutAreBookedOnTheRegister()
        {
            using (var main = Till.Open())
            {
                Assert.Equal(new[] { "frmKasaAvansveOdeme" }, Till.Answer(() => Till.Click(main, "btnKasaAvans"), f => Amount(f, "25")));
                Assert.Equal("6", Till.Sent(main).reqMem.DocumentType);
                Assert.Equal("000002500.00", Till.Sent(main).reqMem.Amount);
                Assert.Equal("0", Till.Sent(main).rspMem.InternalErrNum);

                Till.Answer(() => Till.Click(main, "btnKasaCikis"), f => Amount(f, "7.5"));
                Assert.Equal("3", Till.Sent(main).reqMem.DocumentType);
                Assert.Equal("000000750.00", Till.Sent(main).reqMem.Amount);
            }
        }

        [Fact]
        public void CashMovementNeedsAPositiveAmount()
        {
            using (var main = Till.Open())
            {
                var before = Till.Sent(main).Tag;
                Till.Answer(() => Till.Click(main, "btnKasaAvans"), f => Amount(f, "0"));
                Till.Answer(() => Till.Click(main, "btnKasaCikis"), f => Amount(f, "abc"));
                Till.Answer(() => Till.Click(main, "btnKasaAvans"), Till.Cancel);
                Assert.Equal(before, Till.Sent(main).Tag);
            }
        }

        // The menu frees the register's keys while it is open; a cancelled menu locks them again
        // and lets the background data exchange go on.
        [Fact]
        public void CancelledMenuLocksTheRegisterKeysAgain()
        {
            using (var main = Till.Open(model: YazarKasa.YazarKasaModel.InterINPOS))
            {
                main.SrvLib.OtoVeriGonder = true;
                main.CashRegister.BlockEcrKeys();
                Assert.Equal(new[] { "frmmenu" }, Till.Answer(() => Till.Click(main, "btnMenu"), Till.Cancel));
                Assert.True(main.CashRegister.KeyBlockStatus());
                Assert.False(main.ThreadPause);
            }
        }

        // On the Mx975 the load makes the register-panel button the admin-mode switch (Tag 1).
        [Fact]
        public void ModeButtonStopsOrSwitchesTheRegisterToAdminAndBackToSales()
        {
            using (var main = Till.Open())
            {
                // Other registers keep the designer's Tag 0: the button stops the running operation.
                var button = Till.Field<Control>(main, "printReceiptButton");
                var before = Till.Sent(main).Tag;
                Assert.Equal(new[] { "POSMessageBox" }, Till.Answer(() => Till.Click(main, "printReceiptButton"), Till.Yes));
                Assert.Equal(before, Till.Sent(main).Tag);
                Assert.Equal(0, button.Tag);

                button.Tag = 1;
                Assert.Equal(new[] { "POSMessageBox" }, Till.Answer(() => Till.Click(main, "printReceiptButton"), Till.Yes));
                Assert.Equal(Tags.TagSetStatus, Till.Sent(main).Tag);
                Assert.Equal("4", Till.Sent(main).reqMem.EcrMode);
                Assert.Equal(2, button.Tag);

                Assert.Empty(Till.Answer(() => Till.Click(main, "printReceiptButton")));
                Assert.Equal("1", Till.Sent(main).reqMem.EcrMode);
                Assert.Equal(1, button.Tag);
            }
        }

        [Fact]
        public void Olivetti990FiscalAppButtonCancelsTheOpenReceipt_ServiceButtonStartsTheAssistant()
        {
            using (var main = Till.Open(model: YazarKasa.YazarKasaModel.OlivettiDRANOTRO990))
            {
                main.CashRegister.YazarKasaKasiyerGiris(1, "0000");
                main.CashRegister.YazarKasaBelgeBaslat(YazarKasa.BelgeTipi.Satis, new YazarKasa.BelgeBaslatInfo());
                Assert.NotEmpty(FPUFuctions.Instance.CheckOpenOperations());
                bool shown = false, started = false;
                Exception service = null;
                Till.Answer(() => Till.Click(main, "reportButton"), f =>
                {
                    shown = Till.Field<Control>(f, "btnOlivettiMaliAyar").Visible;
                    Till.Press(f, "btnOlivettiMaliAyar");
                    started = ((frmIslemRapor)f).YazarKasaMaliUygulamaCalisti;
                    // The service button starts the register's assistant program, which is not on this machine.
                    service = Assert.Throws<TargetInvocationException>(() => Till.Press(f, "olivettiServisUygulama")).InnerException;
                    f.Close();
                });
                Assert.True(shown);
                Assert.True(started);
                Assert.IsType<Win32Exception>(service);
                Assert.Empty(FPUFuctions.Instance.CheckOpenOperations());
            }
        }
    }
}
