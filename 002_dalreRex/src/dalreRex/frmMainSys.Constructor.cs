/*
 * Sets up the main sales form and adds a few helpers it uses. The constructor gives each field a
 * starting value, turns off cross-thread control checks, builds the designer controls and then
 * calls EmptyInitializer. OnLoad adds a clear button inside the barcode box, then draws rounded
 * shadows on that box, the button and the amount label. CopySettingsTo builds a new configured
 * dravoZo instance from SrvLib paths, and StokResimRefresh copies product images into the receipt
 * detail table.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        public frmMainSys()
        {
            syncLock = new object();
            fontSize = 12f;
            YazarKasaModel = YazarKasaModelEnum.None2;
            parameters = new ArrayList();
            ReceiptLines = new ArrayList();
            IsSecondScreenEnabled = false;
            PromotionApplied = false;
            pendingCode = "";
            barcodeText = "";
            lineCount = 0;
            reopenRefundAfterSave = false;
            ReceiptHeaderText = string.Empty;
            ReceiptFooterText = string.Empty;
            PrinterNameText = string.Empty;
            OrderNotes = string.Empty;
            ProgramLocation = "<p>Satýþ Kalemleri</p>";
            ModelCodeText = "FISDETAYGrid";
            ServerAddressText = string.Empty;
            NakitIade = false;
            Iademi = true;
            StockPriceTypeId = 0;
            elapsedTimer = new Stopwatch();
            BudgetId = 0;
            rootList = new dravoZo.RootList();
            PendingLineCount = 0;
            groupButtonCount = 0;
            itemSequence = 0;
            currencyId = 0;
            defaultCurrencyId = 0;
            DocumentTypeId = 0;
            itemId = 0;
            ScaleVersionText = string.Empty;
            TerminalCodeText = string.Empty;
            BranchCodeText = string.Empty;
            CashierNameText = "";
            ConfigDirectoryPath = string.Empty;
            CurrencyCodeText = string.Empty;
            cashierName = string.Empty;
            LastBarcode = string.Empty;
            TotalDisplayText = string.Empty;
            noteText = string.Empty;
            DeviceSerialText = string.Empty;
            documentNumber = string.Empty;
            taxNumber = string.Empty;
            CardMode = 1;
            IsProcessing = false;
            IsCustomerDisplayEnabled = false;
            HasStockQuantity = false;
            SecilenStockId = 0;
            SonOkutulanStokId = 0;
            SecilenBarcodeTypeId = 0;
            DosyaBekleyenPersonelSet = 0;
            Root = 0;
            ReceiptTypeId = 0;
            ActId = 0;
            Satis = true;
            FormLoaded = false;
            lookupQuery = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            MasterTableName = "";
            EvrakGrupKodu = "";
            SecilenMasaAciklama = "";
            pageTitle = "frmDataSelect";
            appTitle = "QRToolBar";
            YeniVeriAlindi = false;
            isEditing = false;
            Difference = 0;
            TextAmount = 0;
            LabelAmount = 0;
            IsKitchenModeEnabled = false;
            hasPendingDocument = false;
            isCustomerSelected = false;
            deletedRows = new ArrayList();
            ThreadDevam = true;
            ThreadPause = false;
            ThreadsBusy = false;
            UseMealDiscount = false;
            IsTimerBusy = false;
            retryCount = 0;
            logoPictureBox = new PictureBox();
            clearPictureBox = new PictureBox();
            ReceiptType = 0;
            // These three forms are created here, once for each main form, rather than when they
            // are first shown.
            ActForm = new frmActMain();
            imageForm = new frmImage();
            FRMMusteri = new frmMusteriEkrani();
            fetchWaitSeconds = 5;
            employeeId = 10;
            AcikHesapMusterisimi = false;
            isCardPayment = false;
            PendingGroup = string.Empty;
            fontCollection = new PrivateFontCollection();
            formsSection = new WindowsFormsSection();
            TotalLabel = new Label();
            isAddingItem = false;
            InGetKart = false;
            OnlyCash = false;
            isAddEmployeeLog = false;
            components = null;

            // This is a static setting, so it turns off the cross-thread check for every control
            // in the process, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            // InitializeComponent creates the designer controls, such as edtBarkod.
            // EmptyInitializer runs after it, so the controls already exist when it is called.
            InitializeComponent();
            EmptyInitializer();
        }

        #region Db Yedekleme

        public async System.Threading.Tasks.Task SyncDatabaseAsync()
        {
            await System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                }
                catch (Exception)
                {

                }
            });
        }

        #endregion

        /// <summary>
        /// The ref argument is replaced by a new instance, so whatever the caller's variable held
        /// before is dropped.
        /// </summary>
        private void CopySettingsTo(ref dravoZo dravoZoDemo)
        {
            dravoZoDemo = new dravoZo();
            // Initialize runs before any path is assigned. LoadSettings runs only after
            // ProgramPath, ReportPath and DefaultActId are set, so those values are in place when
            // settings load.
            dravoZoDemo.Initialize();
            dravoZoDemo.ProgramPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + @"\dalreRex";
            // ProgramPath drops "\dalreRex", but ReportPath keeps it. For "C:\App\dalreRex",
            // ProgramPath is "C:\App" and ReportPath is "C:\App\dalreRex\report".
            dravoZoDemo.ProgramPath = SrvLib.ProgramPath.Replace(@"\dalreRex", "");
            dravoZoDemo.ReportPath = SrvLib.ProgramPath + @"\report";
            dravoZoDemo.DefaultActId = SrvLib.DefaultActId;
            dravoZoDemo.LoadSettings();
            // HideHataMessage is set after LoadSettings, so any value LoadSettings gave it is
            // overwritten with true.
            dravoZoDemo.HideHataMessage = true;
        }   
        
        /// <summary>
        /// ORs one extra extended style bit into the window's creation parameters and keeps all the
        /// base flags.
        /// </summary>
        protected override CreateParams CreateParams{get { var cp = base.CreateParams; cp.ExStyle = cp.ExStyle | 33554432; return cp; }}

        protected override void OnLoad(EventArgs e)
        {
            // Calling base first raises the Load event before the decorations below are added. The
            // empty catch lets the form finish loading even if a decoration step throws.
            base.OnLoad(e);
            try
            {
                ControlPainter.SetRoundedShadowWithBorder(edtBarkod, 2, 2, Color.FromArgb(120, Color.Black), Color.Black, 0.5f);

                // The button is 20 px wide and 5 px shorter than the box. With a client width of
                // 200, it sits at x = 200 - 20 - 5 = 175, y = 3.
                clearPictureBox.Size = new Size(20, edtBarkod.ClientSize.Height - 5);
                clearPictureBox.Location = new Point(edtBarkod.ClientSize.Width - clearPictureBox.Width - 5, 3);
                clearPictureBox.Cursor = Cursors.Default;

                if (iconImageList.Images.Count > 0)
                    clearPictureBox.Image = iconImageList.Images[1];

                clearPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                // Clicking the clear button calls the same handler used for the barcode box's key
                // events.
                clearPictureBox.Click += OnBarcodeKeyDown;
                // Adding the picture box as a child of edtBarkod draws it on top of the text area.
                edtBarkod.Controls.Add(clearPictureBox);

                // Handle is read only while the box is not disposed. The button width goes into
                // the high 16 bits of the last argument, so a width of 20 gives 20 << 16 =
                // 1310720.
                if (!edtBarkod.IsDisposed)
                    SendMessage(edtBarkod.Handle, 211, new IntPtr(2), new IntPtr(clearPictureBox.Width << 16));

                ControlPainter.SetRoundedShadowWithBorder(clearPictureBox, 3, 0, Color.FromArgb(120, Color.Black), Color.Black, 1f);

                // ----------------------
                // ControlPainter : ÖDEME TUTARI YAZISI
                // ----------------------
                ControlPainter.SetRoundedShadowWithBorder(amountLabel, 1, 50, Color.FromArgb(120, Color.Black), Color.Black, 1f);
            }
            catch { }
        }

        public void StokResimRefresh()
        {
            // Walks every row of dtFisDetay. A row is updated only when its STOK_ID has an image
            // and the table has an IsResim column.
            for (int i = 0; i < dtFisDetay.Rows.Count; i++)
            {
                bool stokResim = LoadProductImage(SrvLib.ToInt(dtFisDetay.Rows[i]["STOK_ID"])) != null;
                // A row with no image keeps its current IsResim value, because it is skipped
                // rather than cleared.
                if (!stokResim)
                    continue;

                bool isResim = dtFisDetay.Columns.Contains("IsResim");
                if (!isResim)
                    continue;

                // The image is loaded a second time here and turned into bytes for the IsResim
                // cell.
                dtFisDetay.Rows[i]["IsResim"] = imageToByteArray(LoadProductImage(SrvLib.ToInt(dtFisDetay.Rows[i]["STOK_ID"])));
            }
        }
    }
}
