using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrireRio
{
    /// <summary>
    /// On-screen letter keyboard, laid over its number pad bsn at the pad's size. "123" hides it
    /// and hands the typed-in control back to the pad.
    /// </summary>
    public class trxKlavye : UserControl
    {
        public Control ActiveKontrol;
        public trxButtonSetNumber bsn;

        static readonly string[] Satirlar =
        {
            "1234567890",
            "QWERTYUIOPĞÜ",
            "ASDFGHJKLŞİ",
            "ZXCVBNMÖÇ.,"
        };

        public trxKlavye()
        {
            this.BackColor = Color.Azure;
            this.Size = new Size(400, 240);
            int w = 33, h = 48;
            for (int r = 0; r < Satirlar.Length; r++)
            {
                for (int c = 0; c < Satirlar[r].Length; c++)
                {
                    TusEkle(Satirlar[r][c].ToString(), new Rectangle(c * w, r * h, w, h));
                }
            }
            TusEkle("123", new Rectangle(0, 4 * h, 3 * w, h));
            TusEkle("Boşluk", new Rectangle(3 * w, 4 * h, 6 * w, h));
            TusEkle("←", new Rectangle(9 * w, 4 * h, 3 * w, h));
        }

        private void TusEkle(string tus, Rectangle yer)
        {
            Button btn = trxButtonSetNumber.TusOlustur(tus, yer);
            btn.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            btn.Click += new EventHandler(btnTus_Click);
            this.Controls.Add(btn);
        }

        private void btnTus_Click(object sender, EventArgs e)
        {
            string tus = ((Button)sender).Text;
            if (tus == "123")
            {
                if (bsn != null) bsn.ActiveKontrol = ActiveKontrol;
                this.Visible = false;
                return;
            }
            trxButtonSetNumber.TusBas(ActiveKontrol, tus == "Boşluk" ? " " : tus);
        }
    }
}
