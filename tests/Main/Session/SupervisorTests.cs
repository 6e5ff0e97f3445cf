using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Tests.Main.Session
{
    // A9: supervisor password for protected actions; A8's shift report screen.
    public class SupervisorTests
    {
        [Fact]
        public void SupervisorPassword_AdminPassesAtOnce_OthersAreAskedAndLeavingRefuses()
        {
            dravoZo lib = SessionKit.NewLib();
            dalreRex.frmMainSys main = new dalreRex.frmMainSys();
            main.SrvLib = lib;
            lib.UserAdminmi = true;
            bool allowed = false;
            List<Form> shown = SessionKit.Answering(f => DialogResult.OK, () => allowed = main.PersonelYetkiSifreSor());
            Assert.True(allowed);
            Assert.Empty(shown);

            lib.UserAdminmi = false;
            bool askedForSale = false;
            shown = SessionKit.Answering(f =>
            {
                askedForSale = ((dalreRex.frmPersonelPass)f).SatisSifreSor;
                SessionKit.Click(SessionKit.Field(f, "btnCikis"));
                return null;
            }, () => allowed = main.PersonelYetkiSifreSor());
            Assert.IsType<dalreRex.frmPersonelPass>(Assert.Single(shown));
            Assert.True(askedForSale);
            Assert.False(allowed);
            main.Dispose();
        }

        [Fact]
        public void SupervisorPassword_AdvanceAndReceiptKeysLeaveTheTypedDigits()
        {
            using (dalreRex.frmPersonelPass pass = new dalreRex.frmPersonelPass())
            {
                foreach (string key in new[] { "btnR1", "btnAvans", "btnR2", "btnFis" })
                    SessionKit.Click(SessionKit.Field(pass, key));
                Assert.Equal("12", pass.edtpass.Text);
            }
        }

        [Fact]
        public void ShiftReport_GetWithoutServer_SaysConnectionFailedAndShowsNoPeriods()
        {
            dravoZo lib = SessionKit.NewLib();
            lib.GetSystemIni();
            lib.ServerName = "np:127.0.0.1";
            using (dalreRex.frmreportv report = new dalreRex.frmreportv())
            {
                report.SrvLib = lib;
                string said = null;
                List<Form> shown = SessionKit.Answering(f =>
                {
                    said = ((Control)SessionKit.Field(f, "txtMessage")).Text;
                    return DialogResult.OK;
                }, () => SessionKit.Click(SessionKit.Field(report, "lbGetir")));
                Assert.Single(shown);
                Assert.Equal("Veritabanı bağlantısı kurulamadı!", said);
                Assert.False(((Control)SessionKit.Field(report, "dgvRapor")).Visible);
            }
        }
    }
}
