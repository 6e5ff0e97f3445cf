/*
 * Lays out a grid of icon buttons, each wired to its own click handler, plus a hidden panel
 * holding a date picker and read-only report grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FontAwesome.Sharp;
using POS.Controls;

namespace dalreRex
{
    public partial class frmIslemRapor : Form
    {
        /// <summary>
        /// Layout is suspended first and resumed last, so every setting applies together.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle6 = new DataGridViewCellStyle();
            this.menuLayout = new TableLayoutPanel();
            this.btnVirman = new OptimizedIconButton();
            this.currencyButton = new OptimizedIconButton();
            this.btnEntegrasyon = new OptimizedIconButton();
            this.historyButton = new OptimizedIconButton();
            this.btnRaporlar = new OptimizedIconButton();
            this.tagsButton = new OptimizedIconButton();
            this.fileButton = new OptimizedIconButton();
            this.trxGradientObject5 = new OptimizedIconButton();
            this.btnTahsilat = new OptimizedIconButton();
            this.btnStokAc = new OptimizedIconButton();
            this.btntediye = new OptimizedIconButton();
            this.exitButton = new OptimizedIconButton();
            this.btnterazidosyasiolustur = new OptimizedIconButton();
            this.otherButton = new OptimizedIconButton();
            this.trxGradientObject4 = new OptimizedIconButton();
            this.btnOlivettiMaliAyar = new OptimizedIconButton();
            this.olivettiServisUygulama = new OptimizedIconButton();
            this.gridColumn4 = new DataGridViewTextBoxColumn();
            this.gridColumn5 = new DataGridViewTextBoxColumn();
            this.gridColumn6 = new DataGridViewTextBoxColumn();
            this.contentPanel = new Panel();
            this.headerPanel = new Panel();
            this.datePicker = new DateTimePicker();
            this.refreshButton = new OptimizedIconButton();
            this.closePanelButton = new OptimizedIconButton();
            this.gridPanel = new Panel();
            this.reportGrid = new DataGridView();
            this.gridColumn1 = new DataGridViewTextBoxColumn();
            this.gridColumn2 = new DataGridViewTextBoxColumn();
            this.gridColumn3 = new DataGridViewTextBoxColumn();
            SuspendControlLayout(this.menuLayout);
            SuspendControlLayout(this.contentPanel);
            SuspendControlLayout(this.headerPanel);
            SuspendControlLayout(this.gridPanel);
            BeginComponentInit(this.reportGrid);
            SuspendControlUpdate(this);
            // 
            // menuLayout
            // 
            SetControlBackColor(this.menuLayout, GetSmokeBackColor());
            SetColumnCount(this.menuLayout, 6);
            AddColumnStyle(GetColumnStyles(this.menuLayout), new ColumnStyle(SizeType.Percent, 16.66667F));
            AddColumnStyle(GetColumnStyles(this.menuLayout), new ColumnStyle(SizeType.Percent, 16.66667F));
            AddColumnStyle(GetColumnStyles(this.menuLayout), new ColumnStyle(SizeType.Percent, 16.66667F));
            AddColumnStyle(GetColumnStyles(this.menuLayout), new ColumnStyle(SizeType.Percent, 16.66667F));
            AddColumnStyle(GetColumnStyles(this.menuLayout), new ColumnStyle(SizeType.Percent, 16.66667F));
            AddColumnStyle(GetColumnStyles(this.menuLayout), new ColumnStyle(SizeType.Percent, 16.66667F));
            AddControlToLayout(GetControls(this.menuLayout), this.btnVirman, 5, 1);
            AddControlToLayout(GetControls(this.menuLayout), this.currencyButton, 0, 2);
            AddControlToLayout(GetControls(this.menuLayout), this.btnEntegrasyon, 0, 0);
            AddControlToLayout(GetControls(this.menuLayout), this.historyButton, 0, 2);
            AddControlToLayout(GetControls(this.menuLayout), this.btnRaporlar, 1, 0);
            AddControlToLayout(GetControls(this.menuLayout), this.tagsButton, 2, 0);
            AddControlToLayout(GetControls(this.menuLayout), this.fileButton, 1, 2);
            AddControlToLayout(GetControls(this.menuLayout), this.trxGradientObject5, 3, 0);
            AddControlToLayout(GetControls(this.menuLayout), this.btnTahsilat, 0, 1);
            AddControlToLayout(GetControls(this.menuLayout), this.btnStokAc, 2, 1);
            AddControlToLayout(GetControls(this.menuLayout), this.btntediye, 1, 1);
            AddControlToLayout(GetControls(this.menuLayout), this.exitButton, 5, 0);
            AddControlToLayout(GetControls(this.menuLayout), this.btnterazidosyasiolustur, 4, 0);
            AddControlToLayout(GetControls(this.menuLayout), this.otherButton, 4, 1);
            AddControlToLayout(GetControls(this.menuLayout), this.trxGradientObject4, 3, 1);
            AddControlToLayout(GetControls(this.menuLayout), this.btnOlivettiMaliAyar, 3, 2);
            AddControlToLayout(GetControls(this.menuLayout), this.olivettiServisUygulama, 4, 2);
            SetControlDock(this.menuLayout, DockStyle.Fill);
            SetControlLocation(this.menuLayout, new Point(0, 0));
            SetControlName(this.menuLayout, GetLookupValue(149906));
            SetTableRowCount(this.menuLayout, 3);
            AddTableRowStyle(GetTableRowStyles(this.menuLayout), new RowStyle(SizeType.Percent, 33.33333F));
            AddTableRowStyle(GetTableRowStyles(this.menuLayout), new RowStyle(SizeType.Percent, 33.33333F));
            AddTableRowStyle(GetTableRowStyles(this.menuLayout), new RowStyle(SizeType.Percent, 33.33333F));
            SetControlSize(this.menuLayout, new Size(1024, 768));
            SetControlTabIndex(this.menuLayout, 44);
            // 
            // btnVirman
            // 
            SetControlBackColor(this.btnVirman, GetSmokeBackColor());
            SetButtonBackgroundColor(this.btnVirman, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.btnVirman, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.btnVirman, 6);
            SetButtonBorderSize(this.btnVirman, 1);
            SetButtonStyle(this.btnVirman, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.btnVirman, GetHandCursor());
            SetControlDock(this.btnVirman, DockStyle.Fill);
            SetControlFont(this.btnVirman, new Font((string)GetLookupValue(115966), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.btnVirman, GetWhiteColor());
            SetButtonHoverBackColor(this.btnVirman, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.btnVirman, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.btnVirman, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.btnVirman, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.btnVirman, (IconChar)58664);
            SetButtonIconColor(this.btnVirman, CreateColorFromRgb(192, 0, 0));
            SetButtonIconPosition(this.btnVirman, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.btnVirman, 48);
            SetButtonIconSpacing(this.btnVirman, 8);
            SetControlLocation(this.btnVirman, new Point(853, 259));
            SetControlName(this.btnVirman, GetLookupValue(188090));
            SetButtonPressedBackColor(this.btnVirman, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.btnVirman, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.btnVirman, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.btnVirman, new Size(168, 250));
            SetControlTabIndex(this.btnVirman, 45);
            SetControlText(this.btnVirman, GetLookupValue(188112));
            SetButtonTextColor(this.btnVirman, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.btnVirman, new EventHandler(btnVirman_Click));
            // 
            // currencyButton
            // 
            SetControlBackColor(this.currencyButton, GetSmokeBackColor());
            SetButtonBackgroundColor(this.currencyButton, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.currencyButton, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.currencyButton, 6);
            SetButtonBorderSize(this.currencyButton, 1);
            SetButtonStyle(this.currencyButton, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.currencyButton, GetHandCursor());
            SetControlDock(this.currencyButton, DockStyle.Fill);
            SetControlFont(this.currencyButton, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.currencyButton, GetDimGrayColor());
            SetButtonHoverBackColor(this.currencyButton, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.currencyButton, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.currencyButton, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.currencyButton, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.currencyButton, IconChar.EuroSign);
            SetButtonIconColor(this.currencyButton, GetTealColor());
            SetButtonIconPosition(this.currencyButton, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.currencyButton, 48);
            SetButtonIconSpacing(this.currencyButton, 8);
            SetControlLocation(this.currencyButton, new Point(3, 515));
            SetControlName(this.currencyButton, GetLookupValue(188166));
            SetButtonPressedBackColor(this.currencyButton, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.currencyButton, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.currencyButton, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.currencyButton, new Size(164, 250));
            SetControlTabIndex(this.currencyButton, 46);
            SetControlText(this.currencyButton, GetLookupValue(188198));
            SetButtonTextColor(this.currencyButton, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.currencyButton, new EventHandler(OpenCurrencyUpdate));
            // 
            // btnEntegrasyon
            // 
            SetControlBackColor(this.btnEntegrasyon, GetSmokeBackColor());
            SetButtonBackgroundColor(this.btnEntegrasyon, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.btnEntegrasyon, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.btnEntegrasyon, 6);
            SetButtonBorderSize(this.btnEntegrasyon, 1);
            SetButtonStyle(this.btnEntegrasyon, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.btnEntegrasyon, GetHandCursor());
            SetControlDock(this.btnEntegrasyon, DockStyle.Fill);
            SetControlFont(this.btnEntegrasyon, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.btnEntegrasyon, GetDimGrayColor());
            SetButtonHoverBackColor(this.btnEntegrasyon, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.btnEntegrasyon, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.btnEntegrasyon, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.btnEntegrasyon, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.btnEntegrasyon, IconChar.ArrowsRotate);
            SetButtonIconColor(this.btnEntegrasyon, CreateColorFromRgb(255, 128, 0));
            SetButtonIconPosition(this.btnEntegrasyon, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.btnEntegrasyon, 48);
            SetButtonIconSpacing(this.btnEntegrasyon, 8);
            SetControlLocation(this.btnEntegrasyon, new Point(3, 3));
            SetControlName(this.btnEntegrasyon, GetLookupValue(188228));
            SetButtonPressedBackColor(this.btnEntegrasyon, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.btnEntegrasyon, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.btnEntegrasyon, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.btnEntegrasyon, new Size(164, 250));
            SetControlTabIndex(this.btnEntegrasyon, 32);
            SetControlText(this.btnEntegrasyon, GetLookupValue(188260));
            SetButtonTextColor(this.btnEntegrasyon, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.btnEntegrasyon, new EventHandler(btnEntegrasyon_Click));
            // 
            // historyButton
            // 
            SetControlBackColor(this.historyButton, GetSmokeBackColor());
            SetButtonBackgroundColor(this.historyButton, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.historyButton, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.historyButton, 6);
            SetButtonBorderSize(this.historyButton, 1);
            SetButtonStyle(this.historyButton, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.historyButton, GetHandCursor());
            SetControlDock(this.historyButton, DockStyle.Fill);
            SetControlFont(this.historyButton, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.historyButton, GetDimGrayColor());
            SetButtonHoverBackColor(this.historyButton, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.historyButton, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.historyButton, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.historyButton, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.historyButton, IconChar.ClockRotateLeft);
            SetButtonIconColor(this.historyButton, CreateColorFromRgb(255, 192, 192));
            SetButtonIconPosition(this.historyButton, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.historyButton, 48);
            SetButtonIconSpacing(this.historyButton, 8);
            SetControlLocation(this.historyButton, new Point(173, 515));
            SetControlName(this.historyButton, GetLookupValue(169712));
            SetButtonPressedBackColor(this.historyButton, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.historyButton, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.historyButton, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.historyButton, new Size(164, 250));
            SetControlTabIndex(this.historyButton, 37);
            SetControlText(this.historyButton, GetLookupValue(188286));
            SetButtonTextColor(this.historyButton, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.historyButton, new EventHandler(historyButton_Click));
            // 
            // btnRaporlar
            // 
            SetControlBackColor(this.btnRaporlar, GetSmokeBackColor());
            SetButtonBackgroundColor(this.btnRaporlar, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.btnRaporlar, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.btnRaporlar, 6);
            SetButtonBorderSize(this.btnRaporlar, 1);
            SetButtonStyle(this.btnRaporlar, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.btnRaporlar, GetHandCursor());
            SetControlDock(this.btnRaporlar, DockStyle.Fill);
            SetControlFont(this.btnRaporlar, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.btnRaporlar, GetDimGrayColor());
            SetButtonHoverBackColor(this.btnRaporlar, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.btnRaporlar, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.btnRaporlar, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.btnRaporlar, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.btnRaporlar, (IconChar)57571);
            SetButtonIconColor(this.btnRaporlar, CreateColorFromRgb(0, 0, 64));
            SetButtonIconPosition(this.btnRaporlar, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.btnRaporlar, 48);
            SetButtonIconSpacing(this.btnRaporlar, 8);
            SetControlLocation(this.btnRaporlar, new Point(173, 3));
            SetControlName(this.btnRaporlar, GetLookupValue(188320));
            SetButtonPressedBackColor(this.btnRaporlar, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.btnRaporlar, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.btnRaporlar, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.btnRaporlar, new Size(164, 250));
            SetControlTabIndex(this.btnRaporlar, 31);
            SetControlText(this.btnRaporlar, GetLookupValue(188346));
            SetButtonTextColor(this.btnRaporlar, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.btnRaporlar, new EventHandler(btnRaporlar_Click));
            // 
            // tagsButton
            // 
            SetControlBackColor(this.tagsButton, GetSmokeBackColor());
            SetButtonBackgroundColor(this.tagsButton, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.tagsButton, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.tagsButton, 6);
            SetButtonBorderSize(this.tagsButton, 1);
            SetButtonStyle(this.tagsButton, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.tagsButton, GetHandCursor());
            SetControlDock(this.tagsButton, DockStyle.Fill);
            SetControlFont(this.tagsButton, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.tagsButton, GetDimGrayColor());
            SetButtonHoverBackColor(this.tagsButton, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.tagsButton, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.tagsButton, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.tagsButton, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.tagsButton, IconChar.Tags);
            SetButtonIconColor(this.tagsButton, CreateColorFromRgb(192, 0, 192));
            SetButtonIconPosition(this.tagsButton, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.tagsButton, 48);
            SetButtonIconSpacing(this.tagsButton, 8);
            SetControlLocation(this.tagsButton, new Point(343, 3));
            SetControlName(this.tagsButton, GetLookupValue(188366));
            SetButtonPressedBackColor(this.tagsButton, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.tagsButton, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.tagsButton, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.tagsButton, new Size(164, 250));
            SetControlTabIndex(this.tagsButton, 36);
            SetControlText(this.tagsButton, GetLookupValue(188388));
            SetButtonTextColor(this.tagsButton, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.tagsButton, new EventHandler(tagsButton_Click));
            // 
            // fileButton
            // 
            SetControlBackColor(this.fileButton, GetSmokeBackColor());
            SetButtonBackgroundColor(this.fileButton, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.fileButton, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.fileButton, 6);
            SetButtonBorderSize(this.fileButton, 1);
            SetButtonStyle(this.fileButton, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.fileButton, GetHandCursor());
            SetControlDock(this.fileButton, DockStyle.Fill);
            SetControlFont(this.fileButton, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.fileButton, GetDimGrayColor());
            SetButtonHoverBackColor(this.fileButton, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.fileButton, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.fileButton, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.fileButton, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.fileButton, IconChar.File);
            SetButtonIconColor(this.fileButton, CreateColorFromRgb(255, 128, 128));
            SetButtonIconPosition(this.fileButton, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.fileButton, 48);
            SetButtonIconSpacing(this.fileButton, 8);
            SetControlLocation(this.fileButton, new Point(343, 515));
            SetControlName(this.fileButton, GetLookupValue(188404));
            SetButtonPressedBackColor(this.fileButton, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.fileButton, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.fileButton, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.fileButton, new Size(164, 250));
            SetControlTabIndex(this.fileButton, 39);
            SetControlText(this.fileButton, GetLookupValue(188424));
            SetButtonTextColor(this.fileButton, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.fileButton, new EventHandler(fileButton_Click));
            // 
            // trxGradientObject5
            // 
            SetControlBackColor(this.trxGradientObject5, GetSmokeBackColor());
            SetButtonBackgroundColor(this.trxGradientObject5, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.trxGradientObject5, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.trxGradientObject5, 6);
            SetButtonBorderSize(this.trxGradientObject5, 1);
            SetButtonStyle(this.trxGradientObject5, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.trxGradientObject5, GetHandCursor());
            SetControlDock(this.trxGradientObject5, DockStyle.Fill);
            SetControlFont(this.trxGradientObject5, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.trxGradientObject5, GetDimGrayColor());
            SetButtonHoverBackColor(this.trxGradientObject5, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.trxGradientObject5, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.trxGradientObject5, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.trxGradientObject5, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.trxGradientObject5, (IconChar)57843);
            SetButtonIconColor(this.trxGradientObject5, GetNavyColor());
            SetButtonIconPosition(this.trxGradientObject5, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.trxGradientObject5, 48);
            SetButtonIconSpacing(this.trxGradientObject5, 8);
            SetControlLocation(this.trxGradientObject5, new Point(513, 3));
            SetControlName(this.trxGradientObject5, GetLookupValue(174766));
            SetButtonPressedBackColor(this.trxGradientObject5, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.trxGradientObject5, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.trxGradientObject5, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.trxGradientObject5, new Size(164, 250));
            SetControlTabIndex(this.trxGradientObject5, 42);
            SetControlText(this.trxGradientObject5, GetLookupValue(188438));
            SetButtonTextColor(this.trxGradientObject5, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.trxGradientObject5, new EventHandler(OpenCashCollection));
            // 
            // btnTahsilat
            // 
            SetControlBackColor(this.btnTahsilat, GetSmokeBackColor());
            SetButtonBackgroundColor(this.btnTahsilat, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.btnTahsilat, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.btnTahsilat, 6);
            SetButtonBorderSize(this.btnTahsilat, 1);
            SetButtonStyle(this.btnTahsilat, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.btnTahsilat, GetHandCursor());
            SetControlDock(this.btnTahsilat, DockStyle.Fill);
            SetControlFont(this.btnTahsilat, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.btnTahsilat, GetDimGrayColor());
            SetButtonHoverBackColor(this.btnTahsilat, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.btnTahsilat, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.btnTahsilat, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.btnTahsilat, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.btnTahsilat, IconChar.MoneyBill1Wave);
            SetButtonIconColor(this.btnTahsilat, CreateColorFromRgb(128, 128, 255));
            SetButtonIconPosition(this.btnTahsilat, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.btnTahsilat, 48);
            SetButtonIconSpacing(this.btnTahsilat, 8);
            SetControlLocation(this.btnTahsilat, new Point(3, 259));
            SetControlName(this.btnTahsilat, GetLookupValue(188474));
            SetButtonPressedBackColor(this.btnTahsilat, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.btnTahsilat, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.btnTahsilat, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.btnTahsilat, new Size(164, 250));
            SetControlTabIndex(this.btnTahsilat, 30);
            SetControlText(this.btnTahsilat, GetLookupValue(188500));
            SetButtonTextColor(this.btnTahsilat, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.btnTahsilat, new EventHandler(btnTahsilat_Click));
            // 
            // btnStokAc
            // 
            SetControlBackColor(this.btnStokAc, GetSmokeBackColor());
            SetButtonBackgroundColor(this.btnStokAc, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.btnStokAc, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.btnStokAc, 6);
            SetButtonBorderSize(this.btnStokAc, 1);
            SetButtonStyle(this.btnStokAc, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.btnStokAc, GetHandCursor());
            SetControlDock(this.btnStokAc, DockStyle.Fill);
            SetControlFont(this.btnStokAc, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.btnStokAc, GetDimGrayColor());
            SetButtonHoverBackColor(this.btnStokAc, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.btnStokAc, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.btnStokAc, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.btnStokAc, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.btnStokAc, IconChar.Paperclip);
            SetButtonIconColor(this.btnStokAc, GetOliveColor());
            SetButtonIconPosition(this.btnStokAc, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.btnStokAc, 48);
            SetButtonIconSpacing(this.btnStokAc, 8);
            SetControlLocation(this.btnStokAc, new Point(343, 259));
            SetControlName(this.btnStokAc, GetLookupValue(188520));
            SetButtonPressedBackColor(this.btnStokAc, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.btnStokAc, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.btnStokAc, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.btnStokAc, new Size(164, 250));
            SetControlTabIndex(this.btnStokAc, 40);
            SetControlText(this.btnStokAc, GetLookupValue(188542));
            SetButtonTextColor(this.btnStokAc, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.btnStokAc, new EventHandler(OpenStockCardForm));
            // 
            // btntediye
            // 
            SetControlBackColor(this.btntediye, GetSmokeBackColor());
            SetButtonBackgroundColor(this.btntediye, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.btntediye, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.btntediye, 6);
            SetButtonBorderSize(this.btntediye, 1);
            SetButtonStyle(this.btntediye, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.btntediye, GetHandCursor());
            SetControlDock(this.btntediye, DockStyle.Fill);
            SetControlFont(this.btntediye, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.btntediye, GetDimGrayColor());
            SetButtonHoverBackColor(this.btntediye, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.btntediye, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.btntediye, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.btntediye, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.btntediye, IconChar.MoneyBillWave);
            SetButtonIconColor(this.btntediye, CreateColorFromRgb(255, 128, 255));
            SetButtonIconPosition(this.btntediye, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.btntediye, 48);
            SetButtonIconSpacing(this.btntediye, 8);
            SetControlLocation(this.btntediye, new Point(173, 259));
            SetControlName(this.btntediye, GetLookupValue(188572));
            SetButtonPressedBackColor(this.btntediye, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.btntediye, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.btntediye, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.btntediye, new Size(164, 250));
            SetControlTabIndex(this.btntediye, 45);
            SetControlText(this.btntediye, GetLookupValue(188594));
            SetButtonTextColor(this.btntediye, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.btntediye, new EventHandler(PostCashCollection));
            // 
            // exitButton
            // 
            SetControlBackColor(this.exitButton, GetSmokeBackColor());
            SetButtonBackgroundColor(this.exitButton, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.exitButton, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.exitButton, 6);
            SetButtonBorderSize(this.exitButton, 1);
            SetButtonStyle(this.exitButton, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.exitButton, GetHandCursor());
            SetControlDock(this.exitButton, DockStyle.Fill);
            SetControlFont(this.exitButton, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.exitButton, GetDimGrayColor());
            SetButtonHoverBackColor(this.exitButton, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.exitButton, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.exitButton, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.exitButton, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.exitButton, IconChar.DoorClosed);
            SetButtonIconColor(this.exitButton, CreateColorFromRgb(217, 83, 79));
            SetButtonIconPosition(this.exitButton, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.exitButton, 48);
            SetButtonIconSpacing(this.exitButton, 8);
            SetControlLocation(this.exitButton, new Point(853, 3));
            SetControlName(this.exitButton, GetLookupValue(151502));
            SetButtonPressedBackColor(this.exitButton, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.exitButton, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.exitButton, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.exitButton, new Size(168, 250));
            SetControlTabIndex(this.exitButton, 29);
            SetControlText(this.exitButton, GetLookupValue(179962));
            SetButtonTextColor(this.exitButton, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.exitButton, new EventHandler(exitButton_Click));
            // 
            // btnterazidosyasiolustur
            // 
            SetControlBackColor(this.btnterazidosyasiolustur, GetSmokeBackColor());
            SetButtonBackgroundColor(this.btnterazidosyasiolustur, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.btnterazidosyasiolustur, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.btnterazidosyasiolustur, 6);
            SetButtonBorderSize(this.btnterazidosyasiolustur, 1);
            SetButtonStyle(this.btnterazidosyasiolustur, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.btnterazidosyasiolustur, GetHandCursor());
            SetControlDock(this.btnterazidosyasiolustur, DockStyle.Fill);
            SetControlFont(this.btnterazidosyasiolustur, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.btnterazidosyasiolustur, GetDimGrayColor());
            SetButtonHoverBackColor(this.btnterazidosyasiolustur, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.btnterazidosyasiolustur, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.btnterazidosyasiolustur, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.btnterazidosyasiolustur, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.btnterazidosyasiolustur, IconChar.ScaleBalanced);
            SetButtonIconColor(this.btnterazidosyasiolustur, CreateColorFromRgb(0, 192, 192));
            SetButtonIconPosition(this.btnterazidosyasiolustur, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.btnterazidosyasiolustur, 48);
            SetButtonIconSpacing(this.btnterazidosyasiolustur, 8);
            SetControlLocation(this.btnterazidosyasiolustur, new Point(683, 3));
            SetControlName(this.btnterazidosyasiolustur, GetLookupValue(188610));
            SetButtonPressedBackColor(this.btnterazidosyasiolustur, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.btnterazidosyasiolustur, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.btnterazidosyasiolustur, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.btnterazidosyasiolustur, new Size(164, 250));
            SetControlTabIndex(this.btnterazidosyasiolustur, 47);
            SetControlText(this.btnterazidosyasiolustur, GetLookupValue(188660));
            SetButtonTextColor(this.btnterazidosyasiolustur, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.btnterazidosyasiolustur, new EventHandler(btnterazidosyasiolustur_Click));
            // 
            // otherButton
            // 
            SetControlBackColor(this.otherButton, GetSmokeBackColor());
            SetButtonBackgroundColor(this.otherButton, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.otherButton, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.otherButton, 6);
            SetButtonBorderSize(this.otherButton, 1);
            SetButtonStyle(this.otherButton, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.otherButton, GetHandCursor());
            SetControlDock(this.otherButton, DockStyle.Fill);
            SetControlFont(this.otherButton, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.otherButton, GetDimGrayColor());
            SetButtonHoverBackColor(this.otherButton, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.otherButton, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.otherButton, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.otherButton, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.otherButton, (IconChar)57843);
            SetButtonIconColor(this.otherButton, GetMaroonColor());
            SetButtonIconPosition(this.otherButton, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.otherButton, 48);
            SetButtonIconSpacing(this.otherButton, 8);
            SetControlLocation(this.otherButton, new Point(683, 259));
            SetControlName(this.otherButton, GetLookupValue(182768));
            SetButtonPressedBackColor(this.otherButton, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.otherButton, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.otherButton, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.otherButton, new Size(164, 250));
            SetControlTabIndex(this.otherButton, 35);
            SetControlText(this.otherButton, GetLookupValue(188708));
            SetButtonTextColor(this.otherButton, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.otherButton, new EventHandler(otherButton_Click));
            // 
            // trxGradientObject4
            // 
            SetControlBackColor(this.trxGradientObject4, GetSmokeBackColor());
            SetButtonBackgroundColor(this.trxGradientObject4, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.trxGradientObject4, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.trxGradientObject4, 6);
            SetButtonBorderSize(this.trxGradientObject4, 1);
            SetButtonStyle(this.trxGradientObject4, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.trxGradientObject4, GetHandCursor());
            SetControlDock(this.trxGradientObject4, DockStyle.Fill);
            SetControlFont(this.trxGradientObject4, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.trxGradientObject4, GetDimGrayColor());
            SetButtonHoverBackColor(this.trxGradientObject4, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.trxGradientObject4, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.trxGradientObject4, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.trxGradientObject4, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.trxGradientObject4, IconChar.Receipt);
            SetButtonIconColor(this.trxGradientObject4, GetDarkSeaGreenColor());
            SetButtonIconPosition(this.trxGradientObject4, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.trxGradientObject4, 48);
            SetButtonIconSpacing(this.trxGradientObject4, 8);
            SetControlLocation(this.trxGradientObject4, new Point(513, 259));
            SetControlName(this.trxGradientObject4, GetLookupValue(174846));
            SetButtonPressedBackColor(this.trxGradientObject4, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.trxGradientObject4, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.trxGradientObject4, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.trxGradientObject4, new Size(164, 250));
            SetControlTabIndex(this.trxGradientObject4, 41);
            SetControlText(this.trxGradientObject4, GetLookupValue(188724));
            SetButtonTextColor(this.trxGradientObject4, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.trxGradientObject4, new EventHandler(trxGradientObject4_Click));
            // 
            // btnOlivettiMaliAyar
            // 
            SetControlBackColor(this.btnOlivettiMaliAyar, GetSmokeBackColor());
            SetButtonBackgroundColor(this.btnOlivettiMaliAyar, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.btnOlivettiMaliAyar, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.btnOlivettiMaliAyar, 6);
            SetButtonBorderSize(this.btnOlivettiMaliAyar, 1);
            SetButtonStyle(this.btnOlivettiMaliAyar, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.btnOlivettiMaliAyar, GetHandCursor());
            SetControlDock(this.btnOlivettiMaliAyar, DockStyle.Fill);
            SetControlFont(this.btnOlivettiMaliAyar, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.btnOlivettiMaliAyar, GetDimGrayColor());
            SetButtonHoverBackColor(this.btnOlivettiMaliAyar, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.btnOlivettiMaliAyar, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.btnOlivettiMaliAyar, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.btnOlivettiMaliAyar, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.btnOlivettiMaliAyar, (IconChar)57768);
            SetButtonIconColor(this.btnOlivettiMaliAyar, CreateColorFromRgb(102, 102, 102));
            SetButtonIconPosition(this.btnOlivettiMaliAyar, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.btnOlivettiMaliAyar, 48);
            SetButtonIconSpacing(this.btnOlivettiMaliAyar, 8);
            SetControlLocation(this.btnOlivettiMaliAyar, new Point(513, 515));
            SetControlName(this.btnOlivettiMaliAyar, GetLookupValue(188748));
            SetButtonPressedBackColor(this.btnOlivettiMaliAyar, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.btnOlivettiMaliAyar, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.btnOlivettiMaliAyar, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.btnOlivettiMaliAyar, new Size(164, 250));
            SetControlTabIndex(this.btnOlivettiMaliAyar, 43);
            SetControlText(this.btnOlivettiMaliAyar, GetLookupValue(188790));
            SetButtonTextColor(this.btnOlivettiMaliAyar, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.btnOlivettiMaliAyar, new EventHandler(ConfigurePrinter));
            // 
            // olivettiServisUygulama
            // 
            SetControlBackColor(this.olivettiServisUygulama, GetSmokeBackColor());
            SetButtonBackgroundColor(this.olivettiServisUygulama, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.olivettiServisUygulama, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.olivettiServisUygulama, 6);
            SetButtonBorderSize(this.olivettiServisUygulama, 1);
            SetButtonStyle(this.olivettiServisUygulama, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.olivettiServisUygulama, GetHandCursor());
            SetControlDock(this.olivettiServisUygulama, DockStyle.Fill);
            SetControlFont(this.olivettiServisUygulama, new Font((string)GetLookupValue(188128), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.olivettiServisUygulama, GetDimGrayColor());
            SetButtonHoverBackColor(this.olivettiServisUygulama, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.olivettiServisUygulama, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.olivettiServisUygulama, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.olivettiServisUygulama, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.olivettiServisUygulama, IconChar.Exclamation);
            SetButtonIconColor(this.olivettiServisUygulama, CreateColorFromRgb(102, 102, 102));
            SetButtonIconPosition(this.olivettiServisUygulama, OptimizedIconButton.IconPositionEnum.Top);
            SetButtonIconSize(this.olivettiServisUygulama, 48);
            SetButtonIconSpacing(this.olivettiServisUygulama, 8);
            SetControlLocation(this.olivettiServisUygulama, new Point(683, 515));
            SetControlName(this.olivettiServisUygulama, GetLookupValue(188824));
            SetButtonPressedBackColor(this.olivettiServisUygulama, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.olivettiServisUygulama, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.olivettiServisUygulama, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.olivettiServisUygulama, new Size(164, 250));
            SetControlTabIndex(this.olivettiServisUygulama, 44);
            SetControlText(this.olivettiServisUygulama, GetLookupValue(188872));
            SetButtonTextColor(this.olivettiServisUygulama, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.olivettiServisUygulama, new EventHandler(ShowHelpMessage));
            // 
            // gridColumn4
            // 
            SetColumnDataPropertyName(this.gridColumn4, GetLookupValue(188928));
            SetCellStyleBackColor(cellStyle1, CreateColorFromRgb(255, 255, 192));
            SetCellStyleFont(cellStyle1, new Font((string)GetLookupValue(185166), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetBandDefaultCellStyle(this.gridColumn4, cellStyle1);
            SetBandFrozen(this.gridColumn4, true);
            SetColumnHeaderText(this.gridColumn4, GetLookupValue(188942));
            SetColumnName(this.gridColumn4, GetLookupValue(151710));
            SetColumnWidth(this.gridColumn4, 150);
            // 
            // gridColumn5
            // 
            SetColumnDataPropertyName(this.gridColumn5, GetLookupValue(188956));
            SetCellStyleBackColor(cellStyle2, CreateColorFromRgb(192, 255, 255));
            SetCellStyleFont(cellStyle2, new Font((string)GetLookupValue(185166), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetBandDefaultCellStyle(this.gridColumn5, cellStyle2);
            SetColumnHeaderText(this.gridColumn5, GetLookupValue(188976));
            SetColumnName(this.gridColumn5, GetLookupValue(151766));
            SetColumnWidth(this.gridColumn5, 350);
            // 
            // gridColumn6
            // 
            SetColumnDataPropertyName(this.gridColumn6, GetLookupValue(188998));
            SetCellStyleBackColor(cellStyle3, CreateColorFromRgb(192, 192, 255));
            SetCellStyleFont(cellStyle3, new Font((string)GetLookupValue(185166), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetBandDefaultCellStyle(this.gridColumn6, cellStyle3);
            SetColumnHeaderText(this.gridColumn6, GetLookupValue(189016));
            SetColumnName(this.gridColumn6, GetLookupValue(151822));
            SetColumnWidth(this.gridColumn6, 350);
            // 
            // contentPanel
            // 
            AddChildControl(GetControlControls(this.contentPanel), this.headerPanel);
            AddChildControl(GetControlControls(this.contentPanel), this.gridPanel);
            SetControlLocation(this.contentPanel, new Point(42, 655));
            SetControlName(this.contentPanel, GetLookupValue(154772));
            SetControlSize(this.contentPanel, new Size(294, 105));
            SetControlTabIndex(this.contentPanel, 38);
            SetControlVisible(this.contentPanel, false);
            // 
            // headerPanel
            // 
            AddChildControl(GetControlControls(this.headerPanel), this.datePicker);
            AddChildControl(GetControlControls(this.headerPanel), this.refreshButton);
            AddChildControl(GetControlControls(this.headerPanel), this.closePanelButton);
            SetControlDock(this.headerPanel, DockStyle.Top);
            SetControlLocation(this.headerPanel, new Point(0, 0));
            SetControlName(this.headerPanel, GetLookupValue(162562));
            SetControlSize(this.headerPanel, new Size(294, 67));
            SetControlTabIndex(this.headerPanel, 0);
            // 
            // datePicker
            // 
            SetControlFont(this.datePicker, new Font((string)GetLookupValue(185166), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetDateTimePickerFormat(this.datePicker, DateTimePickerFormat.Short);
            SetControlLocation(this.datePicker, new Point(14, 27));
            SetControlName(this.datePicker, GetLookupValue(189034));
            SetControlSize(this.datePicker, new Size(132, 27));
            SetControlTabIndex(this.datePicker, 40);
            // 
            // refreshButton
            // 
            SetControlBackColor(this.refreshButton, GetSmokeBackColor());
            SetButtonBackgroundColor(this.refreshButton, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.refreshButton, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.refreshButton, 6);
            SetButtonBorderSize(this.refreshButton, 1);
            SetButtonStyle(this.refreshButton, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.refreshButton, GetHandCursor());
            SetControlFont(this.refreshButton, new Font((string)GetLookupValue(115966), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetControlForeColor(this.refreshButton, GetBlackColor());
            SetButtonHoverBackColor(this.refreshButton, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.refreshButton, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.refreshButton, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.refreshButton, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.refreshButton, (IconChar)58743);
            SetButtonIconColor(this.refreshButton, CreateColorFromRgb(102, 102, 102));
            SetButtonIconPosition(this.refreshButton, OptimizedIconButton.IconPositionEnum.Center);
            SetButtonIconSize(this.refreshButton, 24);
            SetButtonIconSpacing(this.refreshButton, 8);
            SetControlLocation(this.refreshButton, new Point(152, 19));
            SetControlName(this.refreshButton, GetLookupValue(174806));
            SetButtonPressedBackColor(this.refreshButton, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.refreshButton, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.refreshButton, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.refreshButton, new Size(82, 45));
            SetControlTabIndex(this.refreshButton, 39);
            AddControlClickHandler(this.refreshButton, new EventHandler(RefreshReport));
            // 
            // closePanelButton
            // 
            SetControlAnchor(this.closePanelButton, AnchorStyles.Bottom | AnchorStyles.Right);
            SetControlBackColor(this.closePanelButton, GetSmokeBackColor());
            SetButtonBackgroundColor(this.closePanelButton, CreateColorFromRgb(230, 230, 230));
            SetButtonBorderColor(this.closePanelButton, CreateColorFromRgb(204, 204, 204));
            SetButtonBorderRadius(this.closePanelButton, 6);
            SetButtonBorderSize(this.closePanelButton, 1);
            SetButtonStyle(this.closePanelButton, OptimizedIconButton.ButtonStyle.Normal);
            SetControlCursor(this.closePanelButton, GetHandCursor());
            SetControlFont(this.closePanelButton, new Font((string)GetLookupValue(115966), 18F));
            SetControlForeColor(this.closePanelButton, GetWhiteColor());
            SetButtonHoverBackColor(this.closePanelButton, CreateColorFromRgb(220, 220, 220));
            SetButtonHoverBorderColor(this.closePanelButton, CreateColorFromRgb(180, 180, 180));
            SetButtonHoverIconColor(this.closePanelButton, CreateColorFromRgb(68, 68, 68));
            SetButtonHoverTextColor(this.closePanelButton, CreateColorFromRgb(68, 68, 68));
            SetButtonIconChar(this.closePanelButton, IconChar.DoorClosed);
            SetButtonIconColor(this.closePanelButton, CreateColorFromRgb(217, 83, 79));
            SetButtonIconPosition(this.closePanelButton, OptimizedIconButton.IconPositionEnum.Center);
            SetButtonIconSize(this.closePanelButton, 24);
            SetButtonIconSpacing(this.closePanelButton, 8);
            SetControlLocation(this.closePanelButton, new Point(240, 19));
            SetControlName(this.closePanelButton, GetLookupValue(173790));
            SetButtonPressedBackColor(this.closePanelButton, CreateColorFromRgb(200, 200, 200));
            SetButtonPressedBorderColor(this.closePanelButton, CreateColorFromRgb(160, 160, 160));
            SetButtonPressedTextColor(this.closePanelButton, CreateColorFromRgb(50, 50, 50));
            SetControlSize(this.closePanelButton, new Size(51, 45));
            SetControlTabIndex(this.closePanelButton, 30);
            SetButtonTextColor(this.closePanelButton, CreateColorFromRgb(102, 102, 102));
            AddControlClickHandler(this.closePanelButton, new EventHandler(HideContentPanel));
            // 
            // gridPanel
            // 
            AddChildControl(GetControlControls(this.gridPanel), this.reportGrid);
            SetControlDock(this.gridPanel, DockStyle.Fill);
            SetControlLocation(this.gridPanel, new Point(0, 0));
            SetControlName(this.gridPanel, GetLookupValue(168936));
            SetControlSize(this.gridPanel, new Size(294, 105));
            SetControlTabIndex(this.gridPanel, 1);
            // 
            // reportGrid
            // 
            SetGridAllowUserToAddRows(this.reportGrid, false);
            SetGridAllowUserToDeleteRows(this.reportGrid, false);
            SetGridAllowUserToResizeColumns(this.reportGrid, false);
            SetGridAllowUserToResizeRows(this.reportGrid, false);
            SetGridBorderStyle(this.reportGrid, BorderStyle.None);
            SetGridCellBorderStyle(this.reportGrid, DataGridViewCellBorderStyle.Sunken);
            SetGridColumnHeadersBorderStyle(this.reportGrid, DataGridViewHeaderBorderStyle.Sunken);
            SetGridColumnHeadersHeight(this.reportGrid, 25);
            AddGridColumnRange(GetGridColumns(this.reportGrid), new DataGridViewColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3 });
            SetControlDock(this.reportGrid, DockStyle.Fill);
            SetControlLocation(this.reportGrid, new Point(0, 0));
            SetControlName(this.reportGrid, GetLookupValue(189050));
            SetGridReadOnly(this.reportGrid, true);
            SetGridRowHeadersWidth(this.reportGrid, 60);
            SetControlSize(this.reportGrid, new Size(294, 105));
            SetControlTabIndex(this.reportGrid, 0);
            // 
            // gridColumn1
            // 
            SetColumnDataPropertyName(this.gridColumn1, GetLookupValue(188928));
            SetCellStyleBackColor(cellStyle4, CreateColorFromRgb(255, 255, 192));
            SetCellStyleFont(cellStyle4, new Font((string)GetLookupValue(185166), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetBandDefaultCellStyle(this.gridColumn1, cellStyle4);
            SetBandFrozen(this.gridColumn1, true);
            SetColumnHeaderText(this.gridColumn1, GetLookupValue(188942));
            SetColumnName(this.gridColumn1, GetLookupValue(188928));
            SetBandReadOnly(this.gridColumn1, true);
            SetColumnWidth(this.gridColumn1, 150);
            // 
            // gridColumn2
            // 
            SetColumnDataPropertyName(this.gridColumn2, GetLookupValue(188956));
            SetCellStyleBackColor(cellStyle5, CreateColorFromRgb(192, 255, 255));
            SetCellStyleFont(cellStyle5, new Font((string)GetLookupValue(185166), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetBandDefaultCellStyle(this.gridColumn2, cellStyle5);
            SetColumnHeaderText(this.gridColumn2, GetLookupValue(188976));
            SetColumnName(this.gridColumn2, GetLookupValue(188956));
            SetBandReadOnly(this.gridColumn2, true);
            SetColumnWidth(this.gridColumn2, 350);
            // 
            // gridColumn3
            // 
            SetColumnDataPropertyName(this.gridColumn3, GetLookupValue(188998));
            SetCellStyleBackColor(cellStyle6, CreateColorFromRgb(192, 192, 255));
            SetCellStyleFont(cellStyle6, new Font((string)GetLookupValue(185166), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetBandDefaultCellStyle(this.gridColumn3, cellStyle6);
            SetColumnHeaderText(this.gridColumn3, GetLookupValue(189016));
            SetColumnName(this.gridColumn3, GetLookupValue(188998));
            SetBandReadOnly(this.gridColumn3, true);
            SetColumnWidth(this.gridColumn3, 350);
            // 
            // frmIslemRapor
            // 
            SetAutoScaleDimensions(this, new SizeF(96F, 96F));
            SetAutoScaleMode(this, AutoScaleMode.Dpi);
            SetAutoScroll(this, true);
            SetControlBackColor(this, GetSmokeBackColor());
            SetFormClientSize(this, new Size(1024, 768));
            SetFormControlBox(this, false);
            AddChildControl(GetFormControls(this), this.contentPanel);
            AddChildControl(GetFormControls(this), this.menuLayout);
            SetControlDoubleBuffered(this, true);
            SetFormBorderStyle(this, FormBorderStyle.None);
            SetFormName(this, GetLookupValue(189072));
            SetFormStartPosition(this, FormStartPosition.CenterScreen);
            SetControlText(this, GetLookupValue(189072));
            SetFormWindowState(this, FormWindowState.Maximized);
            AddFormLoadHandler(this, new EventHandler(frmIslemRapor_Load));
            ResumeControlLayoutWithFlag(this.menuLayout, false);
            ResumeControlLayoutWithFlag(this.contentPanel, false);
            ResumeControlLayoutWithFlag(this.headerPanel, false);
            ResumeControlLayoutWithFlag(this.gridPanel, false);
            EndComponentInit(this.reportGrid);
            ResumeControlLayout(this, false);
        }
    }
}
