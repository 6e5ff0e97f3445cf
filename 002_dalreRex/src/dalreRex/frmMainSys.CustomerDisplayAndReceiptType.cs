/*
 * Shows the current sale line on a customer display, resets the entry fields after a line is
 * added, configures the serial port, loads branch and receipt-type defaults, and passes invoice
 * saving on to ProcessFiscalReceipt. The display write goes one of two ways. When the EkuzV2 cash
 * register display is enabled, it goes through CashRegister. Otherwise it goes through serialPort,
 * which SetSerialPort configures from the comma-separated PrinterNameText. LoadDefaults must fill
 * itemSequence and the branch fields before it calls SetDefaultReceiptTypeId(0), which reads
 * itemSequence. ActSummaryTable is a shared scratch table that each query overwrites.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Runtime.CompilerServices;

namespace dalreRex
{
    public partial class frmMainSys
    {
        /// <summary>
        /// Builds two display lines. The first is the second newline-separated segment of the item
        /// text. The second joins the formatted price, the quantity with its unit, and the
        /// formatted total with the system currency. For example, a description of "CODE\nWidget"
        /// shows "Widget" on the first line. Any exception is logged and not rethrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MusteriGosterkesiSatirEkle(string vfdbirim, string Fiyat, string Miktar, string Total, string description)
        {
            try
            {
                // The cash-register path uses the parameters passed in, cuts both lines to 19
                // characters, and returns so that the serial path is never also used.
                if (SrvLib.KasaMusteriGostergesi && CashRegister != null && CashRegister.YKModel == YazarKasaDll.YazarKasa.YazarKasaModel.EkuzV2)
                {
                    // Second line: price, quantity and total for the cash register screen
                    string satirgonder2 = string.Format(GetResourceString(414), ParseDecimal(SrvLib, Fiyat)) + GetResourceString(135054) + Miktar + vfdbirim + GetResourceString(41130) + string.Format(GetResourceString(414), ParseDecimal(SrvLib, Total)) + SrvLib.SystemDoviz;
                    var sLine = description.Split('\n');

                    if (satirgonder2.Length > 19)
                    {
                        satirgonder2 = satirgonder2.Substring(0, 19);
                    }

                    string satirgonder1;
                    if (sLine[1].Length > 19)
                    {
                        satirgonder1 = sLine[1].Substring(0, 19);
                    }
                    else
                    {
                        satirgonder1 = sLine[1];
                    }

                    WriteCashRegisterDisplay(CashRegister, ConvertWinTurkishText(SrvLib, satirgonder1), ConvertWinTurkishText(SrvLib, satirgonder2));
                    return;
                }

                // SetSerialPort reconfigures and reopens the port on every call, so the settings
                // are applied again for each line shown.
                if (PrinterNameText != "" && SetSerialPort(serialPort, PrinterNameText))
                {
                    // If the port is still closed after configuration, this call only tries to
                    // open it and writes nothing to the display.
                    if (!serialPort.IsOpen)
                    {
                        OpenPort(SrvLib, serialPort);
                    }
                    else if (SrvLib.GostergeTipi == GetResourceString(4542))
                    {
                        InitializeRegister();

                        // Unlike the cash-register path, this path reads price, quantity, total
                        // and description from currentDetailRow. Of the parameters, it uses only
                        // vfdbirim.
                        string satirgonder2 = string.Format(GetResourceString(414), ParseDecimal(SrvLib, currentDetailRow[GetResourceString(7776)].ToString())) + GetResourceString(135054) + currentDetailRow[GetResourceString(5328)].ToString() + vfdbirim + GetResourceString(41130) + string.Format(GetResourceString(414), ParseDecimal(SrvLib, currentDetailRow[GetResourceString(5296)].ToString())) + SrvLib.SystemDoviz;
                        var ac = currentDetailRow[GetResourceString(9376)].ToString().Split('\n');

                        string satirgonder1;
                        // This display gets up to 20 characters per line, not 19. Each line is
                        // passed through PadString with width 20 before both go out in a single
                        // write.
                        if (ac[1].Length > 20)
                        {
                            satirgonder1 = ac[1].Substring(0, 20);
                        }
                        else
                        {
                            satirgonder1 = ac[1];
                        }

                        WritePortLine(serialPort, ConvertWinTurkishText(SrvLib, string.Concat(PadString(SrvLib, satirgonder1, GetResourceString(4324), 20, true), PadString(SrvLib, satirgonder2, GetResourceString(4324), 20, true))));
                    }
                    else if (SrvLib.GostergeTipi == GetResourceString(2660))
                    {
                        // The single-line display type receives only the unit price from the
                        // current detail row.
                        SrvLib.ESC_VFD_TEKSATIR(ParseDecimal(SrvLib, currentDetailRow[GetResourceString(7776)].ToString()), serialPort, 49);
                    }
                }
            }
            catch (Exception ex)
            {
                SrvLib.LogEkle(GetResourceString(203548) + ex.Message, ex);
            }
        }

        /// <summary>
        /// Encodes the image as GIF into memory and returns the encoded bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            imageIn.Save(ms, ImageFormat.Gif);
            return ms.ToArray();
        }

        /// <summary>
        /// Runs after a detail line changes. It marks the receipt as modified, recalculates the
        /// totals, and clears the barcode, price, net and tax boxes. The quantity box is reset to
        /// its resource default, and focus returns to the barcode box so the next item can be
        /// scanned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SatirSonuIslemleri()
        {
            try
            {
                DetayDegisti = true;
                ToplamlariHesapla();

                edtBarkod.Text = "";
                edtMiktar.Text = GetResourceString(2660);
                UnitPriceTextBox.Text = "";
                NetTextBox.Text = "";
                TaxTextBox.Text = "";
                edtBarkod.Focus();

                ClearMemory(SrvLib);

                // Only when the receipt holds exactly one detail row, meaning the first line was
                // just added, is the header table matched against the details.
                if (dtFisDetay.Rows.Count == 1)
                {
                    TablesMatch(HeaderTable, dtFisDetay);
                }
            }
            catch (Exception ex)
            {
                // Errors are both logged and shown to the user, unlike the display method, which
                // only logs.
                SrvLib.LogEkle(GetResourceString(203594) + ex.Message, ex);
                SrvLib.Mesaj(ex.Message);
            }
        }

        public void RefreshReceipt() => SatirSonuIslemleri();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Placeholder()
        {
        }

        /// <summary>
        /// Returns false for an empty setting or on any exception. A setting with fewer than five
        /// comma-separated fields fails while indexing and also returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetSerialPort(SerialPort sp, string Ayar)
        {
            try
            {
                if (Ayar == "")
                {
                    return false;
                }

                // Settings: port, baud rate, parity, data bits, stop bits
                string[] ayarlar = Ayar.Split(',');

                // An open SerialPort does not allow its PortName to be changed, so the port is
                // closed before the new settings are applied.
                if (sp.IsOpen)
                {
                    sp.Close();
                }

                sp.PortName = ayarlar[0];
                sp.BaudRate = ParseInt(SrvLib, ayarlar[1]);

                // Only two parity values are recognised. Any other text leaves the port's previous
                // Parity unchanged.
                if (ayarlar[2] == GetResourceString(135102))
                {
                    sp.Parity = Parity.None;
                }
                else if (ayarlar[2] == GetResourceString(6248))
                {
                    sp.Parity = Parity.Even;
                }

                sp.DataBits = ParseInt(SrvLib, ayarlar[3]);

                // Stop bits are One only on an exact match. Any other value selects Two.
                if (ayarlar[4] == GetResourceString(2660))
                {
                    sp.StopBits = StopBits.One;
                }
                else
                {
                    sp.StopBits = StopBits.Two;
                }

                OpenPort(SrvLib, sp);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the defaults for the current branch and company, then copies each value into both
        /// the form field and the matching SrvLib property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDefaults()
        {
            try
            {
                ActSummaryTable = SrvLib.SqlQuery(GetResourceString(203634) + SrvLib.SubeId.ToString() + GetResourceString(203710) + SrvLib.Companyid.ToString());

                // With no row, the user gets a message and the receipt type is not set at all.
                if (!HasRows(SrvLib, ActSummaryTable))
                {
                    SrvLib.Mesaj(GetUserBranchNotDefinedMessage(SrvLib.msg));
                    return;
                }

                DataRow row = ActSummaryTable.Rows[0];

                itemSequence = ParseInt(SrvLib, row[GetResourceString(11040)].ToString());
                SrvLib.UserDepotId = itemSequence;

                DocumentTypeId = ParseInt(SrvLib, row[GetResourceString(8616)].ToString());
                SrvLib.Vcashid = DocumentTypeId;

                SrvLib.DefaultActId = ParseInt(SrvLib, row[GetResourceString(8292)].ToString());
                ActId = SrvLib.DefaultActId;

                StockPriceTypeId = ParseInt(SrvLib, row[GetResourceString(19290)].ToString());
                SrvLib.DefaultStockPriceTypeId = StockPriceTypeId;

                // A zero in any required default shows a warning, but loading still continues to
                // the receipt-type step.
                if (itemSequence == 0 || DocumentTypeId == 0 || ActId == 0 || StockPriceTypeId == 0)
                {
                    SrvLib.Mesaj(GetBranchNotDefinedMessage(SrvLib.msg));
                }

                SetDefaultReceiptTypeId(0);
            }
            catch (Exception ex)
            {
                SrvLib.LogEkle(GetResourceString(203748) + ex.Message, ex);
            }
        }

        /// <summary>
        /// Sets ReceiptTypeId, then loads that type's currency and optional budget. A VRID of 0
        /// means the type is looked up for the current company, user and receipt tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetDefaultReceiptTypeId(int VRID)
        {
            int receiptTag = Root;

            // Root values of 101 and 0 both map to tag 105. For example, Root 101 gives 105 and
            // Root 7 stays 7.
            if (receiptTag == 101 || Root == 0)
            {
                receiptTag = 105;
            }

            if (VRID == 0)
            {
                ActSummaryTable = SrvLib.SqlQuery(GetResourceString(203792) + SrvLib.Companyid.ToString() + GetResourceString(6982) + SrvLib.UserId.ToString() + GetResourceString(203928) + receiptTag.ToString());

                if (HasRows(SrvLib, ActSummaryTable))
                {
                    ReceiptTypeId = ToInt(SrvLib, ActSummaryTable.Rows[0][GetResourceString(52728)]);
                }
                else
                {
                    // When no receipt type is found, ReceiptTypeId becomes 0, and the detail query
                    // below then runs with that 0.
                    ReceiptTypeId = 0;
                }
            }
            else
            {
                ReceiptTypeId = VRID;
            }

            ActSummaryTable = SrvLib.SqlQuery(GetResourceString(203960) + SrvLib.Companyid.ToString() + GetResourceString(14708) + ReceiptTypeId.ToString());
            // Auto-print is cleared before the early return, so it ends up unchecked whether or
            // not a receipt-type row exists.
            autoPrintCheckBox.Checked = false;

            if (!HasRows(SrvLib, ActSummaryTable))
            {
                return;
            }

            DataRow row = ActSummaryTable.Rows[0];

            currencyId = ToInt(SrvLib, row[GetResourceString(95916)]);
            defaultCurrencyId = currencyId;

            ReceiptTypeCombo.SelectedValue = row[GetResourceString(11040)].ToString();
            ReceiptTypeCombo.SelectedValue = itemSequence;
            autoPrintCheckBox.Checked = false;

            // BudgetId is set only when the result includes that column. Otherwise it keeps its
            // previous value.
            if (ActSummaryTable.Columns.IndexOf(GetResourceString(200784)) > -1)
            {
                BudgetId = ToInt(SrvLib, row[GetResourceString(200784)]);
            }
        }

        public void ChangeReceiptType(int VRID) => SetDefaultReceiptTypeId(VRID);

        /// <summary>
        /// Saves the invoice through the V3 path without special pricing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FaturaKaydet(int GY, bool IadeFaturasi, bool KapaliFatura)
        {
            FaturaKaydet_V3(GY, IadeFaturasi, KapaliFatura);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaturaKaydet_V3(int GY,
                          bool IadeFaturasi,
                          bool KapaliFatura,
                          bool OzelFiyat = false)
        {
            // Passes OzelFiyat through and sets the final flag to false on every call.
            ProcessFiscalReceipt(GY, IadeFaturasi, KapaliFatura, OzelFiyat, false);
        }
    }
}
