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
    }
}
