/*
 * Holds application-wide state for a point-of-sale client: settings flags, session values,
 * database connections, shared forms and Win32 interop declarations. It also saves and restores
 * grid column layouts and gives grids a shared right-click menu. Both layout methods use one JSON
 * file under ProgramPath. Its outer key joins the grid name, its Tag text and langid, so each grid
 * keeps a separate layout per tag and language. A grid joins the menu through
 * AttachContextMenuToGrid. A right click then records that grid in ContextGrid, and the menu's
 * single item passes that recorded grid to gridDesigner.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using FastReport;
using dalreRex;
using bralaFen;
using POS.Controls;
using Newtonsoft.Json;
using Ionic.Zip;
using PrireRio;
using Ionic.Zip;
using System.Drawing.Text;
using System.Management;
using System.Security.Policy;
using System.Data.SQLite;
using PluginSys;
using System.Windows.Forms.Design.Behavior;
using FastReport;

public partial class dravoZo
{
    #region Field

    private StreamReader SettingsReader;
    private Report PrintReport2;

    public DateTime LastTime;
    public ClsMessageString msg = new ClsMessageString();

    public System.Windows.Forms.TextBox ActiveControl;
    public SqlConnection dbGlobal;
    public SqlConnection dbConnectCont;

    public DataTable dtPStopCause;
    public DataTable dtShift;

    private DataAccess.IntegrationReport database = new DataAccess.IntegrationReport();
    public DataTable dsTemp;
    public double ServerSnFarki;

    public List<IadeItems> IadeItemList = new List<IadeItems>();



    /// <summary>
    /// Declared volatile, so a write made on one thread is seen by reads on other threads without
    /// taking a lock.
    /// </summary>
    public volatile bool InEntegrasyonSendRecord = false;

    private bool IsInitialized = false;

    public int ProjeEkranWidth;
    public int ProjeEkranHeight;
    public int OdealPrinSize;

    public string ProbilSerialNo;
    public bool ExpiredLicence;

    public ContextMenuStrip globalContextMenu = new ContextMenuStrip();

    #endregion Field

    #region CompanySettings


    public bool KantinUygulamasi;
    public bool KasaMusteriGostergesi;
    public string FisPortu;
    public string FaturaPortu;
    public string FisKopyaPortu;
    public string FisAdresPortu;
    public string cekmeceportu;
    public bool Kurekrani;
    public bool DegisenAl;
    public bool AraTolamCekmeceAc;
    public bool ToplamTutarSatisYap;
    public bool SatirSilinmesin;
    public bool IadeOnlyReceipt;
    public bool ActSelectEFis;
    public bool UseSaveNumarator;
    public bool VAutoSalesEndSendTo;

    public int YazdirmaSecimi;
    public bool TeraziDaraliKullan;
    public bool KartOkuyucuVar;
    public int OdealCihazTipi;
    public bool inYazarKasaFisi;
    public bool KasaBelgeSorma;
    public string edtYazarKasaPortu;
    public string IniYazarKasaModel;
    public double YazarKasaFislimiti;
    public bool CariBakiGoster;
    public bool TeraziEkraniAcilsin;
    public bool EIslemler;
    public bool EFis;
    public string OdealEmail;
    public string OdealPasswod;
    public string OdealVkn;
    public string OdealCihazSicil;
    public string OdealApiBaseUrl;
    public bool SaveLastBelge;
    /// <summary>
    /// Both period bounds default to the moment this instance is constructed, not to the start of a
    /// day.
    /// </summary>
    public DateTime StartPeriod = DateTime.Now;
    public DateTime EndPeriod = DateTime.Now;
    public VirtualKeyboardForm virtualKeyboard;
    public bool YazarKaseBelgeSor;
    public bool YazarKasaSorEvet;

    public string langid;
    public bool TurkceKarakterKaldir;
    public bool TumFiyatlariGetirFiyatgor;
    public bool EBelgeKdvDahilKes;
    public bool EfisOnayEkraniGelsin;

    public bool UseVeriFoneP400;
    public bool UseEntegratorOdeAl;
    public bool UseOdeal;
    public bool UseDigitalSlip;
    public bool SlipPrintOnPos;
    public bool OdelAlEnamReceiptImage;
    public string AppFont;

    #endregion CompanySettings

    #region lastUsedToken

    public string TerminalPass;
    public string TdsProgramPath;

    #endregion lastUsedToken

    #region AppSettings

    /// <summary>
    /// Both paths end with a backslash, so callers append bare file names; the grid layout file is
    /// built this way from ProgramPath.
    /// </summary>
    public string ReportPath = Application.StartupPath + "\\REPORT\\";
    public string ProgramPath = Application.StartupPath + "\\PROGRAM\\";

    public bool VardiyaliCalis;
    public bool SiparisButonuKullan;
    public bool SesKullan;
    public bool StokAc;
    public bool FisUsbCekmeceVar;
    public bool chkyazKapat;
    public bool OdealGrupluYaz;
    public bool OdealIadeYaz;
    public string PortBilgiText;
    public string BilgiBasBitText;

    #region Odeme Ekranı Şablon

    public int[] ComboBoxOrder;
    public int[] KeysOrder;
    public string VMiktarCarpan;
    /// <summary>
    /// These are the AnimateWindow dwFlags bits and are meant to be ORed together, e.g. AW_SLIDE |
    /// AW_HOR_POSITIVE gives 0x40001, a left-to-right slide.
    /// </summary>
    public int AW_HOR_POSITIVE = 0x1;
    public int AW_HOR_NEGATIVE = 0x2;
    public int AW_VER_POSITIVE = 0x4;
    public int AW_VER_NEGATIVE = 0x8;
    public int AW_CENTER = 0x10;
    public int AW_HIDE = 0x10000;
    public int AW_ACTIVATE = 0x20000;
    public int AW_SLIDE = 0x40000;
    public int AW_BLEND = 0x80000;

    // Variables
    public string VeriFonePort;
    public double MiktarBolen;
    public dalreRex.PaymentSystems.VerifoneD10.ConnectionType VeriFoneConnectionType;

    private StreamReader LicenceReader;
    private System.Drawing.Font DisplayFont;
    private StreamReader AuxReader;

    #endregion Odeme Ekranı Şablon

    #endregion AppSettings

    #region TumFormlar

    public WarningDialog WarningForm;
    public frmArama FRMArama;
    public frmSplash FRMSplash;
    /// <summary>
    /// These are created with the instance rather than on demand; MainBSN starts hidden.
    /// </summary>
    public dravafenSplash FRMProgress = new dravafenSplash();

    public trxButtonSetNumber MainBSN = new trxButtonSetNumber { Visible = false };
    public Button VKlavye;
    #endregion TumFormlar

    public string SystemDoviz;
    public StreamWriter WriteIniFile;
    //Version and licence

    public string AppName = string.Empty;

    #region Common Setting
    public DataView myDataView;
    #endregion Common Setting


    #region Session

    //Online db
    public int DefaultActId;
    public int ImalatMaliyetTipi;
    public int EmployeeId;
    public int UserId;
    public int SubeId;
    public int StockGradeUpdate;

    public string SubeNo;
    public string SubeAdi;
    public string EmployeeName;
    public string GostergeTipi;
    public string TeraziModel;
    #endregion Session

    #region UserSettinggirisson

    public bool UserAdminmi;

    public bool OnlineCalis;
    public bool StokYazicilariniKullan;
    public bool faturatoptankdv;
    public bool miktardanfiyatbul;
    public bool VeriResimAlma;
    public bool OtoVeriGonder;
    public bool bilgifisikopyayazsin;
    public bool HideHataMessage;
    public bool RDACalis;


    public bool InTusTakimi;
    public bool LotluIslem;
    public bool BrimeraSystem;
    public bool Online;
    public bool EvraklardaHareketOlusturma;
    public bool isACTNOFromBarkod;
    public bool yksatistablosunaverigonder;

    public string BarcodeActChar;

    public string MikBarBolen;
    public string CihazAciklama;

    public string exprevReceiptTypeId;

    public string DefaultAccId;
    public string SqlConnectionString;
    public string ServerName;
    public string AlertServerName;
    public string MikBarBas;

    public string Deviceid;

    public string ReklamImagePath;
    public string ftpip;
    public string ftpuser;
    public string ftppass;
    public string DatabaseName;
    public string Sqluser;
    public string Sqlpass;
    public int UserDepotId;
    public int Companyid;

    public int Vcashid;
    public int Vbankidpos;
    public int Vdepotid;
    public int Cperiodid;

    public string yaziciPortNo;
    public string MusteriKoduBaslangic;

    public int etiketRef;

    public int DefaultStockPriceTypeId;

    public int RooteSetAct;
    public int RooteSetDay;
    public int RootDay;

    public bool ServerConnect;
    public bool Demo;

    public bool UseWinPrint;

    public string isLogoBakiye;
    public string LogoSQLServerName;
    public string LogoSQLDatabase;
    public string LogoSQLUser;
    public string LogoSQLpass;
    public string LogoSQLSirket;
    public string LogoSQLDonem;

    public string BagliEvrak;
    public string GetRota;
    public string TamEkranWinMobile;
    public string PingKullan;
    public string UrunGruplariniKaldir;
    public string OflinePath;
    public string LokasyonCihalari;
    public string isOnlineSayim;

    public string isFaturaButonGoster;
    public string isPaketSilButonGoster;
    public string HelpFilePath;
    #endregion UserSetting

    #region Order

    public DateTime ServerZaman;
    public DateTime VardiyaBaslangic;
    public DateTime VardiyaBitis;

    #endregion Order

    public bool TeraziliSatis;
    public bool ServerZamanAldi = false;

    #region ReceiptHeapSetting

    public DataTable dsInvPayBankail;
    public DataTable dsInvPayBank;
    public bool FiyatTipiKullan;

    #endregion ReceiptHeapSetting

    public bool KartOkutManuel;
    private DataTable TempDataTable;
    private DataTable currentTable;

    #region Tekli Sipariş
    public string BETransTable;
    public int QTYSELECT;
    public int BarkodFiyaTipi;
    public double QTYSELECTQTY;
    public double BarkodFiyat;
    public string TekUser;
    public string TekPass;
    #endregion Tekli Sipariş

    #region CekmeceActi
    public string chkFisUsb;
    public string chkFatUsb;
    #endregion CekmeceActi

    #region XumanPayment
    /// <summary>
    /// These are inputs for CTL_CODE; with METHOD_BUFFERED and FILE_ANY_ACCESS both zero, only the
    /// device type and function bits remain in the result.
    /// </summary>
    public const uint FILE_DEVICE_HAL = 257u;
    public const uint METHOD_BUFFERED = 0u;
    public const uint FILE_ANY_ACCESS = 0u;
    /// <summary>
    /// This method creates an io like control code.
    /// </summary>
    /// <param name="DeviceType">Device types which are supported by your ecr.</param>
    /// <param name="Function">Function, which is called from driver. Please see the ecrio documentation.</param>
    /// <param name="Method">Method, which is used. Please see the ecrio documentation.</param>
    /// <param name="Access">Access rules. Please see the ecrio documentation.</param>
    public uint CTL_CODE(
     uint DeviceType,
     uint Function,
     uint Method,
     uint Access
    )
    {
        // Packs the four parts into one code: device type from bit 16 up, access at bits 14–15,
        // function at bits 2–13 and method at bits 0–1. For example, FILE_DEVICE_HAL (257),
        // function 1, method 0 and access 0 give 257<<16 | 1<<2 = 0x01010004. Nothing is masked,
        // so a value wider than its field spills into the next field.
        return ((DeviceType << 16)
                                | (Access << 14)
                                | (Function << 2)
                                | Method);
    }
    #endregion

    [DllImport("user32.dll")]
    private static extern bool LockWindowUpdate(IntPtr hWndLock);

    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    private static extern int AnimateWindow(IntPtr hwand, int dwTime, int dwFlags);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

    /// <summary>
    /// DllImport resolves the library lazily, so coredll is only looked up when one of these two
    /// functions is first called.
    /// </summary>
    [DllImport("coredll")]
    private static extern uint GetSystemPowerStatusEx(SYSTEM_POWER_STATUS_EX pStatus, bool fUpdate);

    [DllImport("coredll")]
    private static extern uint GetSystemPowerStatusEx2(SYSTEM_POWER_STATUS_EX2 pStatus, uint dwLen, bool fUpdate);


    //AnimateWindow animasyonlu animasyonsuz açma

    public void KontrolAnim(IntPtr hwand, int dwTime, int dwFlags)
    {
        // The return value of AnimateWindow is discarded. dwTime is in milliseconds and dwFlags is
        // a combination of the AW_ fields.
        AnimateWindow(hwand, dwTime, dwFlags);
    }

    /// <summary>
    /// Holds the grid last right-clicked. RightClickCheck_MouseUp sets it and OnDesignGridClicked
    /// reads it. It stays null until the first right click on an attached grid.
    /// </summary>
    private DataGridView ContextGrid;

    private RootList rootList = new RootList();

    #region ZAMAN AYARLA

    /// <summary>
    /// The Win32 call expects the time in UTC. SetLastError lets a caller read the error through
    /// Marshal.GetLastWin32Error after a false return.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern bool SetSystemTime([In] ref SYSTEMTIME st);

    #endregion ZAMAN AYARLA

    #region Dizindeki File get

    /// <summary>
    /// Returns null, not an empty array, when the folder is missing. Otherwise it runs one search
    /// per '|'-separated pattern and joins the results in pattern order. For example, "*.frx|*.xml"
    /// runs two searches, and a file matching both patterns is listed twice.
    /// </summary>
    public string[] getFiles(string SourceFolder, string Filter, System.IO.SearchOption searchOption)
    {
        if (!Directory.Exists(SourceFolder))
            return null;

        // ArrayList will hold all file names

        ArrayList alFiles = new ArrayList();

        // Create an array of filter string
        string[] MultipleFilters = Filter.Split('|');

        // for each filter find mathes
        foreach (string FileFilter in MultipleFilters)
        {
            Array.ForEach(Directory.GetFiles(SourceFolder, FileFilter, searchOption), delegate(string s) { alFiles.Add(s); });
        }
        // returns string array of relevant file names

        return (string[])alFiles.ToArray(typeof(string));
    }

    public int _completedTables;
    private List<Control> ControlList;
    private string GridSettingsPath;
    private string GridSettingsKey;
    public bool HasTrans_;
    public SqlTransaction VTransaction;
    #endregion Dizindeki File get

    public EntegrasyonParamInfo EntParamInfo = new EntegrasyonParamInfo();

    public bool EntegrasyonSendRecordToServerSucces;

    public PrivateFontCollection private_fonts;
    /// <summary>
    /// Readonly, so the object used as a lock cannot be swapped out while threads hold it.
    /// </summary>
    public readonly object Lockx = new object();

    #region Grid lerin görünümünü kaydetme, yeniden yükleme

    /// <summary>
    /// Does nothing until some attached grid has been right-clicked.
    /// </summary>
    private void OnDesignGridClicked(object sender, EventArgs e)
    {
        if (ContextGrid != null)
        {
            gridDesigner(ContextGrid, this);
        }
    }

    /// <summary>
    /// Restores a layout saved by WriteGridViewSetting. It looks up the outer key, then the grid
    /// name inside it, and applies width, header text, display order and visibility to each
    /// matching column. A missing file, a null parse or either missing key leaves the grid
    /// untouched.
    /// </summary>
    public void ReadDataGridViewSetting(DataGridView dgv)
    {
        Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>> settings = new Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>>();

        string SettingPath = ProgramPath + "GridViewSetting.JSON";

        // string.Concat treats a null Tag as empty. For example, name "dgvSales", Tag 2 and langid
        // "en" give "dgvSales2en", which must match the key WriteGridViewSetting builds.
        string jsonSettings = string.Concat(dgv.Name, dgv.Tag?.ToString(), langid);
        if (!System.IO.File.Exists(SettingPath))
        {
            return;
        }
        else
        {
            string json = System.IO.File.ReadAllText(SettingPath);
            settings = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>>>(json);
        }

        // JsonConvert returns null for an empty file or the literal null, so this check comes
        // before any key lookup.
        if (settings == null)
            return;

        if (!settings.ContainsKey(jsonSettings))
            return;

        List<Dictionary<string, object>> cols;

        if (!settings[jsonSettings].ContainsKey(dgv.Name))
            return;
        else
            cols = settings[jsonSettings][dgv.Name];

        string key;
        foreach (Dictionary<string, object> t in cols)
        {
            // The five entry keys come from the same GetString numbers the writer uses. An entry
            // lacking one of them throws KeyNotFoundException. Saved columns that no longer exist
            // on the grid are skipped.
            key = t[GetString(318)].ToString();

            if (!dgv.Columns.Contains(key))
                continue;

            dgv.Columns[key].Width = Convert.ToInt32(t[GetString(330)]);

            dgv.Columns[key].HeaderText = t[GetString(344)].ToString();

            // The saved position is capped at the last valid index. For example, a saved 7 on a
            // five-column grid becomes 4, which keeps the DisplayIndex setter from receiving an
            // index past the end.
            dgv.Columns[key].DisplayIndex = Math.Min(Convert.ToInt32(t[GetString(368)]), dgv.Columns.Count - 1);

            dgv.Columns[key].Visible = Convert.ToBoolean(t[GetString(396)]);
        }
    }

    #region Grid lerin görünümünü kaydetme, yeniden yükleme
    /// <summary>
    /// Reads the whole file first so layouts of other grids survive. It then replaces only this
    /// grid's column list and rewrites the full file as indented JSON. A file that parses to null
    /// is treated as empty.
    /// </summary>
    public void WriteGridViewSetting(DataGridView dgv)
    {
        Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>> settings;

        string SettingPath = ProgramPath + "GridViewSetting.JSON";

        if (System.IO.File.Exists(SettingPath))
        {
            string json = System.IO.File.ReadAllText(SettingPath);

            settings = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>>>(json);

            if (settings == null)
                settings = new Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>>();

        }
        else
        {
            settings = new Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>>();
        }

        string jsonSettings = string.Concat(dgv.Name, dgv.Tag?.ToString(), langid);

        if (!settings.ContainsKey(jsonSettings))
        {
            // A first save under a new name, tag and language creates the inner dictionary before
            // the grid name is assigned below.
            settings[jsonSettings] = new Dictionary<string, List<Dictionary<string, object>>>();
        }

        List<Dictionary<string, object>> cols = new List<Dictionary<string, object>>();

        var colCount = dgv.Columns.Count;

        // Records every column in collection order, hidden ones included. The reader restores
        // order through DisplayIndex, not through list position.
        for (int i = 0; i < colCount; i++)
        {
            Dictionary<string, object> diCol = new Dictionary<string, object>() {
               { GetString(318), dgv.Columns[i].Name },
               { GetString(330), dgv.Columns[i].Width },
               { GetString(344), dgv.Columns[i].HeaderText },
               { GetString(368), dgv.Columns[i].DisplayIndex },
               { GetString(396), dgv.Columns[i].Visible }
            };


            cols.Add(diCol);
        }

        // Replaces any earlier list for this grid outright, so columns removed since the last save
        // drop out of the file.
        settings[jsonSettings][dgv.Name] = cols;

        string json_serialized = Newtonsoft.Json.JsonConvert.SerializeObject(settings, Newtonsoft.Json.Formatting.Indented);

        // Overwrites the file in one call. Two grids saving at the same moment could each read the
        // file before either writes.
        System.IO.File.WriteAllText(SettingPath, json_serialized);
    }
    #endregion Grid lerin görünümünü kaydetme, yeniden yükleme
    /// <summary>
    /// Points the grid at the shared menu and hooks its mouse-down. Each call adds another handler,
    /// so attaching the same grid twice runs the recording step twice per click, with the same
    /// result.
    /// </summary>
    public void AttachContextMenuToGrid(DataGridView dgv)
    {
        // The shared menu is built only while it has no items.
        if (globalContextMenu.Items.Count == 0)
            BuildGridContextMenu();

        dgv.ContextMenuStrip = globalContextMenu;
        // Mouse-down fires before the menu opens, so ContextGrid already names this grid by the
        // time the designer item can be clicked.
        dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(RightClickCheck_MouseUp);


    }
    #endregion Grid lerin görünümünü kaydetme, yeniden yükleme

    /// <summary>
    /// A right click records the grid, so the designer item of the shared menu opens for it.
    /// </summary>
    private void RightClickCheck_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Left and middle clicks leave ContextGrid pointing at the previously right-clicked grid.
        if (e.Button == System.Windows.Forms.MouseButtons.Right)
        {
            // The cast holds because this handler is only wired to DataGridView instances in
            // AttachContextMenuToGrid.
            ContextGrid = (DataGridView)sender;
        }
    }

    /// <summary>
    /// Replaces the empty strip created at field initialisation with a new one holding a single
    /// item, whose text comes from GetString(236). AttachContextMenuToGrid calls this before
    /// assigning the menu, so every grid gets the populated instance.
    /// </summary>
    private void BuildGridContextMenu()
    {
        {
            globalContextMenu = new System.Windows.Forms.ContextMenuStrip();

            ToolStripMenuItem designItem = new System.Windows.Forms.ToolStripMenuItem(GetString(236));
            // The item opens the designer for whichever grid was last recorded, not for the grid
            // the menu was first attached to.
            designItem.Click += new EventHandler(OnDesignGridClicked);

            globalContextMenu.Items.Add(designItem);
        }
    }
}
