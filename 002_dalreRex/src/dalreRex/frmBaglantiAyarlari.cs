/*
 * A Windows Forms dialog that holds a large set of control fields: tab pages, panels, layout
 * panels, text boxes, combo boxes, list boxes, numeric pickers, toggle switches, radio buttons,
 * buttons and one serial port. The constructor sets initload to true and then calls
 * InitializeComponent, which is where these controls are expected to be created. The form also
 * exposes two public fields, SrvLib and initload, for the code that creates it. SrvLib starts
 * null, and nothing here assigns it. loadLAngFile is public but has an empty body.
 */
namespace dalreRex
{
	public partial class frmBaglantiAyarlari : System.Windows.Forms.Form
	{
		/// <summary>
		/// Typed as plain object, so anything stored here must be cast back to its real type before
		/// use. As a private field it starts null, and the constructor does not set it.
		/// </summary>
		private object PendingTarget;

		/// <summary>
		/// Public and left null by the constructor, so a caller that needs it must assign it after
		/// creating the form. Code that reads it before that gets null.
		/// </summary>
		public dravoZo SrvLib;

		/// <summary>
		/// True from the first statement of the constructor onward, and nothing in this class sets
		/// it back to false. Because it is public, outside code can read it or clear it at any
		/// time.
		/// </summary>
		public bool initload;

		/// <summary>
		/// Starts null and only becomes non-null if InitializeComponent assigns a container to it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// This control field and every one below it are null until InitializeComponent runs. None
		/// of them may be touched in a field initializer or before that call in the constructor, or
		/// a NullReferenceException follows.
		/// </summary>
		private System.Windows.Forms.Panel panelMain;

		private System.Windows.Forms.Label labelHost;

		private System.Windows.Forms.TextBox textServer;

		private System.Windows.Forms.Label labelPort;

		private System.Windows.Forms.TextBox SqlUserBox;

		private System.Windows.Forms.Label labelTimeout;

		private System.Windows.Forms.TextBox DatabaseNameBox;

		private System.Windows.Forms.Label labelUser;

		private System.Windows.Forms.TextBox textUserName;

		private System.Windows.Forms.Label labelPassword;

		private System.Windows.Forms.TextBox DeviceIdBox;

		private System.Windows.Forms.TextBox textDatabase;

		private System.Windows.Forms.Label labelDatabase;

		private System.Windows.Forms.TextBox textInstance;

		private POS.Controls.OptimizedIconButton buttonTestConnection;

		/// <summary>
		/// A ComboBox reports SelectedIndex -1 and SelectedItem null when nothing is chosen. Code
		/// that reads this combo box or any other one in the form has to handle that case before
		/// casting or indexing.
		/// </summary>
		private System.Windows.Forms.ComboBox CompanyComboBox;

		private POS.Controls.OptimizedIconButton buttonSave;

		private POS.Controls.OptimizedIconButton buttonCancel;

		private POS.Controls.OptimizedIconButton buttonBrowse;

		/// <summary>
		/// A System.IO.Ports.SerialPort. Open throws UnauthorizedAccessException when the port is
		/// already held by another process and InvalidOperationException when this instance is
		/// already open, so code that opens it must expect both.
		/// </summary>
		private System.IO.Ports.SerialPort ComPort;

		/// <summary>
		/// The Ini-prefixed text boxes are IniPasswordBox, IniServerBox, IniFirstBox, IniThirdBox
		/// and IniFourthBox. The last one is declared far below the others, near the tax fields.
		/// </summary>
		private System.Windows.Forms.TextBox IniPasswordBox;

		private System.Windows.Forms.TextBox IniServerBox;

		private System.Windows.Forms.TextBox IniFirstBox;

		private System.Windows.Forms.Label labelBaudRate;

		private System.Windows.Forms.Label labelDataBits;

		private System.Windows.Forms.Label labelParity;

		private System.Windows.Forms.TextBox IniThirdBox;

		private System.Windows.Forms.Label labelFlowControl;

		private System.Windows.Forms.Label labelReadTimeout;

		private TabControlExtender tabExtender;

		/// <summary>
		/// A TabPage only becomes visible once it has been added to a TabControl's TabPages
		/// collection. The same applies to tabSerial, tabNetwork, tabPrinting, tabTax and tabAbout.
		/// </summary>
		private System.Windows.Forms.TabPage tabDatabase;

		private System.Windows.Forms.TabPage tabSerial;

		private System.Windows.Forms.TextBox AuxiliaryBox;

		private System.Windows.Forms.TextBox OptionalTextBox;

		private System.Windows.Forms.Panel panelGeneral;

