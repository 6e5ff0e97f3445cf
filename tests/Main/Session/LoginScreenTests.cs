using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Main.Session
{
    // Login-screen session jobs: performance test (A5) and update check (A6).
    public class LoginScreenTests
    {
        private static dalreRex.frmKullanici NewLogin()
        {
            // As Program.Main creates the login screen.
            dalreRex.frmKullanici login = new dalreRex.frmKullanici();
            login.SrvLib = SessionKit.NewLib();
            return login;
        }

        private static Control Named(Control form, string name) => form.Controls.Find(name, true).Single();

        [Fact]
        public void PerformanceButton_RunsTestAndListsResults()
        {
            using (dalreRex.frmKullanici login = NewLogin())
            {
                List<string> results = null;
                List<Form> shown = SessionKit.Answering(f =>
                {
                    SessionKit.Click(SessionKit.Field(f, "btnBaslat"));
                    results = ((ListBox)SessionKit.Field(f, "lstSonuc")).Items.Cast<object>().Select(o => o.ToString()).ToList();
                    return DialogResult.Cancel;
                }, () => SessionKit.Click(Named(login, "btnPerformans")));
                Assert.IsType<dalreRex.frmPerformans>(Assert.Single(shown));
                Assert.Equal(5, results.Count);
            }
        }

        [Fact]
        public void UpdateButton_AfterYes_OffersNoUpdateWhenVersionFileCannotBeNamed()
        {
            using (dalreRex.frmKullanici login = NewLogin())
            {
                List<Form> shown = SessionKit.Answering(f => DialogResult.Yes, () => SessionKit.Click(Named(login, "btnGuncelle")));
                // One question; the version file's name and record are hidden, so no update is found.
                Assert.Single(shown);
                Assert.False(login.IsDisposed);
            }
        }
    }
}
