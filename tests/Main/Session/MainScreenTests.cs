using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests.Main.Session
{
    // Session jobs of the sale screen: exit/restart/minimise (A7), shift (A8), help (G1),
    // plug-ins (G2) and the background data exchange (G4).
    public class MainScreenTests
    {
        private static dalreRex.frmMainSys NewMain(dravoZo lib)
        {
            // As Program.Main creates it; the table is the one frmMainSys_Load fills.
            dalreRex.frmMainSys main = new dalreRex.frmMainSys();
            main.SrvLib = lib;
            main.dtFisDetay = new DataTable();
            return main;
        }

        private static Control Ctl(object form, string name) => (Control)SessionKit.Field(form, name);

        [Fact]
        public void Exit_AfterConfirm_ClosesSaleScreen_ThenStopsAtHiddenSettingsFile()
        {
            dalreRex.frmMainSys main = NewMain(SessionKit.NewLib());
            List<Form> asked = SessionKit.Answering(f => DialogResult.Yes, () =>
                Assert.Throws<IOException>(() => SessionKit.Click(Ctl(main, "closeButton"))));
            Assert.IsType<POS.Controls.POSMessageBox>(Assert.Single(asked));
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void ExitAndRestart_AreRefused_WhileSaleHasLinesOrDataIsBeingSent_MinimiseIsNot()
        {
            dalreRex.frmMainSys main = NewMain(SessionKit.NewLib());
            main.dtFisDetay.Columns.Add("x");
            main.dtFisDetay.Rows.Add("1");
            List<Form> shown = SessionKit.Answering(f => DialogResult.No, () =>
            {
                SessionKit.Click(Ctl(main, "closeButton"));
                SessionKit.Click(Ctl(main, "btnYenidenBaslat"));
                main.dtFisDetay.Rows.Clear();
                main.ThreadsBusy = true;
                SessionKit.Click(Ctl(main, "closeButton"));
            });
            Assert.Equal(3, shown.Count);
            Assert.False(main.IsDisposed);
            Assert.True(main.ThreadDevam);
            // Minimising is not refused.
            SessionKit.Click(Ctl(main, "btnReset"));
            Assert.Equal(FormWindowState.Minimized, main.WindowState);
            main.Dispose();
        }

        [Fact]
        public void ShiftButton_OpensShift_AndCloseStaysOpenWithoutServer()
        {
            dravoZo lib = SessionKit.NewLib();
            lib.ServerName = "np:127.0.0.1";
            using (dalreRex.frmMainSys main = NewMain(lib))
            {
                Control shift = Ctl(main, "syncButton");
                shift.Tag = 0;
                List<Form> shown = SessionKit.Answering(f => DialogResult.OK, () => SessionKit.Click(shift));
                // The shift record itself goes through the local-database SQL rewrite, whose patterns are hidden.
                Assert.IsType<POS.Controls.POSMessageBox>(Assert.Single(shown));
                Assert.Equal(1, shift.Tag);

                shown = SessionKit.Answering(f => DialogResult.OK, () => SessionKit.Click(shift));
                Assert.Empty(shown);
                Assert.Equal(1, shift.Tag);
                Assert.True(((System.Windows.Forms.Timer)SessionKit.Field(main, "refreshTimer")).Enabled);
            }
        }

        [Fact]
        public void Help_OpensHelpFile_OrTellsWhenItIsMissing()
        {
            dravoZo lib = SessionKit.NewLib();
            string marker = Path.Combine(lib.ProgramPath, "opened");
            lib.HelpFilePath = Path.Combine(lib.ProgramPath, "help.sh");
            File.WriteAllText(lib.HelpFilePath, "#!/bin/sh\ntouch '" + marker + "'\n");
            Process.Start("chmod", "+x " + lib.HelpFilePath).WaitForExit();
            using (dalreRex.frmMainSys main = NewMain(lib))
            {
                SessionKit.Click(Ctl(main, "btnHelp"));
                for (int i = 0; i < 50 && !File.Exists(marker); i++) Thread.Sleep(100);
                Assert.True(File.Exists(marker));

                lib.HelpFilePath = marker + ".missing";
                List<Form> shown = SessionKit.Answering(f => DialogResult.OK, () => SessionKit.Click(Ctl(main, "btnHelp")));
                Assert.Single(shown);
            }
        }

        [Fact]
        public void PluginButton_OpensPluginScreen()
        {
            using (dalreRex.frmMainSys main = NewMain(SessionKit.NewLib()))
            {
                List<Form> shown = SessionKit.Answering(f => { SessionKit.Click(SessionKit.Field(f, "button1")); return null; },
                    () => SessionKit.Click(Ctl(main, "btnPlugin")));
                Assert.IsType<dalreRex.frmPlugin>(Assert.Single(shown));
                Assert.Equal(DialogResult.OK, shown[0].DialogResult);
            }
        }

        private class CountingPlugin : PluginSys.IPlugin
        {
            public int Runs;
            public string Name => "kargo";
            public string Description => "Kargo";
            public void Run() { Runs++; }
        }

        [Fact]
        public void PluginButton_RunsThePluginNamedByItsTag_AndRestoresCaption()
        {
            CountingPlugin plugin = new CountingPlugin();
            dalreRex.PluginLoader.Plugins = new List<PluginSys.IPlugin> { plugin };
            using (dalreRex.frmPlugin screen = new dalreRex.frmPlugin())
            {
                Button button = new Button { Text = plugin.Description, Tag = plugin.Name };
                SessionKit.Call(screen, "ShippingMethodClick", button, EventArgs.Empty);
                Assert.Equal(1, plugin.Runs);
                Assert.Equal("Kargo", button.Text);
                Assert.True(screen.Enabled);
            }
        }

        // A send asked for while another send runs (the background pass and a foreground send)
        // returns at once and leaves the running send's busy flag set.
        [Fact]
        public void BackgroundExchange_SendAskedWhileOneRuns_LeavesItsBusyFlag()
        {
            dravoZo lib = SessionKit.NewLib();
            lib.InEntegrasyonSendRecord = true;
            lib.EntegrasyonSendRecordToServer(true, false, true, false);
            Assert.True(lib.InEntegrasyonSendRecord);
        }

        [Fact]
        public void BackgroundExchange_PassChecksServer_AndStopsWhenAsked()
        {
            dravoZo lib = SessionKit.NewLib();
            using (dalreRex.frmMainSys main = NewMain(lib))
            {
                // As frmMainSys_Load prepares the send thread, without its first 10 s wait.
                object[] refArg = { null };
                SessionKit.Call(main, "CopySettingsTo", refArg);
                main.SrvLibGonder = (dravoZo)refArg[0];
                SessionKit.SetField(main, "employeeId", 0);
                main.SrvLibGonder.ServerName = "np:127.0.0.1";
                main.SrvLibGonder.Online = true;
                Thread send = new Thread(main.ThreadProc) { IsBackground = true };
                send.Start();
                Thread.Sleep(1500);
                main.ThreadDevam = false;
                Assert.True(send.Join(5000));
                Assert.False(main.SrvLibGonder.Online);
                Assert.False(main.ThreadsBusy);
            }
        }

        [Fact]
        public void ScreenFont_ReachesControlsAfterTheNavigationPanel()
        {
            // As a screen's language load applies the chosen font to its controls.
            using (Form form = new Form())
            {
                Label label = new Label();
                form.Controls.Add(new Panel { Name = "navMenuPanel" });
                form.Controls.Add(label);
                System.Drawing.FontFamily serif = new System.Drawing.FontFamily(System.Drawing.Text.GenericFontFamilies.Serif);
                Assert.NotEqual(serif.Name, label.Font.FontFamily.Name);
                POS.Helpers.FontManager.ApplyFontToControls(form.Controls, serif);
                Assert.Equal(serif.Name, label.Font.FontFamily.Name);
            }
        }

        [Fact]
        public void ScreenFont_IsScaledOnce_ForControlsThatInheritIt()
        {
            // As a screen's language load applies the chosen font to the screen.
            using (Form form = new Form { Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10f) })
            {
                Panel outer = new Panel(), inner = new Panel();
                Label label = new Label();
                inner.Controls.Add(label);
                outer.Controls.Add(inner);
                form.Controls.Add(outer);
                POS.Helpers.FontManager.ApplyFontToForm(form);
                Assert.Equal(form.Font.Size, label.Font.Size);
            }
        }
    }
}