		private System.Windows.Forms.Label labelGeneral;

		private System.Windows.Forms.Label labelGeneralInfo;

		private System.Windows.Forms.Label labelAutoStart;

		/// <summary>
		/// The numbered toggles are scattered through the field list, with FirstToggle here and
		/// SecondToggle, ThirdToggle, FourthToggle, FifthToggle and SixthToggle much further down.
		/// Their declaration order does not follow their numbering.
		/// </summary>
		private POS.Controls.CustomToggleSwitch FirstToggle;

		private POS.Controls.CustomToggleSwitch toggleAutoStart;

		private System.Windows.Forms.Panel panelPrinter;

		private System.Windows.Forms.Label labelPrinter;

		private System.Windows.Forms.TextBox textPrinterName;

		private System.Windows.Forms.Label labelCopies;

		/// <summary>
		/// Numeric settings such as copies arrive as TextBox strings. int.Parse on text like "2a"
		/// throws FormatException, while int.TryParse returns false and yields 0, so any conversion
		/// has to pick one of these behaviours.
		/// </summary>
		private System.Windows.Forms.TextBox textCopies;

		private System.Windows.Forms.Label labelPaperSize;

		private POS.Controls.CustomToggleSwitch toggleCutter;

		private POS.Controls.CustomToggleSwitch toggleDrawer;
		private POS.Controls.CustomToggleSwitch toggleBeep;

		private System.Windows.Forms.Panel panelCustomer;
		private System.Windows.Forms.Label labelCustomerDisplay;
		private System.Windows.Forms.TextBox filePathTextBox;
		private POS.Controls.OptimizedIconButton buttonCustomerTest;
		private POS.Controls.CustomToggleSwitch toggleCustomerEnabled;
		private POS.Controls.CustomToggleSwitch toggleCustomerLog;
		private System.Windows.Forms.TextBox textCustomerLine;
		private System.Windows.Forms.Label labelCustomerLine;
		private POS.Controls.CustomToggleSwitch toggleKitchen;
		private POS.Controls.CustomToggleSwitch toggleKitchenPrint;
		private System.Windows.Forms.Label labelTimeoutSeconds;
		/// <summary>
		/// NumericUpDown.Value is a decimal kept between Minimum and Maximum, which are 0 and 100
		/// unless changed. Reading it as a count needs a conversion such as
		/// (int)numericRetries.Value, and assigning 150 under the default range throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericRetries;
		private POS.Controls.CustomToggleSwitch toggleLogging;
		private POS.Controls.CustomToggleSwitch toggleVerbose;
		private POS.Controls.CustomToggleSwitch toggleSecure;
		private POS.Controls.CustomToggleSwitch useDefaultToggle;
		private System.Windows.Forms.TextBox defaultValueTextBox;
		private POS.Controls.CustomToggleSwitch toggleBackup;
		private System.Windows.Forms.Label labelBackupPath;
		private POS.Controls.CustomToggleSwitch toggleAutoUpdate;
		private POS.Controls.CustomToggleSwitch toggleNotify;
		private POS.Controls.CustomToggleSwitch registryToggle;

		/// <summary>
		/// The same decimal type and range rule apply here and to numericFontSize and
		/// numericReceiptCopies.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericLimit;

		private System.Windows.Forms.Label labelLimit;

		private System.Windows.Forms.Panel panelNetwork;

		private System.Windows.Forms.Label labelIpAddress;

		private System.Windows.Forms.TextBox textIpAddress;

		private System.Windows.Forms.Label labelSubnet;

		private System.Windows.Forms.TextBox folderPathTextBox;
		/// <summary>
		/// A plain Windows Forms Button, as are buttonPaymentTest and buttonSecurityTest, while the
		/// other buttons in the form are OptimizedIconButton. Code written for OptimizedIconButton
		/// cannot take these three, because a plain Button is not that type.
		/// </summary>
		private System.Windows.Forms.Button buttonScan;

		private System.Windows.Forms.TabPage tabNetwork;

		private System.Windows.Forms.Panel panelLanguage;

		private System.Windows.Forms.Label labelLanguage;

		private System.Windows.Forms.TextBox detailTextBox;

		private System.Windows.Forms.Label labelLanguageName;

		private System.Windows.Forms.TextBox textLanguageName;

		private System.Windows.Forms.Label labelLocale;

		private System.Windows.Forms.TextBox textLocale;

		private System.Windows.Forms.Label labelTheme;

		private System.Windows.Forms.Label labelFontSize;

		private System.Windows.Forms.NumericUpDown numericFontSize;

