/*
 * Drives a payment-collection form: on load it configures controls, themes and language, and it
 * tracks the amount received, card and credit-card amounts and the change due against the receipt
 * total from GetFisToplami. Payment buttons carry face values in their Tag, which
 * pararesimleriniYukle takes from bitmap file names and OnPaymentButtonClick adds into AlinanPara.
 * OnReceivedTextChanged recomputes the change from the shared fields, and Sifirla clears them and
 * the collection table.
 */
using POS.Controls;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSysNakit : Form
    {
        /// <summary>
        /// KartParasi and puantoplami start at zero so change computed later ignores amounts from
        /// an earlier use of the form.
        /// </summary>
        public void frmMainSysNakit_Load(object sender, EventArgs e)
        {
            UseVeriFoneCheckBox.Visible = SrvLib.UseVeriFoneP400;
            puantoplami = 0;
            edtDovizAlinan.TextAlign = HorizontalAlignment.Right;
            edtDovizKur.TextAlign = HorizontalAlignment.Right;
            edtIskonto.TextAlign = HorizontalAlignment.Right;
            edtIskontoYuzde.TextAlign = HorizontalAlignment.Right;
            edtAlinan.TextAlign = HorizontalAlignment.Right;
            KartParasi = 0;
            BuildCollectionButtons();
            cbDoviz.Focus();
            SrvLib.MainBSN.Visible = false;
            ScaleControlSize(SrvLib, this);
            ApplyFontSize(SrvLib, lblToplam);
            DoNothing();
            SrvLib.OzellestirForm(SrvLib.langid, this);
            ApplyGridTheme(TaxGrid, POS.Controls.DataGridViewThemes.ThemeType.NavyBlue);
            AutoFitGridFont(TaxGrid);
            ApplyGridTheme(Lhan7w2QMl, POS.Controls.DataGridViewThemes.ThemeType.Silver);
            AutoFitGridFont(Lhan7w2QMl);
        }

        public void pararesimleriniYukle()
        {
            // Slots 1 to 6 map to fixed buttons; a slot with no matching file leaves that button's
            // Tag untouched.
            for (int i = 0; i < 7; i++)
            {
                string[] dosyalar = (string[])GetFilesIn(SrvLib, SrvLib.ProgramPath + @"\BITMAPS", i.ToString() + "PARA*", SearchOption.TopDirectoryOnly);
                if (dosyalar == null || dosyalar.Length == 0)
                {
                    continue;
                }

                var ny = new Bitmap(dosyalar[0]);
                // Strips the folder prefix and the slot prefix so the name begins with the value,
                // which the separator then cuts off, turning a name like "1PARA50_x" into Tag "50"
                // if the separator is "_".
                string dosyaAdi = dosyalar[0].Replace(SrvLib.ProgramPath + LookupMessage(228454), "").Replace(i.ToString() + LookupMessage(482), "");
                string ayirac = (string)LookupMessage(440);

                if (i == 1)
                {
                    CardButton.Tag = dosyaAdi.Substring(0, dosyaAdi.IndexOf(ayirac));
                }
                else if (i == 2)
                {
                    LiO5ErrQMb.Tag = dosyaAdi.Substring(0, dosyaAdi.IndexOf(ayirac));
                }
                else if (i == 3)
                {
                    VoucherButton.Tag = dosyaAdi.Substring(0, dosyaAdi.IndexOf(ayirac));
                }
                else if (i == 4)
                {
                    CashButton.Tag = dosyaAdi.Substring(0, dosyaAdi.IndexOf(ayirac));
                }
                else if (i == 5)
                {
                    CheckButton.Tag = dosyaAdi.Substring(0, dosyaAdi.IndexOf(ayirac));
                }
                else if (i == 6)
                {
                    GiftCardButton.Tag = dosyaAdi.Substring(0, dosyaAdi.IndexOf(ayirac));
                }
                else
                {
                    // Slot 0 has no button, so its bitmap is released here.
                    ny.Dispose();
                }
            }
        }

        private void DoNothing()
        {
        }

        /// <summary>
        /// The first click replaces any earlier amount, and later clicks add to it: with Tags "50"
        /// and "20", two clicks give 70.
        /// </summary>
        private void OnPaymentButtonClick(object sender, EventArgs e)
        {
            if (!IlkClick)
            {
                AlinanPara = 0;
                IlkClick = true;
            }

            AlinanPara += ParseFloatText(SrvLib, ((OptimizedIconButton)sender).Tag.ToString());

            edtAlinan.Text = AlinanPara.ToString((string)LookupMessage(215012));
        }

        public void Sifirla()
        {
            dtTahsilat.Rows.Clear();
            edtIskonto.Text = "";
            edtIskontoYuzde.Text = "";
            edtDovizAlinan.Text = "";
            lblDovizParaUstu.Text = "";
            lblKartAlinan.Text = (string)LookupMessage(4542);
            IskontoToplam = 0;
            KartParasi = 0;
            AlinanPara = 0;
            ParaUstu = 0;
            ChangeLabel.Text = (string)LookupMessage(4542);
            AlacakKartiTutari = 0;
            edtAlinan.Text = AlinanPara.ToString();
            edtAlacakKarti.Text = "";
            edtAlacakKarti.Enabled = true;
            lblAlacakKarti.Text = (string)LookupMessage(4542);
        }

        private void OnResetClick(object sender, EventArgs e)
        {
            Sifirla();
        }

        private void OnReceivedTextChanged(object sender, EventArgs e)
        {
            // Amounts above 999999 only raise a warning, and AlinanPara keeps its previous value.
            if (ParseFloatText(SrvLib, edtAlinan.Text) > 999999)
            {
                InvokeShowWarning(SrvLib, GetMsgValueTooLarge(SrvLib.msg) + edtAlinan.Text);
                return;
            }

            AlinanPara = ParseFloatText(SrvLib, edtAlinan.Text);
            // Change is what was received minus the part of the total not already covered by card
            // and credit card: total 100, card 30, received 100 gives 30.
            ParaUstu = AlinanPara - (GetFisToplami() - KartParasi - AlacakKartiTutari);

            // An underpayment is shown as zero change, not as a negative amount.
            if (ParaUstu < 0)
            {
                ParaUstu = 0;
            }

            lblNetToplam.Text = GetFisToplami().ToString((string)LookupMessage(215012));
            ChangeLabel.Text = ParaUstu.ToString((string)LookupMessage(215012));

            // For text boxes other than the currency field, the received box is overwritten with
            // the remaining due, read back from the formatted label texts.
            if (sender is TextBox && ((TextBox)sender).Name != "edtDovizAlinan")
            {
                edtAlinan.Text = (Convert.ToDouble(lblNetToplam.Text) - Convert.ToDouble(lblKartAlinan.Text) - AlacakKartiTutari).ToString((string)LookupMessage(215012));
            }
        }
    }
}
