using System.Drawing;
using System.Windows.Forms;
using FontAwesome.Sharp;
using POS.Controls;

namespace dalreRex;

public partial class frmActMain : Form
{
    internal static object FormatText(object format, object arg)
    {
        return string.Format((string)format, arg);
    }

    internal static void FillComboBox(object lib, object combo, object query, object displayMember, object valueMember)
    {
        ((dravoZo)lib).CeComboDoldur((ComboBox)combo, (string)query, (string)displayMember, (string)valueMember);
    }

    internal static void LoadLanguageFile(object lib, object fileName, object form)
    {
        ((dravoZo)lib).loadLangFile((string)fileName, (Form)form);
    }

    internal static Color GetBlackColor()
    {
        return Color.Black;
    }

    internal static Color MakeColorFromArgb(int alpha, Color baseColor)
    {
        return Color.FromArgb(alpha, baseColor);
    }

    internal static void SetGridDataSource(object grid, object dataSource)
    {
        ((DataGridView)grid).DataSource = dataSource;
    }

    internal static void HideControl(object control)
    {
        ((Control)control).Hide();
    }

    internal static bool FocusControl(object control)
    {
        return ((Control)control).Focus();
    }

    internal static void SetLabelImageAlign(object label, ContentAlignment alignment)
    {
        ((Label)label).ImageAlign = alignment;
    }

    internal static IconChar GetButtonIconChar(object button)
    {
        return ((OptimizedIconButton)button).IconChar;
    }

    internal static Color GetButtonIconColor(object button)
    {
        return ((OptimizedIconButton)button).IconColor;
    }

    internal static void SetLabelImage(object label, object image)
    {
        ((Label)label).Image = (Image)image;
    }

    internal static object GetControlTag(object control)
    {
        return ((Control)control).Tag;
    }

    internal static object ConcatStringArray(object values)
    {
        return string.Concat((string[])values);
    }

    internal static object GetComboItems(object combo)
    {
        return ((ComboBox)combo).Items;
    }

    internal static void SetListSelectedIndex(object list, int index)
    {
        ((ListControl)list).SelectedIndex = index;
    }

    internal static void RefreshControl(object control)
    {
        ((Control)control).Refresh();
    }

    internal static object SplitStringByChars(object text, object separators)
    {
        return ((string)text).Split((char[])separators);
    }

    internal static object FormatWithFourValues(object format, object arg0, object arg1, object arg2)
    {
        return string.Format((string)format, arg0, arg1, arg2);
    }

    internal static object FormatWithThreeValues(object format, object arg0, object arg1)
    {
        return string.Format((string)format, arg0, arg1);
    }

    internal static object GetCompanyWhereClause(object lib)
    {
        return ((dravoZo)lib).CompanyWhere();
    }

    internal static double GetQuantityPrice(object mainForm, int StockId, double Miktar)
    {
        return ((frmMainSys)mainForm).GetMiktarFiyat(StockId, Miktar);
    }

    internal static int GetCollectionCount(object collection)
    {
        return ((System.Data.InternalDataCollectionBase)collection).Count;
    }

    internal static System.DateTime GetCurrentDateTime()
    {
        return System.DateTime.Now;
    }

    internal static object ReplaceText(object text, object oldValue, object newValue)
    {
        return ((string)text).Replace((string)oldValue, (string)newValue);
    }

    internal static void SetFormTopMost(object form, bool topMost)
    {
        ((Form)form).TopMost = topMost;
    }

    internal static DialogResult ShowFormDialog(object form)
    {
        return ((Form)form).ShowDialog();
    }

    internal static bool ConnectToDatabase(object lib)
    {
        return ((dravoZo)lib).Connectdb();
    }

    internal static void DisposeObject(object disposable)
    {
        ((System.IDisposable)disposable).Dispose();
    }

    internal static object GetControlChildren(object control)
    {
        return ((Control)control).Controls;
    }

    internal static void ClearControlChildren(object controls)
    {
        ((Control.ControlCollection)controls).Clear();
    }

    internal static void SetFormOwner(object form, object owner)
    {
        ((Form)form).Owner = (Form)owner;
    }

    internal static System.DateTime GetPickerDate(object picker)
    {
        return ((DateTimePicker)picker).Value;
    }

    internal static object FormatWithArray(object format, object args)
    {
        return string.Format((string)format, (object[])args);
    }

    internal static object LoadDataTableByName(object lib, object query)
    {
        return ((dravoZo)lib).GetDataTable_((string)query);
    }

    internal static bool IsCheckBoxChecked(object checkBox)
    {
        return ((CheckBox)checkBox).Checked;
    }

    internal static void ShowControl(object control)
    {
        ((Control)control).Show();
    }

    internal static object GetStockMovementMessage(object messages)
    {
        return ((ClsMessageString)messages).msg_carihareketyok;
    }

    internal static void ShowMessage(object lib, object message)
    {
        ((dravoZo)lib).MsgUyar((string)message);
    }

    internal static object GetServerConnectionErrorMessage(object messages)
    {
        return ((ClsMessageString)messages).msg_sunucubaglantisiyok;
    }

    internal static bool IsControlVisible(object control)
    {
        return ((Control)control).Visible;
    }

