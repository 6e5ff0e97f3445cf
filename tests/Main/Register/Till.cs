using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using dalreRex;
using EcrDevices;
using YazarKasaDll;

namespace Tests.Main.Register
{
    using YazarKasa = YazarKasaDll.YazarKasa;

    [CollectionDefinition("Register", DisableParallelization = true)]
    public class RegisterCollection { }

    // The sale screen as the program builds it, with a register connected the way YazarKasaBaglan
    // connects it (register stand-ins in stubs/YazarKasaVendors).
    static class Till
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static frmMainSys Open(bool admin = true, YazarKasa.YazarKasaModel model = YazarKasa.YazarKasaModel.OlivettiMx975)
        {
            var main = new frmMainSys();
            main.SrvLib = new dravoZo();
            main.SrvLib.UserAdminmi = admin;
            // The settings' default font, as the start-up settings load leaves it.
            main.SrvLib.AppFont = "Verdana, 10pt";
            var kasa = new YazarKasa();
            kasa.SetSettings(model, "127.0.0.1");
            if (model == YazarKasa.YazarKasaModel.OlivettiMx975)
                kasa.YazarKasaSeriPortKullan(model, "COM8", "MX1", "115200", "127.0.0.1", 9100);
            Assert.Equal(YazarKasa.HataKod.Basarili, kasa.Open("127.0.0.1", 0, "MX12345678", "Kasiyer"));
            main.CashRegister = kasa;
            main.YazarKasaModel = model == YazarKasa.YazarKasaModel.OlivettiMx975 ? frmMainSys.YazarKasaModelEnum.OlivettiMx975 : frmMainSys.YazarKasaModelEnum.OlivettiDRANOTRO990;
            // An empty sale, as the screen's load leaves it.
            main.dtFisDetay = new DataTable();
            main.dtIadeFisDetay = new DataTable();
            return main;
        }

        public static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Any).GetValue(owner);

        // The screen is not shown, so the click is raised the way a pressed button raises it.
        public static void Click(Control form, string button) => typeof(Control).GetMethod("OnClick", Any).Invoke(Field<Control>(form, button), new object[] { EventArgs.Empty });

        // The last command the Mx975 driver sent and the register's answer.
        public static OlivettiMx975.TranParams Sent(frmMainSys main) => Field<OlivettiMx975.TranParams>(main.CashRegister.OlivettiMx975, "TPrms");

        // Answers each modal dialog that opens while `run` runs with the next answer (a dialog
        // beyond the answers is cancelled) and returns the dialogs' type names in order.
        public static List<string> Answer(Action run, params Action<Form>[] answers)
        {
            var seen = new List<Form>();
            Exception failed = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Visible && !seen.Contains(f))
                    {
                        seen.Add(f);
                        Action<Form> answer = seen.Count <= answers.Length ? answers[seen.Count - 1] : Cancel;
                        f.BeginInvoke((Action)(() => { try { answer(f); } catch (Exception ex) { failed = failed ?? ex; try { f.Dispose(); } catch { } } }));
                        return;
                    }
            };
            timer.Start();
            try { run(); } finally { timer.Stop(); timer.Dispose(); }
            if (failed != null)
                throw new InvalidOperationException("answering " + seen[seen.Count - 1].GetType().Name, failed);
            return seen.ConvertAll(f => f.GetType().Name);
        }

        public static void Press(Form f, string button) => Click(f, button);

        // The message box's Yes / OK button.
        public static void Yes(Form box) => Press(box, "_primaryButton");

        public static void Cancel(Form f) => f.DialogResult = DialogResult.Cancel;

        public static string Text(Form box) => Field<Control>(box, "txtMessage").Text;
    }
}
