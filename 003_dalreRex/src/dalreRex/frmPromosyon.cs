/*
 * A modal dialog that shows a promotion header row, its filtered detail grid and computed totals,
 * then closes with a result the caller reads. The caller must set SrvLib, FRMMainSys,
 * drPromoBaslik, dtPromoDetayFilter and dtPromoFisDetay before the form loads. On load, the form
 * fills the header text boxes, binds the grid, lets SrvLib recompute the header from the receipt
 * detail rows, and then shows the promotion amount, the remaining amount and the row count. Its
 * buttons and keys close it with OK, with Cancel, or with Ignore after the user confirms.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmPromosyon : Form
    {
        /// <summary>
        /// The Kolon constants are column keys for reading drPromoBaslik, and the Formati constants
        /// are format strings passed to double.ToString.
        /// </summary>
        private const string KolonKalanTutar = "UNREADABLE_3678";
        private const string KolonDeger1 = "UNREADABLE_6206";
        private const string KolonDeger2 = "UNREADABLE_5840";
        private const string KolonMetin1 = "UNREADABLE_5808";
        private const string KolonMetin2 = "UNREADABLE_5632";
        private const string TutarFormati = "UNREADABLE_139476";
        private const string SifirTutarFormati = "UNREADABLE_156616";
        private const string IndirimOnEki = "UNREADABLE_0";
        private const string SoruMesaji = "UNREADABLE_240066";

        /// <summary>
        /// These fields are read without null checks in Load and PromosyonTutariniGoster, so
        /// leaving any of them unset makes the form throw a NullReferenceException when it opens.
        /// </summary>
        public dravoZo SrvLib;
        public frmMainSys FRMMainSys;
        public DataRow drPromoBaslik;
        public DataTable dtPromoDetayFilter;
        public DataTable dtPromoFisDetay;
        public PaymentType2 NeredenGeldi;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TextBox textBox1;
        private TextBox textBox2;
        private LollipopButton lollipopButton1;
        public LollipopButton btnirsaliye;
        public LollipopButton btnSatis;
        public LollipopButton btntahsilat;
        public LollipopButton btnsiparis;
        public LollipopButton btnMuhtelif;
        public LollipopButton btnYeniCari;
        public TextBox edtCariNo;
        private GroupBox groupBox5;
        public TextBox edrBakiye;
        private LollipopButton lollipopButton2;
        private LollipopButton lollipopButton3;
        private LollipopButton lollipopButton4;
        private Panel panel3;
        private Label label1;
        private TextBox txtBaslikDeger1;
        private LollipopButton lollipopButton5;
        private Panel panel4;
        public DataGridView dgPromoList;
        private LollipopButton lollipopButton6;
        private Panel panel5;
        private Label label2;
        private Label lblBaslikDeger2;
        private Label lblBaslikDeger1;
        private Label lblSatirSayisi;
        private LollipopButton btnKalan;
        private Panel panel6;
        private Panel panel7;
        private DataGridView dgPromoDetay;
        private LollipopButton lollipopButton7;
        private LollipopButton lollipopButton8;
        private LollipopButton btnPromosyonTutari;
        private LollipopButton lollipopButton9;
        private LollipopButton lollipopButton10;
        private Label lblDoviz;
        private Label label5;
        private TextBox txtBaslikDeger2;
        private DataGridViewTextBoxColumn column1;
        private DataGridViewTextBoxColumn column2;
        private DataGridViewTextBoxColumn column3;
        private DataGridViewTextBoxColumn column4;
        private DataGridViewTextBoxColumn column5;
        private DataGridViewTextBoxColumn column6;
        private DataGridViewTextBoxColumn column7;
        private DataGridViewTextBoxColumn column8;
        private DataGridViewTextBoxColumn column9;
        private DataGridViewTextBoxColumn column10;

        public frmPromosyon()
        {
            // This is set before InitializeComponent as a default that the caller can overwrite
            // through the public field.
            NeredenGeldi = PaymentType2.Nakit;
            InitializeComponent();
        }

        /// <summary>
        /// Takes the promotion amount from FRMMainSys and writes it, the header's remaining amount
        /// less that promotion, two more header totals and the receipt row count into the labels
        /// and buttons.
        /// </summary>
        private void PromosyonTutariniGoster()
        {
            double tutar = FRMMainSys.PromosyonTutariHesapla();
            // Only a strictly positive amount gets the discount prefix, while zero or a negative
            // amount uses the separate zero format.
            bool indirimVar = tutar > 0d;
            if (indirimVar)
            {
                btnPromosyonTutari.Text = string.Concat(IndirimOnEki, tutar.ToString(TutarFormati));
            }
            else
            {
                btnPromosyonTutari.Text = tutar.ToString(SifirTutarFormati);
            }
            // The remaining amount is the header's remaining column minus the promotion, so a
            // remaining value of 100 and a promotion of 15 display 85 in TutarFormati.
            btnKalan.Text = (SrvLib.ToDouble(drPromoBaslik[KolonKalanTutar]) - tutar).ToString(TutarFormati);
            lblBaslikDeger1.Text = SrvLib.ToDouble(drPromoBaslik[KolonDeger1]).ToString(TutarFormati);
            lblBaslikDeger2.Text = SrvLib.ToDouble(drPromoBaslik[KolonDeger2]).ToString(TutarFormati);
            lblSatirSayisi.Text = dtPromoFisDetay.Rows.Count.ToString();
        }

        private void frmPromosyon_Load(object sender, EventArgs e)
        {
            txtBaslikDeger1.Text = SrvLib.ToDouble(drPromoBaslik[KolonMetin1]).ToString(TutarFormati);
            txtBaslikDeger2.Text = SrvLib.ToDouble(drPromoBaslik[KolonMetin2]).ToString(TutarFormati);
            lblDoviz.Text = SrvLib.SystemDoviz;
            // With generation off, only the columns defined on the grid appear, even if the bound
            // table has more.
            dgPromoDetay.AutoGenerateColumns = false;
            dgPromoDetay.DataSource = dtPromoDetayFilter;
            // The header is recomputed by ref before PromosyonTutariniGoster runs, so the totals
            // shown come from the updated row and not from the values as passed in.
            SrvLib.BaslikHesapla(ref drPromoBaslik, ref dtPromoFisDetay);
            PromosyonTutariniGoster();
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmPromosyon_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape maps to Cancel and Enter maps to OK, and other keys are ignored.
            if (e.KeyCode == Keys.Escape) btnIptal_Click(sender, e);
            else if (e.KeyCode == Keys.Enter) btnTamam_Click(sender, e);
        }

        private void btnPromosyonIptal_Click(object sender, EventArgs e)
        {
            // The form is repainted before the blocking confirmation question appears.
            Refresh();
            bool onay = SrvLib.MesajSor(SoruMesaji);
            if (!onay)
            {
                return;
            }
            // Ignore is a third result that lets the caller tell a confirmed promotion cancel
            // apart from a plain Cancel.
            DialogResult = DialogResult.Ignore;
            Close();
        }
    }
}
