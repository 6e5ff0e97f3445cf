namespace dalreRex
{
    public partial class frmMainSysNakit
    {
internal static void SetComboItemText(object item, object text)
 => ((frmMainSysNakit.ComboboxItem)item).Text = (string)text;
internal static int GetDiscountListId(object discountList)
 => ((dalreRex.TekKartServiceRef.İndirimListe)discountList).id;
internal static void SetComboItemValue(object item, object value)
 => ((frmMainSysNakit.ComboboxItem)item).Value = value;
internal static int AddComboItem(object items, object item)
 => ((System.Windows.Forms.ComboBox.ObjectCollection)items).Add(item);
internal static object CallPurchaseInfo(object client, object first, double tutar, object second, object third)
 => ((dalreRex.TekKartServiceRef.Service1Client)client).AlisverisBilgi((string)first, tutar, (string)second, (string)third);
internal static object GetPurchaseError(object purchase)
 => ((dalreRex.TekKartServiceRef.AlisverisBilgi)purchase).hata;
internal static object GetPurchaseGsm(object purchase)
 => ((dalreRex.TekKartServiceRef.AlisverisBilgi)purchase).gsm;
internal static object GetNewLine()
 => System.Environment.NewLine;
internal static object GetPurchaseFirstName(object purchase)
 => ((dalreRex.TekKartServiceRef.AlisverisBilgi)purchase).ad;
internal static object GetPurchaseLastName(object purchase)
 => ((dalreRex.TekKartServiceRef.AlisverisBilgi)purchase).soyad;
internal static bool IsMemberOfPurchase(object purchase)
 => ((dalreRex.TekKartServiceRef.AlisverisBilgi)purchase).uyeMi;
internal static double GetPurchasePoints(object purchase)
 => ((dalreRex.TekKartServiceRef.AlisverisBilgi)purchase).puan;
internal static double GetPurchaseAmount(object purchase)
 => ((dalreRex.TekKartServiceRef.AlisverisBilgi)purchase).alisverisTutar;
internal static System.Windows.Forms.DialogResult ShowMessage(object text)
 => System.Windows.Forms.MessageBox.Show((string)text);
internal static bool IsCheckBoxChecked(object checkBox)
 => ((System.Windows.Forms.CheckBox)checkBox).Checked;
internal static object RegisterMember(object client, object first, object second, object third, object fourth, object fifth, bool avantaj, double tutar, int sektorID)
 => ((dalreRex.TekKartServiceRef.Service1Client)client).UyeKayit((string)first, (string)second, (string)third, (string)fourth, (string)fifth, avantaj, tutar, sektorID);
internal static object GetRegisterError(object registration)
 => ((dalreRex.TekKartServiceRef.UyeKayit)registration).hata;
internal static object GetSmsApprovalError(object approval)
 => ((dalreRex.TekKartServiceRef.UyeKayitSmsOnay)approval).hata;
internal static void SetCalculatorResultControl(object button, object control)
 => ((PopCalc.Library.CalculatorButton)button).ResultControl = (System.Windows.Forms.Control)control;
internal static object SendPasswordReset(object client, object first, object second, object third, byte tip)
 => ((dalreRex.TekKartServiceRef.Service1Client)client).SifreGonder((string)first, (string)second, (string)third, tip);
internal static object GetPasswordResetError(object reset)
 => ((dalreRex.TekKartServiceRef.SifreGonder)reset).hata;
internal static object VerifySmsCode(object client, object first, object second, object third, object fourth)
 => ((dalreRex.TekKartServiceRef.Service1Client)client).SmsOnayKoduDogrulama((string)first, (string)second, (string)third, (string)fourth);
internal static object GetSmsVerifyError(object verification)
 => ((dalreRex.TekKartServiceRef.SmsOnayKoduDogrulama)verification).hata;
internal static System.Windows.Forms.FormWindowState GetFormWindowState(object form)
 => ((System.Windows.Forms.Form)form).WindowState;
internal static void ClearMemoryCache(object library)
 => ((dravoZo)library).HafizaTemizle();
internal static object LoadDataTable(object library, object query)
 => ((dravoZo)library).GetDataTable_((string)query);
internal static bool IsRecordPresent(object library, object table)
 => ((dravoZo)library).KayıtVarmi((System.Data.DataTable)table);
internal static void SetGridDataSource(object grid, object dataSource)
 => ((System.Windows.Forms.DataGridView)grid).DataSource = dataSource;
internal static void DisposeForm(object form, bool disposing)
 => ((frmMainSysNakit)form).Dispose(disposing);
internal static System.Type GetTypeFromRuntimeHandle(System.RuntimeTypeHandle handle)
 => System.Type.GetTypeFromHandle(handle);
internal static void BeginInitComponent(object component)
 => ((System.ComponentModel.ISupportInitialize)component).BeginInit();
internal static void SuspendControlLayout(object control)
 => ((System.Windows.Forms.Control)control).SuspendLayout();
internal static void SuspendSecondaryControlLayout(object control)
 => ((System.Windows.Forms.Control)control).SuspendLayout();
internal static System.Drawing.Color GetRedColor()
 => System.Drawing.Color.Red;
internal static void SetControlBackColor(object control, System.Drawing.Color value)
 => ((System.Windows.Forms.Control)control).BackColor = value;
internal static void SetControlFont(object control, object font)
 => ((System.Windows.Forms.Control)control).Font = (System.Drawing.Font)font;
internal static System.Drawing.Color GetWhiteColor()
 => System.Drawing.Color.White;
internal static void SetControlForeColor(object control, System.Drawing.Color value)
 => ((System.Windows.Forms.Control)control).ForeColor = value;
internal static void SetControlLocation(object control, System.Drawing.Point value)
 => ((System.Windows.Forms.Control)control).Location = value;
internal static void SetControlSize(object control, System.Drawing.Size value)
 => ((System.Windows.Forms.Control)control).Size = value;
internal static void SetControlTabIndex(object control, int value)
 => ((System.Windows.Forms.Control)control).TabIndex = value;
internal static void SetLabelTextAlign(object label, System.Drawing.ContentAlignment value)
 => ((System.Windows.Forms.Label)label).TextAlign = value;
internal static System.Drawing.Color CreateColorFromRgb(int red, int green, int blue)
 => System.Drawing.Color.FromArgb(red, green, blue);
internal static object GetResourceObject(object resources, object name)
 => ((System.Resources.ResourceManager)resources).GetObject((string)name);
internal static void SetPictureBoxSizeMode(object pictureBox, System.Windows.Forms.PictureBoxSizeMode value)
 => ((System.Windows.Forms.PictureBox)pictureBox).SizeMode = value;
internal static void SetPictureBoxTabIndex(object pictureBox, int value)
 => ((System.Windows.Forms.PictureBox)pictureBox).TabIndex = value;
internal static void SetPictureBoxTabStop(object pictureBox, bool value)
 => ((System.Windows.Forms.PictureBox)pictureBox).TabStop = value;
internal static System.Drawing.Color GetWhiteSmokeColor()
 => System.Drawing.Color.WhiteSmoke;
internal static void AddChildControl(object controls, object control)
 => ((System.Windows.Forms.Control.ControlCollection)controls).Add((System.Windows.Forms.Control)control);
internal static void SetControlDock(object control, System.Windows.Forms.DockStyle value)
 => ((System.Windows.Forms.Control)control).Dock = value;
internal static void SetControlMargin(object control, System.Windows.Forms.Padding value)
 => ((System.Windows.Forms.Control)control).Margin = value;
internal static void SetTabControlDrawMode(object tabControl, System.Windows.Forms.TabDrawMode value)
 => ((System.Windows.Forms.TabControl)tabControl).DrawMode = value;
internal static void SetTabControlMultiline(object tabControl, bool value)
 => ((System.Windows.Forms.TabControl)tabControl).Multiline = value;
internal static void SetTabControlSizeMode(object tabControl, System.Windows.Forms.TabSizeMode value)
 => ((System.Windows.Forms.TabControl)tabControl).SizeMode = value;
internal static void AddTabControlSelectedIndexChangedHandler(object tabControl, object handler)
 => ((System.Windows.Forms.TabControl)tabControl).SelectedIndexChanged += (System.EventHandler)handler;
internal static void SetTabPageLocation(object tabPage, System.Drawing.Point value)
 => ((System.Windows.Forms.TabPage)tabPage).Location = value;
internal static void SetControlPadding(object control, System.Windows.Forms.Padding value)
 => ((System.Windows.Forms.Control)control).Padding = value;
internal static void SetTabPageTabIndex(object tabPage, int value)
 => ((System.Windows.Forms.TabPage)tabPage).TabIndex = value;
internal static void SetTabPageUseVisualStyleBackColor(object tabPage, bool value)
 => ((System.Windows.Forms.TabPage)tabPage).UseVisualStyleBackColor = value;
internal static System.Drawing.Color GetControlDarkColor()
 => System.Drawing.SystemColors.ControlDark;
internal static void SetButtonBgColor(object button, object color)
 => ((LollipopButton)button).BGColor = (string)color;
internal static void SetButtonFontColor(object button, object color)
 => ((LollipopButton)button).FontColor = (string)color;
internal static void SetButtonImage(object button, object image)
 => ((LollipopButton)button).Image = (System.Drawing.Image)image;
internal static void SetButtonThumbnailEnabled(object button, bool value)
 => ((LollipopButton)button).IsThumbnail = value;
internal static void SetButtonRadius(object button, float value)
 => ((LollipopButton)button).Radius = value;
internal static void SetButtonThumbnailX(object button, float value)
 => ((LollipopButton)button).TBX = value;
internal static void SetButtonThumbnailY(object button, float value)
 => ((LollipopButton)button).TBY = value;
internal static void SetButtonThumbnailText(object button, object text)
 => ((LollipopButton)button).THBText = (string)text;
internal static void SetButtonThumbnailColor(object button, object color)
 => ((LollipopButton)button).ThumbnailColor = (string)color;
internal static void SetButtonThumbnailSize(object button, int value)
 => ((LollipopButton)button).ThumbnailSize = value;
internal static System.Drawing.Color GetTransparentColor()
 => System.Drawing.Color.Transparent;
internal static void SetComboBoxDropDownStyle(object comboBox, System.Windows.Forms.ComboBoxStyle value)
 => ((System.Windows.Forms.ComboBox)comboBox).DropDownStyle = value;
internal static void SetListFormattingEnabled(object listControl, bool value)
 => ((System.Windows.Forms.ListControl)listControl).FormattingEnabled = value;
internal static void AddControlTextChangedHandler(object control, object handler)
 => ((System.Windows.Forms.Control)control).TextChanged += (System.EventHandler)handler;
internal static void SetControlAutoSize(object control, bool value)
 => ((System.Windows.Forms.Control)control).AutoSize = value;
internal static void SetCheckBoxChecked(object checkBox, bool value)
 => ((System.Windows.Forms.CheckBox)checkBox).Checked = value;
internal static void SetCheckBoxCheckState(object checkBox, System.Windows.Forms.CheckState value)
 => ((System.Windows.Forms.CheckBox)checkBox).CheckState = value;
internal static void SetToggleEllipseBorderColor(object toggle, object color)
 => ((LollipopToggle)toggle).EllipseBorderColor = (string)color;
internal static void SetToggleEllipseColor(object toggle, object color)
 => ((LollipopToggle)toggle).EllipseColor = (string)color;
internal static void SetButtonBaseUseVisualStyleBackColor(object button, bool value)
 => ((System.Windows.Forms.ButtonBase)button).UseVisualStyleBackColor = value;
internal static void SetPictureBoxErrorImage(object pictureBox, object image)
 => ((System.Windows.Forms.PictureBox)pictureBox).ErrorImage = (System.Drawing.Image)image;
internal static void SetScrollableAutoScroll(object control, bool value)
 => ((System.Windows.Forms.ScrollableControl)control).AutoScroll = value;
internal static System.Drawing.Color GetBlackColor()
 => System.Drawing.Color.Black;
internal static void SetButtonForeColor(object button, System.Drawing.Color value)
 => ((LollipopButton)button).ForeColor = value;
internal static System.Drawing.Color GetSilverColor()
 => System.Drawing.Color.Silver;
internal static void AddControlEnterHandler(object control, object handler)
 => ((System.Windows.Forms.Control)control).Enter += (System.EventHandler)handler;
internal static void AddControlKeyPressHandler(object control, object handler)
 => ((System.Windows.Forms.Control)control).KeyPress += (System.Windows.Forms.KeyPressEventHandler)handler;
internal static System.Drawing.Color GetGreenColor()
 => System.Drawing.Color.Green;
internal static void AddControlPaintHandler(object control, object handler)
 => ((System.Windows.Forms.Control)control).Paint += (System.Windows.Forms.PaintEventHandler)handler;
internal static void SetGridAllowUserToAddRows(object grid, bool value)
 => ((System.Windows.Forms.DataGridView)grid).AllowUserToAddRows = value;
internal static void SetGridAllowUserToDeleteRows(object grid, bool value)
 => ((System.Windows.Forms.DataGridView)grid).AllowUserToDeleteRows = value;
internal static void SetGridCellStyleAlignment(object style, System.Windows.Forms.DataGridViewContentAlignment value)
 => ((System.Windows.Forms.DataGridViewCellStyle)style).Alignment = value;
internal static System.Drawing.Color GetControlSystemColor()
 => System.Drawing.SystemColors.Control;
internal static void SetGridCellStyleBackColor(object style, System.Drawing.Color value)
 => ((System.Windows.Forms.DataGridViewCellStyle)style).BackColor = value;
internal static void SetGridCellStyleFont(object style, object font)
 => ((System.Windows.Forms.DataGridViewCellStyle)style).Font = (System.Drawing.Font)font;
internal static System.Drawing.Color GetWindowTextColor()
 => System.Drawing.SystemColors.WindowText;
internal static void SetGridCellStyleForeColor(object style, System.Drawing.Color value)
 => ((System.Windows.Forms.DataGridViewCellStyle)style).ForeColor = value;
internal static System.Drawing.Color GetHighlightColor()
 => System.Drawing.SystemColors.Highlight;
internal static void SetGridCellStyleSelectionBackColor(object style, System.Drawing.Color value)
 => ((System.Windows.Forms.DataGridViewCellStyle)style).SelectionBackColor = value;
internal static System.Drawing.Color GetHighlightTextColor()
 => System.Drawing.SystemColors.HighlightText;
internal static void SetGridCellStyleSelectionForeColor(object style, System.Drawing.Color value)
 => ((System.Windows.Forms.DataGridViewCellStyle)style).SelectionForeColor = value;
internal static void SetGridCellStyleWrapMode(object style, System.Windows.Forms.DataGridViewTriState value)
 => ((System.Windows.Forms.DataGridViewCellStyle)style).WrapMode = value;
internal static void SetGridColumnHeadersDefaultCellStyle(object grid, object style)
 => ((System.Windows.Forms.DataGridView)grid).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)style;
internal static void SetGridColumnHeadersHeightSizeMode(object grid, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
 => ((System.Windows.Forms.DataGridView)grid).ColumnHeadersHeightSizeMode = value;
internal static object GetGridColumns(object grid)
 => ((System.Windows.Forms.DataGridView)grid).Columns;
internal static void AddGridColumnsRange(object columns, object range)
 => ((System.Windows.Forms.DataGridViewColumnCollection)columns).AddRange((System.Windows.Forms.DataGridViewColumn[])range);
internal static void SetGridRowHeadersDefaultCellStyle(object grid, object style)
 => ((System.Windows.Forms.DataGridView)grid).RowHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)style;
internal static void SetGridRowHeadersVisible(object grid, bool value)
 => ((System.Windows.Forms.DataGridView)grid).RowHeadersVisible = value;
internal static void SetGridColumnDataPropertyName(object column, object name)
 => ((System.Windows.Forms.DataGridViewColumn)column).DataPropertyName = (string)name;
    internal static object GetFilesIfFolderExists(object library, object path, object pattern, System.IO.SearchOption option)
 => System.IO.Directory.Exists((string)path) ? System.IO.Directory.GetFiles((string)path, (string)pattern, option) : null;
internal static void SetLeft(object control, int value)
 => ((System.Windows.Forms.Control)control).Left = value;
internal static void SetTop(object control, int value)
 => ((System.Windows.Forms.Control)control).Top = value;
internal static System.Drawing.Size GetSize(object control)
 => ((System.Windows.Forms.Control)control).Size;
internal static bool StringEquals(object first, object second)
 => (string)first == (string)second;
internal static bool StringNotEquals(object first, object second)
 => (string)first != (string)second;
internal static void SetVisible(object control, bool value)
 => ((System.Windows.Forms.Control)control).Visible = value;
internal static void SetEnabled(object control, bool value)
 => ((System.Windows.Forms.Control)control).Enabled = value;
internal static object GetName(object control)
 => ((System.Windows.Forms.Control)control).Name;
internal static bool FocusControl(object control)
 => ((System.Windows.Forms.Control)control).Focus();
internal static void SetRowHeaderWidth(object grid, int value)
 => ((System.Windows.Forms.DataGrid)grid).RowHeaderWidth = value;
internal static void SetGridReadOnly(object grid, bool value)
 => ((System.Windows.Forms.DataGrid)grid).ReadOnly = value;
internal static void AddTabPage(object pages, object page)
 => ((System.Windows.Forms.TabControl.TabPageCollection)pages).Add((System.Windows.Forms.TabPage)page);
internal static object GetComboItemValue(object item)
 => ((frmMainSysNakit.ComboboxItem)item).Value;
internal static bool BankaTaksitListesiOlustur(object form, object panel, int bankId)
 => ((frmMainMiveZaTahsilat)form).BankaTaksitListesiOlustur((System.Windows.Forms.Panel)panel, bankId);
internal static void ScaleControl(object library, object control)
 => ((dravoZo)library).ScaleControl((System.Windows.Forms.Control)control);
internal static void FontSizeA(object library, object control)
 => ((dravoZo)library).FontSizeA((System.Windows.Forms.Control)control);
internal static double cLib_C_cDouble(object library, object text)
 => ((dravoZo)library).cLib_C_cDouble((string)text);
internal static double Field(object library, object value)
 => ((dravoZo)library).Field(value);
internal static void ShowMessage(object library, object text)
 => ((dravoZo)library).ShowMessage((string)text);
internal static double ToDouble(object text)
 => System.Convert.ToDouble((string)text);
internal static string DecimalSeperator(object library)
 => ((dravoZo)library).DecimalSeperator();
internal static string GetSubeVarmiSQLEkle(object library, int root, object field, object alias)
 => ((dravoZo)library).GetSubeVarmiSQLEkle(root, (string)field, (string)alias);
internal static System.Data.DataTable GetDataTable(object library, object query)
 => ((dravoZo)library).GetDataTable_((string)query);
internal static double lorvilioSelect(dravoZo library, string text)
 => library.cLib_C_cDouble(text);
internal static double lorvilioPuanSelect(dravoZo library, string text)
 => library.cLib_C_cDouble(text);
internal static void lorvilioShowMessage(dravoZo library, string text)
 => library.ShowMessage(text);
internal static double lorvilioKDVFiskaliFark(frmMainSys mainForm)
 => mainForm.GetTahsilatToplam();
internal static double lorvilioKDVFisPass(dravoZo library, double value)
 => library.Round(value);
internal static bool lorvilioAyirac(dravoZo library, string currencyText)
 => currencyText.Trim() != "";
internal static string lorvilioSran(dravoZo library, string key, string section, string defaultValue)
 => new INI.IniFile(library.ProgramPath + "\\Config.ini").IniReadValue(section, key) is string value && value != "" ? value : defaultValue;
internal static void lorvilioAddParam(dravoZo library, System.Collections.ArrayList parameters, string name, object value)
 => library.ParamAdd(parameters, name, value);
internal static System.DateTime lorvilioServerDate(dravoZo library)
 => library.SrvDateTime();
internal static string lorvilioSelectSql(dravoZo library, string table, System.Collections.ArrayList parameters, string keyField)
 => library.GetKayitVarmi(table, keyField, library.GetParamValue(parameters, keyField).Value.ToString()) ? "1" : "0";
internal static string lorvilioInsertSql(dravoZo library, string table, System.Collections.ArrayList parameters)
 => library.InsertTable_(table, parameters);

        private System.Windows.Forms.PictureBox paraResmi1;
        private System.Windows.Forms.PictureBox paraResmi2;
        private System.Windows.Forms.PictureBox paraResmi3;
        private System.Windows.Forms.PictureBox paraResmi4;
        private System.Windows.Forms.PictureBox paraResmi5;
        private System.Windows.Forms.PictureBox paraResmi6;
        private System.Windows.Forms.TabControl tabTekKart;
        private System.Windows.Forms.TabPage tabSms;
        private System.Windows.Forms.TabPage tabYeniUye;
        private System.Windows.Forms.TabPage tabOnay;
        private System.Windows.Forms.Panel pnlTekKart;
        private System.Windows.Forms.Panel pnlAlacakKarti;
        private System.Windows.Forms.Panel pnlTahsilat;
        private System.Windows.Forms.Panel pnlTekKartBilgi;
        private System.Windows.Forms.Panel pnlTekKartPuan;
        private System.Windows.Forms.Label lblParaUstu;
        private System.Windows.Forms.Label lblTekKartBilgi;
        private System.Windows.Forms.Label lblBankalar;
        private System.Windows.Forms.Label lblSmsKodu;
        private System.Windows.Forms.Label lblTekKartUye;
        private LollipopToggle tglAvantaj;
        private System.Windows.Forms.DataGridView dgBagliKayitlar;
        private PopCalc.Library.CalculatorButton btnHesapMakinesi;
        private int SeciliBankaId;
        private bool DovizTutariAktif = true;
        private bool gIsNetwork => SrvLib.Online;

        private static System.Windows.Forms.Label NakitCaption(System.Windows.Forms.Control parent, string text, int left, int top)
        {
            System.Windows.Forms.Label caption = new System.Windows.Forms.Label();
            caption.AutoSize = true;
            caption.Text = text;
            caption.Location = new System.Drawing.Point(left, top + 4);
            parent.Controls.Add(caption);
            return caption;
        }

        private void NakitPlace(System.Windows.Forms.Control parent, System.Windows.Forms.Control control, int left, int top, int width)
        {
            control.Location = new System.Drawing.Point(left, top);
            control.Width = width;
            parent.Controls.Add(control);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel pnlResimler = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel pnlTutarlar = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel pnlButonlar = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel pnlBanka = new System.Windows.Forms.Panel();
            this.paraResmi1 = new System.Windows.Forms.PictureBox();
            this.paraResmi2 = new System.Windows.Forms.PictureBox();
            this.paraResmi3 = new System.Windows.Forms.PictureBox();
            this.paraResmi4 = new System.Windows.Forms.PictureBox();
            this.paraResmi5 = new System.Windows.Forms.PictureBox();
            this.paraResmi6 = new System.Windows.Forms.PictureBox();
            this.lblToplam = new System.Windows.Forms.Label();
            this.lblKartAlinan = new System.Windows.Forms.Label();
            this.lblNetToplam = new System.Windows.Forms.Label();
            this.edtAlinan = new System.Windows.Forms.TextBox();
            this.lblParaUstu = new System.Windows.Forms.Label();
            this.edtIskonto = new System.Windows.Forms.TextBox();
            this.edtIskontoYuzde = new System.Windows.Forms.TextBox();
            this.cbDoviz = new System.Windows.Forms.ComboBox();
            this.edtDovizKur = new System.Windows.Forms.TextBox();
            this.edtDovizAlinan = new System.Windows.Forms.TextBox();
            this.lblDovizParaUstu = new System.Windows.Forms.Label();
            this.pnlAlacakKarti = new System.Windows.Forms.Panel();
            this.edtAlacakKarti = new System.Windows.Forms.TextBox();
            this.lblAlacakKarti = new System.Windows.Forms.Label();
            this.dgKdv = new System.Windows.Forms.DataGrid();
            this.dgBagliKayitlar = new System.Windows.Forms.DataGridView();
            this.btnHesapMakinesi = new PopCalc.Library.CalculatorButton();
            this.smg1 = new LollipopButton();
            this.pnlTahsilat = new System.Windows.Forms.Panel();
            this.lblBankalar = new System.Windows.Forms.Label();
            this.btnKaydet = new LollipopButton();
            this.lollipopButton1 = new LollipopButton();
            this.lollipopButton2 = new LollipopButton();
            this.lollipopButton3 = new LollipopButton();
            this.pnlTekKart = new System.Windows.Forms.Panel();
            this.tabTekKart = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.edtgsm = new System.Windows.Forms.TextBox();
            this.lollipopButton4 = new LollipopButton();
            this.pnlTekKartBilgi = new System.Windows.Forms.Panel();
            this.lblTekKartBilgi = new System.Windows.Forms.Label();
            this.lblTekKartUye = new System.Windows.Forms.Label();
            this.lollipopButton6 = new LollipopButton();
            this.pnlTekKartPuan = new System.Windows.Forms.Panel();
            this.cbDiscount = new System.Windows.Forms.ComboBox();
            this.edtPuanHarca = new System.Windows.Forms.TextBox();
            this.lollipopButton5 = new LollipopButton();
            this.tabSms = new System.Windows.Forms.TabPage();
            this.lblSmsKodu = new System.Windows.Forms.Label();
            this.edtgsmcode = new System.Windows.Forms.TextBox();
            this.lollipopButton7 = new LollipopButton();
            this.tabYeniUye = new System.Windows.Forms.TabPage();
            this.edtYeniUyeAd = new System.Windows.Forms.TextBox();
            this.edtYeniUyeSoyad = new System.Windows.Forms.TextBox();
            this.tglAvantaj = new LollipopToggle();
            this.lollipopButton8 = new LollipopButton();
            this.lollipopButton9 = new LollipopButton();
            this.tabOnay = new System.Windows.Forms.TabPage();
            this.btnsatisisle = new LollipopButton();
            this.lollipopButton10 = new LollipopButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgKdv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBagliKayitlar)).BeginInit();
            this.SuspendLayout();

            // Banknote pictures: a click adds the amount kept in the picture's Tag.
            pnlResimler.Dock = System.Windows.Forms.DockStyle.Top;
            pnlResimler.Height = 90;
            System.Windows.Forms.PictureBox[] resimler = { this.paraResmi1, this.paraResmi2, this.paraResmi3, this.paraResmi4, this.paraResmi5, this.paraResmi6 };
            for (int i = 0; i < resimler.Length; i++)
            {
                resimler[i].Name = "pictureBox" + (i + 1).ToString();
                resimler[i].SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                resimler[i].Location = new System.Drawing.Point(6 + i * 150, 5);
                resimler[i].Size = new System.Drawing.Size(140, 80);
                resimler[i].Click += new System.EventHandler(this.paraResmi_Click);
                pnlResimler.Controls.Add(resimler[i]);
            }

            // Amounts.
            pnlTutarlar.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlTutarlar.Font = new System.Drawing.Font("Tahoma", 12F);
            NakitCaption(pnlTutarlar, "Toplam", 10, 10);
            this.lblToplam.Name = "lblToplam";
            this.lblToplam.Text = "0";
            this.lblToplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToplam.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblToplam.Height = 30;
            NakitPlace(pnlTutarlar, this.lblToplam, 160, 10, 200);
            this.smg1.Name = "smg1";
            this.smg1.Text = "";
            this.smg1.Size = new System.Drawing.Size(60, 30);
            NakitPlace(pnlTutarlar, this.smg1, 370, 10, 60);
            NakitCaption(pnlTutarlar, "Kart", 10, 45);
            this.lblKartAlinan.Name = "lblKartAlinan";
            this.lblKartAlinan.Text = "0";
            this.lblKartAlinan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblKartAlinan.Height = 28;
            this.lblKartAlinan.TextChanged += new System.EventHandler(this.lblKartAlinan_TextChanged);
            this.lblKartAlinan.Click += new System.EventHandler(this.lblKartAlinan_Click);
            NakitPlace(pnlTutarlar, this.lblKartAlinan, 160, 45, 200);
            NakitCaption(pnlTutarlar, "Net Toplam", 10, 80);
            this.lblNetToplam.Name = "lblNetToplam";
            this.lblNetToplam.Text = "0";
            this.lblNetToplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNetToplam.Height = 28;
            this.lblToplam.Click += new System.EventHandler(this.lblToplam_Click);
            NakitPlace(pnlTutarlar, this.lblNetToplam, 160, 80, 200);
            NakitCaption(pnlTutarlar, "Alınan", 10, 115);
            this.edtAlinan.Name = "edtAlinan";
            this.edtAlinan.Text = "";
            this.edtAlinan.TextChanged += new System.EventHandler(this.Alinan_TextChanged);
            this.edtAlinan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
            this.edtAlinan.Enter += new System.EventHandler(this.edtAlinan_Enter);
            NakitPlace(pnlTutarlar, this.edtAlinan, 160, 115, 200);
            NakitCaption(pnlTutarlar, "Para Üstü", 10, 150);
            this.lblParaUstu.Name = "lblParaUstu";
            this.lblParaUstu.Text = "0";
            this.lblParaUstu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblParaUstu.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblParaUstu.Height = 30;
            NakitPlace(pnlTutarlar, this.lblParaUstu, 160, 150, 200);
            NakitCaption(pnlTutarlar, "İskonto", 10, 185);
            this.edtIskonto.Name = "edtIskonto";
            this.edtIskonto.Text = "";
            this.edtIskonto.TextChanged += new System.EventHandler(this.edtIskonto_TextChanged);
            this.edtIskonto.Leave += new System.EventHandler(this.edtIskonto_Leave);
            this.edtIskonto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
            this.edtIskonto.Enter += new System.EventHandler(this.edtIskonto_Enter);
            NakitPlace(pnlTutarlar, this.edtIskonto, 160, 185, 200);
            NakitCaption(pnlTutarlar, "İskonto %", 10, 220);
            this.edtIskontoYuzde.Name = "edtIskontoYuzde";
            this.edtIskontoYuzde.Text = "";
            this.edtIskontoYuzde.Leave += new System.EventHandler(this.edtIskontoYuzde_Leave);
            this.edtIskontoYuzde.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtIskontoYuzde_KeyUp);
            this.edtIskontoYuzde.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
            this.edtIskontoYuzde.Enter += new System.EventHandler(this.edtIskontoYuzde_Enter);
            NakitPlace(pnlTutarlar, this.edtIskontoYuzde, 160, 220, 200);
            NakitCaption(pnlTutarlar, "Döviz", 10, 255);
            this.cbDoviz.Name = "cbDoviz";
            this.cbDoviz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDoviz.SelectedIndexChanged += new System.EventHandler(this.cbDoviz_SelectedIndexChanged);
            NakitPlace(pnlTutarlar, this.cbDoviz, 160, 255, 200);
            NakitCaption(pnlTutarlar, "Kur", 10, 290);
            this.edtDovizKur.Name = "edtDovizKur";
            this.edtDovizKur.Text = "";
            this.edtDovizKur.TextChanged += new System.EventHandler(this.edtDovizKur_TextChanged_1);
            this.edtDovizKur.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
            NakitPlace(pnlTutarlar, this.edtDovizKur, 160, 290, 200);
            NakitCaption(pnlTutarlar, "Döviz Alınan", 10, 325);
            this.edtDovizAlinan.Name = "edtDovizAlinan";
            this.edtDovizAlinan.Text = "";
            this.edtDovizAlinan.TextChanged += new System.EventHandler(this.DovizTutari_TextChanged);
            this.edtDovizAlinan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
            NakitPlace(pnlTutarlar, this.edtDovizAlinan, 160, 325, 200);
            NakitCaption(pnlTutarlar, "Döviz Para Üstü", 10, 360);
            this.lblDovizParaUstu.Name = "lblDovizParaUstu";
            this.lblDovizParaUstu.Text = "";
            this.lblDovizParaUstu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDovizParaUstu.Height = 28;
            NakitPlace(pnlTutarlar, this.lblDovizParaUstu, 160, 360, 200);
            this.lollipopButton3.Name = "lollipopButton3";
            this.lollipopButton3.Text = "Kurlar";
            this.lollipopButton3.Size = new System.Drawing.Size(90, 30);
            this.lollipopButton3.Click += new System.EventHandler(this.DovizListesi_Click);
            NakitPlace(pnlTutarlar, this.lollipopButton3, 370, 255, 90);

            // Receivable card: its amount is looked up when Return is pressed in the box.
            this.pnlAlacakKarti.Name = "pnlAlacakKarti";
            this.pnlAlacakKarti.Location = new System.Drawing.Point(0, 395);
            this.pnlAlacakKarti.Size = new System.Drawing.Size(470, 40);
            NakitCaption(this.pnlAlacakKarti, "Alacak Kartı", 10, 5);
            this.edtAlacakKarti.Name = "edtAlacakKarti";
            this.edtAlacakKarti.Text = "";
            this.edtAlacakKarti.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtAlacakKarti_KeyDown);
            this.edtAlacakKarti.Enter += new System.EventHandler(this.edtAlacakKarti_Enter);
            NakitPlace(this.pnlAlacakKarti, this.edtAlacakKarti, 160, 5, 200);
            this.lblAlacakKarti.Name = "lblAlacakKarti";
            this.lblAlacakKarti.Text = "0";
            this.lblAlacakKarti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAlacakKarti.Height = 28;
            NakitPlace(this.pnlAlacakKarti, this.lblAlacakKarti, 370, 5, 90);
            pnlTutarlar.Controls.Add(this.pnlAlacakKarti);

            this.dgKdv.Name = "dgKdv";
            this.dgKdv.DataMember = "";
            this.dgKdv.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgKdv.Location = new System.Drawing.Point(480, 10);
            this.dgKdv.Size = new System.Drawing.Size(250, 160);
            pnlTutarlar.Controls.Add(this.dgKdv);
            this.dgBagliKayitlar.Name = "dataGridView1";
            this.dgBagliKayitlar.AllowUserToAddRows = false;
            this.dgBagliKayitlar.AllowUserToDeleteRows = false;
            this.dgBagliKayitlar.ReadOnly = true;
            this.dgBagliKayitlar.Location = new System.Drawing.Point(480, 180);
            this.dgBagliKayitlar.Size = new System.Drawing.Size(250, 150);
            this.dgBagliKayitlar.Visible = false;
            pnlTutarlar.Controls.Add(this.dgBagliKayitlar);
            this.btnHesapMakinesi.Name = "calculatorButton1";
            this.btnHesapMakinesi.Text = "";
            this.btnHesapMakinesi.Location = new System.Drawing.Point(480, 340);
            this.btnHesapMakinesi.Size = new System.Drawing.Size(60, 50);
            pnlTutarlar.Controls.Add(this.btnHesapMakinesi);

            // Loyalty card (TekKart): phone lookup, discount list and points; the other tab pages
            // hold the SMS code, the new member and the confirmation steps.
            this.pnlTekKart.Name = "pnlTekKart";
            this.pnlTekKart.Location = new System.Drawing.Point(740, 10);
            this.pnlTekKart.Size = new System.Drawing.Size(420, 380);
            this.tabTekKart.Name = "tabControl1";
            this.tabTekKart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "TekKart";
            NakitCaption(this.tabPage1, "GSM", 5, 5);
            this.edtgsm.Name = "edtgsm";
            this.edtgsm.Text = "";
            NakitPlace(this.tabPage1, this.edtgsm, 80, 5, 180);
            this.lollipopButton4.Name = "lollipopButton4";
            this.lollipopButton4.Text = "Sorgula";
            this.lollipopButton4.Size = new System.Drawing.Size(100, 28);
            this.lollipopButton4.Click += new System.EventHandler(this.GsmKontrol);
            NakitPlace(this.tabPage1, this.lollipopButton4, 270, 3, 100);
            this.pnlTekKartBilgi.Name = "pnlTekKartBilgi";
            this.pnlTekKartBilgi.Location = new System.Drawing.Point(5, 40);
            this.pnlTekKartBilgi.Size = new System.Drawing.Size(400, 130);
            this.pnlTekKartBilgi.Visible = false;
            this.lblTekKartBilgi.Name = "lblTekKartBilgi";
            this.lblTekKartBilgi.Text = "";
            this.lblTekKartBilgi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTekKartUye.Name = "lblTekKartUye";
            this.lblTekKartUye.Text = "";
            this.lblTekKartUye.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTekKartUye.Visible = false;
            this.lollipopButton6.Name = "lollipopButton6";
            this.lollipopButton6.Text = "Kapat";
            this.lollipopButton6.Dock = System.Windows.Forms.DockStyle.Right;
            this.lollipopButton6.Width = 80;
            this.lollipopButton6.Click += new System.EventHandler(this.SadakatKapat);
            this.pnlTekKartBilgi.Controls.Add(this.lblTekKartBilgi);
            this.pnlTekKartBilgi.Controls.Add(this.lblTekKartUye);
            this.pnlTekKartBilgi.Controls.Add(this.lollipopButton6);
            this.tabPage1.Controls.Add(this.pnlTekKartBilgi);
            this.pnlTekKartPuan.Name = "pnlTekKartPuan";
            this.pnlTekKartPuan.Location = new System.Drawing.Point(5, 175);
            this.pnlTekKartPuan.Size = new System.Drawing.Size(400, 100);
            this.pnlTekKartPuan.Visible = false;
            NakitCaption(this.pnlTekKartPuan, "İndirim", 5, 5);
            this.cbDiscount.Name = "cbDiscount";
            this.cbDiscount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            NakitPlace(this.pnlTekKartPuan, this.cbDiscount, 80, 5, 180);
            NakitCaption(this.pnlTekKartPuan, "Puan", 5, 40);
            this.edtPuanHarca.Name = "edtPuanHarca";
            this.edtPuanHarca.Text = "";
            this.edtPuanHarca.TextChanged += new System.EventHandler(this.NetToplamGuncelle);
            this.edtPuanHarca.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
            NakitPlace(this.pnlTekKartPuan, this.edtPuanHarca, 80, 40, 180);
            this.lollipopButton5.Name = "lollipopButton5";
            this.lollipopButton5.Text = "Puan Kullan";
            this.lollipopButton5.Size = new System.Drawing.Size(120, 28);
            this.lollipopButton5.Click += new System.EventHandler(this.PuanKontrol);
            NakitPlace(this.pnlTekKartPuan, this.lollipopButton5, 270, 38, 120);
            this.tabPage1.Controls.Add(this.pnlTekKartPuan);
            this.tabSms.Name = "tabPage2";
            this.tabSms.Text = "SMS";
            this.lblSmsKodu.Name = "lblSmsKodu";
            this.lblSmsKodu.Text = "Kod";
            this.lblSmsKodu.Visible = false;
            this.lblSmsKodu.Location = new System.Drawing.Point(5, 9);
            this.lblSmsKodu.AutoSize = true;
            this.tabSms.Controls.Add(this.lblSmsKodu);
            this.edtgsmcode.Name = "edtgsmcode";
            this.edtgsmcode.Text = "";
            this.edtgsmcode.Visible = false;
            this.edtgsmcode.ReadOnly = true;
            NakitPlace(this.tabSms, this.edtgsmcode, 80, 5, 180);
            this.lollipopButton7.Name = "lollipopButton7";
            this.lollipopButton7.Text = "Şifre Gönder";
            this.lollipopButton7.Size = new System.Drawing.Size(120, 28);
            this.lollipopButton7.Click += new System.EventHandler(this.SifreGonder_Click);
            NakitPlace(this.tabSms, this.lollipopButton7, 270, 3, 120);
            this.tabYeniUye.Name = "tabPage3";
            this.tabYeniUye.Text = "Yeni Üye";
            NakitCaption(this.tabYeniUye, "Ad", 5, 5);
            this.edtYeniUyeAd.Name = "edtYeniUyeAd";
            this.edtYeniUyeAd.Text = "";
            NakitPlace(this.tabYeniUye, this.edtYeniUyeAd, 80, 5, 180);
            NakitCaption(this.tabYeniUye, "Soyad", 5, 40);
            this.edtYeniUyeSoyad.Name = "edtYeniUyeSoyad";
            this.edtYeniUyeSoyad.Text = "";
            NakitPlace(this.tabYeniUye, this.edtYeniUyeSoyad, 80, 40, 180);
            this.tglAvantaj.Name = "lollipopToggle1";
            this.tglAvantaj.Text = "Avantaj";
            NakitPlace(this.tabYeniUye, this.tglAvantaj, 80, 75, 180);
            this.lollipopButton8.Name = "lollipopButton8";
            this.lollipopButton8.Text = "Kaydet";
            this.lollipopButton8.Size = new System.Drawing.Size(120, 28);
            this.lollipopButton8.Click += new System.EventHandler(this.UyeKaydet_Click);
            NakitPlace(this.tabYeniUye, this.lollipopButton8, 80, 110, 120);
            this.lollipopButton9.Name = "lollipopButton9";
            this.lollipopButton9.Text = "Kapat";
            this.lollipopButton9.Size = new System.Drawing.Size(100, 28);
            this.lollipopButton9.Click += new System.EventHandler(this.YeniUyeIptal_Click);
            NakitPlace(this.tabYeniUye, this.lollipopButton9, 210, 110, 100);
            this.tabOnay.Name = "tabPage4";
            this.tabOnay.Text = "Onay";
            this.btnsatisisle.Name = "btnsatisisle";
            this.btnsatisisle.Text = "Satışı İşle";
            this.btnsatisisle.Size = new System.Drawing.Size(140, 28);
            this.btnsatisisle.Click += new System.EventHandler(this.btnsatisisle_Click);
            NakitPlace(this.tabOnay, this.btnsatisisle, 5, 5, 140);
            this.lollipopButton10.Name = "lollipopButton10";
            this.lollipopButton10.Text = "Geri";
            this.lollipopButton10.Size = new System.Drawing.Size(100, 28);
            this.lollipopButton10.Click += new System.EventHandler(this.SekmeGeri);
            NakitPlace(this.tabOnay, this.lollipopButton10, 155, 5, 100);
            this.tabTekKart.TabPages.Add(this.tabPage1);
            this.tabTekKart.TabPages.Add(this.tabSms);
            this.tabTekKart.TabPages.Add(this.tabYeniUye);
            this.tabTekKart.TabPages.Add(this.tabOnay);
            this.pnlTekKart.Controls.Add(this.tabTekKart);
            pnlTutarlar.Controls.Add(this.pnlTekKart);

            // Card payment types: LoadTahsilatButtons fills this panel with one button per bank.
            pnlBanka.Dock = System.Windows.Forms.DockStyle.Right;
            pnlBanka.Width = 260;
            this.lblBankalar.Name = "lblBankalar";
            this.lblBankalar.Text = "";
            this.lblBankalar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBankalar.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBankalar.Height = 4;
            this.pnlTahsilat.Name = "pnlTahsilat";
            this.pnlTahsilat.AutoScroll = true;
            this.pnlTahsilat.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlBanka.Controls.Add(this.pnlTahsilat);
            pnlBanka.Controls.Add(this.lblBankalar);

            // Save, reset and cancel.
            pnlButonlar.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlButonlar.Height = 60;
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Text = "Kaydet (F5)";
            this.btnKaydet.Location = new System.Drawing.Point(10, 8);
            this.btnKaydet.Size = new System.Drawing.Size(160, 44);
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.lollipopButton1.Name = "lollipopButton1";
            this.lollipopButton1.Text = "Sıfırla";
            this.lollipopButton1.Location = new System.Drawing.Point(180, 8);
            this.lollipopButton1.Size = new System.Drawing.Size(160, 44);
            this.lollipopButton1.Click += new System.EventHandler(this.Sifirla_Click);
            this.lollipopButton2.Name = "lollipopButton2";
            this.lollipopButton2.Text = "İptal";
            this.lollipopButton2.Location = new System.Drawing.Point(350, 8);
            this.lollipopButton2.Size = new System.Drawing.Size(160, 44);
            this.lollipopButton2.Click += new System.EventHandler(this.btnIptal_Click);
            pnlButonlar.Controls.Add(this.btnKaydet);
            pnlButonlar.Controls.Add(this.lollipopButton1);
            pnlButonlar.Controls.Add(this.lollipopButton2);

            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1440, 620);
            this.Controls.Add(pnlTutarlar);
            this.Controls.Add(pnlBanka);
            this.Controls.Add(pnlResimler);
            this.Controls.Add(pnlButonlar);
            this.KeyPreview = true;
            this.Name = "frmMainSysNakit";
            this.Text = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmMainSysNakit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMainSysNakit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgKdv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBagliKayitlar)).EndInit();
            this.ResumeLayout(false);
        }
}
}
