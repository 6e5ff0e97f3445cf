/*
 * A Windows Forms screen with two maintenance actions on the local SQL Server Compact database,
 * both run through the shared SrvLib helper. The first button closes the helper's connection and
 * repairs sePos.sdf in the program folder, keeping recoverable corrupted rows. The second button
 * asks for a yes/no answer, reads a list of field values, and runs one update command per value
 * inside a single transaction. SrvLib must be assigned before the form loads, because Load and
 * both handlers use it.
 */
using VelveVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace dalreRex
{
    public class frmVeritabaniBakim : Form
    {
        public dravoZo SrvLib;
        private dravoZo.RootList SrvList = new dravoZo.RootList();
        public DataTable dtFisBaslik;
        public DataTable dtFisDetay;

        private IContainer components = null;
        private Panel pnlButonlar;
        private LollipopButton btnKapat;
        private LollipopButton btnFisBakimOnarim;
        private LollipopButton btnVeritabaniKurum;
        private Panel pnlAna;
        private LollipopButton lollipopButton1;
        private Label label1;
        private LollipopButton lollipopButton2;
        private LollipopButton lollipopButton3;

        public frmVeritabaniBakim()
        {
            InitializeComponent();
        }

        private void CmdBakim_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnVeritabaniKurum_Click(object sender, EventArgs e)
        {
            try
            {
                SrvLib.ProgresBarStep("Veritabanı Bakımı Yapılıyor. Lütfen Bekleyiniz.");
                // The helper's connection is closed first so SqlCeEngine can open the database
                // file itself.
                SrvLib.CeClosedb();

                string connectionString = @"Data Source=" + SrvLib.ProgramPath + @"\sePos.sdf";
                using (SqlCeEngine engine = new SqlCeEngine(connectionString))
                {
                    // If the file is missing, the repair is skipped but the completion message
                    // still appears.
                    if (File.Exists(SrvLib.ProgramPath + @"\sePos.sdf")) //dosya varsa
                    {
                        engine.Repair(connectionString, RepairOption.RecoverCorruptedRows);
                    }
                }
                SrvLib.MsgUyar("İşlem Tamamlanmıştır.");
                SrvLib.SetHiderBar(true);
            }
            catch (Exception ex)
            {
                // Any failure only shows the exception message, and SetHiderBar(true) is not
                // called on this path.
                SrvLib.MsgUyar(ex.Message);
            }
        }

        private void btnFisBakimOnarim_Click(object sender, EventArgs e)
        {
            if (!SrvLib.MsgSor("FİŞLERİN DIŞ KAYNAK DEĞERLERİNİ DOLDUR. Rakamsal Alanları Arındır." + "\n" + "Ondalıktan Sonra 0 olanları 0'a Eşitle." + "\n" + "İşleme Başlansın mı ?!?")) return;

            int i = 0;
            DataTable dtCalisma = SrvLib.CeGetDataTable("FIS_LISTESI_SORGUSU");
            try
            {
                SrvLib.CeBeginTransaction();

                for (i = 0; i < dtCalisma.Rows.Count; i++)
                {
                    string alanDegeri = dtCalisma.Rows[i]["FIS_ALANI"].ToString();
                    // Rows whose value is DEGER_1 or DEGER_2 are skipped. Each other value is
                    // placed between the two fixed command-text parts.
                    if (alanDegeri != "DEGER_1" & alanDegeri != "DEGER_2")
                    {
                        SrvLib.CeRunCommand("GUNCELLEME_BASI" + alanDegeri + "GUNCELLEME_SONU", null);
                    }
                }
                SrvLib.CeCommitTransaction();
                SrvLib.MsgUyar("İşlem Tamamlanmıştır.");

            }
            catch
            {
                // One failing command rolls back every update made in this run, and no message is
                // shown.
                SrvLib.CeRollBackTransaction();
            }
        }

        private void frmVeritabaniBakim_Load(object sender, EventArgs e)
        {
            // Scales the form's controls to the display once, when the form is first loaded.
            SrvLib.ScaleControl(this);
        }

        private void frmVeritabaniBakim_Activated(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmVeritabaniBakim));
            this.pnlButonlar = new Panel();
            this.btnFisBakimOnarim = new LollipopButton();
            this.btnVeritabaniKurum = new LollipopButton();
            this.btnKapat = new LollipopButton();
            this.lollipopButton1 = new LollipopButton();
            this.pnlAna = new Panel();
            this.lollipopButton3 = new LollipopButton();
            this.lollipopButton2 = new LollipopButton();
            this.label1 = new Label();
            this.pnlButonlar.SuspendLayout();
            this.pnlAna.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButonlar
            // 
            this.pnlButonlar.BackColor = Color.WhiteSmoke;
            this.pnlButonlar.Controls.Add(this.btnFisBakimOnarim);
            this.pnlButonlar.Controls.Add(this.btnVeritabaniKurum);
            this.pnlButonlar.Controls.Add(this.btnKapat);
            this.pnlButonlar.Dock = DockStyle.Fill;
            this.pnlButonlar.Location = new Point(0, 0);
            this.pnlButonlar.Name = "pnlButonlar";
            this.pnlButonlar.Size = new Size(240, 320);
            // 
            // btnFisBakimOnarim
            // 
            this.btnFisBakimOnarim.BackColor = SystemColors.ActiveBorder;
            this.btnFisBakimOnarim.Image = (Image)resources.GetObject("btnFisBakimOnarim.Image");
            this.btnFisBakimOnarim.Location = new Point(12, 70);
            this.btnFisBakimOnarim.Name = "btnFisBakimOnarim";
            this.btnFisBakimOnarim.Size = new Size(213, 48);
            this.btnFisBakimOnarim.TabIndex = 26;
            this.btnFisBakimOnarim.Text = "Fiş Bakım Onarım";
            this.btnFisBakimOnarim.Click += new EventHandler(this.btnFisBakimOnarim_Click);
            // 
            // btnVeritabaniKurum
            // 
            this.btnVeritabaniKurum.BackColor = SystemColors.ActiveBorder;
            this.btnVeritabaniKurum.Image = (Image)resources.GetObject("btnVeritabaniKurum.Image");
            this.btnVeritabaniKurum.Location = new Point(12, 16);
            this.btnVeritabaniKurum.Name = "btnVeritabaniKurum";
            this.btnVeritabaniKurum.Size = new Size(213, 48);
            this.btnVeritabaniKurum.TabIndex = 25;
            this.btnVeritabaniKurum.Text = "Veritabanı Onarımı";
            this.btnVeritabaniKurum.Click += new EventHandler(this.btnVeritabaniKurum_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.BackColor = SystemColors.ActiveBorder;
            this.btnKapat.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnKapat.Image = (Image)resources.GetObject("btnKapat.Image");
            this.btnKapat.Location = new Point(175, 241);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new Size(50, 69);
            this.btnKapat.TabIndex = 22;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new EventHandler(this.CmdBakim_Click);
            // 
            // lollipopButton1
            // 
            this.lollipopButton1.BackColor = SystemColors.ActiveBorder;
            this.lollipopButton1.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lollipopButton1.Location = new Point(184, 241);
            this.lollipopButton1.Name = "lollipopButton1";
            this.lollipopButton1.Size = new Size(50, 69);
            this.lollipopButton1.TabIndex = 70;
            this.lollipopButton1.Text = "Tamam";
            // 
            // pnlAna
            // 
            this.pnlAna.Controls.Add(this.pnlButonlar);
            this.pnlAna.Dock = DockStyle.Left;
            this.pnlAna.Location = new Point(0, 0);
            this.pnlAna.Name = "pnlAna";
            this.pnlAna.Size = new Size(240, 320);
            // 
            // lollipopButton3
            // 
            this.lollipopButton3.BackColor = SystemColors.ActiveBorder;
            this.lollipopButton3.Location = new Point(6, 241);
            this.lollipopButton3.Name = "lollipopButton3";
            this.lollipopButton3.Size = new Size(172, 48);
            this.lollipopButton3.TabIndex = 73;
            this.lollipopButton3.Text = "İşlem";
            // 
            // lollipopButton2
            // 
            this.lollipopButton2.BackColor = SystemColors.ActiveBorder;
            this.lollipopButton2.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lollipopButton2.Image = (Image)resources.GetObject("lollipopButton2.Image");
            this.lollipopButton2.Location = new Point(184, 241);
            this.lollipopButton2.Name = "lollipopButton2";
            this.lollipopButton2.Size = new Size(50, 69);
            this.lollipopButton2.TabIndex = 71;
            this.lollipopButton2.Text = "Tamam";
            // 
            // label1
            // 
            this.label1.Location = new Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(219, 20);
            // 
            // frmVeritabaniBakim
            // 
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 320);
            this.ControlBox = false;
            this.Controls.Add(this.pnlAna);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmVeritabaniBakim";
            this.Tag = "";
            this.Text = "Veritabanı Bakım";
            this.Load += new EventHandler(this.frmVeritabaniBakim_Load);
            this.Activated += new EventHandler(this.frmVeritabaniBakim_Activated);
            this.pnlButonlar.ResumeLayout(false);
            this.pnlAna.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
