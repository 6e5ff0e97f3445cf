/*
 * Lets a cashier enter the cash received and see the change due. Clicking a banknote picture adds
 * its value to the amount received. Typing in the received box recomputes the change from the
 * receipt total, less what is paid by card and by credit card. The load handler lays out the form,
 * and Sifirla clears the payment state between sales. AlinanPara, IlkClick, KartParasi,
 * AlacakKartiTutari and ParaUstu are shared by these handlers.
 */
#region

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

#endregion

namespace dalreRex
{
    public partial class frmMainSysNakit : Form
    {
        public void pararesimleriniYukle()
        {
            // Indexes 0 to 6 are searched, but only 1 to 6 have a picture box, so an image found
            // for index 0 is loaded and then dropped.
            for (int sira = 0; sira < 7; sira++)
            {
                string[] dosyalar = (string[])GetFilesIfFolderExists(SrvLib,
                    SrvLib.ProgramPath + GetString(187246),
                    sira.ToString() + GetString(187264),
                    SearchOption.TopDirectoryOnly);
                // A missing folder or no matching file skips that index and leaves its picture box
                // as it was.
                if (dosyalar == null || dosyalar.Length == 0)
                    continue;

                // Only the first matching file is used for each index.
                Bitmap resim = new Bitmap(dosyalar[0]);
                PictureBox kutu;
                switch (sira)
                {
                    case 1:
                        kutu = paraResmi1;
                        break;
                    case 2:
                        kutu = paraResmi2;
                        break;
                    case 3:
                        kutu = paraResmi3;
                        break;
                    case 4:
                        kutu = paraResmi4;
                        break;
                    case 5:
                        kutu = paraResmi5;
                        break;
                    case 6:
                        kutu = paraResmi6;
                        break;
                    default:
                        kutu = null;
                        break;
                }

                if (kutu == null)
                {
                    // The bitmap has no box to own it, so it is disposed here rather than left
                    // open.
                    resim.Dispose();
                    continue;
                }

                kutu.Image = resim;
                // The tag keeps only part of the file name: the folder prefix and the index prefix
                // are removed, then the text is cut at the first separator. paraResmi_Click later
                // parses what remains as the banknote's value.
                kutu.Tag = dosyalar[0]
                    .Replace(SrvLib.ProgramPath + GetString(187276), "")
                    .Replace(sira.ToString() + GetString(72), "");
                kutu.Tag = kutu.Tag.ToString().Substring(0,
                    kutu.Tag.ToString().IndexOf(GetString(32)));
            }
        }

        public void frmMainSysNakit_Load(object sender, EventArgs e)
        {
            Size boyut;

            SetLeft(this, 0);
            SetTop(this, 0);
            puantoplami = 0;

            // Only the first tab page is kept.
            while (tabTekKart.TabPages.Count > 1)
            {
                tabTekKart.TabPages.RemoveAt(1);
            }

            boyut = GetSize(tabTekKart);
            // The tab control is docked in the loyalty panel, so the next layout gives it the
            // panel's size again.
            boyut.Width = 1;
            boyut.Height = 1;
            SetControlSize(tabTekKart, boyut);

            if (StringEquals(SrvLib.TekUser, "") || StringEquals(SrvLib.TekPass, ""))
            {
                SetVisible(pnlTekKart, false);
            }

            // The credit card panel is hidden when the current act id equals the default one.
            SetVisible(pnlAlacakKarti, !(SrvLib.DefaultActId == FRMMainSys.ActId));

            edtDovizAlinan.TextAlign = HorizontalAlignment.Right;
            edtDovizKur.TextAlign = HorizontalAlignment.Right;
            edtIskonto.TextAlign = HorizontalAlignment.Right;
            edtIskontoYuzde.TextAlign = HorizontalAlignment.Right;
            edtAlinan.TextAlign = HorizontalAlignment.Right;

            SetDataGridRowHeadersVisible(dgKdv, false);
            SetRowHeaderWidth(dgKdv, 0);
            SetGridReadOnly(dgKdv, true);

            KartParasi = 0;
            LoadTahsilatButtons();
            FocusControl(cbDoviz);
            SetVisible(SrvLib.MainBSN, false);
            ScaleControl(SrvLib, this);
            FontSizeA(SrvLib, lblToplam);
        }

        private void paraResmi_Click(object sender, EventArgs e)
        {
            // The first click replaces any amount already entered, and later clicks add to it;
            // clicking 20 and then 10 gives 30.
            if (!IlkClick)
            {
                AlinanPara = 0;
                IlkClick = true;
            }

            AlinanPara += cLib_C_cDouble(SrvLib, ((PictureBox)sender).Tag.ToString());
            edtAlinan.Text = AlinanPara.ToString(GetString(169472));
        }


        public void Sifirla()
        {
            dtTahsilat.Rows.Clear();
            edtIskonto.Text = "";
            edtIskontoYuzde.Text = "";
            edtDovizAlinan.Text = "";
            lblDovizParaUstu.Text = "";
            lblKartAlinan.Text = "0";
            IskontoToplam = 0;
            KartParasi = 0;
            AlinanPara = 0;
            ParaUstu = 0;
            lblParaUstu.Text = "0";
            AlacakKartiTutari = 0;
            // Writing the received text raises Alinan_TextChanged, which recomputes the change
            // from the cleared amounts.
            edtAlinan.Text = AlinanPara.ToString();
            edtAlacakKarti.Text = "";
            SetEnabled(edtAlacakKarti, true);
            lblAlacakKarti.Text = "0";
            edtgsm.Text = "";
            edtgsmcode.Text = "";
            edtPuanHarca.Text = "";
            lblTekKartBilgi.Text = "";
        }

        private void Sifirla_Click(object sender, EventArgs e)
        {
            Sifirla();
        }

        private void Alinan_TextChanged(object sender, EventArgs e)
        {
            // An amount above 99999 shows a message and leaves AlinanPara and the change as they
            // were.
            if (cLib_C_cDouble(SrvLib, edtAlinan.Text) > 99999)
            {
                ShowMessage(SrvLib, GetString(186892) + edtAlinan.Text);
                return;
            }

            AlinanPara = cLib_C_cDouble(SrvLib, edtAlinan.Text);
            // The change is the amount received minus what is still owed in cash. With a total of
            // 100, card 30 and credit card 0, receiving 100 gives 30, while receiving 50 gives
            // -20, which is clamped to 0.
            ParaUstu = AlinanPara - (GetFisToplami() - KartParasi - AlacakKartiTutari);
            if (ParaUstu < 0)
                ParaUstu = 0;

            double netToplam = GetFisToplami();
            lblNetToplam.Text = netToplam.ToString(GetString(169472));
            lblParaUstu.Text = ParaUstu.ToString(GetString(169472));

            // The last step runs only for a TextBox whose name differs from the configured one. It
            // writes the net total minus the card amount into the received box, which raises this
            // handler again.
            if (!(sender is TextBox))
                return;
            if (!StringNotEquals(GetName(sender as TextBox), GetString(187296)))
                return;

            double kalan = ToDouble(lblNetToplam.Text) - ToDouble(lblKartAlinan.Text);
            edtAlinan.Text = kalan.ToString(GetString(169472));
        }
    }
}
