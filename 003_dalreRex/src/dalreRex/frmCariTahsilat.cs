/*
 * Sets up account collection slips for cash, credit card, cheque and promissory note payments.
 * Each payment button handler sets the numeric Root code and MasterTableName, fills the matching
 * combo boxes or bank buttons through SrvLib, loads header and detail tables by querying ID=0,
 * calls YeniFiseBasla and switches tcMain to that payment's page. The state those handlers set is
 * shared with the rest of the form: Root, MasterTableName, dtFisBaslik, dtFisDetay and
 * selectedBankId, which the dynamically created bank buttons fill in. SrvLib must be assigned
 * before any handler runs, since every query, log entry and message box goes through it.
 */
using VelveVia;
using PopCalc.Library;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using YazarKasaDll;

namespace dalreRex
{
    public partial class frmCariTahsilat : Form
    {
        private object lockObject;
        /// <summary>
        /// Database, settings and message helper used by every handler; assigned from outside the
        /// form because the constructor leaves it null.
        /// </summary>
        public dravoZo SrvLib;
        public bool krediyukle = false;
        private ArrayList SectionButtonList = new ArrayList();
        private DataTable ButtonGroupTbl;
        public DataTable dtFisBaslik;
        public DataTable dtFisDetay;
        public DataRow drBaslik;
        public DataRow drDetay;
        /// <summary>
        /// Payment kind code set by the handlers: 406 or 403 for cash, 605 or 602 for credit card,
        /// 503 or 511 for cheque or note; also selects the bank query in BankaListesiOlustur.
        /// </summary>
        public int Root = 0;
        public int ActId = 0;
        public int ActPaymentDay = 0;
        /// <summary>
        /// Stays -1 until a bank button is clicked, so -1 means no bank has been picked.
        /// </summary>
        public int selectedBankId = -1;
        /// <summary>
        /// Header table name; the detail table is the same name with "DETAY" appended, e.g.
        /// TURAMASTER1 and TURAMASTER1DETAY.
        /// </summary>
        public string MasterTableName = "";
        public bool isEditing;
        public bool isModal;
        private IContainer components = null;
        private Panel pbHeader;
        private Panel hHeader;
        private Panel MidPanel;
        private LollipopButton btnIptal;
        private Panel pnlMainMenu;
        private Panel pnlTop10;
        private LollipopButton btnHome;
        private LollipopButton btnBarkodSenet;
        private LollipopButton btnCekKaydet;
        private Label label2;
        private TextBox edtFirmaSatisTut;
        private Label label3;
        private Label label1;
        private Label label4;
        private Label label6;
        private Label label7;
        private Label label15;
        private LollipopButton btnAltRight;
        private Panel panel1;
        private Label lblManTutar;
        private NumericUpDown edtSenetSayisi;
        private Label label10;
        private TextBox edtTutar;
        private LollipopButton lollipopButton3;
        private LollipopButton lollipopButton2;
        private LollipopButton lollipopButton1;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private LollipopButton btnDuzenle;
        private LollipopButton btnSilme;
        private Label lblSoyad;
        private Label lblAdi;
        private Label label9;
        private TextBox textBox1;
        private ComboBox cbBanka;
        private Label label18;
        private ComboBox cbDoviz;
        private Label label19;
        private Label label20;
        private TextBox textBox2;
        private TextBox textBox3;
        private Label label21;
        private TextBox textBox4;
        private Label label22;
        private LollipopButton lollipopButton11;
        public LollipopButton btnNakit;
        public LollipopButton btnKredikart;
        public LollipopButton btnSenet;
        public LollipopButton btnHavale;
        public LollipopButton btnCek;
        public TextBox edtCariNo;
        public TextBox edtCariAdi;
        public TextBox edtCariNo2;
        public TextBox edtCariAdi2;
        public TextBox edtCariNo3;
        public TextBox edtCariAdi3;
        private CheckBox chkTedarikci;
        private CheckBox chkSevk;
        private CheckBox chkMusteri;
        private TabPage tabPage1;
        private TabPage tabNakitOdeme;
        private TabPage tabKrediKartModulu;
        private TabPage tabPage4;
        private LollipopButton lollipopButton8;
        private LollipopButton lollipopButton9;
        private LollipopButton lollipopButton10;
        public LollipopButton btnCariNoAra;
        public LollipopButton btnCariAdiAra;
        public ComboBox cbKasa;
        public ComboBox cbEvrakTuru;
        private TabPage tabPage2;
        private LollipopButton lollipopButton12;
        private LollipopButton lollipopButton13;
        private Label label35;
        private TextBox edtEvrakNo;
        private Panel panel7;
        private Label label8;
        public TabControl tcMain;
        public LollipopButton lblBaslik;
        private Label label5;
        private LollipopButton lollipopButton7;
        private Label label17;
        private Label label16;

