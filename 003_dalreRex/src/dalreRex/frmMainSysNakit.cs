/*
 * A payment dialog that works out a receipt's payable amount from its total, fixed and percentage
 * discounts and spent points, and closes only when the payments balance that amount. btnKaydet
 * drives the save: it checks the inputs, replaces the cash rows in dtTahsilat with one row for
 * AlinanPara, stores the chosen currency rate, and then asks VizyeFisKapat, which calls
 * GetFisToplami, whether the balance is zero. The caller must set SrvLib, FRMMainSys and
 * dtTahsilat before saving, since they are used without null checks. FisToplami, IskontoToplam,
 * AlacakKartiTutari and ParaUstu are shared state read by more than one method.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using PrireRio;
using dalreRex.TekKartServiceRef;


namespace dalreRex
{
    public partial class frmMainSysNakit : Form
    {
        /// <summary>
        /// Reusable parameter list for DisableUpdateUnits; it is cleared and refilled on each call
        /// rather than created anew.
        /// </summary>
        ArrayList ExceliTansferListesi = new ArrayList();
        bool FormCheck;
        public bool ParaUstuDoviz;
        public bool IlkClick;
        public bool iade = false;
        public dravoZo SrvLib;
        /// <summary>
        /// Added to the balance in VizyeFisKapat, so a nonzero value lowers the cash needed to
        /// close the receipt.
        /// </summary>
        public double AlacakKartiTutari;
        /// <summary>
        /// Gross receipt total; GetFisToplami derives the net payable amount from it and returns it
        /// unchanged when a discount is rejected.
        /// </summary>
        public double FisToplami;
        /// <summary>
        /// Recomputed from the discount boxes on every GetFisToplami call; after a rejected
        /// discount it keeps the rejected amount.
        /// </summary>
        public double IskontoToplam;
        public double AlinanPara;
        public double KartParasi;
        public double ParaUstu;
        public double puantoplami = 0;
        /// <summary>
        /// Payment rows keyed by the PType column; btnKaydet rewrites the rows whose PType equals
        /// CashId.
        /// </summary>
        public DataTable dtTahsilat;
        public DataTable dtTemp;
        int ProvizyonSirasi;
        /// <summary>
        /// PType value that marks cash rows in dtTahsilat.
        /// </summary>
        public int CashId;
        public frmMainSys FRMMainSys;
        public D10IntegrationLib.PaymentResponse BankResPonseData;
        public string BankResponseJson = "";
        /// <summary>
        /// Static, so one instance is shared by every open instance of this form.
        /// </summary>
        static Service1Client TekKartServis;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel1;
        private LollipopButton lollipopButton1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private LollipopButton lollipopButton2;
        private LollipopButton lollipopButton3;
        public System.Windows.Forms.Label lblKartAlinan;
        public System.Windows.Forms.Label lblToplam;
        private LollipopButton lollipopButton4;
        private LollipopButton lollipopButton5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private LollipopButton lollipopButton6;
        public System.Windows.Forms.TextBox edtAlinan;
        public System.Windows.Forms.TextBox edtIskontoYuzde;
        private LollipopButton lollipopButton7;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox edtIskonto;
        private LollipopButton lollipopButton8;
        public System.Windows.Forms.Label lblNetToplam;
        private LollipopButton lollipopButton9;
        private LollipopButton lollipopButton10;
        private LollipopButton lollipopButton11;
        private LollipopButton lollipopButton12;
        private LollipopButton lollipopButton13;
        public System.Windows.Forms.TextBox edtDovizKur;
        public System.Windows.Forms.TextBox edtDovizAlinan;
        public System.Windows.Forms.ComboBox cbDoviz;
        public System.Windows.Forms.Label lblDovizParaUstu;
        public System.Windows.Forms.DataGrid dgKdv;
        public LollipopButton btnKaydet;
        public System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.TextBox edtAlacakKarti;
        private LollipopButton lollipopButton14;
        private LollipopButton lollipopButton15;
        public System.Windows.Forms.Label lblAlacakKarti;
        private System.Windows.Forms.Label label2;
        private LollipopButton lollipopButton16;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        public LollipopButton smg6;
        public LollipopButton smg1;
        public LollipopButton smg2;
        public LollipopButton smg3;
        public LollipopButton smg4;
        public LollipopButton smg5;
        public LollipopButton smg7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel6;
        private LollipopButton lollipopButton17;
        private System.Windows.Forms.Label label3;
        private LollipopButton lollipopButton18;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabPage2;
        private LollipopButton lollipopButton19;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private LollipopButton lollipopButton20;
        private LollipopButton lollipopButton21;
        public LollipopButton btnsatisisle;
        public System.Windows.Forms.ComboBox cbDiscount;
        public System.Windows.Forms.TextBox edtPuanHarca;
        public System.Windows.Forms.TextBox edtgsmcode;
        public System.Windows.Forms.TextBox edtgsm;
        private LollipopButton lollipopButton22;
        private LollipopButton lollipopButton23;
        private LollipopButton lollipopButton24;
        private System.Windows.Forms.TabPage tabPage4;
        private LollipopToggle lollipopToggle1;
        public System.Windows.Forms.TextBox edtYeniUyeSoyad;
        private System.Windows.Forms.Label label7;
        private LollipopButton lollipopButton25;
        public System.Windows.Forms.TextBox edtYeniUyeAd;
        private System.Windows.Forms.Label label8;
        private LollipopButton lollipopButton26;
        private LollipopButton lollipopButton27;
        private LollipopButton lollipopButton28;
        private LollipopButton lollipopButton29;
        private PopCalc.Library.CalculatorButton calculatorButton1;
        private LollipopButton lollipopButton30;

        public frmMainSysNakit()
        {
            // Resets each field to its starting value before the designer controls are built.
            this.puantoplami = 0.0;
            this.ProvizyonSirasi = 0;
            this.CashId = 0;
            this.components = null;
            this.ExceliTansferListesi = new ArrayList();
            this.ParaUstu = 0.0;
            this.iade = false;
            this.AlacakKartiTutari = 0.0;
            this.IskontoToplam = 0.0;
            this.FisToplami = 0.0;
            this.AlinanPara = 0.0;
            this.IlkClick = false;
            this.ParaUstuDoviz = false;
            this.FormCheck = true;
            this.KartParasi = 0.0;
            this.InitializeComponent();
        }

        /// <summary>
        /// Net payable amount: each call first sets IskontoToplam from edtIskonto. If a rule
        /// rejects the discount, it shows a message, clears both discount boxes and returns the
        /// full FisToplami.
        /// </summary>
        public double GetFisToplami()
        {
            double fisTutari;
            this.IskontoToplam = lorvilioSelect(this.SrvLib, this.edtIskonto.Text);
            // This check runs before the percentage is added, so it compares only the fixed
            // discount with the total, and it applies only when YazarKasaModel is nonzero.
            if (this.FRMMainSys.YazarKasaModel != 0 && this.IskontoToplam == this.FisToplami)
            {
                lorvilioShowMessage(this.SrvLib, "Fiş toplamı iskontodan yüksek olamaz!");
                this.edtIskonto.Text = "";
                this.edtIskontoYuzde.Text = "";
                fisTutari = this.FisToplami;
                return fisTutari;
            }
            // Refunds skip this check, so during a refund the fixed discount may exceed the total.
            if (!this.iade && this.IskontoToplam > this.FisToplami)
            {
                lorvilioShowMessage(this.SrvLib, "Toplam miktar iskonto yüzdesi ile hesaplandığı için, toplam ödenmesi gereken tutar sıfırlanmıştır!");
                this.edtIskonto.Text = "";
                this.edtIskontoYuzde.Text = "";
                fisTutari = this.FisToplami;
                return fisTutari;
            }
            // The percentage applies to what is left after the fixed discount. Example: total 200,
            // fixed 20 and 10 percent give 20 + (200 - 20) * 0.10 = 38.
            if (lorvilioSelect(this.SrvLib, this.edtIskontoYuzde.Text) > 0.0)
            {
                this.IskontoToplam += (this.FisToplami - lorvilioSelect(this.SrvLib, this.edtIskonto.Text)) * (lorvilioSelect(this.SrvLib, this.edtIskontoYuzde.Text) / 100.0);
            }
            // The SatisIndirim setting caps the discount as a percentage of the total. With a
            // setting of 30 and a total of 200 the cap is 60, so 38 passes. A setting of zero or
            // less turns the cap off, and so does a total of zero.
            if (this.FisToplami > 0.0 && lorvilioSelect(this.SrvLib, lorvilioSran(this.SrvLib, "SatisIndirim", "1", "")) > 0.0)
            {
                double azamiIskonto = this.FisToplami * lorvilioSelect(this.SrvLib, lorvilioSran(this.SrvLib, "SatisIndirim", "1", "")) / 100.0;
                if (this.IskontoToplam > azamiIskonto || this.IskontoToplam > this.FisToplami)
                {
                    lorvilioShowMessage(this.SrvLib, "Fiş toplamı 0 dan küçük olamaz!");
                    this.edtIskonto.Text = "";
                    this.edtIskontoYuzde.Text = "";
                    fisTutari = this.FisToplami;
                    return fisTutari;
                }
            }
            // Spent points are taken off after the discount checks, so points are never counted
            // against the discount cap. With 5 in points the example gives 200 - 38 - 5 = 157.
            fisTutari = this.FisToplami - this.IskontoToplam - lorvilioPuanSelect(this.SrvLib, this.edtPuanHarca.Text);
            return fisTutari;
        }

        /// <summary>
        /// The sale may close only when the difference, after passing through lorvilioKDVFisPass,
        /// is exactly zero. A positive value is reported as a shortfall in the system currency, and
        /// a negative value as an overpayment. Both keep the dialog open.
        /// </summary>
        private bool VizyeFisKapat()
        {
            // GetFisToplami runs again here, so a rejected discount shows its message a second
            // time and the full total is used. Example: fiscal value 150, card 10, change 3 and
            // net 157 give 150 + 10 - 3 - 157 = 0, and the receipt can close.
            double fiskalanFark = lorvilioKDVFiskaliFark(this.FRMMainSys) + this.AlacakKartiTutari - this.ParaUstu - this.GetFisToplami();
            fiskalanFark = lorvilioKDVFisPass(this.SrvLib, fiskalanFark);
            if (fiskalanFark > 0.0)
            {
                // The amount is shown with two decimals, followed by the system currency code from
                // SrvLib.
                lorvilioShowMessage(this.SrvLib, fiskalanFark.ToString("###,###,###,###.00") + this.SrvLib.SystemDoviz + "'lik bir eksiklik var.");
                return false;
            }
            if (fiskalanFark < 0.0)
            {
                lorvilioShowMessage(this.SrvLib, "Vizyede aucilen fis tutarlari toplamda fazla geldigi için kapanamıyor!... Lütfen satir iskontosu yapılmamış bir satışa dönüp tekrar deneyin!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Save handler; the dialog ends with OK only if every check passes and VizyeFisKapat
        /// reports a zero balance. An early return leaves dtTahsilat untouched.
        /// </summary>
        public void btnKaydet_Click(object sender, EventArgs e)
        {
            DataTable obj_dt;
            int i;
            // Points can be spent only when edtgsmcode holds a value.
            if (lorvilioPuanSelect(this.SrvLib, this.edtPuanHarca.Text) > 0.0 && this.edtgsmcode.Text == "")
            {
                lorvilioShowMessage(this.SrvLib, "Kart işlemi onaylanmadı..!!");
                return;
            }
            // Amounts longer than ten characters are rejected before any payment row is changed.
            if (this.edtAlinan.Text.Length > 10)
            {
                lorvilioShowMessage(this.SrvLib, "Fiş toplamı + dövüz ödeme < Alınan Para olamaz.");
                return;
            }
            if (this.lblDovizParaUstu.Text != "" && this.lblDovizParaUstu.Text != " ")
            {
                // ParaUstuDoviz is updated only when a currency change label is shown.
                this.ParaUstuDoviz = lorvilioAyirac(this.SrvLib, " " + this.cbDoviz.Text + " ");
            }
            obj_dt = this.dtTahsilat;
            i = 0;
            // The index advances only when no row is removed, because RemoveAt shifts the next row
            // into the current index. With cash rows at indexes 1 and 2, both are removed while i
            // stays at 1.
            while (i < obj_dt.Rows.Count)
            {
                if (obj_dt.Rows[i]["PType"].ToString() == this.CashId.ToString())
                {
                    obj_dt.Rows.RemoveAt(i);
                    continue;
                }
                i++;
            }
            // After the cleanup, dtTahsilat holds one cash row carrying the current AlinanPara, so
            // repeated saves do not pile up cash rows.
            this.AddTahsilat(this.CashId, 0, 0, this.AlinanPara);
            // The currency rate is stored before the balance check, so it is written even when the
            // receipt does not close.
            this.DisableUpdateUnits();
            double fark = lorvilioKDVFiskaliFark(this.FRMMainSys) - this.GetFisToplami();
            if (this.VizyeFisKapat())
            {
                // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Stores the rate typed into edtDovizKur for the currency selected in cbDoviz, stamped
        /// with the date part of the server date. It does nothing when no currency is selected or
        /// the rate box is empty.
        /// </summary>
        private void DisableUpdateUnits()
        {
            if (this.cbDoviz.SelectedValue == null)
            {
                return;
            }
            if (this.edtDovizKur.Text == "")
            {
                return;
            }
            try
            {
                this.ExceliTansferListesi.Clear();
                lorvilioAddParam(this.SrvLib, this.ExceliTansferListesi, "DovizKodu", this.cbDoviz.SelectedValue);
                lorvilioAddParam(this.SrvLib, this.ExceliTansferListesi, "Tarih", lorvilioServerDate(this.SrvLib).Date);
                // The buying and selling rates both get the same value from the one rate box.
                lorvilioAddParam(this.SrvLib, this.ExceliTansferListesi, "AlisKuru", lorvilioSelect(this.SrvLib, this.edtDovizKur.Text));
                lorvilioAddParam(this.SrvLib, this.ExceliTansferListesi, "SatisKuru", lorvilioSelect(this.SrvLib, this.edtDovizKur.Text));
                // A row is inserted only when the lookup keyed on DovizKodu does not return "1",
                // so a currency that is already recorded is not inserted again.
                if (lorvilioSelectSql(this.SrvLib, "afterSatisOnline", this.ExceliTansferListesi, "DovizKodu") != "1")
                {
                    lorvilioInsertSql(this.SrvLib, "afterSatisOnline", this.ExceliTansferListesi);
                }
            }
            catch (Exception ex)
            {
                lorvilioShowMessage(this.SrvLib, "DisableUpdateUnits" + ex.Message);
            }
        }

        /// <summary>
        /// Ends the dialog with Cancel. dtTahsilat changes from an earlier save attempt stay in
        /// place.
        /// </summary>
        private void btnIptal_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
