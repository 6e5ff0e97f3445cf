using System;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSysNakit : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HcqpdTU6IC(object e, EventArgs g)
        {
            // Both name fields must be filled before the service is called. The phone number is
            // not checked here.
            if (edtYeniUyeAd.Text == "" || edtYeniUyeSoyad.Text == "")
            {
                SrvLib.ServerMessageGosterWarning(LOxy7RvE8qgschNfXUSv(188118));
                return;
            }

            dalreRex.TekKartServiceRef.UyeKayit uyeKayit = new dalreRex.TekKartServiceRef.UyeKayit();
            uyeKayit = U16mE1tEtQ.UyeKayit(SrvLib.TekUser, SrvLib.TekPass, edtgsm.Text, edtYeniUyeAd.Text, edtYeniUyeSoyad.Text, IsCheckBoxChecked(V7mMQ6Wm6c), k8kjq1vEgI7pngDQMKmZ(SrvLib, lblToplam.Text), (int)atm8Rbv5tiLjtJ4JBRxb(cbDiscount.SelectedItem as ComboboxItem));
            // A non-empty ex from the service means registration failed. Its text is added to the
            // warning shown to the user.
            if (uyeKayit.ex != "")
            {
                SrvLib.ServerMessageGosterWarning(LOxy7RvE8qgschNfXUSv(188172) + uyeKayit.ex);
                return;
            }

            frmttekkartsmsonay onayForm = new frmttekkartsmsonay();
            // The SMS confirmation step runs only after registration succeeds, and only if the
            // code dialog is confirmed.
            if (onayForm.ShowDialog() != DialogResult.OK)
                return;

            dalreRex.TekKartServiceRef.UyeKayitSmsOnay smsOnay = new dalreRex.TekKartServiceRef.UyeKayitSmsOnay();
            // This sends the same phone, name, total and discount as the registration call, plus
            // the code the user typed.
            smsOnay = U16mE1tEtQ.UyeKayitSmsOnay(SrvLib.TekUser, SrvLib.TekPass, edtgsm.Text, edtYeniUyeAd.Text, edtYeniUyeSoyad.Text, IsCheckBoxChecked(V7mMQ6Wm6c), onayForm.edtValue.Text, k8kjq1vEgI7pngDQMKmZ(SrvLib, lblToplam.Text), (int)atm8Rbv5tiLjtJ4JBRxb(cbDiscount.SelectedItem as ComboboxItem), (byte?)0);
            // A failed confirmation returns without a message, and the registration tab stays
            // open.
            if (smsOnay.ex != "")
                return;

            // Removing tab 1 and selecting tab 0 assumes the registration page is still at index
            // 1.
            OGWm2bOjvN.TabPages.RemoveAt(1);
            OGWm2bOjvN.SelectedIndex = 0;
            GsmKontrol(e, g);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ra7poAhAAM(object e, EventArgs g)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ieTpWH4DkZ(object e, EventArgs g)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void kY3phHdjqq(object e, EventArgs g)
        {
           OGWm2bOjvN.TabPages.RemoveAt(1);
           OGWm2bOjvN.SelectedIndex = 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EUQpN61KwZ(object e, EventArgs g)
        {
           SetCalculatorResultControl(skkMTLHyUV, e as System.Windows.Forms.Control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void WonpSV9GjQ(object e, EventArgs g)
        {
           SetCalculatorResultControl(skkMTLHyUV, e as System.Windows.Forms.Control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RNipL6FUJh(object e, EventArgs g)
        {
           SetCalculatorResultControl(skkMTLHyUV, e as System.Windows.Forms.Control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Lonp0F2j3M(object e, EventArgs g)
        {
           SetCalculatorResultControl(skkMTLHyUV, e as System.Windows.Forms.Control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void kT2pz9JYFA(object e, EventArgs g)
        {
           SetCalculatorResultControl(skkMTLHyUV, e as System.Windows.Forms.Control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ArImyc1mU6(object e, EventArgs g)
        {
            dalreRex.TekKartServiceRef.SifreGonder sifreGonder = new dalreRex.TekKartServiceRef.SifreGonder();
            sifreGonder = U16mE1tEtQ.SifreGonder(SrvLib.TekUser, SrvLib.TekPass, edtgsm.Text, 0);
            // If sending the password fails, the service's ex text is reported and no code is
            // requested.
            if (sifreGonder.ex != "")
            {
                ShowMessage(LOxy7RvE8qgschNfXUSv(188234) + sifreGonder.ex);
                return;
            }

            frmttekkartsmsonay onayForm;
            dalreRex.TekKartServiceRef.SmsOnayKoduDogrulama dogrulama;
            // Asks for the SMS code again until the service returns an empty ex. Cancelling the
            // dialog is the only way out without a verified code.
            do
            {
                onayForm = new frmttekkartsmsonay();
                if (onayForm.ShowDialog() != DialogResult.OK)
                    return;
                dogrulama = new dalreRex.TekKartServiceRef.SmsOnayKoduDogrulama();
                dogrulama = U16mE1tEtQ.SmsOnayKoduDogrulama(SrvLib.TekUser, SrvLib.TekPass, edtgsm.Text, onayForm.edtValue.Text);
            }
            while (dogrulama.ex != "");

            // onayForm holds the last dialog, whose code the service accepted, so the verified
            // code is copied here.
            edtgsmcode.Text = onayForm.edtValue.Text;
            r3dhaGv5VNbEODKXRm0d(OGWm2bOjvN.TabPages, k02mNJMLyL);
            // The tab is added first, so index 2 is valid by the time it is selected.
            OGWm2bOjvN.SelectedIndex = 2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lV8msySVbc(object e, EventArgs g)
        {
            frmexclist excList = new frmexclist();
            excList.SrvLib = SrvLib;
            // Both text values go through the same helper that the dialog receives as Total and
            // alinan.
            excList.Total = EUvO0OvEGi6LbIoe3Nn6(SrvLib, lblToplam.Text);
            excList.alinan = EUvO0OvEGi6LbIoe3Nn6(SrvLib, edtAlinan.Text);
            excList.ShowDialog();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OgxmfalU8t(object e, EventArgs g)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RWumOpS4k7(object e, EventArgs g)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void nUgmkfkOfF(object e, System.Windows.Forms.KeyEventArgs g)
        {
            if (g.KeyCode == Keys.F5)
            {
                // F5 runs the same handler as the save button, passing null event args.
                btnKaydet_Click(e, null);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void q3AmVLjeL5(object e, EventArgs g)
        {
            // Does nothing while inYazarKasaFisi is set. Any exception from the maximized-state
            // call is swallowed so the event cannot fail.
            if (SrvLib.inYazarKasaFisi)
                return;
            try
            {
                if (WindowState == FormWindowState.Maximized)
                {
                    ClearMemoryCache(SrvLib);
                }
            }
            catch (Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void j0HmQjSJES(object e, System.Windows.Forms.KeyEventArgs g)
        {
            if (g.KeyCode != Keys.Return)
                return;

            AlacakKartiTutari = 0;
            if (edtAlacakKarti.Text == "")
                return;

            // Only a Return key press triggers the lookup. The amount is reset to 0 before any
            // early exit, so an empty box or a failed lookup leaves no stale card amount behind.
            using (DataTable table = btyvDlv517E5jCvpCP1p(SrvLib, string.Concat(new string[]{LOxy7RvE8qgschNfXUSv(188278), SrvLib.Companyid.ToString(), LOxy7RvE8qgschNfXUSv(8614), SrvLib.Cperiodid.ToString(), LOxy7RvE8qgschNfXUSv(188672), FRMMainSys.ActId.ToString(), LOxy7RvE8qgschNfXUSv(188708), edtAlacakKarti.Text.Replace("'", "''"), LOxy7RvE8qgschNfXUSv(140)})))
            {
                // Stops when the helper rejects the result table. This guard sits before Rows[0]
                // is read below.
                if (!IsRecordPresent(SrvLib, table))
                    return;

                // Only a positive value is taken as the card amount. Zero or a negative value
                // leaves AlacakKartiTutari at 0 and shows a warning instead.
                if (k8kjq1vEgI7pngDQMKmZ(SrvLib, table.Rows[0][LOxy7RvE8qgschNfXUSv(3678)]) > 0)
                {
                    AlacakKartiTutari = k8kjq1vEgI7pngDQMKmZ(SrvLib, table.Rows[0][LOxy7RvE8qgschNfXUSv(3678)]);
                    lblAlacakKarti.Text = AlacakKartiTutari.ToString();
                    // The amount is stored and shown on the label before the dependent handler
                    // runs, so that handler sees the new value.
                    Alinan_TextChanged(e, g);
                    hvQuSsvrQ9yG6c47yrxR(edtAlacakKarti, false);
                }
                else
                {
                    SrvLib.ServerMessageGosterWarning(LOxy7RvE8qgschNfXUSv(188754));
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void fPAmxHthlZ(object e, EventArgs g)
        {
            // The linked-record query runs only while SrvLib is online. The grid keeps its old
            // data when the helper rejects the table.
            if (!SrvLib.Online)
                return;

            using (DataTable table = btyvDlv517E5jCvpCP1p(SrvLib, string.Concat(new string[]{LOxy7RvE8qgschNfXUSv(188854), SrvLib.Companyid.ToString(), LOxy7RvE8qgschNfXUSv(8614), SrvLib.Cperiodid.ToString(), LOxy7RvE8qgschNfXUSv(188672), FRMMainSys.ActId.ToString(), LOxy7RvE8qgschNfXUSv(189300)})))
            {
                if (IsRecordPresent(SrvLib, table))
                {
                    A0HmXyVHhX.DataSource = table;
                    ICGROXvrVYKK66ZdXl47(A0HmXyVHhX, true);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EtnmwJQeF6(object e, PaintEventArgs g)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