        public frmCariTahsilat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selects the tab by its position in tcMain.TabPages rather than by reference.
        /// </summary>
        public void PanelGoster(TabPage pnl)
        {
            tcMain.SelectedIndex = tcMain.TabPages.IndexOf(pnl);
        }

        public void btnNakit_Click(object sender, EventArgs e)
        {
            try
            {
                // Cash collection is 406 by default and becomes 403 only when the header caption
                // reads exactly "Nakit Tediye".
                Root = 406;
                if (lblBaslik.Text == "Nakit Tediye")
                {
                    Root = 403;
                }
                MasterTableName = "TURAMASTER";
                // Filter fragment for the document type list: it starts with AND and ends with
                // ORDER BY, so it is only a fragment, not a full query; RAPORID1 is matched
                // against Root.
                string whereExt = " AND SIRKETID=" + SrvLib.Companyid + " AND RAPORID1 =  " + Root;
                // A SubeId of zero or less adds no branch filter, so all document types of the
                // company are listed.
                if (SrvLib.SubeId > 0)
                {
                    whereExt += " AND FISNO=" + SrvLib.SubeId;
                }
                whereExt += " ORDER BY FAYADI";
                // The cash register list is filtered by company plus a fragment taken from
                // parameter 701.
                SrvLib.YerelDbGetCb(cbKasa, " AND DEPOID=" + SrvLib.Companyid + SrvLib.GetParam1(701, "ADI", "") + "", "DEPOID", "ADI");
                SrvLib.YerelDbGetCb(cbEvrakTuru, whereExt, "FAYAZID", "FAYADI");
                // SelectedValue is set as a string, so a register is selected only if the combo's
                // value member is also text.
                cbKasa.SelectedValue = SrvLib.Vcashid.ToString();
                // The cast needs a LollipopButton sender; any other sender throws, and the catch
                // below logs and shows the exception.
                LollipopButton btn = (LollipopButton)sender;
                label2.Text = btn.Text;
                // Throws on an empty document type list; the exception ends up in the catch block
                // below.
                cbEvrakTuru.SelectedIndex = 0;

                // Querying ID=0 yields tables with the master's column layout, holding only rows
                // whose ID is 0.
                dtFisBaslik = SrvLib.GetDataTable("SELECT * FROM " + MasterTableName + " WHERE ID=0");
                dtFisDetay = SrvLib.GetDataTable("SELECT * FROM " + MasterTableName + "DETAY WHERE ID=0");
                YeniFiseBasla();
                PanelGoster(tabNakitOdeme);
            }
            catch (Exception k)
            {
                // Each failure is written to the error log and also shown to the user as the full
                // exception text.
                SrvLib.ErrorLogADO("frmCariTahsilat - AnaFormaDon : " + k.ToString());
                SrvLib.MesajBox(k.ToString());
            }

        }