		private System.Windows.Forms.Label labelZoom;

		private System.Windows.Forms.TextBox textZoom;

		private System.Windows.Forms.Label labelCurrency;

		private System.Windows.Forms.ComboBox modeComboBox2;

		private POS.Controls.CustomToggleSwitch toggleRightToLeft;

		private POS.Controls.OptimizedIconButton buttonLanguageAdd;
		private POS.Controls.OptimizedIconButton buttonLanguageRemove;
		private System.Windows.Forms.Panel panelTheme;
		private POS.Controls.OptimizedIconButton buttonThemeApply;
		private POS.Controls.OptimizedIconButton buttonThemeReset;
		private System.Windows.Forms.TabPage tabPrinting;
		private POS.Controls.OptimizedIconButton buttonPrintTest;

		private POS.Controls.OptimizedIconButton buttonPrintSetup;

		private System.Windows.Forms.ComboBox comboPaperFormat;

		private System.Windows.Forms.TextBox textPrintHeader;

		private System.Windows.Forms.Label labelPrintHeader;

		/// <summary>
		/// HostBox, PortBox, TimeoutBox and UserBox are separate controls from hostTextBox,
		/// portTextBox and timeoutTextBox declared further down. Each name refers to its own
		/// control, so a change meant for one set does not reach the other.
		/// </summary>
		private System.Windows.Forms.TextBox HostBox;

		private System.Windows.Forms.Label labelPrintFooter;

		private POS.Controls.CustomToggleSwitch toggleAutoPrint;

		private System.Windows.Forms.TextBox textMargin;

		private System.Windows.Forms.TextBox PortBox;

		private System.Windows.Forms.Label labelMargin;

		private System.Windows.Forms.TextBox TimeoutBox;

		private System.Windows.Forms.Label labelFontName;

		/// <summary>
		/// C# names are case-sensitive, so SecondToggle here and secondToggle further down are two
		/// distinct fields.
		/// </summary>
		private POS.Controls.CustomToggleSwitch SecondToggle;

		private POS.Controls.CustomToggleSwitch ThirdToggle;

		private System.Windows.Forms.TextBox ExtraTextBoxC;

		private System.Windows.Forms.Label labelPrinterModel;

		private System.Windows.Forms.Label statusLabel;

		/// <summary>
		/// A ListBox reports SelectedIndex -1 and SelectedItem null when no row is selected. The
		/// same holds for itemListBox below.
		/// </summary>
		private System.Windows.Forms.ListBox portListBox;

		private POS.Controls.OptimizedIconButton buttonPrinterRefresh;

		private System.Windows.Forms.Label labelPorts;

		private System.Windows.Forms.Label labelQueue;

		private System.Windows.Forms.TextBox UserBox;

		private System.Windows.Forms.Label labelTimeoutMs;

		private System.Windows.Forms.Label labelRetry;

		private System.Windows.Forms.Label labelCharset;

		private System.Windows.Forms.TextBox textCharset;

		private System.Windows.Forms.TextBox textTerminalId;

		private System.Windows.Forms.TextBox ProgramPathBox;

		private System.Windows.Forms.TextBox PingTextBox;

		private System.Windows.Forms.Label labelTerminalId;

		private System.Windows.Forms.Label labelMerchantId;

		private System.Windows.Forms.Label labelBranch;

		private System.Windows.Forms.Label labelRegister;

		private System.Windows.Forms.ComboBox PeriodComboBox;

		private System.Windows.Forms.Label labelCashier;

		private System.Windows.Forms.Label labelShift;

		private POS.Controls.CustomToggleSwitch toggleShiftClose;

		private System.Windows.Forms.TextBox textShiftName;

		private System.Windows.Forms.ComboBox comboShift;

		private System.Windows.Forms.Label labelReceipt;

		private System.Windows.Forms.Label labelReceiptFooter;

		private POS.Controls.OptimizedIconButton buttonReceiptPreview;
		private POS.Controls.TBLayoutDoubleBuffer layoutReceipt;
		private POS.Controls.CustomToggleSwitch toggleReceiptLogo;
		private POS.Controls.CustomToggleSwitch toggleReceiptQr;
		private POS.Controls.CustomToggleSwitch toggleReceiptCut;
		private POS.Controls.CustomToggleSwitch toggleReceiptPrint;
		private System.Windows.Forms.Panel panelReceipt;

		private System.Windows.Forms.NumericUpDown numericReceiptCopies;

		private System.Windows.Forms.Label labelReceiptCopies;

		private System.Windows.Forms.TextBox globalFolderTextBox;

		private POS.Controls.CustomToggleSwitch toggleReceiptAuto;

