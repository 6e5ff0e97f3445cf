/*
 * Builds the collection form's window in code. It lays out a 50-pixel header strip over a tab
 * control with five pages: the collection-type menu, the cash, credit-card and cheque/note entry
 * pages, and a report page with two read-only grids. InitializeComponent creates the field
 * controls first, then fills each page through AddCaption, AddField, AddAccountFields and
 * AddSaveButton, which share one column layout of captions at x 10 and inputs from x 160. The four
 * save buttons share one click handler and differ only by Tag. One-line static helpers cast an
 * object argument to a WinForms or LollipopButton type, then set one property, attach one handler
 * or return one color.
 */
namespace dalreRex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using PrireRio;

    public partial class frmCariTahsilat : Form
    {
        /// <summary>
        /// Each wrapper like this one casts its object argument before the member access. Passing a
        /// control of another type throws InvalidCastException, and passing null throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object e, ContentAlignment g)
        {
            ((Label)e).TextAlign = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetColorBlack()
        {
            return Color.Black;
        }

        /// <summary>
        /// Adds rather than replaces the handler, so attaching the same delegate twice makes it run
        /// twice per selection change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboBoxSelectedIndexChanged(object e, object g)
        {
            ((ComboBox)e).SelectedIndexChanged += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlGotFocus(object e, object g)
        {
            ((Control)e).GotFocus += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetColorIndianRed()
        {
            return Color.IndianRed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScroll(object e, bool g)
        {
            ((ScrollableControl)e).AutoScroll = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageLocation(object e, Point g)
        {
            ((TabPage)e).Location = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageTabIndex(object e, int g)
        {
            ((TabPage)e).TabIndex = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageUseVisualStyleBackColor(object e, bool g)
        {
            ((TabPage)e).UseVisualStyleBackColor = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object e, Padding g)
        {
            ((Control)e).Padding = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetColorTransparent()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// The Lollipop color properties take the color as a string, so g is cast to string rather
        /// than Color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopBGColor(object e, object g)
        {
            ((LollipopButton)e).BGColor = (string)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopFontColor(object e, object g)
        {
            ((LollipopButton)e).FontColor = (string)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopForeColor(object e, Color value)
        {
            ((LollipopButton)e).ForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopImage(object e, object g)
        {
            ((LollipopButton)e).Image = (Image)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopIsThumbnail(object e, bool value)
        {
            ((LollipopButton)e).IsThumbnail = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopRadius(object e, float value)
        {
            ((LollipopButton)e).Radius = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopTBX(object e, float value)
        {
            ((LollipopButton)e).TBX = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopTBY(object e, float value)
        {
            ((LollipopButton)e).TBY = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopTHBText(object e, object g)
        {
            ((LollipopButton)e).THBText = (string)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopThumbnailColor(object e, object g)
        {
            ((LollipopButton)e).ThumbnailColor = (string)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopThumbnailSize(object e, int value)
        {
            ((LollipopButton)e).ThumbnailSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSystemColorActiveBorder()
        {
            return SystemColors.ActiveBorder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object e, AnchorStyles g)
        {
            ((Control)e).Anchor = g;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the name in g, and the
        /// result comes back as object for the caller to cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object e, object g)
        {
            return ((System.Resources.ResourceManager)e).GetObject((string)g);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSystemColorControlDark()
        {
            return SystemColors.ControlDark;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetColorSilver()
        {
            return Color.Silver;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object e, SizeF g)
        {
            ((ContainerControl)e).AutoScaleDimensions = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, AutoScaleMode g)
        {
            ((ContainerControl)e).AutoScaleMode = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSystemColorHighlight()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object e, Size g)
        {
            ((Form)e).ClientSize = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormControlBox(object e, bool g)
        {
            ((Form)e).ControlBox = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object e, FormBorderStyle g)
        {
            ((Form)e).FormBorderStyle = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object e, Padding g)
        {
            ((Control)e).Padding = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormStartPosition(object e, FormStartPosition g)
        {
            ((Form)e).StartPosition = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object e, object g)
        {
            ((Form)e).Load += (EventHandler)g;
        }

        /// <summary>
        /// Passing false resumes layout without forcing an immediate layout pass;
        /// PerformControlLayout can force one afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool g)
        {
            ((Control)e).ResumeLayout(g);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((Control)e).PerformLayout();
        }

        /// <summary>
        /// Pairs with a BeginInit call made on the same object before its properties were set, as
        /// InitializeComponent does for the NumericUpDown and both grids.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndSupportInitialize(object e)
        {
            ((ISupportInitialize)e).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeLayoutOf(object e, bool g)
        {
            ((Control)e).ResumeLayout(g);
        }
    
        /// <summary>
        /// Amount, due-day, loan, interest and report-amount inputs; InitializeComponent creates
        /// them, clears their text and places them at x 160.
        /// </summary>
        private TextBox edtNakitTutar;
        private TextBox edtVadeGun;
        private TextBox edtCekTutar;
        private TextBox edtKrediTutari;
        private TextBox edtFaiz;
        private TextBox edtRaporTutar;
        private Label lblBakiye;
        private DataGridView dgFisBaslik;
        private DataGridView dgFisDetay;
        private System.Data.DataTable dtCari;
        /// <summary>
        /// Initialized here rather than in InitializeComponent, so it is an empty list with Count
        /// 0, not null, before anything is added.
        /// </summary>
        private System.Collections.ArrayList FisAlanlari = new System.Collections.ArrayList();
        private object SonListeButonu;

        /// <summary>
        /// Shows the header and detail tables a caller has put in dtFisBaslik and dtFisDetay in
        /// the grids of the report page.
        /// </summary>
        public void VerileriYukle()
        {
            // Binds the grids to whatever table objects the fields hold at call time; if those
            // tables are later replaced, this method must run again for the grids to show the new
            // ones.
            dgFisBaslik.DataSource = dtFisBaslik;
            dgFisDetay.DataSource = dtFisDetay;
        }

        /// <summary>
        /// Shifts the label 4 pixels below the row top so its text sits level with the input placed
        /// at that same top. A row at top 45 puts the caption at y 49, the same y lblBakiye is
        /// given by hand.
        /// </summary>
        private static Label AddCaption(Control parent, Label label, string text, int left, int top)
        {
            label.AutoSize = true;
            label.Text = text;
            label.Location = new Point(left, top + 4);
            parent.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// Only the width is set and the height stays the control's default, so the callers space
        /// rows 35 pixels apart themselves (10, 45, 80, 115, 150 on the cash page).
        /// </summary>
        private static void AddField(Control parent, Control field, int left, int top, int width)
        {
            field.Location = new Point(left, top);
            field.Width = width;
            parent.Controls.Add(field);
        }

        /// <summary>
        /// Builds a 160 by 44 save button at x 160 plus a print checkbox beside it, both named from
        /// tag: tag "1" gives btnKaydet1 and checkBox1. Every save button shares btnKaydet_Click,
        /// so the Tag string is what lets that handler tell the pages apart.
        /// </summary>
        private LollipopButton AddSaveButton(Control parent, string tag, int top)
        {
            LollipopButton save = new LollipopButton();
            save.Name = "btnKaydet" + tag;
            save.Text = "Kaydet";
            save.Tag = tag;
            save.Location = new Point(160, top);
            save.Size = new Size(160, 44);
            save.Click += new EventHandler(this.btnKaydet_Click);
            parent.Controls.Add(save);
            CheckBox print = new CheckBox();
            print.Name = "checkBox" + tag;
            print.Text = "Yazdır";
            // The button spans x 160 to 320, so the checkbox starts 10 pixels to its right. Adding
            // 12 to top roughly centers it on the 44-pixel button; for top 190 it lands at y 202.
            print.Location = new Point(330, top + 12);
            parent.Controls.Add(print);
            return save;
        }

        /// <summary>
        /// Lays out the account row used on three pages: the number box spans x 160 to 310 and the
        /// name box x 320 to 620. Both boxes are cleared on each call, and each gets its own Enter
        /// handler that runs when it takes focus.
        /// </summary>
        private void AddAccountFields(Control parent, TextBox no, TextBox name, int top)
        {
            AddCaption(parent, new Label(), "Cari", 10, top);
            no.Text = "";
            no.Enter += new EventHandler(this.edtCariNo_Enter);
            AddField(parent, no, 160, top, 150);
            name.Text = "";
            name.Enter += new EventHandler(this.edtCariAdi_Enter);
            AddField(parent, name, 320, top, 300);
        }

        /// <summary>
        /// Layout is suspended until the end and resumed with false, so no layout pass runs while
        /// controls are added. The menu loop steps buttons 210 pixels apart, so the fourth starts
        /// at x 650 and ends at 850 inside the 1024-wide client area. The report loop names buttons
        /// btnRapor1 to btnRapor5 at 130-pixel steps. The Fill-docked tab control is added before
        /// the Top-docked header because docking is laid out from the last-added control. That lets
        /// the header claim its strip first, and swapping the two Add calls would put the header
        /// over the tabs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.hHeader = new Panel();
            this.lblBaslik = new LollipopButton();
            this.label2 = new Label();
            this.btnIptal = new LollipopButton();
            this.tcMain = new TabControl();
            this.tabPage1 = new TabPage();
            this.pnlMainMenu = new Panel();
            this.btnNakit = new LollipopButton();
            this.btnKredikart = new LollipopButton();
            this.btnCek = new LollipopButton();
            this.btnSenet = new LollipopButton();
            this.tabNakitOdeme = new TabPage();
            this.edtCariNo = new TextBox();
            this.edtCariAdi = new TextBox();
            this.lblBakiye = new Label();
            this.cbKasa = new ComboBox();
            this.cbEvrakTuru = new ComboBox();
            this.edtNakitTutar = new TextBox();
            this.tabKrediKartModulu = new TabPage();
            this.label12 = new Label();
            this.edtCariNo2 = new TextBox();
            this.edtCariAdi2 = new TextBox();
            this.label3 = new Label();
            this.edtSenetSayisi = new NumericUpDown();
            this.lblManTutar = new Label();
            this.label10 = new Label();
            this.edtTutar = new TextBox();
            this.label5 = new Label();
            this.panel1 = new Panel();
            this.tabPage4 = new TabPage();
            this.label11 = new Label();
            this.edtCariNo3 = new TextBox();
            this.edtCariAdi3 = new TextBox();
            this.cbBanka = new ComboBox();
            this.cbDoviz = new ComboBox();
            this.label21 = new Label();
            this.edtCekTutar = new TextBox();
            this.edtVadeGun = new TextBox();
            this.edtKrediTutari = new TextBox();
            this.edtFaiz = new TextBox();
            this.tabPage2 = new TabPage();
            this.label17 = new Label();
            this.panel7 = new Panel();
            this.edtRaporTutar = new TextBox();
            this.dgFisBaslik = new DataGridView();
            this.dgFisDetay = new DataGridView();
            ((ISupportInitialize)(this.edtSenetSayisi)).BeginInit();
            ((ISupportInitialize)(this.dgFisBaslik)).BeginInit();
            ((ISupportInitialize)(this.dgFisDetay)).BeginInit();
            this.SuspendLayout();

            // Title bar: the title, the chosen slip type and the close button.
            this.hHeader.Dock = DockStyle.Top;
            this.hHeader.Height = 50;
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Text = "";
            this.lblBaslik.Location = new Point(5, 5);
            this.lblBaslik.Size = new Size(400, 40);
            this.lblBaslik.Click += new EventHandler(this.lblBaslik_LabelClicked);
            this.label2.Name = "label2";
            this.label2.Text = "";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(420, 15);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Text = "Kapat";
            this.btnIptal.Dock = DockStyle.Right;
            this.btnIptal.Width = 140;
            this.btnIptal.Click += new EventHandler(this.btnCariAra_Click);
            this.hHeader.Controls.Add(this.lblBaslik);
            this.hHeader.Controls.Add(this.label2);
            this.hHeader.Controls.Add(this.btnIptal);

            // Page 1: the collection types.
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Tahsilat";
            this.pnlMainMenu.Dock = DockStyle.Fill;
            LollipopButton[] menu = { this.btnNakit, this.btnKredikart, this.btnCek, this.btnSenet };
            string[] names = { "btnNakit", "btnKredikart", "btnCek", "btnSenet" };
            string[] texts = { "Nakit Tahsilat", "Kredi Kartı", "Çek", "Senet" };
            for (int i = 0; i < menu.Length; i++)
            {
                menu[i].Name = names[i];
                menu[i].Text = texts[i];
                menu[i].Location = new Point(20 + i * 210, 20);
                menu[i].Size = new Size(200, 90);
                this.pnlMainMenu.Controls.Add(menu[i]);
            }
            this.btnNakit.Click += new EventHandler(this.btnNakit_Click);
            this.btnKredikart.Click += new EventHandler(this.btnKredikart_Click);
            this.btnCek.Click += new EventHandler(this.btnCek_Click);
            this.btnSenet.Click += new EventHandler(this.btnCek_Click);
            this.tabPage1.Controls.Add(this.pnlMainMenu);

            // Page 2: cash.
            this.tabNakitOdeme.Name = "tabNakitOdeme";
            this.tabNakitOdeme.Text = "Nakit";
            AddAccountFields(this.tabNakitOdeme, this.edtCariNo, this.edtCariAdi, 10);
            AddCaption(this.tabNakitOdeme, new Label(), "Bakiye", 10, 45);
            this.lblBakiye.Text = "";
            this.lblBakiye.AutoSize = true;
            this.lblBakiye.Location = new Point(160, 49);
            this.tabNakitOdeme.Controls.Add(this.lblBakiye);
            AddCaption(this.tabNakitOdeme, new Label(), "Kasa", 10, 80);
            this.cbKasa.DropDownStyle = ComboBoxStyle.DropDownList;
            AddField(this.tabNakitOdeme, this.cbKasa, 160, 80, 300);
            AddCaption(this.tabNakitOdeme, new Label(), "Evrak Türü", 10, 115);
            this.cbEvrakTuru.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEvrakTuru.SelectedIndexChanged += new EventHandler(this.cbEvrakTuru_SelectedIndexChanged);
            AddField(this.tabNakitOdeme, this.cbEvrakTuru, 160, 115, 300);
            AddCaption(this.tabNakitOdeme, new Label(), "Tutar", 10, 150);
            this.edtNakitTutar.Text = "";
            AddField(this.tabNakitOdeme, this.edtNakitTutar, 160, 150, 150);
            AddSaveButton(this.tabNakitOdeme, "1", 190);

            // Page 3: credit card; the bank buttons go into panel1.
            this.tabKrediKartModulu.Name = "tabKrediKartModulu";
            this.tabKrediKartModulu.Text = "Kredi Kartı";
            AddCaption(this.tabKrediKartModulu, this.label12, "", 10, 0);
            AddAccountFields(this.tabKrediKartModulu, this.edtCariNo2, this.edtCariAdi2, 30);
            AddCaption(this.tabKrediKartModulu, this.label3, "", 10, 65);
            AddField(this.tabKrediKartModulu, this.edtSenetSayisi, 160, 65, 80);
            AddCaption(this.tabKrediKartModulu, this.lblManTutar, "", 250, 65);
            AddCaption(this.tabKrediKartModulu, this.label10, "Tutar", 10, 100);
            this.edtTutar.Text = "";
            AddField(this.tabKrediKartModulu, this.edtTutar, 160, 100, 150);
            AddCaption(this.tabKrediKartModulu, this.label5, "", 10, 135);
            AddSaveButton(this.tabKrediKartModulu, "2", 170);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Width = 260;
            this.panel1.AutoScroll = true;
            this.tabKrediKartModulu.Controls.Add(this.panel1);

            // Page 4: cheque and promissory note.
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Çek / Senet";
            AddCaption(this.tabPage4, this.label11, "", 10, 0);
            AddAccountFields(this.tabPage4, this.edtCariNo3, this.edtCariAdi3, 30);
            AddCaption(this.tabPage4, new Label(), "Banka", 10, 65);
            this.cbBanka.DropDownStyle = ComboBoxStyle.DropDownList;
            AddField(this.tabPage4, this.cbBanka, 160, 65, 300);
            AddCaption(this.tabPage4, new Label(), "Döviz", 10, 100);
            this.cbDoviz.DropDownStyle = ComboBoxStyle.DropDownList;
            AddField(this.tabPage4, this.cbDoviz, 160, 100, 150);
            AddCaption(this.tabPage4, this.label21, "", 10, 135);
            AddCaption(this.tabPage4, new Label(), "Tutar", 10, 170);
            this.edtCekTutar.Text = "";
            AddField(this.tabPage4, this.edtCekTutar, 160, 170, 150);
            AddCaption(this.tabPage4, new Label(), "Vade (gün)", 10, 205);
            this.edtVadeGun.Text = "";
            AddField(this.tabPage4, this.edtVadeGun, 160, 205, 150);
            AddCaption(this.tabPage4, new Label(), "Kredi Tutarı", 10, 240);
            this.edtKrediTutari.Text = "";
            AddField(this.tabPage4, this.edtKrediTutari, 160, 240, 150);
            AddCaption(this.tabPage4, new Label(), "Faiz", 10, 275);
            this.edtFaiz.Text = "";
            AddField(this.tabPage4, this.edtFaiz, 160, 275, 150);
            AddSaveButton(this.tabPage4, "3", 315);

            // Page 5: virtual till and the report lists.
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Rapor";
            AddCaption(this.tabPage2, this.label17, "", 10, 0);
            AddCaption(this.tabPage2, new Label(), "Tutar", 10, 30);
            this.edtRaporTutar.Text = "";
            AddField(this.tabPage2, this.edtRaporTutar, 160, 30, 150);
            AddSaveButton(this.tabPage2, "4", 65);
            string[] reportTexts = { "Yazdır", "Satırlar", "Excel", "Fatura", "Fatura 2" };
            EventHandler[] reportHandlers = { this.pRnt_Click, this.btnSatir_Click, this.btnExcel_Click, this.BtnM2Report_Click, this.BtnM3Report_Click };
            for (int i = 0; i < reportTexts.Length; i++)
            {
                LollipopButton report = new LollipopButton();
                report.Name = "btnRapor" + (i + 1).ToString();
                report.Text = reportTexts[i];
                report.Location = new Point(10 + i * 130, 115);
                report.Size = new Size(120, 36);
                report.Click += reportHandlers[i];
                this.tabPage2.Controls.Add(report);
            }
            this.dgFisBaslik.Name = "dgFisBaslik";
            this.dgFisBaslik.ReadOnly = true;
            this.dgFisBaslik.AllowUserToAddRows = false;
            this.dgFisBaslik.Location = new Point(10, 160);
            this.dgFisBaslik.Size = new Size(640, 180);
            this.tabPage2.Controls.Add(this.dgFisBaslik);
            this.dgFisDetay.Name = "dgFisDetay";
            this.dgFisDetay.ReadOnly = true;
            this.dgFisDetay.AllowUserToAddRows = false;
            this.dgFisDetay.Location = new Point(10, 350);
            this.dgFisDetay.Size = new Size(640, 180);
            this.tabPage2.Controls.Add(this.dgFisDetay);
            this.panel7.Dock = DockStyle.Right;
            this.panel7.Width = 260;
            this.panel7.AutoScroll = true;
            this.tabPage2.Controls.Add(this.panel7);

            this.tcMain.Name = "tcMain";
            this.tcMain.Dock = DockStyle.Fill;
            this.tcMain.Font = new Font("Tahoma", 11F);
            this.tcMain.TabPages.Add(this.tabPage1);
            this.tcMain.TabPages.Add(this.tabNakitOdeme);
            this.tcMain.TabPages.Add(this.tabKrediKartModulu);
            this.tcMain.TabPages.Add(this.tabPage4);
            this.tcMain.TabPages.Add(this.tabPage2);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 640);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.hHeader);
            this.Name = "frmCariTahsilat";
            this.Text = "";
            this.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)(this.edtSenetSayisi)).EndInit();
            ((ISupportInitialize)(this.dgFisBaslik)).EndInit();
            ((ISupportInitialize)(this.dgFisDetay)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Picks the account pair for a lookup box: the position of the given text in the box's
        /// name, or -1 when the name does not contain it.
        /// </summary>
        private static class sqlcommands
        {
            /// <summary>
            /// IndexOf is an ordinal-position search on the name: for a box named edtCariNo2 and
            /// text "2" it returns 9, and for edtCariNo with the same text it returns -1.
            /// </summary>
            internal static int get_int(Control control, string text) => control.Name.IndexOf(text);
        }
}
}
