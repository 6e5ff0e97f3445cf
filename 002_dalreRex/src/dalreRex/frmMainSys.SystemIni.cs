/*
 * Loads the terminal's settings from the SYSTEM and FORM sections through GetXmlValue, which takes
 * a section, a key and a fallback value, and copies them into form fields and SrvLib members. Each
 * on/off flag is true only when the stored text equals resource string 15444. After reading, it
 * fixes a default slip limit, may change one grid column's format, hides four controls, calls
 * EnvFuncSet and deletes one file under ProgramPath.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using FastReport;
using FastReport.Utils;
using PopCalc.Library;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Management;
using static dravoZo;
using dalreRex;
using System.Security;
using POS.Controls;



namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Reads every setting in one pass, so it should run before any code that depends on these
        /// fields.
        /// </summary>
        public void mainGetSystemIni()
        {
            // These three FORM keys are read with an empty fallback and cast straight to string.
            ReceiptHeaderText = (string)GetXmlValue(SrvLib, "FORM", "COLUMNS_TOTAL_AT_LOW", "");
            ReceiptFooterText = (string)GetXmlValue(SrvLib, "FORM", "PAYMENT_TYPE", "");
            PrinterNameText = (string)GetXmlValue(SrvLib, "FORM", "VOIDINVOICEPASSWORD", "");
            // Kantin Uygulaması Ayarı Alınıyor
            SrvLib.KantinUygulamasi = AreStringsEqual(GetXmlValue(SrvLib, "SYSTEM", "CAFETERIAAPP", ""), GetResourceString(15444));
            // These flags use the same comparison as the cafeteria flag, so any stored text other
            // than resource 15444 leaves them false.
            SrvLib.KasaMusteriGostergesi = AreStringsEqual(GetXmlValue(SrvLib, "SYSTEM", "ENABLED", ""), GetResourceString(15444));
            SrvLib.KartOkuyucuVar = AreStringsEqual(GetXmlValue(SrvLib, "SYSTEM", "THEREISKARTOKUYUCU", ""), GetResourceString(15444));
            // RATELINELOG is read again for TerminalCodeText with "Log" as the fallback, so the
            // two fields can differ when the key is absent.
            DeviceSerialText = (string)GetXmlValue(SrvLib, "SYSTEM", "RATELINELOG", "");
            // Tuş takımından okuma hız ayarı al
            ScreenModeIndex = (AreStringsEqual(GetXmlValue(SrvLib, "SYSTEM", "KEYREAD2", ""), GetResourceString(15444)) == true ? 1 : 0);
            IsAutoStartEnabled = AreStringsEqual(GetXmlValue(SrvLib, "SYSTEM", "KEYREAD3", ""), GetResourceString(15444));
            SrvLib.IniYazarKasaModel = (string)GetXmlValue(SrvLib, "SYSTEM", GetResourceString(148204), "");
            ScaleVersionText = (string)GetXmlValue(SrvLib, "SYSTEM", "CAFETERIA_APP_URL", "http://pos-host.example/Cafeterias.aspx");
            TerminalCodeText = (string)GetXmlValue(SrvLib, "SYSTEM", "RATELINELOG", "Log");
            BranchCodeText = (string)GetXmlValue(SrvLib, "SYSTEM", "DEBTLOGDIRECTORY1", "Log");
            CashierNameText = (string)GetXmlValue(SrvLib, "SYSTEM", "LOGDIRECTORY2", "Log");
            ConfigDirectoryPath = (string)GetXmlValue(SrvLib, "SYSTEM", "PAUSE_ON_WEIGHT_UNDER", "0");
            ProgramLocation = (string)GetXmlValue(SrvLib, "SYSTEM", "GOBACK_REPORT_SOLDPRODUCTS", GetResourceString(193614));
            ModelCodeText = (string)GetXmlValue(SrvLib, "SYSTEM", "VOIDINVOICEREPORTWHICH", "EDEFTER");
            ServerAddressText = (string)GetXmlValue(SrvLib, "SYSTEM", "LOYALTYZEROFORMAT", "1");
            // Kurekrani is compared against "1", which is also its fallback.
            SrvLib.Kurekrani = CompareSetting(GetXmlValue(SrvLib, "SYSTEM", "SCREEN_RATES", "1"), "1");
            SrvLib.langid = (string)GetXmlValue(SrvLib, "SYSTEM", "LANGUAGEID", "1");
            SrvLib.YazarKasaFislimiti = ConvertSettingToDouble(SrvLib, GetXmlValue(SrvLib, "SYSTEM", "CASHERSLIPLIMIT", ""));
            // A result of 0, whatever text produced it, is replaced with 900.00, so a limit of
            // zero cannot be configured.
            if (SrvLib.YazarKasaFislimiti == 0d)
            {
                SrvLib.YazarKasaFislimiti = 900.00;
            }
            IsKitchenModeEnabled = AreStringsEqual(GetXmlValue(SrvLib, "SYSTEM", "USEENABLECUSTOMERFORMYOLUTINVOICE", ""), GetResourceString(15444));
            IsCardReaderEnabled = AreStringsEqual(GetXmlValue(SrvLib, "SYSTEM", "ZERO_POINT", ""), GetResourceString(15444));
            IsCustomerDisplayEnabled = AreStringsEqual(GetXmlValue(SrvLib, "SYSTEM", "USE_OCAK_ADDITIONAL", ""), GetResourceString(15444));
            CurrencyCodeText = (string)GetXmlValue(SrvLib, "FORM", "COLUMNS_TOTAL_AT_HIGH", "");
            SrvLib.chkFatUsb = (string)GetXmlValue(SrvLib, "FORM", "CHK_FATUSB", "");
            SrvLib.chkFisUsb = (string)GetXmlValue(SrvLib, "FORM", "CHK_FISUSB", "");
            SrvLib.PortBilgiText = (string)GetXmlValue(SrvLib, "FORM", GetResourceString(153454), "");
            SrvLib.BilgiBasBitText = (string)GetXmlValue(SrvLib, "FORM", "FOOTER_TEXT", "");
            // Both the key and the fallback for this divisor come from resource strings.
            SrvLib.MiktarBolen = ConvertSettingToDouble(SrvLib, GetXmlValue(SrvLib, "FORM", GetResourceString(153530), GetResourceString(510)));
            // Only when ACIKGRAMAJLIMEKBUL matches does the sales grid column named by resource
            // 5328 get the format from resource 212696; otherwise its format stays as it was.
            if (AreStringsEqual(GetXmlValue(SrvLib, "SYSTEM", "ACIKGRAMAJLIMEKBUL", ""), GetResourceString(15444)))
            {
                dgSatis.Columns[GetResourceString(5328)].DefaultCellStyle.Format = GetResourceString(212696);
            }
            IsSecondScreenEnabled = AreStringsEqual(GetXmlValue(SrvLib, "SYSTEM", "FVATMAIL", ""), GetResourceString(15444));
            // This tests the same key that filled CurrencyCodeText; an empty value hides the four
            // controls below, and a non-empty value leaves their visibility unchanged.
            if (AreStringsEqual(GetXmlValue(SrvLib, "FORM", "COLUMNS_TOTAL_AT_HIGH", "").ToString(), ""))
            {
                SetControlVisible(HoldButton, false);
                SetControlVisible(btndcagir, false);
                SetControlVisible(FileCountLabel, false);
                SetControlVisible(DetailPanel, false);
            }
            // EnvFuncSet is called only after all the values above have been assigned.
            EnvFuncSet();
            // The file named by resource 212704 under ProgramPath is removed each time the
            // settings are loaded, when it exists.
            if (File.Exists(SrvLib.ProgramPath + GetResourceString(212704)))
            {
                File.Delete(SrvLib.ProgramPath + GetResourceString(212704));
            }
        }
    }
}
