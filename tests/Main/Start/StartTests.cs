using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests.Main.Start
{
    // Start of the till (A1) and the login screen's refusal of a user it cannot find (A2).
    public class StartTests
    {
        private static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "w1s-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir + "/";
        }

        private static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        // Raises the control's Click as a user's click does.
        private static void Click(object control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        // Closes with OK every message box the program opens while run() runs; returns their texts.
        private static List<string> AnswerMessages(Action run)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is POS.Controls.POSMessageBox && f.Visible && f.DialogResult == DialogResult.None)
                    {
                        texts.Add(((TextBox)Field(f, "txtMessage")).Text);
                        f.DialogResult = DialogResult.OK;
                        break;
                    }
                }
            };
            timer.Start();
            try { run(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        [Fact]
        public void Start_SplashLoginAndConnectionSettings_ThenLicenceScreenRefuses()
        {
            // As Program.Main joins them (the loop ending other copies of the program is left out).
            using (KeyboardHook hook = new KeyboardHook(KeyboardHook.Parameters.None))
            {
                dravoZo lib = new dravoZo();
                hook.SrvLib = lib;

                // No Windows start-up entry under Mono: not a kiosk, so the code restores
                // Ctrl+Alt+Del and the Start menu; without user32 its own catch takes the failure.
                Assert.False(lib.AcilistaCalissinmi(false));
                lib.EnableCTRLALTDEL();
                lib.ShowStartMenu();

                using (dalreRex.frmAcilis splash = new dalreRex.frmAcilis())
                {
                    splash.Show();
                    Application.DoEvents();
                    Assert.True(splash.Visible);
                    Assert.NotNull(splash.BackgroundImage);

                    lib.ProjeEkranWidth = 1024; lib.ProjeEkranHeight = 768;
                    lib.SetCeLib();
                    lib.ProgramPath = TempDir();
                    Assert.True(lib.GetSystemIni());
                    // The settings file's name is hidden, so only the defaults are read and no
                    // company or branch is set: the login screen's load asks for connection settings.
                    Assert.Equal("Verdana, 10pt", lib.AppFont);
                    Assert.Equal(0, lib.SubeId);
                    Assert.Equal(0, lib.Companyid);

                    using (dalreRex.frmMainSys main = new dalreRex.frmMainSys())
                    using (dalreRex.frmKullanici login = new dalreRex.frmKullanici())
                    {
                        main.SrvLib = lib;
                        login.SrvLib = lib;
                        login.Hide();
                        Assert.False(login.Visible);
                        Assert.Equal(DialogResult.None, login.DialogResult);

                        // The login's load then opens the connection-settings screen as btnAyar_Click
                        // does; its load runs to its end (after trying the empty server address).
                        dalreRex.frmBaglantiAyarlari settings = new dalreRex.frmBaglantiAyarlari();
                        lib.FormAyarla(settings);
                        settings.SrvLib = lib;
                        settings.Show();
                        Application.DoEvents();
                        Assert.False(settings.initload);
                        Assert.Equal(2, ((ComboBox)Field(settings, "baudComboBox")).Items.Count);
                        foreach (string combo in new[] { "baudComboBox", "modeComboBox", "optionComboBox1", "optionComboBox2", "optionComboBox3", "PeriodComboBox" })
                            Assert.Equal(0, ((ComboBox)Field(settings, combo)).SelectedIndex);
                        foreach (string button in new[] { "buttonSave", "buttonCancel", "buttonTestConnection" })
                            Assert.Equal(button, ((Control)Field(settings, button)).Text);
                        Click(Field(settings, "buttonCancel"));
                        Assert.True(settings.IsDisposed);

                        // Then the licence screen: no serial is stored, so its check refuses.
                        using (LordaTia.frmLisans licence = new LordaTia.frmLisans())
                        {
                            licence.SrvLib = lib;
                            Assert.False(licence.LisansKontrol());
                        }
                    }
                }
            }
        }

        [Fact]
        public void Login_RefusesUnknownUserCode_WithItsOwnMessage()
        {
            // Behind the licence check: the login screen as Program.Main creates it, its button
            // pressed without the load having run.
            dravoZo lib = new dravoZo();
            lib.ProgramPath = TempDir();
            lib.GetSystemIni();
            using (dalreRex.frmKullanici login = new dalreRex.frmKullanici())
            {
                login.SrvLib = lib;
                ((TextBox)Field(login, "edtSifre")).Text = "9999";
                Button giris = (Button)Field(login, "btnGiris");
                List<string> shown = AnswerMessages(() => Click(giris));
                Assert.Equal(new[] { lib.msg.KullaniciBulunamadi }, shown);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                Assert.Equal("", lib.EmployeeName ?? "");
                // The refusal is written to the program's log as well.
                Assert.Single(File.ReadAllLines(lib.ProgramPath + "dbLog.cs"));
            }
        }

        // A user chosen from the login screen's buttons and a typed password: when the user's
        // details cannot be loaded (no SQL server here), the login logs the error and does not
        // sign in.
        [Fact]
        public void Login_DoesNotSignInWhenTheUsersDetailsCannotBeLoaded()
        {
            dravoZo lib = new dravoZo();
            lib.ProgramPath = TempDir();
            lib.GetSystemIni();
            using (dalreRex.frmKullanici login = new dalreRex.frmKullanici())
            using (dalreRex.LollipopButton user = new dalreRex.LollipopButton { Tag = "7", Text = "KASIYER" })
            {
                login.SrvLib = lib;
                // Wired as the load wires each user button.
                user.Click += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), login, "KullaniciButonu_Click");
                try { Click(user); }
                // The password box's hint text is set through user32, which Mono lacks.
                catch (TargetInvocationException e) when (e.InnerException is DllNotFoundException || e.InnerException is EntryPointNotFoundException) { }
                ((TextBox)Field(login, "edtSifre")).Text = "1234";
                Button giris = (Button)Field(login, "btnGiris");
                AnswerMessages(() => Click(giris));
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
        }
    }
}
