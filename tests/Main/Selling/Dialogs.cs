using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tests.Main.Selling
{
    /// <summary>Closes the modal dialogs the till opens while a test drives it, and keeps what they said.</summary>
    sealed class Dialogs : System.IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        public System.Func<Form, DialogResult> Answer = f => DialogResult.Cancel;
        readonly Timer timer = new Timer { Interval = 200 };

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Seen.Add(f.GetType().Name + ": " + string.Join(" | ", Texts(f)));
                    f.DialogResult = Answer(f);
                }
            };
            timer.Start();
        }

        static IEnumerable<string> Texts(Control c)
        {
            foreach (Control k in c.Controls)
            {
                if ((k is TextBoxBase || k is Label) && !string.IsNullOrEmpty(k.Text)) yield return k.Text;
                foreach (string t in Texts(k)) yield return t;
            }
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