        public void btnKredikart_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the control named btnKredikart selects instalments (605); any other sender
                // gets the single-charge setup (602) with the instalment count hidden.
                bool sw = (sender as Control).Name == "btnKredikart";
                if (sw)
                {
                    Root = 605;
                    MasterTableName = "TURAMASTER1";
                    label12.Text = "Taksitli Tahsilat";
                    label3.Text = "Taksit Sayısı";
                    edtSenetSayisi.Visible = true;
                    lblManTutar.Visible = true;
                }
                else
                {
                    Root = 602;
                    MasterTableName = "TURAMASTER1";
                    label12.Text = "Tek Çekim Tahsilat";
                    label3.Text = "Tutar";
                    edtSenetSayisi.Visible = false;
                    lblManTutar.Visible = false;
                }
                LollipopButton btn = (LollipopButton)sender;
                label2.Text = btn.Text;
                dtFisBaslik = SrvLib.GetDataTable("SELECT * FROM " + MasterTableName + " WHERE ID=0");
                dtFisDetay = SrvLib.GetDataTable("SELECT * FROM " + MasterTableName + "DETAY WHERE ID=0");
                // Bank buttons are rebuilt for the chosen Root before the new slip is started.
                BankaListesiOlustur(Root);
                YeniFiseBasla();
                PanelGoster(tabKrediKartModulu);
            }
            catch (Exception k)
            {
                SrvLib.ErrorLogADO("frmCariTahsilat - AnaFormaDon : " + k.ToString());
                SrvLib.MesajBox(k.ToString());
            }
        }

        /// <summary>
        /// Creates one button per POSRAPOR row of the current company, each wired to
        /// lb_ExecuteClick.
        /// </summary>
        public void BankaListesiOlustur(int VRoot)
        {
            // Only panel1 is cleared here; buttons for Root 704 are placed on panel7.
            this.panel1.Controls.Clear();
            DataTable dt = null;

            // 605 lists rows with MASTERID above zero, while 602 and 704 list rows with ID above
            // zero; any other Root leaves dt null and the method returns with an empty panel.
            if (VRoot == 605)
            {
                dt = SrvLib.GetDataTable("SELECT * FROM POSRAPOR WHERE DEPOID=" + SrvLib.Companyid + " AND MASTERID >0");
            }
            else if (VRoot == 602 || VRoot == 704)
            {
                dt = SrvLib.GetDataTable("SELECT * FROM POSRAPOR WHERE DEPOID=" + SrvLib.Companyid + " AND ID>0");
            }

            if (dt == null || dt.Rows.Count == 0)
            {
                return;
            }

            int buttonIndex = 0;
            foreach (DataRow dRow in dt.Rows)
            {
                LollipopButton lb = new LollipopButton();
                // Root 704 places the buttons on panel7 instead of panel1.
                bool show5ButtonRows = VRoot == 704;
                if (show5ButtonRows)
                {
                    lb.Parent = panel7;
                }
                else
                {
                    lb.Parent = panel1;
                }
                lb.Name = "btnBanka" + dRow["POSADI"].ToString();
                lb.Text = dRow["BANKAADI"].ToString();
                // ImageKey carries POSADI so the click handler can look up the bank id from it.
                lb.ImageKey = dRow["POSADI"].ToString();
                // With Dock set to Top the layout engine positions the buttons, so the Left and
                // Top values below have no effect while docking is active.
                lb.Dock = DockStyle.Top;
                lb.Height = 45;
                lb.Font = new System.Drawing.Font("Helvetica", 10F, System.Drawing.FontStyle.Regular);
                lb.Left = 5;
                lb.Top = (lb.Height + 1) * buttonIndex;
                lb.ExecuteClick += new EventHandler(lb_ExecuteClick);
                buttonIndex++;
            }
        }

        private void lb_ExecuteClick(object e, EventArgs g)
        {
            // Looks up the bank id from the POSADI stored in ImageKey through Comm.idGetir, using
            // SrvLib.
            selectedBankId = Comm.idGetir(SrvLib, (e as LollipopButton).ImageKey.ToString());
            // The bank name appears on both labels so it is visible on either payment page.
            label5.Text = (e as LollipopButton).Text.ToString();
            label17.Text = (e as LollipopButton).Text.ToString();
        }

        public void btnCek_Click(object sender, EventArgs e)
        {
            try
            {
                // The control named btnCek gives cheque collection (503); any other sender is
                // treated as a promissory note (511).
                bool btnOdemeSwitch = (sender as Control).Name == "btnCek";
                if (btnOdemeSwitch)
                {
                    Root = 503;
                    label11.Text = "Çek Tahsilatı";
                    label21.Text = "Çek No";
                }
                else
                {
                    Root = 511;
                    label11.Text = "Senet Tahsilatı";
                    label21.Text = "Senet No";
                }

                // Cheques and notes share the TURAMASTER2 tables; only Root and the captions tell
                // them apart.
                MasterTableName = "TURAMASTER2";
                SrvLib.YerelDbGetCb(cbBanka, " AND DEPOID=" + SrvLib.Companyid + " AND ID>0", "DEPOID", "ADI");
                // Only active currencies are offered; the value and the display text are both the
                // DOVIZ column.
                SrvLib.YerelDbGetCb(cbDoviz, " AND AKTIF=1", "DOVIZ", "DOVIZ");
                LollipopButton btn = (LollipopButton)sender;
                label2.Text = btn.Text;
                // Guards against an empty bank list, where setting SelectedIndex to 0 would throw.
                if (cbBanka.Items.Count > 0)
                {
                    cbBanka.SelectedIndex = 0;
                }
                // Preselects the system's default currency; if it is not in the list, nothing is
                // selected.
                cbDoviz.SelectedValue = SrvLib.SystemDoviz;
                dtFisBaslik = SrvLib.GetDataTable("SELECT * FROM " + MasterTableName + " WHERE ID=0");
                dtFisDetay = SrvLib.GetDataTable("SELECT * FROM " + MasterTableName + "DETAY WHERE ID=0");
                YeniFiseBasla();
                PanelGoster(tabPage4);
            }
            catch (Exception k)
            {
                SrvLib.ErrorLogADO("frmCariTahsilat - AnaFormaDon : " + k.ToString());
                SrvLib.MesajBox(k.ToString());
            }
        }
    }
}
