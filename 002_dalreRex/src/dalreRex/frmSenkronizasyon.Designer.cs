using System.Drawing;
using System.Windows.Forms;
using FontAwesome.Sharp;
using POS.Controls;

namespace dalreRex
{
    public partial class frmSenkronizasyon : Form
    {
        /// <summary>
        /// Creates and arranges the controls of the synchronization window.
        /// </summary>
        private void InitializeLayout()
        {
            this.panelOptions = new System.Windows.Forms.Panel();
            this.comboOptions = new System.Windows.Forms.ComboBox();
            this.chkOptionRight = new System.Windows.Forms.CheckBox();
            this.chkOptionLeft = new System.Windows.Forms.CheckBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnClear = new POS.Controls.OptimizedIconButton();
            this.btnDatabase = new POS.Controls.OptimizedIconButton();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnGetVeri = new POS.Controls.OptimizedIconButton();
            this.panelToggles = new System.Windows.Forms.Panel();
            this.toggleOption4 = new POS.Controls.CustomToggleSwitch();
            this.cbgeneltanimlar = new POS.Controls.CustomToggleSwitch();
            this.toggleSelectAll = new POS.Controls.CustomToggleSwitch();
            this.toggleOption1 = new POS.Controls.CustomToggleSwitch();
            this.toggleOption2 = new POS.Controls.CustomToggleSwitch();
            this.toggleOption3 = new POS.Controls.CustomToggleSwitch();
            this.btnGetVeriSide = new POS.Controls.OptimizedIconButton();
            this.btnStop = new POS.Controls.OptimizedIconButton();
            this.btnSendVeri = new POS.Controls.OptimizedIconButton();
            this.btnApplySettings = new POS.Controls.OptimizedIconButton();
            this.btnSettings = new POS.Controls.OptimizedIconButton();
            this.panelContainer = new System.Windows.Forms.Panel();
            SuspendControlLayout(this.panelOptions);
            SuspendControlLayout(this.tableLayoutMain);
            SuspendControlLayout(this.panelTop);
            SuspendControlLayout(this.panelToggles);
            SuspendControlLayout(this.panelContainer);
            PauseControlLayout(this);
            // 
            // panelOptions
            // 
            SetBackColor(this.panelOptions, GetWhiteSmokeColor());
            AddControlToCollection(GetChildControls(this.panelOptions), this.comboOptions);
            AddControlToCollection(GetChildControls(this.panelOptions), this.chkOptionRight);
            AddControlToCollection(GetChildControls(this.panelOptions), this.chkOptionLeft);
            SetControlLocation(this.panelOptions, new Point(22, 101));
            SetChildControlName(this.panelOptions, GetString(162562));
            SetControlSize(this.panelOptions, new Size(372, 271));
            SetTabIndex(this.panelOptions, 38);
            // 
            // comboOptions
            // 
            SetControlFont(this.comboOptions, new Font(GetString(115966), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            AddComboItems(GetComboItems(this.comboOptions), new object[]
            {
                GetString(270444),
                GetString(270458),
                GetString(270488),
                GetString(270512),
                GetString(270536),
                GetString(264112)
            });
            SetControlLocation(this.comboOptions, new Point(10, 71));
            SetChildControlName(this.comboOptions, GetString(270558));
            SetControlSize(this.comboOptions, new Size(346, 27));
            SetTabIndex(this.comboOptions, 32);
            SetControlVisible(this.comboOptions, false);
            // 
            // chkOptionRight
            // 
            SetControlFont(this.chkOptionRight, new Font(GetString(115966), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetForeColor(this.chkOptionRight, GetBlackColor());
            SetControlLocation(this.chkOptionRight, new Point(184, 42));
            SetChildControlName(this.chkOptionRight, GetString(270576));
            SetControlSize(this.chkOptionRight, new Size(178, 35));
            SetTabIndex(this.chkOptionRight, 29);
            SetControlText(this.chkOptionRight, GetString(270606));
            SetControlVisible(this.chkOptionRight, false);
            // 
            // chkOptionLeft
            // 
            SetControlFont(this.chkOptionLeft, new Font(GetString(115966), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetForeColor(this.chkOptionLeft, GetBlackColor());
            SetControlLocation(this.chkOptionLeft, new Point(10, 42));
            SetChildControlName(this.chkOptionLeft, GetString(270642));
            SetControlSize(this.chkOptionLeft, new Size(178, 35));
            SetTabIndex(this.chkOptionLeft, 28);
            SetControlText(this.chkOptionLeft, GetString(270672));
            SetControlVisible(this.chkOptionLeft, false);
            // 
            // lblStatus
            // 
            SetAutoSize(this.lblStatus, true);
            SetControlLocation(this.lblStatus, new Point(538, 344));
            SetChildControlName(this.lblStatus, GetString(149446));
            SetControlSize(this.lblStatus, new Size(0, 13));
            SetTabIndex(this.lblStatus, 41);
            // 
            // tableLayoutMain
            // 
            SetColumnCount(this.tableLayoutMain, 4);
            AddColumnStyle(GetColumnStyles(this.tableLayoutMain), new ColumnStyle(SizeType.Percent, 25.01881F));
            AddColumnStyle(GetColumnStyles(this.tableLayoutMain), new ColumnStyle(SizeType.Percent, 24.07825F));
            AddColumnStyle(GetColumnStyles(this.tableLayoutMain), new ColumnStyle(SizeType.Percent, 25.88413F));
            AddColumnStyle(GetColumnStyles(this.tableLayoutMain), new ColumnStyle(SizeType.Percent, 25.01882F));
            AddControlToCell(GetTableControls(this.tableLayoutMain), this.btnClear, 0, 2);
            AddControlToCell(GetTableControls(this.tableLayoutMain), this.btnDatabase, 1, 2);
            AddControlToCell(GetTableControls(this.tableLayoutMain), this.panelTop, 0, 0);
            AddControlToCell(GetTableControls(this.tableLayoutMain), this.btnSendVeri, 0, 1);
            AddControlToCell(GetTableControls(this.tableLayoutMain), this.btnApplySettings, 3, 2);
            AddControlToCell(GetTableControls(this.tableLayoutMain), this.btnSettings, 2, 2);
            SetDockStyle(this.tableLayoutMain, DockStyle.Fill);
            SetControlLocation(this.tableLayoutMain, new Point(0, 0));
            SetChildControlName(this.tableLayoutMain, GetString(148534));
            SetRowCount(this.tableLayoutMain, 3);
            AddRowStyle(GetRowStyles(this.tableLayoutMain), new RowStyle(SizeType.Percent, 59.28339F));
            AddRowStyle(GetRowStyles(this.tableLayoutMain), new RowStyle(SizeType.Percent, 40.71661F));
            AddRowStyle(GetRowStyles(this.tableLayoutMain), new RowStyle(SizeType.Absolute, 60F));
            SetControlSize(this.tableLayoutMain, new Size(698, 290));
            SetTabIndex(this.tableLayoutMain, 42);
            // 
            // btnClear
            // 
            SetBackColor(this.btnClear, GetWhiteSmokeColor());
            SetIconButtonBackColor(this.btnClear, CreateColor(230, 230, 230));
            SetIconButtonBorderColor(this.btnClear, CreateColor(204, 204, 204));
            SetIconButtonBorderRadius(this.btnClear, 6);
            SetIconButtonBorderSize(this.btnClear, 1);
            SetControlCursor(this.btnClear, GetHandCursor());
            SetDockStyle(this.btnClear, DockStyle.Fill);
            SetControlFont(this.btnClear, new Font(GetString(115966), 9F));
            SetForeColor(this.btnClear, GetWhiteColor());
            SetIconButtonHoverBackColor(this.btnClear, CreateColor(220, 220, 220));
            SetIconButtonHoverBorderColor(this.btnClear, CreateColor(180, 180, 180));
            SetIconButtonHoverIconColor(this.btnClear, CreateColor(68, 68, 68));
            SetIconButtonHoverTextColor(this.btnClear, CreateColor(68, 68, 68));
            SetIconButtonIconChar(this.btnClear, IconChar.Trash);
            SetIconButtonIconColor(this.btnClear, CreateColor(192, 0, 0));
            SetIconButtonIconPosition(this.btnClear, POS.Controls.OptimizedIconButton.IconPositionEnum.Top);
            SetIconButtonIconSize(this.btnClear, 24);
            SetIconButtonIconSpacing(this.btnClear, 8);
            SetControlLocation(this.btnClear, new Point(3, 232));
            SetChildControlName(this.btnClear, GetString(270708));
            SetIconButtonPressedBackColor(this.btnClear, CreateColor(200, 200, 200));
            SetIconButtonPressedBorderColor(this.btnClear, CreateColor(160, 160, 160));
            SetIconButtonPressedTextColor(this.btnClear, CreateColor(50, 50, 50));
            SetControlSize(this.btnClear, new Size(168, 55));
            SetIconButtonStyle(this.btnClear, POS.Controls.OptimizedIconButton.ButtonStyle.Normal);
            SetTabIndex(this.btnClear, 9);
            SetControlText(this.btnClear, GetString(270732));
            SetIconButtonTextColor(this.btnClear, CreateColor(102, 102, 102));
            // 
            // btnDatabase
            // 
            SetBackColor(this.btnDatabase, GetWhiteSmokeColor());
            SetIconButtonBackColor(this.btnDatabase, CreateColor(230, 230, 230));
            SetIconButtonBorderColor(this.btnDatabase, CreateColor(204, 204, 204));
            SetIconButtonBorderRadius(this.btnDatabase, 6);
            SetIconButtonBorderSize(this.btnDatabase, 1);
            SetControlCursor(this.btnDatabase, GetHandCursor());
            SetDockStyle(this.btnDatabase, DockStyle.Fill);
            SetControlFont(this.btnDatabase, new Font(GetString(115966), 9F));
            SetForeColor(this.btnDatabase, GetWhiteColor());
            SetIconButtonHoverBackColor(this.btnDatabase, CreateColor(220, 220, 220));
            SetIconButtonHoverBorderColor(this.btnDatabase, CreateColor(180, 180, 180));
            SetIconButtonHoverIconColor(this.btnDatabase, CreateColor(68, 68, 68));
            SetIconButtonHoverTextColor(this.btnDatabase, CreateColor(68, 68, 68));
            SetIconButtonIconChar(this.btnDatabase, IconChar.Database);
            SetIconButtonIconColor(this.btnDatabase, CreateColor(128, 128, 255));
            SetIconButtonIconPosition(this.btnDatabase, POS.Controls.OptimizedIconButton.IconPositionEnum.Top);
            SetIconButtonIconSize(this.btnDatabase, 24);
            SetIconButtonIconSpacing(this.btnDatabase, 8);
            SetControlLocation(this.btnDatabase, new Point(177, 232));
            SetChildControlName(this.btnDatabase, GetString(270794));
            SetIconButtonPressedBackColor(this.btnDatabase, CreateColor(200, 200, 200));
            SetIconButtonPressedBorderColor(this.btnDatabase, CreateColor(160, 160, 160));
            SetIconButtonPressedTextColor(this.btnDatabase, CreateColor(50, 50, 50));
            SetControlSize(this.btnDatabase, new Size(162, 55));
            SetIconButtonStyle(this.btnDatabase, POS.Controls.OptimizedIconButton.ButtonStyle.Normal);
            SetTabIndex(this.btnDatabase, 7);
            SetControlText(this.btnDatabase, GetString(270820));
            SetIconButtonTextColor(this.btnDatabase, CreateColor(102, 102, 102));
            // 
            // panelTop
            // 
            SetTableColumnSpan(this.tableLayoutMain, this.panelTop, 4);
            AddControlToCollection(GetChildControls(this.panelTop), this.btnGetVeri);
            AddControlToCollection(GetChildControls(this.panelTop), this.panelToggles);
            AddControlToCollection(GetChildControls(this.panelTop), this.btnGetVeriSide);
            AddControlToCollection(GetChildControls(this.panelTop), this.btnStop);
            SetDockStyle(this.panelTop, DockStyle.Fill);
            SetControlLocation(this.panelTop, new Point(3, 3));
            SetChildControlName(this.panelTop, GetString(158478));
            SetControlSize(this.panelTop, new Size(692, 130));
            SetTabIndex(this.panelTop, 3);
            // 
            // btnGetVeri
            // 
            SetBackColor(this.btnGetVeri, GetWhiteSmokeColor());
            SetIconButtonBackColor(this.btnGetVeri, CreateColor(230, 230, 230));
            SetIconButtonBorderColor(this.btnGetVeri, CreateColor(204, 204, 204));
            SetIconButtonBorderRadius(this.btnGetVeri, 6);
            SetIconButtonBorderSize(this.btnGetVeri, 1);
            SetControlCursor(this.btnGetVeri, GetHandCursor());
            SetDockStyle(this.btnGetVeri, DockStyle.Fill);
            SetControlFont(this.btnGetVeri, new Font(GetString(115966), 9F));
            SetForeColor(this.btnGetVeri, GetWhiteColor());
            SetIconButtonHoverBackColor(this.btnGetVeri, CreateColor(220, 220, 220));
            SetIconButtonHoverBorderColor(this.btnGetVeri, CreateColor(180, 180, 180));
            SetIconButtonHoverIconColor(this.btnGetVeri, CreateColor(68, 68, 68));
            SetIconButtonHoverTextColor(this.btnGetVeri, CreateColor(68, 68, 68));
            SetIconButtonIconChar(this.btnGetVeri, IconChar.ArrowsRotate);
            SetIconButtonIconColor(this.btnGetVeri, GetCornflowerBlueColor());
            SetIconButtonIconPosition(this.btnGetVeri, POS.Controls.OptimizedIconButton.IconPositionEnum.Top);
            SetIconButtonIconSize(this.btnGetVeri, 48);
            SetIconButtonIconSpacing(this.btnGetVeri, 8);
            SetControlLocation(this.btnGetVeri, new Point(0, 37));
            SetChildControlName(this.btnGetVeri, GetString(155488));
            SetIconButtonPressedBackColor(this.btnGetVeri, CreateColor(200, 200, 200));
            SetIconButtonPressedBorderColor(this.btnGetVeri, CreateColor(160, 160, 160));
            SetIconButtonPressedTextColor(this.btnGetVeri, CreateColor(50, 50, 50));
            SetControlSize(this.btnGetVeri, new Size(692, 93));
            SetIconButtonStyle(this.btnGetVeri, POS.Controls.OptimizedIconButton.ButtonStyle.Normal);
            SetTabIndex(this.btnGetVeri, 9);
            SetControlText(this.btnGetVeri, GetString(270876));
            SetIconButtonTextColor(this.btnGetVeri, CreateColor(102, 102, 102));
            AddControlClickHandler(this.btnGetVeri, new System.EventHandler(this.SyncButton_Click));
            // 
            // panelToggles
            // 
            AddControlToCollection(GetChildControls(this.panelToggles), this.toggleOption4);
            AddControlToCollection(GetChildControls(this.panelToggles), this.cbgeneltanimlar);
            AddControlToCollection(GetChildControls(this.panelToggles), this.toggleSelectAll);
            AddControlToCollection(GetChildControls(this.panelToggles), this.toggleOption1);
            AddControlToCollection(GetChildControls(this.panelToggles), this.toggleOption2);
            AddControlToCollection(GetChildControls(this.panelToggles), this.toggleOption3);
            SetDockStyle(this.panelToggles, DockStyle.Top);
            SetControlLocation(this.panelToggles, new Point(0, 0));
            SetChildControlName(this.panelToggles, GetString(168936));
            SetControlSize(this.panelToggles, new Size(692, 37));
            SetTabIndex(this.panelToggles, 10);
            // 
            // toggleOption4
            // 
            SetBackColor(this.toggleOption4, GetPanelBackColor());
            SetToggleChecked(this.toggleOption4, false);
            SetControlCursor(this.toggleOption4, GetHandCursor());
            SetToggleEllipseBorderColor(this.toggleOption4, GetGrayColor());
            SetToggleEllipseColor(this.toggleOption4, GetWhiteColor());
            SetControlFont(this.toggleOption4, new Font(GetString(115966), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetControlLocation(this.toggleOption4, new Point(368, 28));
            SetChildControlName(this.toggleOption4, GetString(270916));
            SetToggleOffBackColor(this.toggleOption4, GetGrayColor());
            SetToggleOffTextColor(this.toggleOption4, GetDimGrayColor());
            SetToggleOffToggleColor(this.toggleOption4, GetOffToggleColor());
            SetToggleOnBackColor(this.toggleOption4, CreateColor(30, 41, 59));
            SetToggleOnTextColor(this.toggleOption4, CreateColor(30, 41, 59));
            SetToggleOnToggleColor(this.toggleOption4, GetWhiteSmokeColor());
            SetControlSize(this.toggleOption4, new Size(276, 19));
            SetTabIndex(this.toggleOption4, 8);
            SetControlText(this.toggleOption4, GetString(270962));
            SetToggleTextAlign(this.toggleOption4, ContentAlignment.TopLeft);
            SetToggleTextOnRight(this.toggleOption4, true);
            SetControlVisible(this.toggleOption4, false);
            // 
            // cbgeneltanimlar
            // 
            SetBackColor(this.cbgeneltanimlar, GetPanelBackColor());
            SetToggleChecked(this.cbgeneltanimlar, false);
            SetControlCursor(this.cbgeneltanimlar, GetHandCursor());
            SetToggleEllipseBorderColor(this.cbgeneltanimlar, GetGrayColor());
            SetToggleEllipseColor(this.cbgeneltanimlar, GetWhiteColor());
            SetControlFont(this.cbgeneltanimlar, new Font(GetString(115966), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetControlLocation(this.cbgeneltanimlar, new Point(368, 53));
            SetChildControlName(this.cbgeneltanimlar, GetString(271020));
            SetToggleOffBackColor(this.cbgeneltanimlar, GetGrayColor());
            SetToggleOffTextColor(this.cbgeneltanimlar, GetDimGrayColor());
            SetToggleOffToggleColor(this.cbgeneltanimlar, GetOffToggleColor());
            SetToggleOnBackColor(this.cbgeneltanimlar, CreateColor(30, 41, 59));
            SetToggleOnTextColor(this.cbgeneltanimlar, CreateColor(30, 41, 59));
            SetToggleOnToggleColor(this.cbgeneltanimlar, GetWhiteSmokeColor());
            SetControlSize(this.cbgeneltanimlar, new Size(276, 19));
            SetTabIndex(this.cbgeneltanimlar, 7);
            SetControlText(this.cbgeneltanimlar, GetString(271054));
            SetToggleTextAlign(this.cbgeneltanimlar, ContentAlignment.TopLeft);
            SetToggleTextOnRight(this.cbgeneltanimlar, true);
            SetControlVisible(this.cbgeneltanimlar, false);
            // 
            // toggleSelectAll
            // 
            SetBackColor(this.toggleSelectAll, GetPanelBackColor());
            SetToggleChecked(this.toggleSelectAll, false);
            SetControlCursor(this.toggleSelectAll, GetHandCursor());
            SetToggleEllipseBorderColor(this.toggleSelectAll, GetGrayColor());
            SetToggleEllipseColor(this.toggleSelectAll, GetWhiteColor());
            SetControlFont(this.toggleSelectAll, new Font(GetString(115966), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetControlLocation(this.toggleSelectAll, new Point(1, 3));
            SetChildControlName(this.toggleSelectAll, GetString(271094));
            SetToggleOffBackColor(this.toggleSelectAll, GetGrayColor());
            SetToggleOffTextColor(this.toggleSelectAll, GetDimGrayColor());
            SetToggleOffToggleColor(this.toggleSelectAll, GetOffToggleColor());
            SetToggleOnBackColor(this.toggleSelectAll, CreateColor(30, 41, 59));
            SetToggleOnTextColor(this.toggleSelectAll, CreateColor(30, 41, 59));
            SetToggleOnToggleColor(this.toggleSelectAll, GetWhiteSmokeColor());
            SetControlSize(this.toggleSelectAll, new Size(688, 28));
            SetTabIndex(this.toggleSelectAll, 6);
            SetControlText(this.toggleSelectAll, GetString(271116));
            SetToggleTextAlign(this.toggleSelectAll, ContentAlignment.MiddleLeft);
            SetToggleTextOnRight(this.toggleSelectAll, true);
            // 
            // toggleOption1
            // 
            SetBackColor(this.toggleOption1, GetPanelBackColor());
            SetToggleChecked(this.toggleOption1, true);
            SetControlCursor(this.toggleOption1, GetHandCursor());
            SetToggleEllipseBorderColor(this.toggleOption1, GetGrayColor());
            SetToggleEllipseColor(this.toggleOption1, GetWhiteColor());
            SetControlFont(this.toggleOption1, new Font(GetString(115966), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetControlLocation(this.toggleOption1, new Point(4, 44));
            SetChildControlName(this.toggleOption1, GetString(271166));
            SetToggleOffBackColor(this.toggleOption1, GetGrayColor());
            SetToggleOffTextColor(this.toggleOption1, GetDimGrayColor());
            SetToggleOffToggleColor(this.toggleOption1, GetOffToggleColor());
            SetToggleOnBackColor(this.toggleOption1, CreateColor(30, 41, 59));
            SetToggleOnTextColor(this.toggleOption1, CreateColor(30, 41, 59));
            SetToggleOnToggleColor(this.toggleOption1, GetWhiteSmokeColor());
            SetControlSize(this.toggleOption1, new Size(310, 19));
            SetTabIndex(this.toggleOption1, 0);
            SetControlText(this.toggleOption1, GetString(271182));
            SetToggleTextAlign(this.toggleOption1, ContentAlignment.TopLeft);
            SetToggleTextOnRight(this.toggleOption1, true);
            SetControlVisible(this.toggleOption1, false);
            // 
            // toggleOption2
            // 
            SetBackColor(this.toggleOption2, GetPanelBackColor());
            SetToggleChecked(this.toggleOption2, true);
            SetControlCursor(this.toggleOption2, GetHandCursor());
            SetToggleEllipseBorderColor(this.toggleOption2, GetGrayColor());
            SetToggleEllipseColor(this.toggleOption2, GetWhiteColor());
            SetControlFont(this.toggleOption2, new Font(GetString(115966), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetControlLocation(this.toggleOption2, new Point(368, 3));
            SetChildControlName(this.toggleOption2, GetString(271234));
            SetToggleOffBackColor(this.toggleOption2, GetGrayColor());
            SetToggleOffTextColor(this.toggleOption2, GetDimGrayColor());
            SetToggleOffToggleColor(this.toggleOption2, GetOffToggleColor());
            SetToggleOnBackColor(this.toggleOption2, CreateColor(30, 41, 59));
            SetToggleOnTextColor(this.toggleOption2, CreateColor(30, 41, 59));
            SetToggleOnToggleColor(this.toggleOption2, GetWhiteSmokeColor());
            SetControlSize(this.toggleOption2, new Size(276, 19));
            SetTabIndex(this.toggleOption2, 2);
            SetControlText(this.toggleOption2, GetString(271264));
            SetToggleTextAlign(this.toggleOption2, ContentAlignment.TopLeft);
            SetToggleTextOnRight(this.toggleOption2, true);
            SetControlVisible(this.toggleOption2, false);
            // 
            // toggleOption3
            // 
            SetBackColor(this.toggleOption3, GetPanelBackColor());
            SetToggleChecked(this.toggleOption3, true);
            SetControlCursor(this.toggleOption3, GetHandCursor());
            SetToggleEllipseBorderColor(this.toggleOption3, GetGrayColor());
            SetToggleEllipseColor(this.toggleOption3, GetWhiteColor());
            SetControlFont(this.toggleOption3, new Font(GetString(115966), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))));
            SetControlLocation(this.toggleOption3, new Point(4, 9));
            SetChildControlName(this.toggleOption3, GetString(271320));
            SetToggleOffBackColor(this.toggleOption3, GetGrayColor());
            SetToggleOffTextColor(this.toggleOption3, GetDimGrayColor());
            SetToggleOffToggleColor(this.toggleOption3, GetOffToggleColor());
            SetToggleOnBackColor(this.toggleOption3, CreateColor(30, 41, 59));
            SetToggleOnTextColor(this.toggleOption3, CreateColor(30, 41, 59));
            SetToggleOnToggleColor(this.toggleOption3, GetWhiteSmokeColor());
            SetControlSize(this.toggleOption3, new Size(310, 19));
            SetTabIndex(this.toggleOption3, 4);
            SetControlTag(this.toggleOption3, "");
            SetControlText(this.toggleOption3, GetString(271336));
            SetToggleTextAlign(this.toggleOption3, ContentAlignment.TopLeft);
            SetToggleTextOnRight(this.toggleOption3, true);
            SetControlVisible(this.toggleOption3, false);
            // 
            // btnGetVeriSide
            // 
            SetBackColor(this.btnGetVeriSide, GetPanelBackColor());
            SetIconButtonBackColor(this.btnGetVeriSide, CreateColor(230, 230, 230));
            SetIconButtonBorderColor(this.btnGetVeriSide, CreateColor(204, 204, 204));
            SetIconButtonBorderRadius(this.btnGetVeriSide, 6);
            SetIconButtonBorderSize(this.btnGetVeriSide, 1);
            SetControlCursor(this.btnGetVeriSide, GetHandCursor());
            SetControlFont(this.btnGetVeriSide, new Font(GetString(115966), 9F));
            SetForeColor(this.btnGetVeriSide, GetWhiteColor());
            SetIconButtonHoverBackColor(this.btnGetVeriSide, CreateColor(220, 220, 220));
            SetIconButtonHoverBorderColor(this.btnGetVeriSide, CreateColor(180, 180, 180));
            SetIconButtonHoverIconColor(this.btnGetVeriSide, CreateColor(68, 68, 68));
            SetIconButtonHoverTextColor(this.btnGetVeriSide, CreateColor(68, 68, 68));
            SetIconButtonIconChar(this.btnGetVeriSide, IconChar.None);
            SetIconButtonIconColor(this.btnGetVeriSide, CreateColor(102, 102, 102));
            SetIconButtonIconPosition(this.btnGetVeriSide, POS.Controls.OptimizedIconButton.IconPositionEnum.Left);
            SetIconButtonIconSize(this.btnGetVeriSide, 24);
            SetIconButtonIconSpacing(this.btnGetVeriSide, 8);
            SetControlLocation(this.btnGetVeriSide, new Point(387, 106));
            SetChildControlName(this.btnGetVeriSide, GetString(271392));
            SetIconButtonPressedBackColor(this.btnGetVeriSide, CreateColor(200, 200, 200));
            SetIconButtonPressedBorderColor(this.btnGetVeriSide, CreateColor(160, 160, 160));
            SetIconButtonPressedTextColor(this.btnGetVeriSide, CreateColor(50, 50, 50));
            SetControlSize(this.btnGetVeriSide, new Size(125, 94));
            SetIconButtonStyle(this.btnGetVeriSide, POS.Controls.OptimizedIconButton.ButtonStyle.Normal);
            SetTabIndex(this.btnGetVeriSide, 11);
            SetControlText(this.btnGetVeriSide, GetString(271430));
            SetIconButtonTextColor(this.btnGetVeriSide, CreateColor(102, 102, 102));
            SetControlVisible(this.btnGetVeriSide, false);
            AddControlClickHandler(this.btnGetVeriSide, new System.EventHandler(this.SyncButton_Click));
            // 
            // btnStop
            // 
            SetBackColor(this.btnStop, GetSeaGreenColor());
            SetIconButtonBackColor(this.btnStop, CreateColor(230, 230, 230));
            SetIconButtonBorderColor(this.btnStop, CreateColor(204, 204, 204));
            SetIconButtonBorderRadius(this.btnStop, 6);
            SetIconButtonBorderSize(this.btnStop, 1);
            SetControlCursor(this.btnStop, GetHandCursor());
            SetControlFont(this.btnStop, new Font(GetString(115966), 10F));
            SetForeColor(this.btnStop, GetWhiteColor());
            SetIconButtonHoverBackColor(this.btnStop, CreateColor(220, 220, 220));
            SetIconButtonHoverBorderColor(this.btnStop, CreateColor(180, 180, 180));
            SetIconButtonHoverIconColor(this.btnStop, CreateColor(68, 68, 68));
            SetIconButtonHoverTextColor(this.btnStop, CreateColor(68, 68, 68));
            SetIconButtonIconChar(this.btnStop, IconChar.None);
            SetIconButtonIconColor(this.btnStop, CreateColor(102, 102, 102));
            SetIconButtonIconPosition(this.btnStop, POS.Controls.OptimizedIconButton.IconPositionEnum.Left);
            SetIconButtonIconSize(this.btnStop, 24);
            SetIconButtonIconSpacing(this.btnStop, 8);
            SetControlLocation(this.btnStop, new Point(491, 103));
            SetControlMargin(this.btnStop, new Padding(2));
            SetChildControlName(this.btnStop, GetString(271482));
            SetIconButtonPressedBackColor(this.btnStop, CreateColor(200, 200, 200));
            SetIconButtonPressedBorderColor(this.btnStop, CreateColor(160, 160, 160));
            SetIconButtonPressedTextColor(this.btnStop, CreateColor(50, 50, 50));
            SetControlSize(this.btnStop, new Size(44, 95));
            SetIconButtonStyle(this.btnStop, POS.Controls.OptimizedIconButton.ButtonStyle.Normal);
            SetTabIndex(this.btnStop, 8);
            SetControlText(this.btnStop, GetString(271510));
            SetIconButtonTextColor(this.btnStop, CreateColor(102, 102, 102));
            SetControlVisible(this.btnStop, false);
            // 
            // btnSendVeri
            // 
            SetBackColor(this.btnSendVeri, GetWhiteSmokeColor());
            SetIconButtonBackColor(this.btnSendVeri, CreateColor(230, 230, 230));
            SetIconButtonBorderColor(this.btnSendVeri, CreateColor(204, 204, 204));
            SetIconButtonBorderRadius(this.btnSendVeri, 6);
            SetIconButtonBorderSize(this.btnSendVeri, 1);
            SetTableColumnSpan(this.tableLayoutMain, this.btnSendVeri, 4);
            SetControlCursor(this.btnSendVeri, GetHandCursor());
            SetDockStyle(this.btnSendVeri, DockStyle.Fill);
            SetControlFont(this.btnSendVeri, new Font(GetString(115966), 9F));
            SetForeColor(this.btnSendVeri, GetWhiteColor());
            SetIconButtonHoverBackColor(this.btnSendVeri, CreateColor(220, 220, 220));
            SetIconButtonHoverBorderColor(this.btnSendVeri, CreateColor(180, 180, 180));
            SetIconButtonHoverIconColor(this.btnSendVeri, CreateColor(68, 68, 68));
            SetIconButtonHoverTextColor(this.btnSendVeri, CreateColor(68, 68, 68));
            SetIconButtonIconChar(this.btnSendVeri, IconChar.LocationArrow);
            SetIconButtonIconColor(this.btnSendVeri, GetSeaGreenColor());
            SetIconButtonIconPosition(this.btnSendVeri, POS.Controls.OptimizedIconButton.IconPositionEnum.Top);
            SetIconButtonIconSize(this.btnSendVeri, 48);
            SetIconButtonIconSpacing(this.btnSendVeri, 8);
            SetControlLocation(this.btnSendVeri, new Point(3, 139));
            SetChildControlName(this.btnSendVeri, GetString(264164));
            SetIconButtonPressedBackColor(this.btnSendVeri, CreateColor(200, 200, 200));
            SetIconButtonPressedBorderColor(this.btnSendVeri, CreateColor(160, 160, 160));
            SetIconButtonPressedTextColor(this.btnSendVeri, CreateColor(50, 50, 50));
            SetControlSize(this.btnSendVeri, new Size(692, 87));
            SetIconButtonStyle(this.btnSendVeri, POS.Controls.OptimizedIconButton.ButtonStyle.Normal);
            SetTabIndex(this.btnSendVeri, 0);
            SetControlText(this.btnSendVeri, GetString(271552));
            SetIconButtonTextColor(this.btnSendVeri, CreateColor(102, 102, 102));
            // 
            // btnApplySettings
            // 
            SetBackColor(this.btnApplySettings, GetWhiteSmokeColor());
            SetIconButtonBackColor(this.btnApplySettings, CreateColor(230, 230, 230));
            SetIconButtonBorderColor(this.btnApplySettings, CreateColor(204, 204, 204));
            SetIconButtonBorderRadius(this.btnApplySettings, 6);
            SetIconButtonBorderSize(this.btnApplySettings, 1);
            SetControlCursor(this.btnApplySettings, GetHandCursor());
            SetDockStyle(this.btnApplySettings, DockStyle.Fill);
            SetControlFont(this.btnApplySettings, new Font(GetString(115966), 9F));
            SetForeColor(this.btnApplySettings, GetWhiteColor());
            SetIconButtonHoverBackColor(this.btnApplySettings, CreateColor(220, 220, 220));
            SetIconButtonHoverBorderColor(this.btnApplySettings, CreateColor(180, 180, 180));
            SetIconButtonHoverIconColor(this.btnApplySettings, CreateColor(68, 68, 68));
            SetIconButtonHoverTextColor(this.btnApplySettings, CreateColor(68, 68, 68));
            SetIconButtonIconChar(this.btnApplySettings, IconChar.DoorClosed);
            SetIconButtonIconColor(this.btnApplySettings, GetRedColor());
            SetIconButtonIconPosition(this.btnApplySettings, POS.Controls.OptimizedIconButton.IconPositionEnum.Top);
            SetIconButtonIconSize(this.btnApplySettings, 24);
            SetIconButtonIconSpacing(this.btnApplySettings, 8);
            SetControlLocation(this.btnApplySettings, new Point(525, 232));
            SetChildControlName(this.btnApplySettings, GetString(179942));
            SetIconButtonPressedBackColor(this.btnApplySettings, CreateColor(200, 200, 200));
            SetIconButtonPressedBorderColor(this.btnApplySettings, CreateColor(160, 160, 160));
            SetIconButtonPressedTextColor(this.btnApplySettings, CreateColor(50, 50, 50));
            SetControlSize(this.btnApplySettings, new Size(170, 55));
            SetIconButtonStyle(this.btnApplySettings, POS.Controls.OptimizedIconButton.ButtonStyle.Normal);
            SetTabIndex(this.btnApplySettings, 1);
            SetControlText(this.btnApplySettings, GetString(179962));
            SetIconButtonTextColor(this.btnApplySettings, CreateColor(102, 102, 102));
            AddControlClickHandler(this.btnApplySettings, new System.EventHandler(this.btnApplySettings_Click));
            // 
            // btnSettings
            // 
            SetBackColor(this.btnSettings, GetWhiteSmokeColor());
            SetIconButtonBackColor(this.btnSettings, CreateColor(230, 230, 230));
            SetIconButtonBorderColor(this.btnSettings, CreateColor(204, 204, 204));
            SetIconButtonBorderRadius(this.btnSettings, 6);
            SetIconButtonBorderSize(this.btnSettings, 1);
            SetControlCursor(this.btnSettings, GetHandCursor());
            SetDockStyle(this.btnSettings, DockStyle.Fill);
            SetControlFont(this.btnSettings, new Font(GetString(115966), 9F));
            SetForeColor(this.btnSettings, GetWhiteColor());
            SetIconButtonHoverBackColor(this.btnSettings, CreateColor(220, 220, 220));
            SetIconButtonHoverBorderColor(this.btnSettings, CreateColor(180, 180, 180));
            SetIconButtonHoverIconColor(this.btnSettings, CreateColor(68, 68, 68));
            SetIconButtonHoverTextColor(this.btnSettings, CreateColor(68, 68, 68));
            SetIconButtonIconChar(this.btnSettings, IconChar.Gears);
            SetIconButtonIconColor(this.btnSettings, GetPurpleColor());
            SetIconButtonIconPosition(this.btnSettings, POS.Controls.OptimizedIconButton.IconPositionEnum.Top);
            SetIconButtonIconSize(this.btnSettings, 24);
            SetIconButtonIconSpacing(this.btnSettings, 8);
            SetControlLocation(this.btnSettings, new Point(345, 232));
            SetChildControlName(this.btnSettings, GetString(193516));
            SetIconButtonPressedBackColor(this.btnSettings, CreateColor(200, 200, 200));
            SetIconButtonPressedBorderColor(this.btnSettings, CreateColor(160, 160, 160));
            SetIconButtonPressedTextColor(this.btnSettings, CreateColor(50, 50, 50));
            SetControlSize(this.btnSettings, new Size(174, 55));
            SetIconButtonStyle(this.btnSettings, POS.Controls.OptimizedIconButton.ButtonStyle.Normal);
            SetTabIndex(this.btnSettings, 10);
            SetControlText(this.btnSettings, GetString(271586));
            SetIconButtonTextColor(this.btnSettings, CreateColor(102, 102, 102));
            // 
            // panelContainer
            // 
            SetBackColor(this.panelContainer, GetWhiteSmokeColor());
            AddControlToCollection(GetChildControls(this.panelContainer), this.tableLayoutMain);
            AddControlToCollection(GetChildControls(this.panelContainer), this.lblStatus);
            AddControlToCollection(GetChildControls(this.panelContainer), this.panelOptions);
            SetDockStyle(this.panelContainer, DockStyle.Fill);
            SetControlLocation(this.panelContainer, new Point(0, 0));
            SetChildControlName(this.panelContainer, GetString(154772));
            SetControlSize(this.panelContainer, new Size(698, 290));
            SetTabIndex(this.panelContainer, 0);
            // 
            // frmSenkronizasyon
            // 
            SetFormAutoScaleDimensions(this, new SizeF(96F, 96F));
            SetFormAutoScaleMode(this, AutoScaleMode.Dpi);
            SetFormClientSize(this, new Size(698, 290));
            SetFormControlBox(this, false);
            AddControlToCollection(GetControls(this), this.panelContainer);
            SetFormBorderStyle(this, FormBorderStyle.None);
            SetControlName(this, GetString(271604));
            SetFormStartPosition(this, FormStartPosition.CenterScreen);
            SetControlText(this, GetString(271604));
            ResumeControlLayout(this.panelOptions, false);
            ResumeControlLayout(this.tableLayoutMain, false);
            ResumeControlLayout(this.panelTop, false);
            ResumeControlLayout(this.panelToggles, false);
            ResumeControlLayout(this.panelContainer, false);
            PerformControlLayout(this.panelContainer);
            ResumeControlLayoutFlag(this, false);
        }
    

        public frmSenkronizasyon()
        {
            InitializeLayout();
        }

        public dravoZo SrvLib;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelOptions;
        private System.Windows.Forms.ComboBox comboOptions;
        private System.Windows.Forms.CheckBox chkOptionRight;
        private System.Windows.Forms.CheckBox chkOptionLeft;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
        private POS.Controls.OptimizedIconButton btnClear;
        private POS.Controls.OptimizedIconButton btnDatabase;
        private System.Windows.Forms.Panel panelTop;
        private POS.Controls.OptimizedIconButton btnGetVeri;
        private System.Windows.Forms.Panel panelToggles;
        private POS.Controls.CustomToggleSwitch toggleOption4;
        private POS.Controls.CustomToggleSwitch cbgeneltanimlar;
        private POS.Controls.CustomToggleSwitch toggleSelectAll;
        private POS.Controls.CustomToggleSwitch toggleOption1;
        private POS.Controls.CustomToggleSwitch toggleOption2;
        private POS.Controls.CustomToggleSwitch toggleOption3;
        private POS.Controls.OptimizedIconButton btnGetVeriSide;
        private POS.Controls.OptimizedIconButton btnStop;
        private POS.Controls.OptimizedIconButton btnSendVeri;
        private POS.Controls.OptimizedIconButton btnApplySettings;
        private POS.Controls.OptimizedIconButton btnSettings;
        private System.Windows.Forms.Panel panelContainer;

        internal static Color CreateColor(int r, int g, int b) => Color.FromArgb(r, g, b);
        internal static void SetTabIndex(object a, int b) => ((Control)a).TabIndex = b;
        internal static void SetControlSize(object a, Size b) => ((Control)a).Size = b;
        internal static void SetControlLocation(object a, Point b) => ((Control)a).Location = b;
        internal static void SetChildControlName(object a, object b) => ((Control)a).Name = (string)b;
        internal static void SetControlName(object a, object b) => ((Control)a).Name = (string)b;
        internal static void SetControlText(object a, object b) => ((Control)a).Text = (string)b;
        internal static void SetControlFont(object a, object b) => ((Control)a).Font = (Font)b;
        internal static void AddControlToCollection(object a, object b) => ((Control.ControlCollection)a).Add((Control)b);
        internal static void AddControlToCell(object a, object b, int c, int d) => ((TableLayoutControlCollection)a).Add((Control)b, c, d);
        internal static object GetChildControls(object a) => ((Control)a).Controls;
        internal static object GetControls(object a) => ((Control)a).Controls;
        internal static object GetTableControls(object a) => ((TableLayoutPanel)a).Controls;
        internal static void SetBackColor(object a, Color b) => ((Control)a).BackColor = b;
        internal static void SetForeColor(object a, Color b) => ((Control)a).ForeColor = b;
        internal static void SetControlCursor(object a, object b) => ((Control)a).Cursor = (Cursor)b;
        internal static object GetHandCursor() => Cursors.Hand;
        internal static void SetDockStyle(object a, DockStyle b) => ((Control)a).Dock = b;
        internal static void SetControlVisible(object a, bool b) => ((Control)a).Visible = b;
        internal static void SetControlTag(object a, object b) => ((Control)a).Tag = b;
        internal static void SetControlMargin(object a, Padding b) => ((Control)a).Margin = b;
        internal static void SetAutoSize(object a, bool b) => ((Control)a).AutoSize = b;
        internal static void AddControlClickHandler(object a, object b) => ((Control)a).Click += (System.EventHandler)b;
        internal static Color GetWhiteSmokeColor() => Color.WhiteSmoke;
        internal static Color GetWhiteColor() => Color.White;
        internal static Color GetBlackColor() => Color.Black;
        internal static Color GetGrayColor() => Color.Gray;
        internal static Color GetDimGrayColor() => Color.DimGray;
        internal static Color GetRedColor() => Color.Red;
        internal static Color GetPurpleColor() => Color.Purple;
        internal static Color GetSeaGreenColor() => Color.SeaGreen;
        internal static Color GetCornflowerBlueColor() => Color.CornflowerBlue;
        internal static Color GetPanelBackColor() => SystemColors.Control;
        internal static Color GetOffToggleColor() => Color.Gainsboro;
        internal static void SetIconButtonBackColor(object a, Color b) => ((OptimizedIconButton)a).BackgroundColor = b;
        internal static void SetIconButtonBorderColor(object a, Color b) => ((OptimizedIconButton)a).BorderColor = b;
        internal static void SetIconButtonBorderRadius(object a, int b) => ((OptimizedIconButton)a).BorderRadius = b;
        internal static void SetIconButtonBorderSize(object a, int b) => ((OptimizedIconButton)a).BorderSize = b;
        internal static void SetIconButtonHoverBackColor(object a, Color b) => ((OptimizedIconButton)a).HoverBackColor = b;
        internal static void SetIconButtonHoverBorderColor(object a, Color b) => ((OptimizedIconButton)a).HoverBorderColor = b;
        internal static void SetIconButtonHoverIconColor(object a, Color b) => ((OptimizedIconButton)a).HoverIconColor = b;
        internal static void SetIconButtonHoverTextColor(object a, Color b) => ((OptimizedIconButton)a).HoverTextColor = b;
        internal static void SetIconButtonIconChar(object a, IconChar b) => ((OptimizedIconButton)a).IconChar = b;
        internal static void SetIconButtonIconColor(object a, Color b) => ((OptimizedIconButton)a).IconColor = b;
        internal static void SetIconButtonIconPosition(object a, OptimizedIconButton.IconPositionEnum b) => ((OptimizedIconButton)a).IconPosition = b;
        internal static void SetIconButtonIconSize(object a, int b) => ((OptimizedIconButton)a).IconSize = b;
        internal static void SetIconButtonIconSpacing(object a, int b) => ((OptimizedIconButton)a).IconSpacing = b;
        internal static void SetIconButtonPressedBackColor(object a, Color b) => ((OptimizedIconButton)a).PressedBackColor = b;
        internal static void SetIconButtonPressedBorderColor(object a, Color b) => ((OptimizedIconButton)a).PressedBorderColor = b;
        internal static void SetIconButtonPressedTextColor(object a, Color b) => ((OptimizedIconButton)a).PressedTextColor = b;
        internal static void SetIconButtonStyle(object a, OptimizedIconButton.ButtonStyle b) => ((OptimizedIconButton)a).Style = b;
        internal static void SetIconButtonTextColor(object a, Color b) => ((OptimizedIconButton)a).TextColor = b;
        internal static void SetToggleChecked(object a, bool b) => ((CustomToggleSwitch)a).Checked = b;
        internal static void SetToggleEllipseBorderColor(object a, Color b) => ((CustomToggleSwitch)a).EllipseBorderColor = b;
        internal static void SetToggleEllipseColor(object a, Color b) => ((CustomToggleSwitch)a).EllipseColor = b;
        internal static void SetToggleOffBackColor(object a, Color b) => ((CustomToggleSwitch)a).OffBackColor = b;
        internal static void SetToggleOffTextColor(object a, Color b) => ((CustomToggleSwitch)a).OffTextColor = b;
        internal static void SetToggleOffToggleColor(object a, Color b) => ((CustomToggleSwitch)a).OffToggleColor = b;
        internal static void SetToggleOnBackColor(object a, Color b) => ((CustomToggleSwitch)a).OnBackColor = b;
        internal static void SetToggleOnTextColor(object a, Color b) => ((CustomToggleSwitch)a).OnTextColor = b;
        internal static void SetToggleOnToggleColor(object a, Color b) => ((CustomToggleSwitch)a).OnToggleColor = b;
        internal static void SetToggleTextAlign(object a, ContentAlignment b) => ((CustomToggleSwitch)a).TextAlign = b;
        internal static void SetToggleTextOnRight(object a, bool b) => ((CustomToggleSwitch)a).TextOnRight = b;
        internal static void AddCheckStateChangedHandler(object a, object b) => ((CheckBox)a).CheckStateChanged += (System.EventHandler)b;
        internal static void AddToggleCheckedChangedHandler(object a, object b) => ((CustomToggleSwitch)a).CheckedChanged += (System.EventHandler)b;
        internal static void AddFormLoadHandler(object a, object b) => ((Form)a).Load += (System.EventHandler)b;
        internal static object GetComboItems(object a) => ((ComboBox)a).Items;
        internal static void AddComboItems(object a, object b) => ((ComboBox.ObjectCollection)a).AddRange((object[])b);
        internal static void SetColumnCount(object a, int b) => ((TableLayoutPanel)a).ColumnCount = b;
        internal static void SetRowCount(object a, int b) => ((TableLayoutPanel)a).RowCount = b;
        internal static object GetColumnStyles(object a) => ((TableLayoutPanel)a).ColumnStyles;
        internal static object GetRowStyles(object a) => ((TableLayoutPanel)a).RowStyles;
        internal static int AddColumnStyle(object a, object b) => ((TableLayoutColumnStyleCollection)a).Add((ColumnStyle)b);
        internal static int AddRowStyle(object a, object b) => ((TableLayoutRowStyleCollection)a).Add((RowStyle)b);
        internal static void SetTableColumnSpan(object a, object b, int c) => ((TableLayoutPanel)a).SetColumnSpan((Control)b, c);
        internal static void SetFormAutoScaleDimensions(object a, SizeF b) => ((ContainerControl)a).AutoScaleDimensions = b;
        internal static void SetFormAutoScaleMode(object a, AutoScaleMode b) => ((ContainerControl)a).AutoScaleMode = b;
        internal static void SetFormClientSize(object a, Size b) => ((Form)a).ClientSize = b;
        internal static void SetFormControlBox(object a, bool b) => ((Form)a).ControlBox = b;
        internal static void SetFormBorderStyle(object a, FormBorderStyle b) => ((Form)a).FormBorderStyle = b;
        internal static void SetFormStartPosition(object a, FormStartPosition b) => ((Form)a).StartPosition = b;
        internal static void SuspendControlLayout(object a) => ((Control)a).SuspendLayout();
        internal static void PauseControlLayout(object a) => ((Control)a).SuspendLayout();
        internal static void ResumeControlLayout(object a, bool b) => ((Control)a).ResumeLayout(b);
        internal static void ResumeControlLayoutFlag(object a, bool b) => ((Control)a).ResumeLayout(b);
        internal static void PerformControlLayout(object a) => ((Control)a).PerformLayout();
    }
}
