using System.Windows.Forms;
using static dravoZo;
using System.IO.Ports;
namespace dalreRex
{
    public partial class frmYazdir : Form
    {
        static internal void RefreshControl(object e) => ((Control)e).Refresh();

        /// <summary>
        /// Prints the form chosen in the list: a FastReport template (.frx) through
        /// FastRaporYazdir, any other form file through the printer's serial port.
        /// </summary>
        public void btnYazdir_Click(object sender, System.EventArgs e)
        {
            if (lstFormlar.Text == "")
                return;
            if (lstFormlar.Text.EndsWith(".frx", System.StringComparison.OrdinalIgnoreCase))
                FastRaporYazdir(lstFormlar.Text, Modul);
            else
                PortaYazdir(lstFormlar.Text);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lollipopButton1 = new LollipopButton();
            this.panel1 = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lstFormlar = new ListBox();
            this.checkBox1 = new CheckBox();
            this.btnYazdir = new LollipopButton();
            this.btnBilgiFisi = new LollipopButton();
            this.btnbilgifatura = new LollipopButton();
            this.btnFatura = new LollipopButton();
            this.btnkopyayaz = new LollipopButton();
            this.btnfisfr3 = new LollipopButton();
            this.btnfatfr3 = new LollipopButton();
            this.btnAdresEtiketi = new LollipopButton();
            this.btnyKasaBilgi = new LollipopButton();
            this.btnYakasaFisi = new LollipopButton();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.lollipopButton2 = new LollipopButton();
            this.serialPort1 = new SerialPort(this.components);
            this.serialPort2 = new SerialPort(this.components);
            this.SuspendLayout();

            this.lollipopButton1.Name = "lollipopButton1";
            this.lollipopButton1.Text = "";
            this.lollipopButton1.Dock = DockStyle.Top;
            this.lollipopButton1.Height = 34;

            // The list of print forms on the left, the print buttons on the right.
            this.panel1.Name = "panel1";
            this.panel1.Dock = DockStyle.Fill;
            this.lstFormlar.Name = "lstFormlar";
            this.lstFormlar.Dock = DockStyle.Left;
            this.lstFormlar.Width = 300;
            this.lstFormlar.DoubleClick += new System.EventHandler(this.lstFormlar_DoubleClick);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "";
            this.checkBox1.Dock = DockStyle.Bottom;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.chkListeyiDeğiştirme_CheckedChanged);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            Control[] buttons = { this.btnYazdir, this.btnBilgiFisi, this.btnbilgifatura, this.btnFatura, this.btnkopyayaz, this.btnfisfr3,
                this.btnfatfr3, this.btnAdresEtiketi, this.btnyKasaBilgi, this.btnYakasaFisi, this.button1, this.button2, this.button3, this.lollipopButton2 };
            string[] names = { "btnYazdir", "btnBilgiFisi", "btnbilgifatura", "btnFatura", "btnkopyayaz", "btnfisfr3",
                "btnfatfr3", "btnAdresEtiketi", "btnyKasaBilgi", "btnYakasaFisi", "button1", "button2", "button3", "lollipopButton2" };
            string[] texts = { "Yazdır", "Bilgi Fişi", "Bilgi Fatura", "Fatura", "Kopya", "Fiş FR3",
                "Fatura FR3", "Adres Etiketi", "Yazar Kasa Bilgi", "Yazar Kasa Fişi", "Form", "Gönder", "Belge Yazdır", "Tamam" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Name = names[i];
                buttons[i].Text = texts[i];
                buttons[i].Tag = "";
                buttons[i].Dock = DockStyle.Fill;
                buttons[i].Height = 60;
                this.tableLayoutPanel1.Controls.Add(buttons[i]);
            }
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            this.btnBilgiFisi.Click += new System.EventHandler(this.btnBilgiFisi_Click);
            this.btnAdresEtiketi.Click += new System.EventHandler(this.btnAdresEtiketi_Click);
            this.button1.Click += new System.EventHandler(this.btnFormYazdir_Click);
            this.button2.Click += new System.EventHandler(this.btnGonder_Click);
            this.button3.Click += new System.EventHandler(this.btnBelgeYazdir_Click);
            this.lollipopButton2.Click += new System.EventHandler(this.Onayla);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.lstFormlar);
            this.panel1.Controls.Add(this.checkBox1);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lollipopButton1);
            this.Name = "frmYazdir";
            this.Text = "";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmYazdir_Load);
            this.ResumeLayout(false);
        }
    }
}
