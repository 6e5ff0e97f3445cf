/*
 * Moves connection and device settings between this form's controls and two stores: XML values in
 * the "ayarlar" section (through SrvLib) and a pyth.ini file beside the program.
 * PopulateControlsFromServer and SaveControlsToServer are mirror images that use the same keys, as
 * are ReadIniIntoControls and WriteIniFromControls. A setting added to one method of a pair must
 * be added to the other, or it is lost on the round trip. ApplyFormToServerSettings copies the
 * database and company fields onto SrvLib, and RefillCompanyList calls it before reloading the
 * company list.
 */
using System;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmBaglantiAyarlari : Form
    {
        private void ValidatePendingTarget(object sender, EventArgs e)
        {
            // Nothing happens while no target is pending.
            if (PendingTarget != null)
                SetKeyboardSet(SrvLib, this, PendingTarget);
        }

        private void PopulateControlsFromServer()
        {
            // The "bilgisayaradi" key holds the combo's selected index, not text. For example, a
            // saved "2" parses to 2 and selects the third item.
            PeriodComboBox.SelectedIndex = ParseStringToInt(SrvLib, ReadXmlValue(SrvLib, "ayarlar", "bilgisayaradi", ""));
            PingTextBox.Text = (string)ReadXmlValue(SrvLib, "ayarlar", "endPort", "");
            ProgramPathBox.Text = (string)ReadXmlValue(SrvLib, "ayarlar", "cafeOrdersPort", "");
            coldConnectionPortBox.Text = (string)ReadXmlValue(SrvLib, "ayarlar", "soguktanBaglantiPort", "");
            hotConnectionPortBox.Text = (string)ReadXmlValue(SrvLib, "ayarlar", "sicakBaglantiPort", "");
            UserBox.Text = (string)ReadXmlValue(SrvLib, "ayarlar", "musteriYazisi", "");
            ExtraTextBoxC.Text = (string)ReadXmlValue(SrvLib, "ayarlar", "wiegandPort", "");

            // A toggle is on only when the stored text equals GetString(15444). Any other text,
            // including a missing value read as "", leaves it off.
            ThirdToggle.Checked = AreStringsEqual(ReadXmlValue(SrvLib, "ayarlar", "devamlikMusteriGeri", ""), GetString(15444));
            FifthToggle.Checked = AreStringsEqual(ReadXmlValue(SrvLib, "ayarlar", "siparisKontrolEt", ""), GetString(15444));
            SixthToggle.Checked = AreStringsEqual(ReadXmlValue(SrvLib, "ayarlar", "kameraKaydiAl", ""), GetString(15444));
            SecondToggle.Checked = AreStringsEqual(ReadXmlValue(SrvLib, "ayarlar", "etiketPrinterKullankMi", ""), GetString(15444));
            FourthToggle.Checked = AreStringsEqual(ReadXmlValue(SrvLib, "ayarlar", "activationAnimation", ""), GetString(15444));

            TimeoutBox.Text = (string)ReadXmlValue(SrvLib, "ayarlar", "fisMusteriEkranaGonder", "");
            PortBox.Text = (string)ReadXmlValue(SrvLib, "ayarlar", GetString(153718), "");
            OptionalTextBox.Text = (string)ReadXmlValue(SrvLib, "ayarlar", "periodDevamlikGecenSure", "");
            AuxiliaryBox.Text = (string)ReadXmlValue(SrvLib, "ayarlar", "etiketPrinterPort", "");
            FirstToggle.Checked = AreStringsEqual(ReadXmlValue(SrvLib, "ayarlar", "aktifMi", ""), GetString(15444));

            HostBox.Text = (string)ReadXmlValue(SrvLib, "ayarlar", "bilgisayarID", "");
            customerTextActiveBox.Text = (string)ReadXmlValue(SrvLib, "ayarlar", "musteriYaziAktifMi", "");
            DeviceCodeBox.Text = (string)ReadXmlValue(SrvLib, "ayarlar", "bilgisayarIP", "");
            ExtraTextBoxD.Text = (string)ReadXmlValue(SrvLib, "ayarlar", "saatPort", "");
        }

        private void ApplyFormToServerSettings()
        {
            SrvLib.ServerName = ServerNameBox.Text;
            SrvLib.DatabaseName = DatabaseNameBox.Text;
            SrvLib.Sqlpass = SqlPasswordBox.Text;
            SrvLib.Sqluser = SqlUserBox.Text;

            // Both IDs are cleared first, so a company combo with no selection leaves Companyid at
            // 0, not at a stale value. Cperiodid is always 0 when this method ends.
            SrvLib.Companyid = 0;
            SrvLib.Cperiodid = 0;
            if (CompanyComboBox.SelectedValue != null)
                SrvLib.Companyid = ParseStringToInt(SrvLib, CompanyComboBox.SelectedValue.ToString());

            // SubeId is not cleared beforehand, so it keeps its earlier value when no branch is
            // selected.
            if (BranchComboBox.SelectedValue != null)
                SrvLib.SubeId = ParseStringToInt(SrvLib, BranchComboBox.SelectedValue.ToString());
            SrvLib.Deviceid = DeviceIdBox.Text;
        }

        private void SaveControlsToServer()
        {
            // Stores the index as text so that PopulateControlsFromServer can parse it back with
            // ParseStringToInt.
            WriteXmlValue(SrvLib, "ayarlar", "bilgisayaradi", PeriodComboBox.SelectedIndex.ToString());
            WriteXmlValue(SrvLib, "ayarlar", "endPort", PingTextBox.Text);
            WriteXmlValue(SrvLib, "ayarlar", "cafeOrdersPort", ProgramPathBox.Text);
            WriteXmlValue(SrvLib, "ayarlar", "soguktanBaglantiPort", coldConnectionPortBox.Text);
            WriteXmlValue(SrvLib, "ayarlar", "sicakBaglantiPort", hotConnectionPortBox.Text);
            WriteXmlValue(SrvLib, "ayarlar", "musteriYazisi", UserBox.Text);
            WriteXmlValue(SrvLib, "ayarlar", "wiegandPort", ExtraTextBoxC.Text);

            // Toggle states go through GetToggleCheckState, whose output is what the read side
            // compares against GetString(15444).
            WriteXmlValue(SrvLib, "ayarlar", "devamlikMusteriGeri", GetToggleCheckState(ThirdToggle));
            WriteXmlValue(SrvLib, "ayarlar", "siparisKontrolEt", GetToggleCheckState(FifthToggle));
            WriteXmlValue(SrvLib, "ayarlar", "kameraKaydiAl", GetToggleCheckState(SixthToggle));
            WriteXmlValue(SrvLib, "ayarlar", "etiketPrinterKullankMi", GetToggleCheckState(SecondToggle));
            WriteXmlValue(SrvLib, "ayarlar", "activationAnimation", GetToggleCheckState(FourthToggle));

            WriteXmlValue(SrvLib, "ayarlar", "fisMusteriEkranaGonder", TimeoutBox.Text);
            WriteXmlValue(SrvLib, "ayarlar", GetString(153718), PortBox.Text);
            WriteXmlValue(SrvLib, "ayarlar", "periodDevamlikGecenSure", OptionalTextBox.Text);
            WriteXmlValue(SrvLib, "ayarlar", "etiketPrinterPort", AuxiliaryBox.Text);
            WriteXmlValue(SrvLib, "ayarlar", "aktifMi", GetToggleCheckState(FirstToggle));

            WriteXmlValue(SrvLib, "ayarlar", "bilgisayarID", HostBox.Text);
            WriteXmlValue(SrvLib, "ayarlar", "musteriYaziAktifMi", customerTextActiveBox.Text);
            WriteXmlValue(SrvLib, "ayarlar", "bilgisayarIP", DeviceCodeBox.Text);
            WriteXmlValue(SrvLib, "ayarlar", "saatPort", ExtraTextBoxD.Text);
        }

        private void WriteIniFromControls()
        {
            // The INI path is ProgramPath followed by "\pyth.ini". ReadIniIntoControls builds the
            // same path.
            string settingFile = SrvLib.ProgramPath + @"\pyth.ini";
            INI.IniFile configsConf = new INI.IniFile(settingFile);
            configsConf.IniWriteValue("sistem", "pythonFolder", IniFirstBox.Text);
            configsConf.IniWriteValue("sistem", "pythonExeFolder", IniServerBox.Text);
            configsConf.IniWriteValue("sistem", "kameraKayitFolder", IniThirdBox.Text);
            // The last two keys come from GetString and are written through the WriteIniValue
            // helper, unlike the three literal keys above, which call IniWriteValue directly.
            WriteIniValue(configsConf, "sistem", GetString(4554), IniPasswordBox.Text);
            WriteIniValue(configsConf, "sistem", GetString(39072), IniFourthBox.Text);
        }

        private void ReadIniIntoControls()
        {
            string settingFile = SrvLib.ProgramPath + @"\pyth.ini";
            INI.IniFile configsConf = new INI.IniFile(settingFile);
            IniFirstBox.Text = (string)ReadIniValue(configsConf, "sistem", "pythonFolder");
            IniServerBox.Text = (string)ReadIniValue(configsConf, "sistem", "pythonExeFolder");
            IniThirdBox.Text = (string)ReadIniValue(configsConf, "sistem", "kameraKayitFolder");
            // These keys must match the GetString calls used when writing, or the boxes load
            // empty.
            IniPasswordBox.Text = (string)ReadIniValue(configsConf, "sistem", GetString(4554));
            IniFourthBox.Text = (string)ReadIniValue(configsConf, "sistem", GetString(39072));
        }

        private void OnFormClosed(object sender, EventArgs e)
        {
            // The port is closed only when it is open.
            if (ComPort.IsOpen)
                ComPort.Close();
            // After the port is closed, ReadSystemIni reloads the system settings into SrvLib
            // before the form closes.
            ReadSystemIni(SrvLib);
            Close();
        }

        private void RefillCompanyList(object sender, EventArgs e)
        {
            // The initload flag stops the list from refilling while the form is still being set
            // up.
            if (initload)
                return;

            // The current form fields are pushed onto SrvLib, and the old connection is closed, so
            // the reload uses the server and credentials the user just entered.
            ApplyFormToServerSettings();
            CloseDbConnection(SrvLib.dbGlobal);

            // The selection is saved before FillComboBox replaces the items.
            object selectedCompany = CompanyComboBox.SelectedValue;
            // The ping toggle's state is stored on SrvLib before the list is filled.
            SrvLib.PingKullan = (string)GetToggleCheckState(PingToggle);
            FillComboBox(SrvLib, CompanyComboBox, GetString(152514), GetString(152642), GetString(6342));

            // The earlier company is selected again only if one was selected before.
            if (selectedCompany != null)
                CompanyComboBox.SelectedValue = selectedCompany;
        }
    }
}
