using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.Main.Session
{
    // A3: the connection & device settings screen, save and company refresh sides.
    public class SettingsTests
    {
        private static dalreRex.frmBaglantiAyarlari NewScreen(dravoZo lib)
        {
            // As the login screen's settings button creates it.
            dalreRex.frmBaglantiAyarlari form = new dalreRex.frmBaglantiAyarlari();
            form.SrvLib = lib;
            return form;
        }

        private static void SetText(object form, string name, string text) => ((Control)SessionKit.Field(form, name)).Text = text;

        [Fact]
        public void ScreenFont_TabPagesKeepTheScreensScaledSize()
        {
            using (dalreRex.frmBaglantiAyarlari form = NewScreen(SessionKit.NewLib()))
            {
                // As the screen's language load applies the chosen font.
                POS.Helpers.FontManager.ApplyFontToForm(form);
                Assert.Equal(form.Font.Size, ((Control)SessionKit.Field(form, "tabDatabase")).Font.Size);
            }
        }

        [Fact]
        public void Save_WritesDeviceSettingsAndIni_ThenStopsAtHiddenSettingsFile()
        {
            dravoZo lib = SessionKit.NewLib();
            using (dalreRex.frmBaglantiAyarlari form = NewScreen(lib))
            {
                SetText(form, "HostBox", "KASA-3");
                SetText(form, "DeviceCodeBox", "127.0.0.1");
                SetText(form, "IniFirstBox", "/opt/py");

                // The rest of the save writes under the settings file whose name is hidden.
                Assert.Throws<IOException>(() => SessionKit.Click(SessionKit.Field(form, "buttonSave")));

                JObject saved = JObject.Parse(File.ReadAllText(Path.Combine(lib.ProgramPath, "ayarlar")));
                Assert.Equal("KASA-3", (string)saved["bilgisayarID"]);
                Assert.Equal("127.0.0.1", (string)saved["bilgisayarIP"]);
                Assert.Equal("/opt/py", new INI.IniFile(lib.ProgramPath + @"\pyth.ini").IniReadValue("sistem", "pythonFolder"));
            }
        }

        [Fact]
        public void CompanyRefresh_UsesTypedConnection_AndLeavesListEmptyWithoutServer()
        {
            dravoZo lib = SessionKit.NewLib();
            // As the screen's load does before the company list is refreshed.
            // Named-pipe server names fail at once under Mono (a TCP attempt waits out its 15 s).
            lib.GetSystemIni();
            lib.ServerName = "np:127.0.0.1";
            lib.Connectdb();
            using (dalreRex.frmBaglantiAyarlari form = NewScreen(lib))
            {
                form.initload = false;
                SetText(form, "ServerNameBox", "np:localhost");
                SetText(form, "SqlPasswordBox", "pw");
                SetText(form, "DatabaseNameBox", "posdb");
                ComboBox company = (ComboBox)SessionKit.Field(form, "CompanyComboBox");

                SessionKit.Call(company, "OnDropDown", EventArgs.Empty);

                Assert.Equal("np:localhost", lib.ServerName);
                Assert.Equal("pw", lib.Sqlpass);
                Assert.Equal("posdb", lib.DatabaseName);
                Assert.Equal(0, lib.Companyid);
                Assert.Null(company.DataSource);
            }
        }

        [Fact]
        public void LanguageFileExport_WalksEveryControl_NotOnlyGrids()
        {
            // The settings screen's language-file button writes one entry for each control that
            // this walk yields.
            using (Form form = new Form())
            {
                Panel panel = new Panel();
                Label label = new Label { Name = "lblTotal", Text = "Total" };
                DataGridView grid = new DataGridView { Name = "dgLines" };
                panel.Controls.Add(label);
                form.Controls.Add(panel);
                form.Controls.Add(grid);

                List<Control> all = SessionKit.NewLib().GetAll(form).ToList();

                Assert.Contains(label, all);
                Assert.Contains(panel, all);
                Assert.Contains(grid, all);
            }
        }
    }
}
