/*
 * Keypad dialog for entering a price: keys append their Tag text to edtFiyat, and the buttons or
 * the Enter key close it with OK or Cancel after checks. Callers set SrvLib, MaxFiyat and
 * ekranayarla before showing it.
 */
using System;
using System.Windows.Forms;
using dravoZorary;
namespace dalreRex
{
    public partial class frmStokFiyat : Form
    {
        public dravoZo SrvLib = null;  
        /// <summary>
        /// A value of zero or less turns the upper limit off; SrvLib must be set whenever this is
        /// positive.
        /// </summary>
        public double MaxFiyat;
        public bool ekranayarla = false;
        public frmStokFiyat()
        {
            InitializeComponent();
            MaxFiyat = 0;
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            // Tag "SIL" clears the box; any other key's Tag, a digit or ",", is appended, so
            // pressing "1", "," and "5" gives "1,5".
            if (((Control)sender).Tag.ToString() == "SIL")
                edtFiyat.Text = "";
            else
                edtFiyat.Text = edtFiyat.Text + ((Control)sender).Tag.ToString();
        }
        private void OnaylaClickHandler(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void OnTamamClickHandler(object sender, EventArgs e)
        {
            if (MaxFiyat > 0)
            {
                if (SrvLib.StrToFloat(edtFiyat.Text) > MaxFiyat)
                {
                    SrvLib.MsgUyar(MaxFiyat.ToString() + " TL Den Fazla Fiyat Giremezsiniz");
                    return;
                }

            }
            if (edtFiyat.Text == "")
                return;
            this.DialogResult = DialogResult.OK;

        }

        private void OnGirisClickHandler(object sender, EventArgs e)
        {
            // The comma is swapped for a dot before parsing, so "0,0005" reads below 0.001 and is
            // rejected.
            if (ObjectExtension.ToFloat(edtFiyat.Text.Replace(",", ".")) < 0.001)
                return;
            if (edtFiyat.Text == "" || edtFiyat.Text == "0")
                return;
            this.DialogResult = DialogResult.OK;
        }

        private void A_texCODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Enter)
                return;
            else
                OnTamamClickHandler(sender, e);
        }

        private void frmStokFiyat_Load(object sender, EventArgs e)
        {

            if (ekranayarla)
            {
                // Puts the form in the lower-right corner of the primary screen.
                this.Left = Screen.PrimaryScreen.Bounds.Width - this.Width;
                this.Top = Screen.PrimaryScreen.Bounds.Height - this.Height;
            }
            edtFiyat.Focus();
        }
    }
}