		private POS.Controls.OptimizedIconButton buttonReceiptReset;

		private System.Windows.Forms.ComboBox comboReceiptTemplate;

		private System.Windows.Forms.Label labelReceiptTemplate;

		private POS.Controls.CustomToggleSwitch toggleReceiptTemplate;

		private System.Windows.Forms.ComboBox BranchComboBox;

		private POS.Controls.CustomToggleSwitch toggleTaxEnabled;

		private POS.Controls.CustomToggleSwitch toggleTaxIncluded;

		private System.Windows.Forms.TextBox IniFourthBox;

		private System.Windows.Forms.Label labelTaxRate;

		private System.Windows.Forms.Label labelTaxNumber;

		private System.Windows.Forms.TextBox textTaxNumber;

		private System.Windows.Forms.Panel panelTax;
		private System.Windows.Forms.TabPage tabTax;

		/// <summary>
		/// portComboBox and driveComboBox are separate from baudComboBox, modeComboBox and
		/// modeComboBox2. Each keeps its own selection, so reading one never reflects a choice made
		/// in another.
		/// </summary>
		private System.Windows.Forms.ComboBox portComboBox;
		private System.Windows.Forms.ComboBox driveComboBox;

		private POS.Controls.OptimizedIconButton buttonDiscountAdd;

		private POS.Controls.OptimizedIconButton buttonDiscountRemove;

		private System.Windows.Forms.Label labelDiscount;

		private System.Windows.Forms.Label labelRounding;

		private System.Windows.Forms.TextBox DeviceCodeBox;

		private System.Windows.Forms.Label labelDiscountValue;

		private POS.Controls.CustomToggleSwitch toggleDiscount;

		private POS.Controls.CustomToggleSwitch toggleRounding;

		private POS.Controls.CustomToggleSwitch toggleCashDrawer;

		private POS.Controls.CustomToggleSwitch FourthToggle;

		private POS.Controls.CustomToggleSwitch toggleCashPayment;

		private POS.Controls.CustomToggleSwitch toggleVoucher;
		private POS.Controls.CustomToggleSwitch PingToggle;
		private POS.Controls.CustomToggleSwitch toggleGiftCard;

		private System.Windows.Forms.TextBox ExtraTextBoxD;

		private System.Windows.Forms.Label labelGiftCardPrefix;

		private POS.Controls.CustomToggleSwitch toggleTip;

		private POS.Controls.CustomToggleSwitch enableSyncToggle;

		private System.Windows.Forms.Panel panelPayment;

		private POS.Controls.CustomToggleSwitch FifthToggle;

		private POS.Controls.CustomToggleSwitch toggleOnlinePayment;

		private POS.Controls.CustomToggleSwitch toggleRefund;

		private System.Windows.Forms.ComboBox comboPaymentMode;

		private System.Windows.Forms.Label labelPaymentMode;

		private System.Windows.Forms.Button buttonPaymentTest;

		private System.Windows.Forms.Panel panelSecurity;

		private POS.Controls.CustomToggleSwitch toggleLockScreen;

		private System.Windows.Forms.Label labelPin;

		private System.Windows.Forms.Label labelSecurityLevel;

		private POS.Controls.CustomToggleSwitch toggleRequireLogin;

		private System.Windows.Forms.TextBox textPin;

		private System.Windows.Forms.Label labelSessionTimeout;

		private POS.Controls.CustomToggleSwitch SixthToggle;

		private POS.Controls.CustomToggleSwitch toggleTwoFactor;

		private System.Windows.Forms.ComboBox comboAuthMethod;

		private System.Windows.Forms.Label labelAuthMethod;

		private POS.Controls.CustomToggleSwitch toggleRemember;

		private POS.Controls.CustomToggleSwitch toggleAutoLogout;

		private POS.Controls.CustomToggleSwitch toggleLockOnIdle;

		private System.Windows.Forms.Button buttonSecurityTest;

		private System.Windows.Forms.ListBox itemListBox;

		private POS.Controls.CustomToggleSwitch toggleAdminOnly;

		private System.Windows.Forms.TabPage tabAbout;

		private POS.Controls.CustomToggleSwitch enableToggle;

		private System.Windows.Forms.Label labelVersion;

		private System.Windows.Forms.TextBox valueTextBox;

		/// <summary>
		/// enabledRadioButton and disabledRadioButton come from RJCodeAdvance.RJControls rather
		/// than System.Windows.Forms. Their checked state is read through that library's type.
		/// </summary>
		private RJCodeAdvance.RJControls.RJRadioButton enabledRadioButton;

