using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrireRio
{
    /// <summary>
    /// On-screen number pad. Each key types into ActiveKontrol; klavye is the letter keyboard the
    /// program lays over the pad when the active box needs text.
    /// </summary>
    public class trxButtonSetNumber : UserControl
    {
        public Control ActiveKontrol;
        public trxKlavye klavye;

        static readonly string[][] Tuslar =
        {
            new[] { "7", "8", "9", "←" },
            new[] { "4", "5", "6", "Sil" },
            new[] { "1", "2", "3", "," },
            new[] { "0", "00" }
        };

        public trxButtonSetNumber()
        {
            this.BackColor = Color.Azure;
            this.Size = new Size(400, 240);
            for (int r = 0; r < Tuslar.Length; r++)
            {
                for (int c = 0; c < Tuslar[r].Length; c++)
                {
                    Button btn = TusOlustur(Tuslar[r][c], new Rectangle(c * 100, r * 60, 100, 60));
                    btn.Click += new EventHandler(btnTus_Click);
                    this.Controls.Add(btn);
                }
            }
        }

        private void btnTus_Click(object sender, EventArgs e)
        {
            TusBas(ActiveKontrol, ((Button)sender).Text);
        }

        internal static Button TusOlustur(string tus, Rectangle yer)
        {
            Button btn = new Button();
            btn.Text = tus;
            btn.Bounds = yer;
            // The key must not take the focus, so the box keeps its selection while typing.
            btn.TabStop = false;
            btn.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            return btn;
        }

        /// <summary>
        /// Types one key into the control: "←" deletes the selection or the character before the
        /// caret, "Sil" empties the box, any other key replaces the selection, so after the
        /// program's SelectAll the first key starts a new value.
        /// </summary>
        internal static void TusBas(Control hedef, string tus)
        {
            if (hedef == null) return;
            TextBoxBase tb = hedef as TextBoxBase;
            switch (tus)
            {
                case "←":
                    if (tb != null)
                    {
                        if (tb.SelectionLength == 0 && tb.SelectionStart > 0)
                        {
                            tb.SelectionStart--;
                            tb.SelectionLength = 1;
                        }
                        tb.SelectedText = "";
                    }
                    else if (hedef.Text.Length > 0)
                        hedef.Text = hedef.Text.Substring(0, hedef.Text.Length - 1);
                    break;
                case "Sil":
                    hedef.Text = "";
                    break;
                default:
                    if (tb != null) tb.SelectedText = tus;
                    else hedef.Text += tus;
                    break;
            }
        }
    }
}
