using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmCaller : Form
    {
        public TextBox edtgsm;
        private TextBox edtIl;
        private TextBox edtIlce;
        private TextBox edtVergiNo;
        private TextBox edtTcKimlik;
        private CheckBox chkKayitli;

        private void AddCallerField(string caption, Control field)
        {
            Label label = new Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            field.Dock = DockStyle.Fill;
            tableLayout.Controls.Add(label);
            tableLayout.Controls.Add(field);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCustomer = new Panel();
            this.tableLayout = new dalreRex.Controls.DobuleBufferTableTayoutPanel();
            this.lblTelNo = new LollipopButton();
            this.edtgsm = new TextBox();
            this.edtactno = new TextBox();
            this.edtactname = new TextBox();
            this.edtTcKimlik = new TextBox();
            this.edtVergiNo = new TextBox();
            this.chkKayitli = new CheckBox();
            this.edtteltipi = new TextBox();
            this.edteskitel = new TextBox();
            this.edtconacttel = new TextBox();
            this.edtIl = new TextBox();
            this.edtIlce = new TextBox();
            this.edtteladr = new Panel();
            this.myeditnot = new TextBox();
            this.edtcaratipi = new TextBox();
            this.edtplaka = new TextBox();
            this.edtdate = new TextBox();
            this.edtsipstat = new TextBox();
            this.edtressonu = new TextBox();
            this.edtdur1 = new TextBox();
            this.edtxm = new TextBox();
            this.numPoints = new NumericUpDown();
            this.btnekle = new LollipopButton();
            this.btnsiparis = new LollipopButton();
            this.btnonline = new LollipopButton();
            this.btnkapat = new LollipopButton();
            this.errorProvider1 = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numPoints)).BeginInit();
            this.SuspendLayout();

            // Buttons across the top; the caller's number stands on the first one.
            this.pnlCustomer.Dock = DockStyle.Top;
            this.pnlCustomer.Height = 60;
            LollipopButton[] buttons = { this.lblTelNo, this.btnekle, this.btnsiparis, this.btnonline, this.btnkapat };
            string[] names = { "lblTelNo", "btnekle", "btnsiparis", "btnonline", "btnkapat" };
            string[] texts = { "", "Tamam", "Sipariş", "Caller ID", "Kapat" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Name = names[i];
                buttons[i].Text = texts[i];
                buttons[i].Location = new System.Drawing.Point(5 + i * 165, 8);
                buttons[i].Size = new System.Drawing.Size(160, 44);
                this.pnlCustomer.Controls.Add(buttons[i]);
            }
            this.btnekle.Click += new System.EventHandler(this.OnOkClick);
            this.btnonline.Click += new System.EventHandler(this.RestartCallerApp);
            this.btnkapat.Click += new System.EventHandler(this.OnCancelClick);

            // Customer fields, two per row: caption and box.
            this.tableLayout.Dock = DockStyle.Fill;
            this.tableLayout.ColumnCount = 4;
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayout.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tableLayout.Padding = new Padding(5);
            this.edtgsm.Name = "edtgsm";
            this.edtgsm.MaxLength = 11;
            AddCallerField("GSM", this.edtgsm);
            this.edtactno.Name = "edtactno";
            AddCallerField("Cari No", this.edtactno);
            this.edtactname.Name = "edtactname";
            AddCallerField("Cari Adı", this.edtactname);
            this.edtTcKimlik.Name = "edtTcKimlik";
            this.edtTcKimlik.MaxLength = 11;
            this.edtTcKimlik.TextChanged += new System.EventHandler(this.SearchAccount);
            this.edtTcKimlik.Leave += new System.EventHandler(this.ValidateIdentityNumber);
            AddCallerField("TC Kimlik No", this.edtTcKimlik);
            this.edtVergiNo.Name = "edtVergiNo";
            this.edtVergiNo.MaxLength = 10;
            this.edtVergiNo.TextChanged += new System.EventHandler(this.SearchAccount);
            this.edtVergiNo.Leave += new System.EventHandler(this.ValidateTaxNumber);
            AddCallerField("Vergi No", this.edtVergiNo);
            this.chkKayitli.Name = "chkKayitli";
            this.chkKayitli.Text = "";
            AddCallerField("Kayıtlı", this.chkKayitli);
            this.edtteltipi.Name = "edtteltipi";
            AddCallerField("Telefon Tipi", this.edtteltipi);
            this.edteskitel.Name = "edteskitel";
            AddCallerField("Diğer Telefon", this.edteskitel);
            this.edtconacttel.Name = "edtconacttel";
            AddCallerField("İletişim Tel.", this.edtconacttel);
            this.edtIl.Name = "edtIl";
            this.edtIl.TextChanged += new System.EventHandler(this.FilterDistricts);
            AddCallerField("İl", this.edtIl);
            this.edtIlce.Name = "edtIlce";
            AddCallerField("İlçe", this.edtIlce);
            this.edtteladr.Name = "edtteladr";
            this.edtteladr.Height = 60;
            this.myeditnot.Name = "myeditnot";
            this.myeditnot.Multiline = true;
            this.myeditnot.Dock = DockStyle.Fill;
            this.edtteladr.Controls.Add(this.myeditnot);
            AddCallerField("Adres", this.edtteladr);
            this.edtcaratipi.Name = "edtcaratipi";
            AddCallerField("Araç Tipi", this.edtcaratipi);
            this.edtplaka.Name = "edtplaka";
            AddCallerField("Plaka", this.edtplaka);
            this.edtdate.Name = "edtdate";
            AddCallerField("Sipariş Tarihi", this.edtdate);
            this.edtsipstat.Name = "edtsipstat";
            AddCallerField("Sipariş Durumu", this.edtsipstat);
            this.edtressonu.Name = "edtressonu";
            AddCallerField("Sonuç", this.edtressonu);
            this.edtdur1.Name = "edtdur1";
            AddCallerField("Durum", this.edtdur1);
            this.edtxm.Name = "edtxm";
            AddCallerField("X/M", this.edtxm);
            this.numPoints.Name = "numPoints";
            this.numPoints.DecimalPlaces = 2;
            this.numPoints.Maximum = 1000000000M;
            AddCallerField("Puan", this.numPoints);

            this.errorProvider1.ContainerControl = this;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Controls.Add(this.tableLayout);
            this.Controls.Add(this.pnlCustomer);
            this.Name = "frmCaller";
            this.Text = "";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.LoadCityData);
            ((System.ComponentModel.ISupportInitialize)(this.numPoints)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