		private RJCodeAdvance.RJControls.RJRadioButton disabledRadioButton;

		private System.Windows.Forms.Label labelRadio;

		private POS.Controls.OptimizedIconButton buttonAboutLink;

		private POS.Controls.OptimizedIconButton buttonAboutCheck;

		private POS.Controls.CustomToggleSwitch toggleAboutBeta;
		private POS.Controls.CustomToggleSwitch sliderToggle;
		/// <summary>
		/// Distinct from SecondToggle above despite the similar name. sliderToggle, declared just
		/// before it, is also a CustomToggleSwitch.
		/// </summary>
		private POS.Controls.CustomToggleSwitch secondToggle;

		private POS.Controls.CustomToggleSwitch toggleAboutCrash;

		private POS.Controls.CustomToggleSwitch toggleAboutAnalytics;

		private POS.Controls.CustomToggleSwitch toggleAboutNotify;

		private POS.Controls.CustomToggleSwitch toggleAboutAutoSave;

		private System.Windows.Forms.Label configLabel;

		private System.Windows.Forms.TextBox nameTextBox;

		private System.Windows.Forms.Label labelLicenseKeyHint;

		private System.Windows.Forms.TextBox hostTextBox;

		private System.Windows.Forms.Label labelLicenseOwner;

		private System.Windows.Forms.TextBox portTextBox;

		private POS.Controls.CustomToggleSwitch autoConnectToggle;
		private System.Windows.Forms.Label labelLicenseType;
		private System.Windows.Forms.TextBox timeoutTextBox;

		private System.Windows.Forms.Label labelLicenseStatus;

		private System.Windows.Forms.ComboBox baudComboBox;

		private System.Windows.Forms.Label hostLabel;

		private System.Windows.Forms.TextBox retryTextBox;

		private POS.Controls.CustomToggleSwitch logToggle;

		private System.Windows.Forms.Label labelLicenseAuto;

		/// <summary>
		/// Not the same control as modeComboBox2 declared earlier. Both exist side by side, so code
		/// must name the one it means.
		/// </summary>
		private System.Windows.Forms.ComboBox modeComboBox;

		private System.Windows.Forms.Label labelLicenseLanguage;

		private System.Windows.Forms.ComboBox comboLicenseRegion;

		private System.Windows.Forms.Label labelLicenseRegion;

		private POS.Controls.TBLayoutDoubleBuffer leftLayoutPanel;

		private POS.Controls.TBLayoutDoubleBuffer layoutPrinter;
		private POS.Controls.TBLayoutDoubleBuffer layoutCustomer;

		private System.Windows.Forms.Panel panelLicense;

		private System.Windows.Forms.Panel panelAbout;

		private System.Windows.Forms.Label labelAboutTitle;

		private System.Windows.Forms.Panel panelFooter;

		private POS.Controls.TBLayoutDoubleBuffer layoutNetwork;

		private POS.Controls.TBLayoutDoubleBuffer layoutLanguage;

		private POS.Controls.TBLayoutDoubleBuffer layoutTheme;

		private POS.Controls.TBLayoutDoubleBuffer rightLayoutPanel;

		private POS.Controls.TBLayoutDoubleBuffer layoutFooter;

		private System.Windows.Forms.Label labelFooter;

		/// <summary>
		/// The only plain TableLayoutPanel in the form. The other layout fields use
		/// POS.Controls.TBLayoutDoubleBuffer, so members that belong only to that type are not
		/// available here.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tableMain;

		private POS.Controls.CustomToggleSwitch debugToggle;

		private System.Windows.Forms.Panel panelButtons;

		/// <summary>
		/// sendToggle and dataToggle close the field list. Like every control above them, they are
		/// null until InitializeComponent runs.
		/// </summary>
		private POS.Controls.CustomToggleSwitch sendToggle;
		private POS.Controls.CustomToggleSwitch dataToggle;

		/// <summary>
		/// NoInlining stops the JIT from inlining the constructor, so it keeps its own frame in
		/// stack traces. Construction has two steps: first initload is raised, then the controls
		/// are set up.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public frmBaglantiAyarlari()
		{
			// Assigned before InitializeComponent, so any code that runs while the controls are
			// being created reads initload as true. It is still true after the constructor
			// returns.
			this.initload = true;
			// Must come after the initload assignment. Until this call returns, the control fields
			// declared above are still null.
			this.InitializeComponent();
		}

		/// <summary>
		/// Public with an empty body, so a call returns at once and changes no field or control.
		/// NoInlining still keeps it as a separate frame when it is called.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void loadLAngFile()
		{
		}
	}
}
