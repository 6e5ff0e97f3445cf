/*
 * Declares the state of the Windows Forms form frmMainSys: device and payment objects from the
 * YazarKasaDll and dalreRex.PaymentSystems.Pavo libraries, ADO.NET DataTable and DataView holders,
 * plain flags, counters and text buffers, two worker Thread references with volatile control
 * flags, child form references, and the many controls a designer-style layout hangs on the form.
 * None of these fields has an initializer, so each starts at its CLR default (null for references,
 * false for bools, 0 for numbers and enums, DateTime.MinValue for dates) until some method of the
 * partial class assigns it. Any code that reads them must run after that assignment. Four native
 * functions, three from user32 and one from gdi32, are imported for locking window redraw,
 * reparenting windows, copying pixels and sending window messages.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO.Ports;
using System.Management;
using System.Media;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using FastReport;
using FastReport.Utils;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using NJFLib.Controls;
using POS.Controls;
using PopCalc.Library;
using RJCodeAdvance.RJControls;
using dalreRex.Controls;
using dalreRex.PaymentSystems;
using dalreRex.PaymentSystems.Pavo;
using YazarKasaDll;
using TableLayoutPanel = System.Windows.Forms.TableLayoutPanel;
using Timer = System.Windows.Forms.Timer;

namespace dalreRex;

public partial class frmMainSys : Form
{
	/// <summary>
	/// Starts as null; a lock statement on it before it is assigned throws ArgumentNullException,
	/// so whatever assigns it must run before any code locks on it.
	/// </summary>
	private object syncLock;

	private float fontSize;

	/// <summary>
	/// Public, so other forms can reach the Pavo payment object through the form instance; it stays
	/// null until assigned.
	/// </summary>
	public PavoProcess Pavo;

	/// <summary>
	/// An enum field defaults to the member whose value is 0, so until it is set it reads as that
	/// member of YazarKasaModelEnum.
	/// </summary>
	public YazarKasaModelEnum YazarKasaModel;

	/// <summary>
	/// ArrayList holds elements as object, so every read needs a cast and any value type stored in
	/// it is boxed.
	/// </summary>
	private ArrayList parameters;

	private ArrayList ReceiptLines;

	/// <summary>
	/// The money-like values below are double, so sums such as 0.1 + 0.2 give 0.30000000000000004;
	/// compare them with rounding or a tolerance, not with ==.
	/// </summary>
	public double bakiye;

	public double gunlimit;

	public double gunharcama;

	/// <summary>
	/// Three separate public fields of the same type; they may point at three instances or share
	/// one, and that depends only on how they are assigned.
	/// </summary>
	public dravoZo SrvLib;

	public dravoZo SrvLibAl;

	public dravoZo SrvLibGonder;

	private bool IsSecondScreenEnabled;

	private bool isSaleClosed;

	private bool IsOptionBEnabled;

	private string pendingCode;

	private string barcodeText;

	private int lineCount;

	private bool IsOptionCEnabled;

	private string ReceiptHeaderText;

	private string ReceiptFooterText;

	private string PrinterNameText;

	private string OrderNotes;

	private string ProgramLocation;

	private string ModelCodeText;

	private string ServerAddressText;

	public bool DetayDegisti;

	public bool NakitIade;

	public bool Iademi;

	public int StockPriceTypeId;

	private Stopwatch elapsedTimer;

	public int BudgetId;

	/// <summary>
	/// Typed by the nested RootList type declared inside dravoZo.
	/// </summary>
	private dravoZo.RootList rootList;

	private int PendingLineCount;

	private int groupButtonCount;

	private int itemSequence;

	private int currencyId;

	private int defaultCurrencyId;

	private int DocumentTypeId;

	private int itemId;

	/// <summary>
	/// Public and writable; YAZARKASA below reads this field on every access, so replacing the
	/// object here is seen through both names.
	/// </summary>
	public YazarKasa CashRegister;

	/// <summary>
	/// Expression-bodied, read-only alias: it has no setter, so the register object can only be
	/// replaced through CashRegister.
	/// </summary>
	public YazarKasa YAZARKASA => CashRegister;

	private string ScaleVersionText;

	private string TerminalCodeText;

	private string BranchCodeText;

	private string CashierNameText;

	private string ConfigDirectoryPath;

	private string CurrencyCodeText;

	private string cashierName;

	private string LastBarcode;

	private string TotalDisplayText;

	private string noteText;

	private string DeviceSerialText;

	private string documentNumber;

	private string taxNumber;

	private int CardMode;

	private bool hasPendingChanges;

	private bool IsProcessing;

	private bool IsPressed;

	private bool IsLocked;

	private bool IsCardReaderEnabled;

	private bool IsCustomerDisplayEnabled;

	private bool HasStockQuantity;

	private int DragOffsetX;

	private int DragOffsetY;

	public int SecilenStockId;

	public int SonOkutulanStokId;

	public int SecilenBarcodeTypeId;

	public int DosyaBekleyenPersonelSet;

	public int Root;

	public int ReceiptTypeId;

	public int ActId;

	/// <summary>
	/// Until assigned this holds DateTime.MinValue, so any elapsed-time check against DateTime.Now
	/// sees a very large gap the first time.
	/// </summary>
	private DateTime lastCustomerRefresh;

	/// <summary>
	/// A DataView filters and sorts an underlying DataTable without copying its rows, so changes to
	/// that table show through the view.
	/// </summary>
	public DataView myDataView;

	public bool Satis;

	public bool FormLoaded;

	/// <summary>
	/// DataRow references stay tied to their table; a row that has been removed from its table
	/// reports RowState Detached.
	/// </summary>
	private DataRow currentDetailRow;

	public DataRow drBaslik;

	private DataTable DiscountTable;

	private DataTable vatTable;

	private DataTable ActSummaryTable;

	private DataTable paymentTable;

	private DataTable HeaderTable;

	/// <summary>
	/// Public tables, so other forms can read and change their rows directly.
	/// </summary>
	public DataTable dtFisDetay;

	public DataTable dtIadeFisDetay;

	public DataTable dtMenuEkle;

	private frmStokKartiAc stockCardForm;

	private frmMainSysNakit paymentForm;

	private frmIslemRapor reportForm;

	private frmSpecSecim specForm;

	private frmFiyat PriceForm;

	private frmPersonelSecimi employeePicker;

	private frmTeraziOlcum ScaleForm;

	private string lookupQuery;

	public string MasterTableName;

	public string EvrakGrupKodu;

	public string SecilenMasaAciklama;

	private string pageTitle;

	private string appTitle;

	public bool YeniVeriAlindi;

	public bool isEditing;

	private double Difference;

	private double TextAmount;

	private double LabelAmount;

	private int ScreenModeIndex;

	private bool IsAutoStartEnabled;

	private bool IsKitchenModeEnabled;

	private bool hasPendingDocument;

	private bool isCustomerSelected;

	/// <summary>
	/// Public untyped list; readers must cast each element back to whatever type was added.
	/// </summary>
	public ArrayList deletedRows;

	/// <summary>
	/// volatile makes each read see the latest write from another thread, but a read-then-write
	/// sequence on these flags is still not atomic.
	/// </summary>
	public volatile bool ThreadDevam;

	public volatile bool ThreadPause;

	/// <summary>
	/// Thread references stay null until a thread is created, and a started Thread cannot be
	/// started again; a new Thread object is needed each time.
	/// </summary>
	public Thread th1;

	public Thread th2;

	public volatile bool ThreadsBusy;

	/// <summary>
	/// Both properties return the same ThreadsBusy flag, so they always agree and cannot report th1
	/// and th2 separately.
	/// </summary>
	public bool Thread1Runnig => ThreadsBusy;

	public bool Thread2Runnig => ThreadsBusy;

	private int ClickY;

	private int ClickX;

	private bool UseMealDiscount;

	private bool IsTimerBusy;

	private int retryCount;

	private PictureBox logoPictureBox;

	private PictureBox clearPictureBox;

	public int ReceiptType;

	private frmActMain ActForm;

	private frmImage imageForm;

	public frmMusteriEkrani FRMMusteri;

	private frmSenkronizasyon syncForm;

	private int fetchWaitSeconds;

	private int employeeId;

	public bool AcikHesapMusterisimi;

	private bool isCardPayment;

	private string PendingGroup;

	/// <summary>
	/// DialogResult defaults to DialogResult.None (value 0) until a dialog result is stored.
	/// </summary>
	public DialogResult PromosyonDilalogSoruc;

	/// <summary>
	/// PrivateFontCollection loads fonts from files or memory for this process only; it is
	/// IDisposable and its fonts stay usable only while it lives.
	/// </summary>
	private PrivateFontCollection fontCollection;

	private WindowsFormsSection formsSection;

	private Label TotalLabel;

	private bool isAddingItem;

	public bool InGetKart;

	public bool OnlyCash;

	public bool isAddEmployeeLog;

	/// <summary>
	/// Designer-style container; components added to it are disposed together when the container is
	/// disposed.
	/// </summary>
	private IContainer components;

	private OptimizedIconButton btnNewSale;

	private OptimizedIconButton btnCancelSale;

	private OptimizedIconButton ItemIconButton;

	private Panel leftPanel;

	private Panel rightPanel2;

	private TextBox LineTextBox;

	private TextBox ProductNameTextBox;

	private TextBox ProductCodeTextBox;

	private TextBox UnitPriceTextBox;

	private CheckBox checkBox01;

	private ComboBox comboBox01;

	private TextBox ActCodeTextBox;

	private ComboBox ReceiptTypeCombo;

	private TextBox ExtraTextBox1;

	private TextBox ExtraTextBox2;

	private TextBox ExtraTextBox3;

	private TextBox ExtraTextBox4;

	private TextBox textBox10;

	private Panel itemPanel;

	private FlowLayoutPanel buttonFlowPanel;

	private FlowLayoutPanel rightPanel;

	private PictureBox CardSizePicture;

	private Panel ContentPanel;

	private Label summaryLabel;

	private OptimizedIconButton toolbarButton04;

	private Panel footerPanel;

	private Label footerLabel;

	/// <summary>
	/// Written with the full namespace, like the Timer alias, so it is the Windows Forms timer,
	/// whose Tick handler runs on the UI thread.
	/// </summary>
	private System.Windows.Forms.Timer refreshTimer;

	private CheckBox autoPrintCheckBox;

	/// <summary>
	/// SerialPort raises DataReceived on a thread-pool thread, so handlers must marshal back to the
	/// UI thread before touching controls.
	/// </summary>
	private SerialPort serialPort;

	private OptimizedIconButton toolbarButton05;

	private Panel loadingPanel;

	private Panel panel01;

	private OptimizedIconButton lineButton;

	private OptimizedIconButton toolbarButton07;

	private Panel panel02;

	private Panel totalsPanel;

	private ProgressBar level2Bar;

	private ProgressBar level1Bar;

	private OptimizedIconButton callerNumberButton;

	private OptimizedIconButton callerInfoButton;

	private Panel keyPanel01;

	private Panel keyPanel02;

	private OptimizedIconButton keyButton01;

	private OptimizedIconButton keyButton02;

	private OptimizedIconButton keyButton03;

	private OptimizedIconButton keyButton04;

	private OptimizedIconButton keyButton05;

	private OptimizedIconButton keyButton06;

	private OptimizedIconButton keyButton07;

	private OptimizedIconButton keyButton08;

	private OptimizedIconButton keyButton09;

	private OptimizedIconButton keyButton10;

	private OptimizedIconButton keyButton11;

	private OptimizedIconButton keyButton12;

	private OptimizedIconButton keyButton13;

	private OptimizedIconButton keyButton14;

	private OptimizedIconButton keyButton15;

	private OptimizedIconButton keyButton16;

	private OptimizedIconButton keyButton17;

	private OptimizedIconButton keyButton18;

	private OptimizedIconButton keyButton19;

	private OptimizedIconButton keyButton20;

	private OptimizedIconButton keyButton21;

	private OptimizedIconButton keyButton22;

	private OptimizedIconButton keyButton23;

	private OptimizedIconButton keyButton24;

	private OptimizedIconButton keyButton25;

	private OptimizedIconButton keyButton26;

	private Panel keyPanel03;

	private OptimizedIconButton keyButton27;

	private ContextMenuStrip gridContextMenu;

	private ImageList iconImageList;

	private Panel overlayPanel;

	private ToolStripSeparator contextSeparator;

	private ToolStripMenuItem contextDeleteItem;

	private ToolStripMenuItem contextEditItem;

	private OptimizedIconButton addItemButton;

	private OptimizedIconButton removeItemButton;

	private OptimizedIconButton printReceiptButton;

	public OptimizedIconButton btnPersonel;

	public OptimizedIconButton btnVeresiye;

	public OptimizedIconButton btnPuanKullan;

	public OptimizedIconButton btnIade;

	public OptimizedIconButton btnFiyatDegistir;

	public OptimizedIconButton btnAskidakiler;

	public OptimizedIconButton btnFiyatGor;

	public OptimizedIconButton btnAskiyaAl;

	public OptimizedIconButton btnNakit;

	public OptimizedIconButton btnPesin;

	public OptimizedIconButton btnKKarti;

	private OptimizedIconButton keyButton31;

	private OptimizedIconButton keyButton32;

	private OptimizedIconButton keyButton33;

	private OptimizedIconButton keyButton34;

	private OptimizedIconButton keyButton35;

	private OptimizedIconButton keyButton36;

	private OptimizedIconButton keyButton37;

	private OptimizedIconButton keyButton38;

	private OptimizedIconButton keyButton39;

	private OptimizedIconButton keyButton40;

	private OptimizedIconButton keyButton41;

	private OptimizedIconButton keyButton42;

	private OptimizedIconButton keyButton43;

	private Panel bottomPanel;

	public OptimizedIconButton btndcagir;

	public OptimizedIconButton HoldButton;

	public OptimizedIconButton btnTekrar;

	public OptimizedIconButton btnStokSil;

	public OptimizedIconButton btnVazgec;

	private OptimizedIconButton keyButton44;

	private TextBox searchTextBox;

	private Label MessageLabel;

	/// <summary>
	/// The layout panels below use the custom DobuleBufferTableTayoutPanel type from the project's
	/// control namespaces.
	/// </summary>
	private DobuleBufferTableTayoutPanel tableLayoutPanel01;

	private DobuleBufferTableTayoutPanel RowLayoutPanel;

	private DobuleBufferTableTayoutPanel tableLayoutPanel03;

	private Panel ActionPanel;

	private DobuleBufferTableTayoutPanel SummaryPanel;

	private Label RatioLabel;

	private Label AverageLabel;

	private Label ShareLabel;

	private Label ReceiptCountLabel;

	private Label DiscountLabel;

	private Label TaxLabel2;

	private Panel sidePanel;

	private DobuleBufferTableTayoutPanel tableLayoutPanel05;

	public OptimizedIconButton btnYemekCeki;

	public OptimizedIconButton btnAraToplam;

	private OptimizedIconButton keyButton45;

	private OptimizedIconButton cancelSaleButton;

	private TextBox NetTextBox;

	private TextBox TaxTextBox;

	private OptimizedIconButton paymentButton;

	private TextBox textBox11;

	private ToolStripMenuItem contextMenuItem01;

	private Panel progressPanel;

	private CollapsibleSplitter splitter;

	private Label splitterLabel;

	private OptimizedIconButton keyButton48;

	private OptimizedIconButton keyButton49;

	private OptimizedIconButton saveButton;

	private OptimizedIconButton keyButton51;

	private OptimizedIconButton syncButton;

	private OptimizedIconButton closeButton;

	private OptimizedIconButton keyButton54;

	private Label label01;

	private Label DateLabel;

	private Label CashierLabel;

	public TextBox DiscountTextBox;

	private Label WeightResultLabel;

	private ToolStripMenuItem contextMenuItem02;

	private SplitContainer mainSplitter;

	private OptimizedIconButton reportButton;

	private ToolStripMenuItem contextMenuItem03;

	private OptimizedIconButton keyButton56;

	private Panel footerHostPanel;

	private Label StatusLabel;

	private Label amountLabel02;

	public Label edtbruttoplam;

	public Label edtindirim;

	private Label amountLabel;

	private Panel quantityPanel;

	private Panel discountPanel;

	private Panel imagePanel;

	private PictureBox scalePictureBox;

	public TextBox edtMiktar;

	private Panel unitPanel;

	private Label unitLabel01;

	private Label PriceLabel;

	private Label unitLabel03;

	private Label TaxLabel;

	private Label unitLabel05;

	private Label unitLabel06;

	private Label ItemLabel;

	private Label QuantityLabel;

	private Label label02;

	private TableLayoutPanel infoTableLayout;

	private Panel DetailPanel;

	private Label FileCountLabel;

	private Label iconLabel;

	public Label edtCariAdi;

	private Label customerLabel03;

	/// <summary>
	/// Public grid, so other forms can read and change its rows and columns directly.
	/// </summary>
	public DataGridView dgSatis;

	private DataGridViewTextBoxColumn gridColumnCode;

	private DataGridViewTextBoxColumn gridColumnName;

	private DataGridViewTextBoxColumn gridColumnQuantity;

	/// <summary>
	/// Clicks on button-column cells raise the grid's CellClick and CellContentClick events; the
	/// grid does not run a handler per column.
	/// </summary>
	private DataGridViewButtonColumn gridColumnEdit;

	private DataGridViewButtonColumn gridColumnDelete;

	private DataGridViewButtonColumn ButtonColumn;

	private DataGridViewTextBoxColumn TextColumn;

	private DataGridViewTextBoxColumn gridColumnAmount;

	private DataGridViewTextBoxColumn gridColumnDiscount;

	private DataGridViewTextBoxColumn gridColumnTax;

	/// <summary>
	/// Image columns show a default error image for cells whose value is null unless the column's
	/// DefaultCellStyle.NullValue is changed.
	/// </summary>
	private DataGridViewImageColumn gridColumnImage;

	private DataGridViewTextBoxColumn gridColumnUnit;

	private DataGridViewTextBoxColumn gridColumnStock;

	private DataGridViewTextBoxColumn gridColumnBarcode;

	private DataGridViewTextBoxColumn gridColumnNote;

	private DataGridViewTextBoxColumn gridColumnCategory;

	private DataGridViewTextBoxColumn gridColumnBrand;

	private DataGridViewTextBoxColumn gridColumnRowNo;

	private DataGridViewTextBoxColumn gridColumnTotal;

	private DataGridViewTextBoxColumn gridColumnSubtotal;

	private DataGridViewTextBoxColumn gridColumnCost;

	private DataGridViewTextBoxColumn gridColumnProfit;

	private TableLayoutPanel tableLayoutPanel06;

	private TableLayoutPanel buttonLayoutPanel;

	private TableLayoutPanel totalsLayoutPanel;

	/// <summary>
	/// Passing a window handle stops redraw of that window; passing IntPtr.Zero turns it back on.
	/// Only one window at a time can be locked, so a second lock fails while another window is
	/// locked.
	/// </summary>
	[DllImport("user32.dll")]
	private static extern bool LockWindowUpdate(IntPtr hWndLock);

	/// <summary>
	/// Makes hWndChild a child of hWndNewParent. With SetLastError set, a failure returns
	/// IntPtr.Zero and Marshal.GetLastWin32Error gives the error code.
	/// </summary>
	[DllImport("user32.dll", SetLastError = true)]
	private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

	/// <summary>
	/// Copies a pixel rectangle from the source device context to the destination one; dwRop
	/// selects the raster operation, and false means the copy failed.
	/// </summary>
	[DllImport("gdi32.dll")]
	private static extern bool BitBlt(IntPtr hdc, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

	/// <summary>
	/// SendMessage is synchronous: it returns only after the target window procedure has handled
	/// the message, so calling it across threads can block the caller.
	/// </summary>
	[DllImport("user32.dll")]
	private static extern IntPtr SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

	/// <summary>
	/// The body is empty, so a call does nothing. NoInlining stops the JIT from folding the call
	/// away, so the method still shows as its own frame in stack traces.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void EmptyInitializer()
	{
	}
}
