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
            // Slots 0 to 6 are searched, but slot 0 has no picture box, so its image is loaded and
            // then discarded.
            for (int sira = 0; sira < 7; sira++)
            {
                string[] dosyalar = (string[])wTiCLOvr0aWDNO2Ll7lI(SrvLib,
                    SrvLib.ProgramPath + LOxy7RvE8qgschNfXUSv(187246),
                    sira.ToString() + LOxy7RvE8qgschNfXUSv(187264),
                    SearchOption.TopDirectoryOnly);
                if (dosyalar == null || dosyalar.Length == 0)
                    continue;

                // Only the first matching file is used when several match a slot.
                Bitmap resim = new Bitmap(dosyalar[0]);
                PictureBox kutu;
                switch (sira)
                {
                    case 1:
                        kutu = rSAm5u1KYI;
                        break;
                    case 2:
                        kutu = yEjmZF8c4d;
                        break;
                    case 3:
                        kutu = BLCmr0XEDr;
                        break;
                    case 4:
                        kutu = fHbmHjNfrk;
                        break;
                    case 5:
                        kutu = M8om6VHG3B;
                        break;
                    case 6:
                        kutu = UTVmDKlUIw;
                        break;
                    default:
                        kutu = null;
                        break;
                }

                // The bitmap keeps its file open, so an unused one is disposed at once.
                if (kutu == null)
                {
                    resim.Dispose();
                    continue;
                }

                kutu.Image = resim;
                // The tag holds the banknote value that the click handler parses, so it is cut out
                // of the file path, minus the folder and the slot-number prefix.
                kutu.Tag = dosyalar[0]
                    .Replace(SrvLib.ProgramPath + LOxy7RvE8qgschNfXUSv(187276), "")
                    .Replace(sira.ToString() + LOxy7RvE8qgschNfXUSv(72), "");
                // Keeps only the part of the file name before the first match of the looked-up
                // separator; if the separator is missing, IndexOf returns -1 and Substring throws.
                kutu.Tag = kutu.Tag.ToString().Substring(0,
                    kutu.Tag.ToString().IndexOf((string)LOxy7RvE8qgschNfXUSv(32)));
            }
        }

        public void frmMainSysNakit_Load(object sender, EventArgs e)
        {
            Size boyut;

            RCtJpqvrkN985Bfw4cLN(this, 0);
            bRc3E8vrlEIUgshDFbZt(this, 0);
            puantoplami = 0;

            // Only the first tab page is kept.
            while (OGWm2bOjvN.TabPages.Count > 1)
            {
                OGWm2bOjvN.TabPages.RemoveAt(1);
            }

            boyut = qWBebuvrCrO8KPFiVMTb(OGWm2bOjvN);
            // The tab control is docked in the loyalty panel, so the next layout gives it the
            // panel's size again.
            boyut.Width = 1;
            boyut.Height = 1;
            SetControlSize(OGWm2bOjvN, boyut);

            if (cbWRGGvEjGFocl4vD77Y(SrvLib.TekUser, "") || cbWRGGvEjGFocl4vD77Y(SrvLib.TekPass, ""))
            {
                ICGROXvrVYKK66ZdXl47(YPqmPV5UPm, false);
            }

            ICGROXvrVYKK66ZdXl47(D6Vmql17H4, !(SrvLib.DefaultActId == FRMMainSys.ActId));

            edtDovizAlinan.TextAlign = HorizontalAlignment.Right;
            edtDovizKur.TextAlign = HorizontalAlignment.Right;
            edtIskonto.TextAlign = HorizontalAlignment.Right;
            edtIskontoYuzde.TextAlign = HorizontalAlignment.Right;
            edtAlinan.TextAlign = HorizontalAlignment.Right;

            SetDataGridRowHeadersVisible(dgKdv, false);
            VEXAnXvrIt80p7540CUd(dgKdv, 0);
            hYif5bvriLt8HTuvUcJN(dgKdv, true);

            KartParasi = 0;
            LoadTahsilatButtons();
            PFgP9Dvr6XBrM1SEn5g0(cbDoviz);
            ICGROXvrVYKK66ZdXl47(SrvLib.MainBSN, false);
            dGYtj0vrwmX3yArTEPhY(SrvLib, this);
            UnGLO5vrp70Nm3XpBrmY(SrvLib, lblToplam);
        }

        private void paraResmi_Click(object sender, EventArgs e)
        {
            // The first click replaces whatever amount was there, and later clicks add to it.
            if (!IlkClick)
            {
                AlinanPara = 0;
                IlkClick = true;
            }

            AlinanPara += EUvO0OvEGi6LbIoe3Nn6(SrvLib, ((PictureBox)sender).Tag.ToString());
            edtAlinan.Text = AlinanPara.ToString((string)LOxy7RvE8qgschNfXUSv(169472));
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
            wjFmJAscGx.Text = "0";
            AlacakKartiTutari = 0;
            // Uses the default format, unlike the formatted text set elsewhere.
            edtAlinan.Text = AlinanPara.ToString();
            edtAlacakKarti.Text = "";
            hvQuSsvrQ9yG6c47yrxR(edtAlacakKarti, true);
            lblAlacakKarti.Text = "0";
            edtgsm.Text = "";
            edtgsmcode.Text = "";
            edtPuanHarca.Text = "";
            Sprm0lHq0Z.Text = "";
        }

        private void Sifirla_Click(object sender, EventArgs e)
        {
            Sifirla();
        }

        private void Alinan_TextChanged(object sender, EventArgs e)
        {
            // Above 99999 the amount is only reported; AlinanPara and the change keep their
            // previous values.
            if (EUvO0OvEGi6LbIoe3Nn6(SrvLib, edtAlinan.Text) > 99999)
            {
                wtFoyRvE42WkMP2brvjd(SrvLib, LOxy7RvE8qgschNfXUSv(186892) + edtAlinan.Text);
                return;
            }

            AlinanPara = EUvO0OvEGi6LbIoe3Nn6(SrvLib, edtAlinan.Text);
            // Change is measured against the part of the receipt still owed after card and
            // credit-card payments. Example: total 100, card 30, received 80 gives change 10.
            ParaUstu = AlinanPara - (GetFisToplami() - KartParasi - AlacakKartiTutari);
            // An underpayment shows zero change, never a negative amount.
            if (ParaUstu < 0)
                ParaUstu = 0;

            double netToplam = GetFisToplami();
            lblNetToplam.Text = netToplam.ToString((string)LOxy7RvE8qgschNfXUSv(169472));
            wjFmJAscGx.Text = ParaUstu.ToString((string)LOxy7RvE8qgschNfXUSv(169472));

            // Programmatic calls whose sender is not a TextBox stop here, after the totals are
            // refreshed.
            if (!(sender is TextBox))
                return;
            if (!xlgmKmvEBrFvok9bLZ9h(zQ7jmSvr9uA8fgN7uVH3(sender as TextBox), LOxy7RvE8qgschNfXUSv(187296)))
                return;

            // Fills in the remaining amount. Setting Text raises this handler again, which then
            // recomputes the change.
            double kalan = aonDFCvr2paelJ7QhKLv(lblNetToplam.Text) - aonDFCvr2paelJ7QhKLv(lblKartAlinan.Text);
            edtAlinan.Text = kalan.ToString((string)LOxy7RvE8qgschNfXUSv(169472));
        }
    }
}
