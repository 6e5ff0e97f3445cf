using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.Main.BackOffice
{
    // Shared set-up for the operations-menu tests: a service object on a temp local database,
    // pressing a control, and closing the dialogs a press opens.
    internal static class BackOffice
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // The local database file name is hidden, so the connection is pointed at a temp file.
        internal static dravoZo NewLib()
        {
            var lib = new dravoZo();
            lib.SetCeLib();
            var report = typeof(dravoZo).GetField("database", Any).GetValue(lib);
            var con = (System.Data.Common.DbConnection)report.GetType().GetField("Connection").GetValue(report);
            con.ConnectionString = "Data Source=" + System.IO.Path.Combine(System.IO.Path.GetTempPath(), "w7-" + Guid.NewGuid().ToString("N") + ".db");
            con.Open();
            return lib;
        }

        // The operations menu as frmMainSys.OpenTransactionReport sets it up.
        internal static dalreRex.frmIslemRapor NewMenu(out dalreRex.frmMainSys main)
        {
            var lib = NewLib();
            main = new dalreRex.frmMainSys { SrvLib = lib };
            return new dalreRex.frmIslemRapor { SrvLib = lib, FRMMainSys = main };
        }

        internal static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        internal static void Press(Control c) => typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });

        internal static void Key(Control c, Keys key) => typeof(Control).GetMethod("OnKeyDown", Any).Invoke(c, new object[] { new KeyEventArgs(key) });

        // Runs act; each form that opens meanwhile is named in the result, handed once to onOpen
        // (queued, so dialogs it opens are closed too) and then closed.
        internal static List<string> Opened(Action act, Action<Form> onOpen = null)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var seen = new List<string>();
            var handed = new HashSet<Form>();
            Exception failure = null;
            var closing = new HashSet<Form>();
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    string type = f.GetType().Name;
                    if (before.Contains(f) || !f.Visible || type == "TransparentOverlay" || type == "POSLoader")
                        continue;
                    if (closing.Contains(f))
                    {
                        f.Close(); // a form closed during its own Load stays open; try again
                        continue;
                    }
                    if (handed.Contains(f))
                        continue;
                    seen.Add(type);
                    if (onOpen == null || type == "POSMessageBox")
                    {
                        closing.Add(f);
                        f.Close();
                    }
                    else
                    {
                        handed.Add(f);
                        f.BeginInvoke(new Action(() =>
                        {
                            try { onOpen(f); }
                            catch (Exception ex) { failure = ex; }
                            closing.Add(f);
                            f.Close();
                        }));
                    }
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failure != null)
                throw new Exception("while the dialog was open", failure);
            return seen;
        }
    }
}
