using System;
using System.Collections.Generic;
using System.IO;
using Xunit;
using dalreRex;

namespace Tests.Main.Customers
{
    // Rules the customer jobs rest on.
    public class CustomerRuleTests
    {
        [Fact] // B9: the customer form hands on an account only with a name, a number and an id.
        public void ContinueNeedsANamedNumberedAccount()
        {
            using (frmMainSys main = Shop.Open())
            using (frmActMain act = Shop.Get<frmActMain>(main, "ActForm"))
            {
                act.FRMMainSys = main;
                act.SrvLib = main.SrvLib;
                main.edtCariAdi.Text = "PERAKENDE";
                act.edtCariAdi.Text = "Ali Veli";
                act.edtCariNo.Text = "120.01";
                Shop.Click(act, "btnOption2");
                act.actid = 7;
                act.edtCariNo.Text = "";
                Shop.Click(act, "btnOption2");
                Assert.Equal("PERAKENDE", main.edtCariAdi.Text);
                Shop.Click(act, "btnClear");
                Assert.Equal(0, act.actid);
                Assert.Equal("", act.edtCariAdi.Text);
            }
        }

        [Fact] // B11: the new-customer screen checks the identity (TC) and tax (VKN) numbers.
        public void IdentityAndTaxNumberChecks()
        {
            dravoZo lib = new dravoZo();
            Assert.True(lib.IsValidIdentityNumber("10000000146"));
            Assert.False(lib.IsValidIdentityNumber("10000000147"));
            Assert.True(lib.IsValidIdentityNumber("11111111111"));
            Assert.False(lib.IsValidIdentityNumber("1000000014"));
            Assert.True(lib.IsValidTaxNumber("1111111114"));
            Assert.False(lib.IsValidTaxNumber("1111111115"));
            Assert.False(lib.IsValidTaxNumber("11111111a4"));
            Assert.False(lib.IsValidTaxNumber("111111114"));
        }

        [Fact] // B9: the account's flags (no discount, e-invoice) read as true from 1, "1" and "true".
        public void AccountFlagsReadTrueFromOneAndTrue()
        {
            Assert.True(ObjectExtension.ToBoolean(1));
            Assert.True(ObjectExtension.ToBoolean("1"));
            Assert.True(ObjectExtension.ToBoolean(true));
            Assert.True(ObjectExtension.ToBoolean("true"));
            Assert.False(ObjectExtension.ToBoolean(0));
            Assert.False(ObjectExtension.ToBoolean(""));
        }

        [Fact] // B9: a canteen sale's offline collection entry that cannot be written is shown, not dropped.
        public void UnwrittenCollectionEntryIsShown()
        {
            dravoZo lib = new dravoZo();
            lib.OflinePath = Path.Combine(Path.GetTempPath(), "w4-" + Guid.NewGuid().ToString("N"));
            lib.Deviceid = "1";
            Directory.CreateDirectory(lib.OflinePath);
            // The entry's temp file name is taken by a folder, so the write fails.
            Directory.CreateDirectory(lib.OflinePath + "\\1&7&0101&1250&S&T.tmp");
            List<string> seen = Shop.Answer(() => lib.CariDosyaOlustur("7", "0101", "S", "T", "1250"));
            Assert.Equal(new[] { "POSMessageBox" }, seen);
        }
    }
}
