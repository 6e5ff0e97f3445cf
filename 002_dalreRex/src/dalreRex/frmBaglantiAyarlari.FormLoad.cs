/*
 * Fills the settings form when it loads. It first reads the system ini and connects through the
 * shared SrvLib object, then copies values into the form's controls from three sources: SrvLib
 * properties, ReadXmlValue lookups that all pass GetString(15312) as their first lookup argument,
 * and database-filled combo lists. Most XML flags can only switch a control on, so a missing or
 * non-matching value leaves the control as the designer set it. When two steps set the same
 * control, the later one wins, so the order of calls decides the final value; the initload field
 * is cleared as the very last step.
 */
using System;
using System.IO.Compression;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;
using POS.Helpers;

namespace dalreRex
{
    public partial class frmBaglantiAyarlari : Form
    {
        /// <summary>
        /// Load handler with the standard (sender, EventArgs) signature; it neither reads sender or
        /// e nor returns a result, and works only through SrvLib and the form's controls.
        /// </summary>
        private void HandleFormLoad(object sender, EventArgs e)
        {
            // The settings group box is made visible before any value is loaded into the controls
            // it contains.
            SetControlVisible(settingsGroupBox, true);
            // ReadSystemIni and ConnectDatabase run before any SrvLib property is copied into a
            // box, so every SrvLib value read below is the one present after both calls.
            ReadSystemIni(SrvLib);
            ConnectDatabase(SrvLib);

            // Connection and device fields are copied straight from SrvLib properties, with no
            // lookup and no fallback.
            SetControlText(ServerNameBox, SrvLib.ServerName);
            SetControlText(DatabaseNameBox, SrvLib.DatabaseName);
            SetControlText(SqlPasswordBox, SrvLib.Sqlpass);
            SetControlText(SqlUserBox, SrvLib.Sqluser);
            SetControlText(DeviceIdBox, SrvLib.Deviceid);
            SetControlText(AlertServerBox, SrvLib.AlertServerName);
            SetControlText(quantityBarcodeBox, SrvLib.MikBarBas);
            SetControlText(filePathTextBox, SrvLib.HelpFilePath);
            // The serial port list is filled here, but its text is replaced later by a stored XML
            // value.
            LoadSerialPorts(SrvLib, serialPortComboBox);
            // Each ReadXmlValue call passes SrvLib, GetString(15312), a per-setting string and a
            // final fallback argument; an empty fallback is used where no default text is wanted.
            SetControlText(settingTextBox1, ReadXmlValue(SrvLib, GetString(15312), GetString(151878), ""));

            // The stored value is parsed and checked first; only values of 70 or more reach the
            // numeric control. For example, "75" sets 75 and "40" leaves the designer value
            // untouched.
            if (ParseStringToInt(SrvLib, ReadXmlValue(SrvLib, GetString(15312), GetString(151902), "")) >= 70)
            {
                // The value is read a second time, this time with GetString(151930) as the
                // fallback, parsed again and converted to decimal for the numeric control.
                SetNumericValue(numericSetting1, ConvertIntToDecimal(ParseStringToInt(SrvLib, ReadXmlValue(SrvLib, GetString(15312), GetString(151902), GetString(151930)))));
            }
            // Same guarded pattern with a threshold of 52: "60" sets 60 and "30" is skipped.
            if (ParseStringToInt(SrvLib, ReadXmlValue(SrvLib, GetString(15312), GetString(151940), "")) >= 52)
            {
                SetNumericValue(numericSetting2, ConvertIntToDecimal(ParseStringToInt(SrvLib, ReadXmlValue(SrvLib, GetString(15312), GetString(151940), GetString(151972)))));
            }
            // Here the value must lie between 8 and 32 inclusive, and both ends are checked on
            // separately parsed reads. For example, "16" sets 16, while "4" or "40" leave
            // numericSetting3 as it was.
            if (ParseStringToInt(SrvLib, ReadXmlValue(SrvLib, GetString(15312), GetString(151980), "")) >= 8
                && ParseStringToInt(SrvLib, ReadXmlValue(SrvLib, GetString(15312), GetString(151980), "")) <= 32)
            {
                SetNumericValue(numericSetting3, ConvertIntToDecimal(ParseStringToInt(SrvLib, ReadXmlValue(SrvLib, GetString(15312), GetString(151980), "").ToString())));
            }

            // Each toggle is only ever set to true, when its stored string equals
            // GetString(15444); no branch sets it to false.
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(152022), ""), GetString(15444)))
                SetToggleChecked(optionToggle1, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(152050), ""), GetString(15444)))
                SetToggleChecked(optionToggle2, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(16398), ""), GetString(15444)))
                SetToggleChecked(optionToggle3, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(152072), ""), GetString(15444)))
                SetToggleChecked(optionToggle4, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(17718), ""), GetString(15444)))
                SetToggleChecked(optionToggle5, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(152098), ""), GetString(15444)))
                SetToggleChecked(optionToggle6, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(17740), ""), GetString(15444)))
                SetToggleChecked(optionToggle7, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(152134), ""), GetString(15444)))
                SetToggleChecked(optionToggle8, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(152152), ""), GetString(15444)))
                SetToggleChecked(optionToggle9, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(17612), ""), GetString(15444)))
                SetToggleChecked(optionToggle10, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(152188), ""), GetString(15444)))
                SetToggleChecked(optionToggle11, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(152226), ""), GetString(15444)))
                SetToggleChecked(optionToggle12, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(15434), ""), GetString(15444)))
                SetToggleChecked(useDefaultToggle, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(152262), ""), GetString(15444)))
                SetToggleChecked(optionToggle13, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(152298), ""), GetString(15444)))
                SetToggleChecked(optionToggle14, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(152324), ""), GetString(15444)))
                SetToggleChecked(enableSyncToggle, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(152352), ""), GetString(15444)))
                SetToggleChecked(optionToggle15, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(152396), ""), GetString(15444)))
                SetToggleChecked(optionToggle16, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(17314), ""), GetString(15444)))
                SetToggleChecked(optionToggle17, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(17414), ""), GetString(15444)))
                SetToggleChecked(optionToggle18, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(17644), ""), GetString(15444)))
                SetToggleChecked(optionToggle19, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(18194), ""), GetString(15444)))
                SetToggleChecked(PingToggle, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(16628), ""), GetString(15444)))
                SetToggleChecked(optionToggle20, true);
            // This toggle compares against GetString(15970) rather than GetString(15444), so it
            // matches a different stored string from its neighbours.
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(16682), ""), GetString(15970)))
                SetToggleChecked(optionToggle21, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(16714), ""), GetString(15444)))
                SetToggleChecked(optionToggle22, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(16746), ""), GetString(15444)))
                SetToggleChecked(enableToggle, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(16780), ""), GetString(15444)))
                SetToggleChecked(logToggle, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(16814), ""), GetString(15444)))
                SetToggleChecked(debugToggle, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(17140), ""), GetString(15444)))
                SetToggleChecked(sliderToggle, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(17184), ""), GetString(15444)))
                SetToggleChecked(secondToggle, true);

            // Both radio buttons compare their stored value with GetString(17302) and, like the
            // toggles, are only ever checked, never cleared.
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(17268), ""), GetString(17302)))
                SetRadioChecked(disabledRadioButton, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(152438), ""), GetString(17302)))
                SetRadioChecked(alternateRadioButton, true);

            // Unlike its neighbours, this lookup supplies GetString(73340) as a non-empty fallback
            // text.
            SetControlText(valueTextBox, ReadXmlValue(SrvLib, GetString(15312), GetString(17232), GetString(73340)));
            SetControlText(settingTextBox2, ReadXmlValue(SrvLib, GetString(15312), GetString(16558), ""));

            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(16844), ""), GetString(15444)))
                SetToggleChecked(autoConnectToggle, true);

            // Port, host and name are copied as raw text, with no parsing or range check.
            SetControlText(portTextBox, ReadXmlValue(SrvLib, GetString(15312), GetString(16864), ""));
            SetControlText(hostTextBox, ReadXmlValue(SrvLib, GetString(15312), GetString(16888), ""));
            SetControlText(nameTextBox, ReadXmlValue(SrvLib, GetString(15312), GetString(16918), ""));
            // These two indexes go through ConvertToInt with GetString(4542) as the fallback
            // string, whereas the combos further down use ParseStringToInt on an empty fallback.
            SetListSelectedIndex(baudComboBox, ConvertToInt(ReadXmlValue(SrvLib, GetString(15312), GetString(16938), GetString(4542))));
            SetListSelectedIndex(modeComboBox, ConvertToInt(ReadXmlValue(SrvLib, GetString(15312), GetString(16970), GetString(4542))));

            // Same one-way toggle pattern as above.
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(17002), ""), GetString(15444)))
                SetToggleChecked(sendToggle, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(17040), ""), GetString(15444)))
                SetToggleChecked(dataToggle, true);

            // Timeout and retry are also loaded as plain text, with no numeric validation at load
            // time.
            SetControlText(timeoutTextBox, ReadXmlValue(SrvLib, GetString(15312), GetString(17074), ""));
            SetControlText(retryTextBox, ReadXmlValue(SrvLib, GetString(15312), GetString(17112), ""));

            // From here the toggles take SrvLib booleans directly, so they can be set to false as
            // well as to true.
            SetToggleChecked(currencyScreenToggle, SrvLib.Kurekrani);
            SetToggleChecked(scaleScreenToggle, SrvLib.TeraziEkraniAcilsin);
            SetToggleChecked(subtotalDrawerToggle, SrvLib.AraTolamCekmeceAc);
            SetToggleChecked(totalAmountSaleToggle, SrvLib.ToplamTutarSatisYap);
            SetToggleChecked(keepLinesToggle, SrvLib.SatirSilinmesin);
            SetToggleChecked(returnOnlyReceiptToggle, SrvLib.IadeOnlyReceipt);
            SetToggleChecked(autoSalesEndSendToggle, SrvLib.VAutoSalesEndSendTo);
            SetToggleChecked(selectEReceiptToggle, SrvLib.ActSelectEFis);
            SetToggleChecked(saveNumeratorToggle, SrvLib.UseSaveNumarator);
            // This toggle takes the result of a method call, AcilistaCalissinmi(false), rather
            // than a property.
            SetToggleChecked(registryToggle, SrvLib.AcilistaCalissinmi(false));
            SetToggleChecked(stockPrintersToggle, SrvLib.StokYazicilariniKullan);
            SetToggleChecked(invoiceTotalVatToggle, SrvLib.faturatoptankdv);
            SetToggleChecked(priceFromQuantityToggle, SrvLib.miktardanfiyatbul);
            SetToggleChecked(imageDataToggle, SrvLib.VeriResimAlma);
            SetToggleChecked(askDocumentToggle, SrvLib.KasaBelgeSorma);
            SetToggleChecked(winPrintToggle, SrvLib.UseWinPrint);
            SetToggleChecked(saveLastDocumentToggle, SrvLib.SaveLastBelge);
            SetToggleChecked(eTransactionsToggle, SrvLib.EIslemler);
            SetToggleChecked(eReceiptToggle, SrvLib.EFis);

            // Three more plain text settings, each with an empty fallback.
            SetControlText(defaultValueTextBox, ReadXmlValue(SrvLib, GetString(15312), GetString(152478), ""));
            SetControlText(folderPathTextBox, ReadXmlValue(SrvLib, GetString(15312), GetString(16424), ""));
            SetControlText(settingTextBox3, ReadXmlValue(SrvLib, GetString(15312), GetString(16450), ""));

            // One-way toggle; it stays unchecked unless the stored value equals GetString(15444).
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(17676), ""), GetString(15444)))
                SetToggleChecked(optionToggle23, true);

            // Plain text setting with an empty fallback.
            SetControlText(settingTextBox4, ReadXmlValue(SrvLib, GetString(15312), GetString(152494), ""));

            // The company combo must be filled before the branch combo: the branch query string is
            // built by appending SrvLib.Companyid to GetString(152664), so the branch list depends
            // on the current company id.
            FillComboBox(SrvLib, CompanyComboBox, GetString(152514), GetString(152642), GetString(6342));
            FillComboBox(SrvLib, BranchComboBox, ConcatTwoStrings(GetString(152664), SrvLib.Companyid.ToString()), GetString(94354), GetString(40940));
            // Selected values are set only after both lists are filled, since a value can only be
            // selected once its item exists in the list.
            SetListSelectedValue(CompanyComboBox, SrvLib.Companyid.ToString());
            SetListSelectedValue(BranchComboBox, SrvLib.SubeId.ToString());

            // Text settings loaded from XML; the serial port combo's text set here replaces
            // whatever LoadSerialPorts left showing.
            SetControlText(detailTextBox, ReadXmlValue(SrvLib, GetString(15312), GetString(152822), ""));
            SetControlText(settingTextBox5, ReadXmlValue(SrvLib, GetString(15312), GetString(152868), ""));
            SetControlText(settingTextBox6, ReadXmlValue(SrvLib, GetString(15312), GetString(152932), ""));
            SetControlText(settingTextBox7, ReadXmlValue(SrvLib, GetString(15312), GetString(152988), ""));
            SetControlText(settingTextBox8, ReadXmlValue(SrvLib, GetString(15312), GetString(153054), ""));
            SetControlText(settingTextBox9, ReadXmlValue(SrvLib, GetString(15312), GetString(153104), ""));
            SetControlText(serialPortComboBox, ReadXmlValue(SrvLib, GetString(15312), GetString(153144), ""));
            SetControlText(settingTextBox10, ReadXmlValue(SrvLib, GetString(15312), GetString(153192), ""));
            // The global folder path comes from an SrvLib property, not from an XML lookup.
            SetControlText(globalFolderTextBox, SrvLib.ReklamImagePath);

            // One-way toggle, same pattern as above.
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(153248), ""), GetString(15444)))
                SetToggleChecked(optionToggle24, true);

            // These combo indexes are parsed from the stored text with ParseStringToInt, using an
            // empty fallback.
            SetListSelectedIndex(optionComboBox1, ParseStringToInt(SrvLib, ReadXmlValue(SrvLib, GetString(15312), GetString(16488), "")));
            SetListSelectedIndex(optionComboBox2, ParseStringToInt(SrvLib, ReadXmlValue(SrvLib, GetString(15312), GetString(16516), "")));

            // Three more one-way toggles.
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(153308), ""), GetString(15444)))
                SetToggleChecked(optionToggle25, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(153354), ""), GetString(15444)))
                SetToggleChecked(optionToggle26, true);
            if (AreStringsEqual(ReadXmlValue(SrvLib, GetString(15312), GetString(153394), ""), GetString(15444)))
                SetToggleChecked(optionToggle27, true);

            // These two calls run after all the XML values above, so any control they also set
            // ends up with their value.
            PopulateControlsFromServer();
            ReadIniIntoControls();

            // This combo index falls back to GetString(2660) when no value is stored.
            SetListSelectedIndex(optionComboBox3, ConvertToInt(ReadXmlValue(SrvLib, GetString(15312), GetString(16542), GetString(2660))));
            // Scaling is applied to the whole form after the controls are filled; focus then moves
            // to the device id box.
            ApplyControlScaling(SrvLib, this);
            FocusControl(DeviceIdBox);

            // When the startup path equals message 2306, modeComboBox2 is set to index 3 and
            // locked. The stored value further down is applied only when the path does not match.
            if (AreStringsEqual(GetStartupPath(), GetString(2306)))
            {
                // Index 3 must already exist in modeComboBox2's list when this runs.
                SetListSelectedIndex(modeComboBox2, 3);
                SetControlEnabled(modeComboBox2, false);
            }

            // The language file is loaded with SrvLib.langid after the values above have been
            // filled in.
            LoadLanguageFile(SrvLib, SrvLib.langid, this);

            // Printer autocomplete is enabled on four separate text boxes, each with the same
            // SrvLib.
            EnablePrinterAutoComplete(SrvLib, PingTextBox);
            EnablePrinterAutoComplete(SrvLib, ProgramPathBox);
            EnablePrinterAutoComplete(SrvLib, HostBox);
            EnablePrinterAutoComplete(SrvLib, printerNameBox);

            // The container panel gets a rounded shadow and border, drawn with the arguments 5 and
            // 5, a shadow colour of black at alpha 120 and a black 1-pixel border.
            ControlPainter.SetRoundedShadowWithBorder(containerPanel, 5, 5, CreateColorFromArgb(120, GetBlackColor()), GetBlackColor(), 1f);

            // Fonts come from the shared private font collection in FontManager, not from the
            // installed system fonts.
            var privateFontCollection = FontManager.privateFontCollection;

            // Tüm font ailelerini ComboBox'a ekle
            foreach (var fontFamily in privateFontCollection.Families)
            {
                // Each family's name is added as a combo item, so the list follows the
                // collection's order.
                AddComboItem(GetComboItems(lcdFontList), fontFamily.Name);
            }

            // The saved font is selected only after the list is filled, because it can match only
            // an item that is already present.
            SetComboSelectedItem(lcdFontList, SrvLib.AppFont);
            // This runs after the startup-path check and is skipped when that check locked the
            // combo at the fixed 3.
            if (!AreStringsEqual(GetStartupPath(), GetString(2306)))
                SetListSelectedIndex(modeComboBox2, ParseStringToInt(SrvLib, ReadXmlValue(SrvLib, GetString(15312), GetString(148204), "")));

            // initload is cleared only after every control above has been filled, so while this
            // handler runs it keeps the value it had before the form loaded.
            initload = false;
        }
    }
}
