using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using POS.Controls;
using dalreRex.Controls;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        public TextBox edtBarkod;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel centerPanel;
        private Panel PanelBackground;
        private Panel PanelBackgroundButton;
        private Panel salesChart;
        private Panel closablePanel;
        private Label lblEditorText;
        private Label lblFiyat1;
        private Label lblPara;
        private Label lblUser;
        private Label lblAlanSatirSayisi;
        private Label unitLabel;
        private Label TimeLabel;
        private Label InfoLabel;
        private ComboBox unitComboBox;
        private CheckBox keepPriceCheckBox;
        private FlowLayoutPanel functionPanel;
        public Button btnKasaAvans;
        private Button btnKasaCikis;
        private Button btnOtherPayment;
        private Button btnHelp;
        private Button folderButton;
        private Button btnBavFiyat;
        private Button mSmgyUffuF;
        private Button btnSenkronizasyon;
        private Button btnUrunSorgula;
        private Button btnSorgulama;
        private Button btnXRapor;
        private Button btnZRapor;
        private Button btnMaliRapor;
        private Button btnEkuRapor;
        private Button btnYkDurum;
        private Button btnOdemeSistem;
        private Button btnOnayEkrani;
        private Button btnNumarator;
        private Button btnNot;
        private Button btnGridDizayn;
        private Button btnMenu;
        private Button btnFatura;
        private Button btnMasaSec;
        private Button btnSpec;
        private Button btnPersoneleGonder;
        private Button btnPersonelDegistir;
        private Button btnAlacakKarti;
        private Button btnPlugin;
        private Button btnToplamNakit;
        private Button btnYenidenBaslat;
        private Button btnReset;
        private Button btnFiyatTipi;

        public bool PromotionApplied;
        private bool reopenRefundAfterSave;
        private bool abortPayment;
        private bool paymentFailed;
        private bool PaymentErrorOccurred;
        private bool isQuantityBarcode;
        private bool isSerialSelected;
        private bool forceNewLine;
        private bool hasVariantInfo;
        private bool noDiscountLine;
        private string scannedBarcodeText = string.Empty;
        private string selectedSerialNo = string.Empty;
        private string pendingLineNote = string.Empty;
        private string linePrefix = string.Empty;
        private string lineInfo1 = string.Empty;
        private string lineInfo2 = string.Empty;
        private string variantInfo = string.Empty;
        private string returnDocumentNo = string.Empty;
        private int selectedSerialId;
        private int variantId;
        private ArrayList barcodeList = new ArrayList();
        private DataTable paramTable;

        private static OptimizedIconButton NewIconButton(string name, string text)
        {
            return new OptimizedIconButton { Name = name, Text = text, Dock = DockStyle.Fill, Margin = new Padding(2) };
        }

        private Button NewFunctionButton(string name, string text, EventHandler click)
        {
            Button button = new Button { Name = name, Text = text, Size = new Size(110, 48), Margin = new Padding(2) };
            if (click != null)
                button.Click += click;
            functionPanel.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            SuspendLayout();

            // Sales grid and its two used columns.
            dgSatis = new DataGridView { Name = "dgSatis", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            ButtonColumn = new DataGridViewButtonColumn { Name = "ButtonColumn", HeaderText = "" };
            TextColumn = new DataGridViewTextBoxColumn { Name = "TextColumn", HeaderText = "" };
            dgSatis.CellClick += HandleSalesGridCellClick;
            dgSatis.MouseClick += OnSalesGridClick;
            dgSatis.MouseDown += OnSalesGridMouseDown;
            dgSatis.CellPainting += OnGridCellPainting;
            dgSatis.DataError += OnGridDataError;

            // Entry line: barcode box, quantity, customer name.
            edtBarkod = new TextBox { Name = "edtBarkod", Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericSansSerif, 16f) };
            edtBarkod.KeyDown += edtBarkod_KeyDown;
            lblEditorText = new Label { Name = "lblEditorText", Text = "", AutoSize = true };
            lblFiyat1 = new Label { Name = "lblFiyat1", Text = "", AutoSize = true };
            edtBarkod.Controls.Add(lblEditorText);
            edtBarkod.Controls.Add(lblFiyat1);
            edtMiktar = new TextBox { Name = "edtMiktar", Dock = DockStyle.Left, Width = 80, Font = new Font(FontFamily.GenericSansSerif, 16f) };
            edtMiktar.KeyDown += HandleQuantityKeyDown;
            edtCariAdi = new Label { Name = "edtCariAdi", Text = "", Dock = DockStyle.Top, Height = 24 };
            lblUser = new Label { Name = "lblUser", Text = "", Dock = DockStyle.Top, Height = 20 };
            unitComboBox = new ComboBox { Name = "unitComboBox", Dock = DockStyle.Right, Width = 90, DropDownStyle = ComboBoxStyle.DropDownList };
            unitLabel = new Label { Name = "unitLabel", Text = "", Dock = DockStyle.Right, Width = 60 };
            centerPanel = new Panel { Name = "centerPanel", Dock = DockStyle.Top, Height = 40 };
            centerPanel.Controls.Add(edtBarkod);
            centerPanel.Controls.Add(unitLabel);
            centerPanel.Controls.Add(unitComboBox);
            centerPanel.Controls.Add(edtMiktar);

            // Line details shown under the grid.
            ProductCodeTextBox = new TextBox { Name = "ProductCodeTextBox" };
            ProductNameTextBox = new TextBox { Name = "ProductNameTextBox" };
            UnitPriceTextBox = new TextBox { Name = "UnitPriceTextBox" };
            LineTextBox = new TextBox { Name = "LineTextBox" };
            NetTextBox = new TextBox { Name = "NetTextBox" };
            TaxTextBox = new TextBox { Name = "TaxTextBox" };
            DiscountTextBox = new TextBox { Name = "DiscountTextBox" };
            ActCodeTextBox = new TextBox { Name = "ActCodeTextBox" };
            ExtraTextBox1 = new TextBox { Name = "ExtraTextBox1" };
            ExtraTextBox2 = new TextBox { Name = "ExtraTextBox2" };
            ExtraTextBox3 = new TextBox { Name = "ExtraTextBox3" };
            ExtraTextBox4 = new TextBox { Name = "ExtraTextBox4" };
            ReceiptTypeCombo = new ComboBox { Name = "ReceiptTypeCombo", DropDownStyle = ComboBoxStyle.DropDownList };
            comboBox01 = new ComboBox { Name = "comboBox01" };
            autoPrintCheckBox = new CheckBox { Name = "autoPrintCheckBox", Text = "" };
            keepPriceCheckBox = new CheckBox { Name = "keepPriceCheckBox", Text = "" };
            DetailPanel = new Panel { Name = "DetailPanel", Dock = DockStyle.Bottom, Height = 30 };
            FlowLayoutPanel detailFlow = new FlowLayoutPanel { Dock = DockStyle.Fill };
            detailFlow.Controls.AddRange(new Control[] { ProductCodeTextBox, ProductNameTextBox, UnitPriceTextBox, LineTextBox, NetTextBox, TaxTextBox, DiscountTextBox, ActCodeTextBox, ReceiptTypeCombo, comboBox01, ExtraTextBox1, ExtraTextBox2, ExtraTextBox3, ExtraTextBox4, autoPrintCheckBox, keepPriceCheckBox });
            DetailPanel.Controls.Add(detailFlow);

            // Totals and status labels.
            TotalLabel = new Label { Name = "TotalLabel", Text = "", AutoSize = true, Font = new Font(FontFamily.GenericSansSerif, 20f, FontStyle.Bold) };
            amountLabel = new Label { Name = "amountLabel", Text = "", AutoSize = true };
            amountLabel02 = new Label { Name = "amountLabel02", Text = "", AutoSize = true };
            edtbruttoplam = new Label { Name = "edtbruttoplam", Text = "", AutoSize = true };
            edtindirim = new Label { Name = "edtindirim", Text = "", AutoSize = true };
            PriceLabel = new Label { Name = "PriceLabel", Text = "", AutoSize = true };
            TaxLabel = new Label { Name = "TaxLabel", Text = "", AutoSize = true };
            TaxLabel2 = new Label { Name = "TaxLabel2", Text = "", AutoSize = true };
            ItemLabel = new Label { Name = "ItemLabel", Text = "", AutoSize = true };
            QuantityLabel = new Label { Name = "QuantityLabel", Text = "", AutoSize = true };
            WeightResultLabel = new Label { Name = "WeightResultLabel", Text = "", AutoSize = true };
            InfoLabel = new Label { Name = "InfoLabel", Text = "", AutoSize = true };
            DiscountLabel = new Label { Name = "DiscountLabel", Text = "", AutoSize = true };
            RatioLabel = new Label { Name = "RatioLabel", Text = "", AutoSize = true };
            AverageLabel = new Label { Name = "AverageLabel", Text = "", AutoSize = true };
            ShareLabel = new Label { Name = "ShareLabel", Text = "", AutoSize = true };
            ReceiptCountLabel = new Label { Name = "ReceiptCountLabel", Text = "", AutoSize = true };
            MessageLabel = new Label { Name = "MessageLabel", Text = "", AutoSize = true };
            StatusLabel = new Label { Name = "StatusLabel", Text = "", AutoSize = true };
            FileCountLabel = new Label { Name = "FileCountLabel", Text = "", AutoSize = true };
            iconLabel = new Label { Name = "iconLabel", Text = "", AutoSize = true };
            TimeLabel = new Label { Name = "TimeLabel", Text = "", AutoSize = true };
            DateLabel = new Label { Name = "DateLabel", Text = "", AutoSize = true };
            CashierLabel = new Label { Name = "CashierLabel", Text = "", AutoSize = true };
            lblPara = new Label { Name = "lblPara", Text = "", AutoSize = true };
            lblAlanSatirSayisi = new Label { Name = "lblAlanSatirSayisi", Text = "", AutoSize = true };
            SummaryPanel = new DobuleBufferTableTayoutPanel { Name = "SummaryPanel", Dock = DockStyle.Bottom, Height = 60 };
            RowLayoutPanel = new DobuleBufferTableTayoutPanel { Name = "RowLayoutPanel", Dock = DockStyle.Bottom, Height = 30 };
            FlowLayoutPanel totalsFlow = new FlowLayoutPanel { Dock = DockStyle.Fill };
            totalsFlow.Controls.AddRange(new Control[] { TotalLabel, amountLabel, amountLabel02, edtbruttoplam, edtindirim, PriceLabel, TaxLabel, TaxLabel2, ItemLabel, QuantityLabel, WeightResultLabel, InfoLabel, DiscountLabel, RatioLabel, AverageLabel, ShareLabel, ReceiptCountLabel, MessageLabel, StatusLabel, FileCountLabel, iconLabel, TimeLabel, DateLabel, CashierLabel, lblPara, lblAlanSatirSayisi });
            SummaryPanel.Controls.Add(totalsFlow);

            // Panels the code shows, hides and moves.
            ActionPanel = new Panel { Name = "ActionPanel", Dock = DockStyle.Bottom, Height = 4 };
            ContentPanel = new Panel { Name = "ContentPanel", Size = new Size(70, 52), Visible = false };
            CardSizePicture = new PictureBox { Name = "CardSizePicture", Visible = false };
            overlayPanel = new Panel { Name = "overlayPanel", Width = 60, Visible = false };
            progressPanel = new Panel { Name = "progressPanel", Dock = DockStyle.Bottom, Height = 24, Visible = false };
            level1Bar = new ProgressBar { Name = "level1Bar", Dock = DockStyle.Left, Width = 200 };
            level2Bar = new ProgressBar { Name = "level2Bar", Dock = DockStyle.Fill };
            progressPanel.Controls.Add(level2Bar);
            progressPanel.Controls.Add(level1Bar);
            loadingPanel = new Panel { Name = "loadingPanel", Dock = DockStyle.Top, Height = 40, Visible = false };
            callerNumberButton = NewIconButton("callerNumberButton", "");
            callerInfoButton = NewIconButton("callerInfoButton", "");
            callerInfoButton.Click += OnCallerAccountClick;
            callerNumberButton.Dock = DockStyle.Left;
            loadingPanel.Controls.Add(callerInfoButton);
            loadingPanel.Controls.Add(callerNumberButton);
            closablePanel = new Panel { Name = "closablePanel", Dock = DockStyle.Top, Height = 40, Visible = false };
            PanelBackground = new Panel { Name = "PanelBackground", Visible = false };
            salesChart = new Panel { Name = "salesChart", Height = 120, Visible = false };
            logoPictureBox.Name = "logoPictureBox";
            clearPictureBox.Name = "clearPictureBox";
            iconImageList = new ImageList(components);
            serialPort = new System.IO.Ports.SerialPort(components);
            refreshTimer = new Timer(components) { Interval = 1000 };
            refreshTimer.Tick += RefreshDisplay;

            // Caller-ID device: incoming calls and line levels go to the caller panel.
            axCIDv51 = new Axcidv5callerid.AxCIDv5 { Name = "axCIDv51", Visible = false };
            axCIDv51.OnCallerID += OnCallerIdReceived;
            axCIDv51.OnSignalA += OnSignalLevelChanged;

            // Payment buttons (F10 cash, F2 exact cash, F3 card, F11 on account).
            btnNakit = NewIconButton("btnNakit", "Nakit F10");
            btnPesin = NewIconButton("btnPesin", "Peşin F2");
            btnKKarti = NewIconButton("btnKKarti", "K.Kartı F3");
            btnVeresiye = NewIconButton("btnVeresiye", "Veresiye F11");
            btnYemekCeki = NewIconButton("btnYemekCeki", "Yemek Çeki");
            btnAraToplam = NewIconButton("btnAraToplam", "Ara Toplam");
            btnNakit.Click += btnNakit_Click;
            btnPesin.Click += btnPesin_Click;
            btnKKarti.Click += btnKKarti_Click;
            btnVeresiye.Click += btnVeresiye_Click;
            btnYemekCeki.Click += ProcessMealPayment;
            btnAraToplam.Click += btnAraToplam_Click;
            tableLayoutPanel1 = new TableLayoutPanel { Name = "tableLayoutPanel1", Dock = DockStyle.Bottom, Height = 120, ColumnCount = 4, RowCount = 2 };
            for (int i = 0; i < 4; i++)
                tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanel1.Controls.Add(btnNakit, 0, 0);
            tableLayoutPanel1.Controls.Add(btnPesin, 1, 0);
            tableLayoutPanel1.Controls.Add(btnKKarti, 2, 0);
            tableLayoutPanel1.Controls.Add(btnVeresiye, 3, 0);
            tableLayoutPanel1.Controls.Add(btnYemekCeki, 0, 1);
            tableLayoutPanel1.Controls.Add(btnAraToplam, 1, 1);

            // Sale action buttons.
            btnNewSale = NewIconButton("btnNewSale", "Müşteri F1");
            btnCancelSale = NewIconButton("btnCancelSale", "Ara F12");
            btnPersonel = NewIconButton("btnPersonel", "Personel");
            btnIade = NewIconButton("btnIade", "İade");
            btnFiyatGor = NewIconButton("btnFiyatGor", "Fiyat Gör");
            btnFiyatDegistir = NewIconButton("btnFiyatDegistir", "Fiyat Değiştir");
            btnAskidakiler = NewIconButton("btnAskidakiler", "Askıdakiler");
            btnAskiyaAl = NewIconButton("btnAskiyaAl", "Askıya Al");
            btnPuanKullan = NewIconButton("btnPuanKullan", "Puan Kullan");
            btnVazgec = NewIconButton("btnVazgec", "Vazgeç");
            btndcagir = NewIconButton("btndcagir", "");
            HoldButton = NewIconButton("HoldButton", "");
            ItemIconButton = NewIconButton("ItemIconButton", "");
            lineButton = NewIconButton("lineButton", "");
            addItemButton = NewIconButton("addItemButton", "");
            removeItemButton = NewIconButton("removeItemButton", "");
            // Register-panel button: Tag 0 stops the operation; the Mx975 load makes it the mode switch.
            printReceiptButton = NewIconButton("printReceiptButton", "İşlemi Durdur");
            printReceiptButton.Tag = 0;
            cancelSaleButton = NewIconButton("cancelSaleButton", "");
            paymentButton = NewIconButton("paymentButton", "");
            saveButton = NewIconButton("saveButton", "");
            syncButton = NewIconButton("syncButton", "Vardiya");
            closeButton = NewIconButton("closeButton", "Çıkış");
            reportButton = NewIconButton("reportButton", "İşlemler");
            btnNewSale.Click += OnCustomerClick;
            btnCancelSale.Click += OnStockSearchClick;
            btnPersonel.Click += SelectPersonnel;
            btnIade.Click += OnReturnClick;
            btnFiyatGor.Click += OnBarcodeSearch;
            btnAskidakiler.Click += OnPendingReceiptsClick;
            btnAskiyaAl.Click += btnAskiyaAl_Click;
            btnVazgec.Click += btnVazgec_Click;
            printReceiptButton.Click += OnCashRegisterModeClick;
            syncButton.Click += OnShiftClick;
            closeButton.Click += OnExitClick;
            reportButton.Click += OpenTransactionReport;

            functionPanel = new FlowLayoutPanel { Name = "functionPanel", Dock = DockStyle.Bottom, Height = 110, AutoScroll = true };
            foreach (OptimizedIconButton button in new[] { btnNewSale, btnCancelSale, btnPersonel, btnIade, btnFiyatGor, btnFiyatDegistir, btnAskidakiler, btnAskiyaAl, btnPuanKullan, btnVazgec, btndcagir, HoldButton, ItemIconButton, lineButton, addItemButton, removeItemButton, printReceiptButton, cancelSaleButton, paymentButton, saveButton, syncButton, closeButton, reportButton })
            {
                button.Dock = DockStyle.None;
                button.Size = new Size(110, 48);
                functionPanel.Controls.Add(button);
            }
            btnKasaAvans = NewFunctionButton("btnKasaAvans", "Kasa Avans", OnCashInOutClick);
            btnKasaCikis = NewFunctionButton("btnKasaCikis", "Kasa Çıkış", OnCashInOutClick);
            btnOtherPayment = NewFunctionButton("btnOtherPayment", "Diğer Ödeme", null);
            btnHelp = NewFunctionButton("btnHelp", "Yardım", OnHelpClick);
            folderButton = NewFunctionButton("folderButton", "", null);
            btnBavFiyat = NewFunctionButton("btnBavFiyat", "BAV Fiyat", OnBavPriceClick);
            mSmgyUffuF = NewFunctionButton("mSmgyUffuF", "", null);
            btnSenkronizasyon = NewFunctionButton("btnSenkronizasyon", "Senkronizasyon", OnSynchronizeClick);
            btnUrunSorgula = NewFunctionButton("btnUrunSorgula", "Ürün Sorgula", OnProductLookupClick);
            btnSorgulama = NewFunctionButton("btnSorgulama", "Fiş Sorgula", OnReceiptSearchClick);
            btnXRapor = NewFunctionButton("btnXRapor", "X Raporu", btnXRapor_Click);
            btnZRapor = NewFunctionButton("btnZRapor", "Z Raporu", btnZRapor_Click);
            btnMaliRapor = NewFunctionButton("btnMaliRapor", "Mali Rapor", ExecuteFinancialReport);
            btnEkuRapor = NewFunctionButton("btnEkuRapor", "EKÜ Rapor", ExecuteCashReport);
            btnYkDurum = NewFunctionButton("btnYkDurum", "Yazarkasa", OnCashRegisterStatusClick);
            btnOdemeSistem = NewFunctionButton("btnOdemeSistem", "Ödeme Sistemi", OnPaymentProcessClick);
            btnOnayEkrani = NewFunctionButton("btnOnayEkrani", "Onay Ekranı", OnApprovalScreenClick);
            btnNumarator = NewFunctionButton("btnNumarator", "Numaratör", OnNumeratorClick);
            btnNot = NewFunctionButton("btnNot", "Not", OnNotesClick);
            btnGridDizayn = NewFunctionButton("btnGridDizayn", "Kolonlar", OnGridDesignClick);
            btnMenu = NewFunctionButton("btnMenu", "Menü", OnMenuClick);
            btnFatura = NewFunctionButton("btnFatura", "Fatura", OnCreateInvoiceClick);
            btnMasaSec = NewFunctionButton("btnMasaSec", "Masa", SelectTableButton_Click);
            btnSpec = NewFunctionButton("btnSpec", "Spec", RunSpecSelection);
            btnPersoneleGonder = NewFunctionButton("btnPersoneleGonder", "Personele Gönder", OnSelectEmployeeClick);
            btnPersonelDegistir = NewFunctionButton("btnPersonelDegistir", "Personel Fişi", OnEmployeeChangeClick);
            btnAlacakKarti = NewFunctionButton("btnAlacakKarti", "Alacak Kartı", OnGenerateCardsClick);
            btnPlugin = NewFunctionButton("btnPlugin", "Eklenti", OnPluginClick);
            btnToplamNakit = NewFunctionButton("btnToplamNakit", "Toplam Nakit", OnCashButtonClick);
            btnYenidenBaslat = NewFunctionButton("btnYenidenBaslat", "Yeniden Başlat", OnRestartClick);
            btnReset = NewFunctionButton("btnReset", "Küçült", MinimizeWindowIfNeeded);
            btnFiyatTipi = NewFunctionButton("btnFiyatTipi", "Fiyat Tipi", LoadPriceDetails);

            // Right side of the splitter: sale area.
            tableLayoutPanel3 = new TableLayoutPanel { Name = "tableLayoutPanel3", Dock = DockStyle.Top, AutoSize = true, ColumnCount = 1, RowCount = 5 };
            for (int i = 0; i < 5; i++)
                tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableLayoutPanel3.Controls.Add(salesChart, 0, 0);
            salesPanel = new Panel { Name = "salesPanel", Dock = DockStyle.Fill };
            // Docked edges are added after the filling grid, so they are laid out first.
            salesPanel.Controls.AddRange(new Control[] { dgSatis, tableLayoutPanel3, DetailPanel, RowLayoutPanel, SummaryPanel, progressPanel, tableLayoutPanel1, functionPanel, ActionPanel, closablePanel, loadingPanel, centerPanel, lblUser, edtCariAdi });

            // Left side of the splitter: product group and product buttons.
            buttonFlowPanel = new FlowLayoutPanel { Name = "buttonFlowPanel", Dock = DockStyle.Fill, AutoScroll = true };
            rightPanel = new FlowLayoutPanel { Name = "rightPanel", Dock = DockStyle.Right, Width = 130, AutoScroll = true };
            PanelBackgroundButton = new Panel { Name = "PanelBackgroundButton", Dock = DockStyle.Bottom, Height = 60 };
            leftPanel = new Panel { Name = "leftPanel", Dock = DockStyle.Fill };
            leftPanel.Controls.Add(buttonFlowPanel);
            leftPanel.Controls.Add(rightPanel);
            leftPanel.Controls.Add(PanelBackgroundButton);
            leftPanel.Controls.Add(ContentPanel);
            leftPanel.Controls.Add(CardSizePicture);

            mainSplitter = new SplitContainer { Name = "mainSplitter", Dock = DockStyle.Fill };
            mainSplitter.Panel1.Controls.Add(leftPanel);
            mainSplitter.Panel2.Controls.Add(salesPanel);
            splitter = new NJFLib.Controls.CollapsibleSplitter { Name = "splitter", Visible = false };

            Controls.Add(mainSplitter);
            Controls.Add(PanelBackground);
            Controls.Add(overlayPanel);
            Controls.Add(axCIDv51);

            // The form: F-keys reach OnFormKeyDown before the focused control.
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1024, 768);
            KeyPreview = true;
            Name = "frmMainSys";
            Text = "";
            KeyDown += OnFormKeyDown;
            Load += frmMainSys_Load;
            FormClosed += OnFormClosed;
            SizeChanged += ShowWindowNormal;
            ResumeLayout(false);
        }

        private Panel salesPanel;
        private Axcidv5callerid.AxCIDv5 axCIDv51;
    }
}
