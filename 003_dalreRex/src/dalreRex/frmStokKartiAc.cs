/*
 * Creates a new stock card from user input. On load it fills the department, unit, depot,
 * group-code and special-code-10 combos from lookup queries. The stock fields panel and the save
 * button start disabled and are enabled only when leaving the barcode box finds no stock already
 * using that barcode. Saving inserts one STKTANIM row, one STKBARKOD row and one STKMIKTARPRICE
 * row per price definition, all under the same STKID, then returns OK as the dialog result. Every
 * query, insert, message and keyboard call goes through SrvLib, so it must be set before the form
 * loads.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    #region << public class frmStokKartiAc : Form  >>
    public class frmStokKartiAc : Form
    {

        #region // << [ Properties ] >>
        /// <summary>
        /// Helper object that the caller must assign before the form is shown; the Load handler
        /// dereferences it first.
        /// </summary>
        public dravoZo SrvLib;
        #endregion

        #region // << [ Fields ] >>
        /// <summary>
        /// Reused by the save handler, first for the department lookup and then for the price
        /// definitions; edtBarkod_Leave declares its own local of the same name instead.
        /// </summary>
        private DataTable DT;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblBarkod;
        private System.Windows.Forms.Label lblStokAdi;
        private System.Windows.Forms.Label lblDepartman;
        private System.Windows.Forms.Label lblBirim;
        private System.Windows.Forms.Label lblFiyat;
        private LollipopButton btnYeniStok;
        private LollipopButton btnIptal;
        private System.Windows.Forms.Label lblDepo;
        public System.Windows.Forms.TextBox edtBarkod;
        public System.Windows.Forms.TextBox edtStokAdi;
        public System.Windows.Forms.ComboBox cbDepartman;
        public System.Windows.Forms.ComboBox cbBirim;
        public System.Windows.Forms.TextBox edtFiyat;
        public System.Windows.Forms.ComboBox cbDepo;
        private System.Windows.Forms.PictureBox pbKlavye;
        private LollipopButton btnKlavye;
        private System.Windows.Forms.Label lblBaslik;
        private System.Windows.Forms.Panel groupStok;
        private System.Windows.Forms.Panel pnlBarkod;
        public System.Windows.Forms.ComboBox cbgrupkodu;
        private System.Windows.Forms.Label lblGrupKodu;
        private LollipopButton btnTemizle;
        public System.Windows.Forms.ComboBox cbspeccode10;
        private System.Windows.Forms.Label lblSpecCode10;
        #endregion

        #region << [ Constructor ] >>
        public frmStokKartiAc()
        {
            InitializeComponent();
        }
        #endregion

        #region << [ Events ] >>
        // --------------------------------------------------------------------
        // *CONTROLS* events
        // --------------------------------------------------------------------
        private void btnYeniStok_Click(object sender, EventArgs e)
        {
            try
            {
                // Combos are checked by their Text, and the price only for being non-empty;
                // parsing it is left to StrToFloat further down. Group code and special code 10
                // are not required.
                if (edtBarkod.Text == "" || edtStokAdi.Text == "" || cbDepartman.Text == "" || cbBirim.Text == "" || edtFiyat.Text == "" || cbDepo.Text == "")
                {
                    SrvLib.MsgUyar("Lütfen bilgileri eksiksiz giriniz!");
                    return;
                }
                // The value returned here becomes the STKID of every row inserted below, which
                // ties the barcode and price rows to this stock definition.
                int _stkid1 = SrvLib.CeGetTableMaxValue("STKTANIM", "STKID");

                /* STKTANIM */
                {
                    var DrrP_CeStkTanim = new System.Collections.ArrayList();

                    SrvLib.CeAddParams(DrrP_CeStkTanim, "companyid", SrvLib.Companyid);
                    SrvLib.CeAddParams(DrrP_CeStkTanim, "STKID", _stkid1);
                    SrvLib.CeAddParams(DrrP_CeStkTanim, "STKBARCODE", edtBarkod.Text);
                    SrvLib.CeAddParams(DrrP_CeStkTanim, "STKNAME", edtStokAdi.Text);
                    SrvLib.CeAddParams(DrrP_CeStkTanim, "DEPARTMAN", cbDepartman.SelectedValue);
                    SrvLib.CeAddParams(DrrP_CeStkTanim, "BIRIM", cbBirim.SelectedValue);
                    SrvLib.CeAddParams(DrrP_CeStkTanim, "DEPOID", cbDepo.SelectedValue);

                    // These values are the same for every stock created through this form, since
                    // it has no fields for them.
                    SrvLib.CeAddParams(DrrP_CeStkTanim, "TYPEOHID", 900);
                    SrvLib.CeAddParams(DrrP_CeStkTanim, "KDVNO", 5);
                    SrvLib.CeAddParams(DrrP_CeStkTanim, "CARIDOVIZ", SrvLib.SystemDoviz);

                    SrvLib.CeAddParams(DrrP_CeStkTanim, "GRUPKODU", cbgrupkodu.SelectedValue);
                    SrvLib.CeAddParams(DrrP_CeStkTanim, "SEVKYERI", "");
                    SrvLib.CeAddParams(DrrP_CeStkTanim, "SPECODE10", cbspeccode10.SelectedValue);

                    // Uses the same company and TIP 'D' filter that filled cbDepartman at load, so
                    // the selected department is looked up in the table it came from.
                    DT = SrvLib.CeGetDataTable("SELECT APIBIRIM1, APIBIRIM2 FROM PYF_KODTANIMLARI " +
                        "WHERE companyid='"+ SrvLib.Companyid.ToString() +"' " +
                        "AND TIP='D' AND KODU=" + cbDepartman.SelectedValue?.ToString());

                    if (DT.Rows.Count > 0)
                    {
                        // SPECODE11 takes APIBIRIM1 and SPECODE12 takes APIBIRIM2 from the
                        // department row. If the department has no row,
                        // neither column is sent.
                        SrvLib.CeAddParams(DrrP_CeStkTanim, "SPECODE11", DT.Rows[0]["APIBIRIM1"].ToString());
                        SrvLib.CeAddParams(DrrP_CeStkTanim, "SPECODE12", DT.Rows[0]["APIBIRIM2"].ToString());
                    }

                    // The stock definition is inserted before its barcode and price rows, which
                    // refer to it through the same STKID.
                    SrvLib.CeInsertTable("STKTANIM", DrrP_CeStkTanim);
                    DrrP_CeStkTanim.Clear();
                }
                /* STKBARKOD */
                {
                    var DrrP_CeStkBarkod = new System.Collections.ArrayList();

                    SrvLib.CeAddParams(DrrP_CeStkBarkod, "companyid", SrvLib.Companyid);
                    SrvLib.CeAddParams(DrrP_CeStkBarkod, "STKID", _stkid1);
                    SrvLib.CeAddParams(DrrP_CeStkBarkod, "BARKOD", edtBarkod.Text);
                    SrvLib.CeAddParams(DrrP_CeStkBarkod, "BIRIM", cbBirim.SelectedValue);
                    // The barcode type follows the text length: 8 characters gives 1, 13 gives 2,
                    // and any other length, for example 12, gives 5.
                    if (edtBarkod.Text.Length == 8)
                        SrvLib.CeAddParams(DrrP_CeStkBarkod, "BARKODTYPE", 1);
                    else if (edtBarkod.Text.Length == 13)
                        SrvLib.CeAddParams(DrrP_CeStkBarkod, "BARKODTYPE", 2);
                    else
                        SrvLib.CeAddParams(DrrP_CeStkBarkod, "BARKODTYPE", 5);

                    SrvLib.CeInsertTable("STKBARKOD", DrrP_CeStkBarkod);
                }
                /* STKMIKTAR & STKPRICE */
                {
                    /* FIYATTANIMLARI */
                    DT = SrvLib.CeGetDataTable("SELECT FIYATNO FROM FIYATTANIMLARI WHERE companyid=" + SrvLib.Companyid.ToString());
                    /******************/

                    for (int i = 0; i < DT.Rows.Count; i++)
                    {
                        // One row per price definition, each with quantity 0 and the same entered
                        // price; with three definitions, three rows carry the same PRICE. If the
                        // company has no price definitions, no rows are inserted and the save
                        // still completes.
                        var DrrP_CeStkStokPrice = new System.Collections.ArrayList();

                        SrvLib.CeAddParams(DrrP_CeStkStokPrice, "companyid", SrvLib.Companyid);
                        SrvLib.CeAddParams(DrrP_CeStkStokPrice, "STKID", _stkid1);
                        SrvLib.CeAddParams(DrrP_CeStkStokPrice, "MIKTAR", 0);
                        SrvLib.CeAddParams(DrrP_CeStkStokPrice, "FIYATNO", DT.Rows[i]["FIYATNO"].ToString());
                        SrvLib.CeAddParams(DrrP_CeStkStokPrice, "PRICE", SrvLib.StrToFloat(edtFiyat.Text));

                        SrvLib.CeInsertTable("STKMIKTARPRICE", DrrP_CeStkStokPrice);
                    }
                }

                // This line runs only after every insert returns. An exception skips it, so the
                // form stays open and shows the error instead.
                this.DialogResult = DialogResult.OK;
            }
            catch(System.Data.SqlServerCe.SqlCeException ex)
            {
                // SQL CE errors are formatted through GetErrors; any other exception shows only
                // its Message, under a separate error code.
                SrvLib.MsgUyar("[ERR-320] STOK EKLENIRKEN BIR HATA OLUSTU!\r\n" + SrvLib.GetErrors(ex));
            }
            catch (Exception ex)
            {
                SrvLib.MsgUyar("[ERR-324] STOK EKLENIRKEN BIR HATA OLUSTU!\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Each call gives the display column, then the value column, so SelectedValue holds the
        /// code saved by btnYeniStok_Click. Units are limited to those listed as GELBIRIM in the
        /// company's unit conversions, and depots to MAGAZATIPI '1'.
        /// </summary>
        private void frmStokKartiAc_Load(object sender, EventArgs e)
        {
            /*CbDepartman*/
                SrvLib.CeComboDoldur(cbDepartman, "SELECT KODU AS DEPARTMAN, TANIM FROM PYF_KODTANIMLARI WHERE TIP='D' AND companyid="+ SrvLib.Companyid, "TANIM", "DEPARTMAN");
            
            /*CbBirim*/
                SrvLib.CeComboDoldur(cbBirim, "SELECT BIRIMNO AS BIRIM, BIRIMADI FROM BIRIMTANIMLARI" +
                    " WHERE BIRIMNO IN (SELECT GELBIRIM FROM BIRIMCEVRIMLERI WHERE companyid='" + SrvLib.Companyid + "')",
                    "BIRIMADI", "BIRIM");

            /*CbDepo*/
                SrvLib.CeComboDoldur(cbDepo, "SELECT DEPONO AS DEPOID, DEPOADI FROM DEPOTANIMLARI WHERE MAGAZATIPI='1' AND companyid='" + SrvLib.Companyid + "'", "DEPOADI", "DEPOID");

            /*GrupKodu*/
                SrvLib.CeComboDoldur(cbgrupkodu, "SELECT KODU, TANIM FROM PYF_KODTANIMLARI WHERE TIP='G' AND companyid=" + SrvLib.Companyid, "TANIM", "KODU");

            /*SpecCode10*/
                SrvLib.CeComboDoldur(cbspeccode10, "SELECT KODU, TANIM FROM PYF_KODTANIMLARI WHERE TIP='O' AND companyid=" + SrvLib.Companyid, "TANIM", "KODU");

            // Starting in the barcode box means the user must leave it before the stock fields can
            // be used, and leaving it runs the duplicate check.
            edtBarkod.Focus();
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            // Formu iptal et, Iptal sonucu gönder...
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Sends the focused box, recorded by the shared GotFocus handler, to SetTusTakimi. The
        /// price box uses the short overload; every other box passes true, 0, 0.
        /// </summary>
        private void btnKlavye_Click(object sender, EventArgs e)
        {
            // Kullanılan Klavyeyi Göster/Gizle
            bool fiyatAktif = (SrvLib.ActiveControl == edtFiyat);

            if (fiyatAktif)
                SrvLib.SetTusTakimi(this, SrvLib.ActiveControl);
            else
                SrvLib.SetTusTakimi(this, SrvLib.ActiveControl, true, 0, 0);
        }

        private void edtStokAdi_GotFocus(object sender, EventArgs e)
        {
            // Shared by edtBarkod, edtStokAdi and edtFiyat. The cast holds because only these
            // TextBoxes are wired to it.
            SrvLib.ActiveControl = (TextBox)sender;
        }

        private void btnTemizle_Click(object sender, EventArgs e)
        {
            // Only the three text boxes are cleared; the combo selections stay as they were.
            edtBarkod.Text = "";
            edtFiyat.Text = "";
            edtStokAdi.Text = "";
            edtBarkod.Focus();
        }

        /// <summary>
        /// Looks for the entered barcode both as a stock's main barcode in STKTANIM and as an extra
        /// barcode in STKBARKOD, within the company. Single quotes are doubled before the text goes
        /// into the query.
        /// </summary>
        private void edtBarkod_Leave(object sender, EventArgs e)
        {
            DataTable DT;

            DT = SrvLib.CeGetDataTable("SELECT * FROM STKTANIM WHERE companyid='" + SrvLib.Companyid.ToString() +
                "' AND (STKBARCODE='" + edtBarkod.Text.ToString().Replace("'", "''") +
                "' OR STKID IN (SELECT STKID FROM STKBARKOD WHERE BARKOD='" + edtBarkod.Text.ToString().Replace("'", "''") +
                "'))");
            if (DT.Rows.Count > 0)
            {
                // When several stocks match, the name shown comes from the first row returned.
                SrvLib.MsgUyar("" + edtBarkod.Text.ToString() + " Barkodlu " + DT.Rows[0]["STKNAME"].ToString() + " isimli stok kaydı sisteme önceden eklenmiş, işleme devam edilemez...");
                groupStok.Enabled = false;
                btnYeniStok.Enabled = false;
                edtBarkod.Focus();
                return;
            }
            else
            {
                // An empty barcode matches nothing here and enables the form, but the save handler
                // then rejects it.
                groupStok.Enabled = true;
                btnYeniStok.Enabled = true;
            }
        }
        #endregion

        #region << [ Dispose ] >>
        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on an explicit dispose; the base form then releases
            // its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region << [ Designer ] >>
        /// <summary>
        /// Creates groupStok and btnYeniStok with Enabled false, which is what makes the barcode
        /// check gate the form. The form has no border or control box, so it is closed by the
        /// buttons that set DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStokKartiAc));
            this.edtBarkod = new System.Windows.Forms.TextBox();
            this.lblBarkod = new System.Windows.Forms.Label();
            this.edtStokAdi = new System.Windows.Forms.TextBox();
            this.lblStokAdi = new System.Windows.Forms.Label();
            this.cbDepartman = new System.Windows.Forms.ComboBox();
            this.lblDepartman = new System.Windows.Forms.Label();
            this.cbBirim = new System.Windows.Forms.ComboBox();
            this.lblBirim = new System.Windows.Forms.Label();
            this.edtFiyat = new System.Windows.Forms.TextBox();
            this.lblFiyat = new System.Windows.Forms.Label();
            this.cbDepo = new System.Windows.Forms.ComboBox();
            this.lblDepo = new System.Windows.Forms.Label();
            this.btnKlavye = new LollipopButton();
            this.pbKlavye = new System.Windows.Forms.PictureBox();
            this.btnYeniStok = new LollipopButton();
            this.btnIptal = new LollipopButton();
            this.lblBaslik = new System.Windows.Forms.Label();
            this.groupStok = new System.Windows.Forms.Panel();
            this.cbgrupkodu = new System.Windows.Forms.ComboBox();
            this.lblGrupKodu = new System.Windows.Forms.Label();
            this.pnlBarkod = new System.Windows.Forms.Panel();
            this.btnTemizle = new LollipopButton();
            this.cbspeccode10 = new System.Windows.Forms.ComboBox();
            this.lblSpecCode10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlavye)).BeginInit();
            this.groupStok.SuspendLayout();
            this.pnlBarkod.SuspendLayout();
            this.SuspendLayout();
            // 
            // edtBarkod
            // 
            this.edtBarkod.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.edtBarkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.edtBarkod.Location = new System.Drawing.Point(156, 17);
            this.edtBarkod.Name = "edtBarkod";
            this.edtBarkod.Size = new System.Drawing.Size(244, 30);
            this.edtBarkod.TabIndex = 0;
            this.edtBarkod.GotFocus += new System.EventHandler(this.edtStokAdi_GotFocus);
            this.edtBarkod.Leave += new System.EventHandler(this.edtBarkod_Leave);
            // 
            // lblBarkod
            // 
            this.lblBarkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBarkod.ForeColor = System.Drawing.Color.Black;
            this.lblBarkod.Location = new System.Drawing.Point(20, 17);
            this.lblBarkod.Name = "lblBarkod";
            this.lblBarkod.Size = new System.Drawing.Size(182, 30);
            this.lblBarkod.TabIndex = 35;
            this.lblBarkod.Text = "Barkod";
            // 
            // edtStokAdi
            // 
            this.edtStokAdi.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.edtStokAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.edtStokAdi.Location = new System.Drawing.Point(156, 16);
            this.edtStokAdi.Name = "edtStokAdi";
            this.edtStokAdi.Size = new System.Drawing.Size(244, 30);
            this.edtStokAdi.TabIndex = 1;
            this.edtStokAdi.Tag = "ABC";
            this.edtStokAdi.GotFocus += new System.EventHandler(this.edtStokAdi_GotFocus);
            // 
            // lblStokAdi
            // 
            this.lblStokAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblStokAdi.ForeColor = System.Drawing.Color.Black;
            this.lblStokAdi.Location = new System.Drawing.Point(20, 19);
            this.lblStokAdi.Name = "lblStokAdi";
            this.lblStokAdi.Size = new System.Drawing.Size(182, 30);
            this.lblStokAdi.TabIndex = 34;
            this.lblStokAdi.Text = "Stok Adı";
            // 
            // cbDepartman
            // 
            this.cbDepartman.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cbDepartman.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbDepartman.Location = new System.Drawing.Point(156, 62);
            this.cbDepartman.Name = "cbDepartman";
            this.cbDepartman.Size = new System.Drawing.Size(244, 31);
            this.cbDepartman.TabIndex = 2;
            // 
            // lblDepartman
            // 
            this.lblDepartman.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDepartman.ForeColor = System.Drawing.Color.Black;
            this.lblDepartman.Location = new System.Drawing.Point(20, 65);
            this.lblDepartman.Name = "lblDepartman";
            this.lblDepartman.Size = new System.Drawing.Size(182, 30);
            this.lblDepartman.TabIndex = 33;
            this.lblDepartman.Text = "Departman";
            // 
            // cbBirim
            // 
            this.cbBirim.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cbBirim.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbBirim.Location = new System.Drawing.Point(156, 106);
            this.cbBirim.Name = "cbBirim";
            this.cbBirim.Size = new System.Drawing.Size(244, 31);
            this.cbBirim.TabIndex = 3;
            // 
            // lblBirim
            // 
            this.lblBirim.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBirim.ForeColor = System.Drawing.Color.Black;
            this.lblBirim.Location = new System.Drawing.Point(20, 109);
            this.lblBirim.Name = "lblBirim";
            this.lblBirim.Size = new System.Drawing.Size(182, 30);
            this.lblBirim.TabIndex = 32;
            this.lblBirim.Text = "Birim";
            // 
            // edtFiyat
            // 
            this.edtFiyat.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.edtFiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.edtFiyat.Location = new System.Drawing.Point(156, 148);
            this.edtFiyat.Name = "edtFiyat";
            this.edtFiyat.Size = new System.Drawing.Size(123, 30);
            this.edtFiyat.TabIndex = 4;
            this.edtFiyat.GotFocus += new System.EventHandler(this.edtStokAdi_GotFocus);
            // 
            // lblFiyat
            // 
            this.lblFiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblFiyat.ForeColor = System.Drawing.Color.Black;
            this.lblFiyat.Location = new System.Drawing.Point(20, 151);
            this.lblFiyat.Name = "lblFiyat";
            this.lblFiyat.Size = new System.Drawing.Size(182, 30);
            this.lblFiyat.TabIndex = 31;
            this.lblFiyat.Text = "Fiyat";
            // 
            // cbDepo
            // 
            this.cbDepo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cbDepo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbDepo.Location = new System.Drawing.Point(156, 194);
            this.cbDepo.Name = "cbDepo";
            this.cbDepo.Size = new System.Drawing.Size(154, 31);
            this.cbDepo.TabIndex = 6;
            // 
            // lblDepo
            // 
            this.lblDepo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDepo.ForeColor = System.Drawing.Color.Black;
            this.lblDepo.Location = new System.Drawing.Point(20, 197);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(182, 30);
            this.lblDepo.TabIndex = 30;
            this.lblDepo.Text = "Depo";
            // 
            // btnKlavye
            // 
            this.btnKlavye.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnKlavye.BGColor = "#508ef5";
            this.btnKlavye.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnKlavye.FontColor = "#ffffff";
            this.btnKlavye.Image = ((System.Drawing.Image)(resources.GetObject("btnKlavye.Image")));
            this.btnKlavye.IsThumbnail = false;
            this.btnKlavye.Location = new System.Drawing.Point(538, 39);
            this.btnKlavye.Name = "btnKlavye";
            this.btnKlavye.Size = new System.Drawing.Size(46, 30);
            this.btnKlavye.TabIndex = 151;
            this.btnKlavye.TBX = 0F;
            this.btnKlavye.TBY = 0F;
            this.btnKlavye.Text = "Klavye";
            this.btnKlavye.THBText = "";
            this.btnKlavye.ThumbnailColor = "#000000";
            this.btnKlavye.ThumbnailSize = 0;
            this.btnKlavye.Click += new System.EventHandler(this.btnKlavye_Click);
            // 
            // pbKlavye
            // 
            this.pbKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pbKlavye.Image")));
            this.pbKlavye.Location = new System.Drawing.Point(547, 42);
            this.pbKlavye.Name = "pbKlavye";
            this.pbKlavye.Size = new System.Drawing.Size(27, 27);
            this.pbKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbKlavye.TabIndex = 29;
            this.pbKlavye.TabStop = false;
            this.pbKlavye.Click += new System.EventHandler(this.btnKlavye_Click);
            // 
            // btnYeniStok
            // 
            this.btnYeniStok.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnYeniStok.BGColor = "#508ef5";
            this.btnYeniStok.Enabled = false;
            this.btnYeniStok.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnYeniStok.FontColor = "#ffffff";
            this.btnYeniStok.Image = ((System.Drawing.Image)(resources.GetObject("btnYeniStok.Image")));
            this.btnYeniStok.IsThumbnail = false;
            this.btnYeniStok.Location = new System.Drawing.Point(538, 75);
            this.btnYeniStok.Name = "btnYeniStok";
            this.btnYeniStok.Size = new System.Drawing.Size(50, 67);
            this.btnYeniStok.TabIndex = 99;
            this.btnYeniStok.TBX = 0F;
            this.btnYeniStok.TBY = 0F;
            this.btnYeniStok.Text = "Kaydet";
            this.btnYeniStok.THBText = "";
            this.btnYeniStok.ThumbnailColor = "#000000";
            this.btnYeniStok.ThumbnailSize = 0;
            this.btnYeniStok.Click += new System.EventHandler(this.btnYeniStok_Click);
            // 
            // btnIptal
            // 
            this.btnIptal.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnIptal.BGColor = "#e74c3c";
            this.btnIptal.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnIptal.FontColor = "#ffffff";
            this.btnIptal.Image = ((System.Drawing.Image)(resources.GetObject("btnIptal.Image")));
            this.btnIptal.IsThumbnail = false;
            this.btnIptal.Location = new System.Drawing.Point(538, 151);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(50, 67);
            this.btnIptal.TabIndex = 100;
            this.btnIptal.TBX = 0F;
            this.btnIptal.TBY = 0F;
            this.btnIptal.Text = "İptal";
            this.btnIptal.THBText = "";
            this.btnIptal.ThumbnailColor = "#000000";
            this.btnIptal.ThumbnailSize = 0;
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // lblBaslik
            // 
            this.lblBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBaslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBaslik.ForeColor = System.Drawing.Color.DimGray;
            this.lblBaslik.Location = new System.Drawing.Point(0, 0);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(851, 30);
            this.lblBaslik.TabIndex = 36;
            this.lblBaslik.Text = "STOK KARTI AÇ";
            this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupStok
            // 
            this.groupStok.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupStok.Controls.Add(this.cbspeccode10);
            this.groupStok.Controls.Add(this.lblSpecCode10);
            this.groupStok.Controls.Add(this.cbgrupkodu);
            this.groupStok.Controls.Add(this.lblGrupKodu);
            this.groupStok.Controls.Add(this.cbDepo);
            this.groupStok.Controls.Add(this.lblDepo);
            this.groupStok.Controls.Add(this.edtFiyat);
            this.groupStok.Controls.Add(this.lblFiyat);
            this.groupStok.Controls.Add(this.cbBirim);
            this.groupStok.Controls.Add(this.lblBirim);
            this.groupStok.Controls.Add(this.edtStokAdi);
            this.groupStok.Controls.Add(this.cbDepartman);
            this.groupStok.Controls.Add(this.lblStokAdi);
            this.groupStok.Controls.Add(this.lblDepartman);
            this.groupStok.Enabled = false;
            this.groupStok.Location = new System.Drawing.Point(12, 89);
            this.groupStok.Name = "groupStok";
            this.groupStok.Size = new System.Drawing.Size(520, 331);
            this.groupStok.TabIndex = 37;
            // 
            // cbgrupkodu
            // 
            this.cbgrupkodu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cbgrupkodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbgrupkodu.Location = new System.Drawing.Point(156, 234);
            this.cbgrupkodu.Name = "cbgrupkodu";
            this.cbgrupkodu.Size = new System.Drawing.Size(244, 31);
            this.cbgrupkodu.TabIndex = 35;
            // 
            // lblGrupKodu
            // 
            this.lblGrupKodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGrupKodu.ForeColor = System.Drawing.Color.Black;
            this.lblGrupKodu.Location = new System.Drawing.Point(20, 237);
            this.lblGrupKodu.Name = "lblGrupKodu";
            this.lblGrupKodu.Size = new System.Drawing.Size(182, 30);
            this.lblGrupKodu.TabIndex = 36;
            this.lblGrupKodu.Text = "Grup Kodu";
            // 
            // pnlBarkod
            // 
            this.pnlBarkod.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBarkod.Controls.Add(this.btnTemizle);
            this.pnlBarkod.Controls.Add(this.edtBarkod);
            this.pnlBarkod.Controls.Add(this.lblBarkod);
            this.pnlBarkod.Location = new System.Drawing.Point(12, 33);
            this.pnlBarkod.Name = "pnlBarkod";
            this.pnlBarkod.Size = new System.Drawing.Size(520, 58);
            this.pnlBarkod.TabIndex = 38;
            // 
            // btnTemizle
            // 
            this.btnTemizle.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnTemizle.BGColor = "#508ef5";
            this.btnTemizle.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnTemizle.FontColor = "#ffffff";
            this.btnTemizle.Image = ((System.Drawing.Image)(resources.GetObject("btnTemizle.Image")));
            this.btnTemizle.IsThumbnail = false;
            this.btnTemizle.Location = new System.Drawing.Point(467, 3);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(50, 47);
            this.btnTemizle.TabIndex = 150;
            this.btnTemizle.TabStop = false;
            this.btnTemizle.TBX = 0F;
            this.btnTemizle.TBY = 0F;
            this.btnTemizle.Text = "Temizle";
            this.btnTemizle.THBText = "";
            this.btnTemizle.ThumbnailColor = "#000000";
            this.btnTemizle.ThumbnailSize = 0;
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // cbspeccode10
            // 
            this.cbspeccode10.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cbspeccode10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbspeccode10.Location = new System.Drawing.Point(156, 280);
            this.cbspeccode10.Name = "cbspeccode10";
            this.cbspeccode10.Size = new System.Drawing.Size(244, 31);
            this.cbspeccode10.TabIndex = 37;
            // 
            // lblSpecCode10
            // 
            this.lblSpecCode10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSpecCode10.ForeColor = System.Drawing.Color.Black;
            this.lblSpecCode10.Location = new System.Drawing.Point(20, 283);
            this.lblSpecCode10.Name = "lblSpecCode10";
            this.lblSpecCode10.Size = new System.Drawing.Size(182, 30);
            this.lblSpecCode10.TabIndex = 38;
            this.lblSpecCode10.Text = "Özel Kod 10";
            // 
            // frmStokKartiAc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(851, 530);
            this.ControlBox = false;
            this.Controls.Add(this.pnlBarkod);
            this.Controls.Add(this.groupStok);
            this.Controls.Add(this.lblBaslik);
            this.Controls.Add(this.btnKlavye);
            this.Controls.Add(this.pbKlavye);
            this.Controls.Add(this.btnYeniStok);
            this.Controls.Add(this.btnIptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmStokKartiAc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "1";
            this.Text = "frmStokKartiAc";
            this.Load += new System.EventHandler(this.frmStokKartiAc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbKlavye)).EndInit();
            this.groupStok.ResumeLayout(false);
            this.groupStok.PerformLayout();
            this.pnlBarkod.ResumeLayout(false);
            this.pnlBarkod.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
    #endregion
}