    internal static object GetPictureImage(object pictureBox)
    {
        return ((PictureBox)pictureBox).Image;
    }

    internal static void SetPictureImage(object pictureBox, object image)
    {
        ((PictureBox)pictureBox).Image = (Image)image;
    }

    internal static object GetPrimaryScreen()
    {
        return Screen.PrimaryScreen;
    }

    internal static Rectangle GetScreenBounds(object screen)
    {
        return ((Screen)screen).Bounds;
    }

    internal static void SetFormSize(object form, Size size)
    {
        ((Form)form).Size = size;
    }

    internal static void SetFormStartPosition2(object form, FormStartPosition position)
    {
        ((Form)form).StartPosition = position;
    }

    internal static void SetControlName(object control, object name)
    {
        ((Control)control).Name = (string)name;
    }

    internal static void SetControlSize(object control, Size size)
    {
        ((Control)control).Size = size;
    }

    internal static void SetButtonFlatStyle(object button, FlatStyle style)
    {
        ((ButtonBase)button).FlatStyle = style;
    }

    internal static Color GetTomatoColor()
    {
        return Color.Tomato;
    }

    internal static void SetControlBackColor(object control, Color color)
    {
        ((Control)control).BackColor = color;
    }

    internal static object GetButtonFlatAppearance(object button)
    {
        return ((ButtonBase)button).FlatAppearance;
    }

    internal static Color GetRedColor()
    {
        return Color.Red;
    }

    internal static void SetFlatBorderColor(object appearance, Color color)
    {
        ((FlatButtonAppearance)appearance).BorderColor = color;
    }

    internal static Color GetWhiteColor()
    {
        return Color.White;
    }

    internal static void SetControlForeColor(object control, Color color)
    {
        ((Control)control).ForeColor = color;
    }

    internal static void SetControlTag(object control, object tag)
    {
        ((Control)control).Tag = tag;
    }

    internal static void AddControlClickHandler(object control, object handler)
    {
        ((Control)control).Click += (System.EventHandler)handler;
    }

    internal static void SetControlHeight(object control, int height)
    {
        ((Control)control).Height = height;
    }

    internal static void SetControlWidth(object control, int width)
    {
        ((Control)control).Width = width;
    }

    internal static void AddControlChild(object controls, object child)
    {
        ((Control.ControlCollection)controls).Add((Control)child);
    }

    internal static void SetPictureSizeMode(object pictureBox, PictureBoxSizeMode mode)
    {
        ((PictureBox)pictureBox).SizeMode = mode;
    }

    internal static bool ShowConfirmMessage(object lib, object message, bool guvenlicikis, bool YKConnectDisable)
    {
        return ((dravoZo)lib).MsgSor((string)message, guvenlicikis, YKConnectDisable);
    }

    internal static object RunCommandWithParams(object lib, object command, object parameters)
    {
        return ((dravoZo)lib).RunCommand_((string)command, (System.Collections.ArrayList)parameters);
    }

    internal static DialogResult ShowCommonDialog(object dialog)
    {
        return ((System.Windows.Forms.CommonDialog)dialog).ShowDialog();
    }

    internal static object GetDialogFileName(object dialog)
    {
        return ((System.Windows.Forms.FileDialog)dialog).FileName;
    }

    internal static object ReadFileBytes(object path)
    {
        return System.IO.File.ReadAllBytes((string)path);
    }

    internal static void AddQueryParams(object lib, object parameters, object name, object value)
    {
        ((dravoZo)lib).AddParams_((System.Collections.ArrayList)parameters, (string)name, value);
    }

    internal static object FetchScalarValue(object lib, object query)
    {
        return ((dravoZo)lib).GetScalarValue((string)query);
    }

    internal static object InsertIntoTable(object lib, object tableName, object parameters)
    {
        return ((dravoZo)lib).InsertTable_((string)tableName, (System.Collections.ArrayList)parameters);
    }

    internal static Color GetBlueColor()
    {
        return Color.Blue;
    }

    internal static System.DateTime GetServerDateTime(object lib)
    {
        return ((dravoZo)lib).GetDateTime();
    }

    internal static bool StringContains(object text, object value)
    {
        return ((string)text).Contains((string)value);
    }

    internal static object RunCeCommand(object lib, object command, object parameters)
    {
        return ((dravoZo)lib).CeRunCommand((string)command, (System.Collections.ArrayList)parameters);
    }

    internal static Color GetDarkBlueColor()
    {
        return Color.DarkBlue;
    }

    internal static object GetVerifonePhone()
    {
        return dalreRex.PaymentSystems.VerifoneD10.GetPhone();
    }

    internal static object GetPaymentResult(object response)
    {
        return ((D10IntegrationLib.PaymentResponse)response).Result;
    }

    internal static int GetResultCode(object result)
    {
        return ((D10IntegrationLib.Result)result).ResultCode;
    }

    internal static void HideMessageControl(object lib, object control)
    {
        ((dravoZo)lib).HideMesaj((Control)control);
    }

    internal static void DisposeForm(object form, bool disposing)
    {
        ((frmActMain)form).Dispose(disposing);
    }
}
