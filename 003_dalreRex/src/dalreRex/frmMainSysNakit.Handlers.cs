/*
 * Handles the cash-sale form's member-card tab, calculator focus, currency list, receivable-card
 * lookup, linked-record grid, the F5 save shortcut, a memory-cleanup timer and disposal. Member
 * signup and password sending each call the card service first, then ask for an SMS code in a
 * modal dialog and send it back to the service. Each service reply counts as failed when its ex
 * text is anything other than the empty string, null included. Success paths move between tab
 * pages by index, so they rely on the new-member page being at index 1 and the confirmation page
 * landing at index 2.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSysNakit : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UyeKaydet_Click(object e, EventArgs g)
        {
            // Both name and surname are required before any service call is made.
            if (edtYeniUyeAd.Text == "" || edtYeniUyeSoyad.Text == "")
            {
                SrvLib.ServerMessageGosterWarning(GetString(188118));
                return;
            }

            dalreRex.TekKartServiceRef.UyeKayit uyeKayit = new dalreRex.TekKartServiceRef.UyeKayit();
            // First step of signup: the phone, names, advantage toggle, total and selected
            // discount value are sent, and the reply only reports whether the request was
            // accepted.
            uyeKayit = TekKartServis.UyeKayit(SrvLib.TekUser, SrvLib.TekPass, edtgsm.Text, edtYeniUyeAd.Text, edtYeniUyeSoyad.Text, IsCheckBoxChecked(tglAvantaj), Field(SrvLib, lblToplam.Text), (int)GetComboItemValue(cbDiscount.SelectedItem as ComboboxItem));
            if (uyeKayit.ex != "")
            {
                SrvLib.ServerMessageGosterWarning(GetString(188172) + uyeKayit.ex);
                return;
            }

            frmttekkartsmsonay onayForm = new frmttekkartsmsonay();
            // Cancelling the code dialog abandons signup after the first call and leaves the
            // new-member tab open.
            if (onayForm.ShowDialog() != DialogResult.OK)
                return;

            dalreRex.TekKartServiceRef.UyeKayitSmsOnay smsOnay = new dalreRex.TekKartServiceRef.UyeKayitSmsOnay();
            // The confirmation resends the same form values along with the typed code, so the
            // controls are read again here rather than taken from the first reply.
            smsOnay = TekKartServis.UyeKayitSmsOnay(SrvLib.TekUser, SrvLib.TekPass, edtgsm.Text, edtYeniUyeAd.Text, edtYeniUyeSoyad.Text, IsCheckBoxChecked(tglAvantaj), onayForm.edtValue.Text, Field(SrvLib, lblToplam.Text), (int)GetComboItemValue(cbDiscount.SelectedItem as ComboboxItem), (byte?)0);
            // A failed confirmation returns without a message and leaves the tab in place.
            if (smsOnay.ex != "")
                return;

            // On success the new-member page at index 1 is removed and the first page is selected,
            // then the phone check runs again with the same sender so the form shows the newly
            // registered member.
            tabTekKart.TabPages.RemoveAt(1);
            tabTekKart.SelectedIndex = 0;
            GsmKontrol(e, g);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BosOlay5(object e, EventArgs g)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BosOlay6(object e, EventArgs g)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void YeniUyeIptal_Click(object e, EventArgs g)
        {
           // Cancel closes the new-member page the same way a successful signup does.
           tabTekKart.TabPages.RemoveAt(1);
           tabTekKart.SelectedIndex = 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void edtAlinan_Enter(object e, EventArgs g)
        {
           // Entering this field makes it the target of the calculator button's result. The
           // handlers below do the same for other fields, each passing its sender.
           SetCalculatorResultControl(btnHesapMakinesi, e as System.Windows.Forms.Control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void edtIskonto_Enter(object e, EventArgs g)
        {
           SetCalculatorResultControl(btnHesapMakinesi, e as System.Windows.Forms.Control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void edtIskontoYuzde_Enter(object e, EventArgs g)
        {
           SetCalculatorResultControl(btnHesapMakinesi, e as System.Windows.Forms.Control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void edtAlacakKarti_Enter(object e, EventArgs g)
        {
           SetCalculatorResultControl(btnHesapMakinesi, e as System.Windows.Forms.Control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lblToplam_Click(object e, EventArgs g)
        {
           SetCalculatorResultControl(btnHesapMakinesi, e as System.Windows.Forms.Control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SifreGonder_Click(object e, EventArgs g)
        {
            dalreRex.TekKartServiceRef.SifreGonder sifreGonder = new dalreRex.TekKartServiceRef.SifreGonder();
            // Asks the service to send a code to the phone in edtgsm. An error stops here with the
            // service's text appended to the message.
            sifreGonder = TekKartServis.SifreGonder(SrvLib.TekUser, SrvLib.TekPass, edtgsm.Text, 0);
            if (sifreGonder.ex != "")
            {
                ShowMessage(GetString(188234) + sifreGonder.ex);
                return;
            }

            frmttekkartsmsonay onayForm;
            dalreRex.TekKartServiceRef.SmsOnayKoduDogrulama dogrulama;
            // The code dialog repeats until the service accepts a code. Cancelling any attempt
            // leaves the method without opening the confirmation page.
            do
            {
                onayForm = new frmttekkartsmsonay();
                if (onayForm.ShowDialog() != DialogResult.OK)
                    return;
                dogrulama = new dalreRex.TekKartServiceRef.SmsOnayKoduDogrulama();
                dogrulama = TekKartServis.SmsOnayKoduDogrulama(SrvLib.TekUser, SrvLib.TekPass, edtgsm.Text, onayForm.edtValue.Text);
            }
            while (dogrulama.ex != "");

            // The accepted code is kept in edtgsmcode for later use on the confirmation page.
            edtgsmcode.Text = onayForm.edtValue.Text;
            AddTabPage(tabTekKart.TabPages, tabOnay);
            // Index 2 is selected directly, so this relies on tabOnay ending up third in the tab
            // collection.
            tabTekKart.SelectedIndex = 2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DovizListesi_Click(object e, EventArgs g)
        {
            frmexclist excList = new frmexclist();
            excList.SrvLib = SrvLib;
            // The currency list gets the total and the amount received as doubles parsed from the
            // label and edit texts, and it opens modally.
            excList.Total = cLib_C_cDouble(SrvLib, lblToplam.Text);
            excList.alinan = cLib_C_cDouble(SrvLib, edtAlinan.Text);
            excList.ShowDialog();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BosOlay7(object e, EventArgs g)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BosOlay8(object e, EventArgs g)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmMainSysNakit_KeyDown(object e, System.Windows.Forms.KeyEventArgs g)
        {
            if (g.KeyCode == Keys.F5)
            {
                // F5 runs the save handler with null event args.
                btnKaydet_Click(e, null);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void timer1_Tick(object e, EventArgs g)
        {
            // Nothing is done while a cash-register receipt is in progress.
            if (SrvLib.inYazarKasaFisi)
                return;
            try
            {
                // The cache is cleared only while the form is maximized. Any exception is
                // discarded so that one tick failing does not affect later ticks.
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
        private void edtAlacakKarti_KeyDown(object e, System.Windows.Forms.KeyEventArgs g)
        {
            if (g.KeyCode != Keys.Return)
                return;

            // The amount is reset before any check, so an empty field or a missing record leaves
            // it at 0.
            AlacakKartiTutari = 0;
            if (edtAlacakKarti.Text == "")
                return;

            // The card text has its single quotes doubled before it is joined into the query with
            // the company, period and ActId values.
            using (DataTable table = GetDataTable(SrvLib, string.Concat(new string[]{GetString(188278), SrvLib.Companyid.ToString(), GetString(8614), SrvLib.Cperiodid.ToString(), GetString(188672), FRMMainSys.ActId.ToString(), GetString(188708), edtAlacakKarti.Text.Replace("'", "''"), GetString(140)})))
            {
                if (!IsRecordPresent(SrvLib, table))
                    return;

                // Only a positive amount is accepted. For example, a stored value of 25 sets
                // AlacakKartiTutari to 25, shows "25", recalculates through Alinan_TextChanged and
                // locks the field. Zero or a negative amount only shows a warning.
                if (Field(SrvLib, table.Rows[0][GetString(3678)]) > 0)
                {
                    AlacakKartiTutari = Field(SrvLib, table.Rows[0][GetString(3678)]);
                    lblAlacakKarti.Text = AlacakKartiTutari.ToString();
                    Alinan_TextChanged(e, g);
                    SetEnabled(edtAlacakKarti, false);
                }
                else
                {
                    SrvLib.ServerMessageGosterWarning(GetString(188754));
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BagliKayitlariYukle(object e, EventArgs g)
        {
            // Linked records are loaded only when online.
            if (!SrvLib.Online)
                return;

            using (DataTable table = GetDataTable(SrvLib, string.Concat(new string[]{GetString(188854), SrvLib.Companyid.ToString(), GetString(8614), SrvLib.Cperiodid.ToString(), GetString(188672), FRMMainSys.ActId.ToString(), GetString(189300)})))
            {
                // The grid is bound and shown only when rows exist. Otherwise its data source and
                // visibility stay as they were.
                if (IsRecordPresent(SrvLib, table))
                {
                    dgBagliKayitlar.DataSource = table;
                    SetVisible(dgBagliKayitlar, true);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BosOlay9(object e, PaintEventArgs g)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, before
            // the base Form cleanup runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
