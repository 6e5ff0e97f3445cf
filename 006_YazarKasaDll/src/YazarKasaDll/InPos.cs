/*
 * Drives a fiscal cash register through the static InposExt API: connecting and logging a cashier
 * in, starting a receipt, adding items and discounts, taking payments, closing the receipt as a
 * slip or an invoice, and printing X/Z reports and copies. Most public methods turn InposExt error
 * codes into plain results (0 or -1, a bool, or a string that is empty on failure) and log what
 * went wrong instead of throwing. State is shared through fields: ISR is passed by ref to the
 * SaleState and ReceiptData calls, ZNoFisNo holds the "zNo|receiptNo" of the receipt begun by
 * YazarKasaBelgeBaslat and is reused by cancel, close and copy, and the port and register number
 * of the last connect let the paper check reconnect. A sale runs through YazarKasaBaglan,
 * YazarKasaBelgeBaslat, YazarKasaSatis per item, YazarKasaTahsilat and YazarKasaBelgeKapat. The
 * register's physical keys are blocked while a receipt is being driven and released around reports
 * and certain register states.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Inpos;


namespace YazarKasaDll
{
    /// <summary>
    /// Each instance keeps its own connection settings and receipt numbers, while every device call
    /// goes through the static InposExt methods.
    /// </summary>
    public class InPos
    {
        #region variables
        /// <summary>
        /// Receipt and Z numbers of the current sale. It is passed by ref to SaleState and
        /// ReceiptData so those calls can fill it, and YazarKasaBelgeBaslat reads it to build
        /// ZNoFisNo.
        /// </summary>
        InposSaleReceipt ISR;
        /// <summary>
        /// Timeout passed to almost every device call. The date-range report uses ten times this
        /// value and free-text slip printing uses twice it; copy printing passes its own fixed
        /// 5000.
        /// </summary>
        uint PrinterTimeout = 5000u;
        string LIZNoFisNo = "";
        /// <summary>
        /// "zNo|receiptNo" of the receipt started by YazarKasaBelgeBaslat, for example "12|45".
        /// Cancel and close return it, and the cancel fallback and the GPS copy split it on '|', so
        /// those paths need a receipt to have been started; the initial empty value has no second
        /// part.
        /// </summary>
        string ZNoFisNo = "";
        /// <summary>
        /// Port and register number from the last YazarKasaBaglan call, kept so
        /// YazarKasaKagitKontrol can reconnect when it finds the connection closed.
        /// </summary>
        int LPortNum;
        string LKasiyerino;
        public string IpAddress = "127.0.0.1";
        /// <summary>
        /// Passed as the first argument of Initialize.
        /// </summary>
        public uint APPNO;
        /// <summary>
        /// Starts true and becomes false after a successful connect; while it is false,
        /// YazarKasaBaglan closes the existing session before it initializes again.
        /// </summary>
        public bool closed = true;
        #endregion variables

        #region Lorvilio Logger
        /// <summary>
        /// Writes one message at error level by default, or at info level when Info is true. The
        /// logger is set up again before every message.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Log(string log, bool Info = false)
        {
            if (!Info)
            {
                LorvilioLogger.Setup("");
                LorvilioLogger.Error(log);
            }
            else
            {
                LorvilioLogger.Setup("");
                LorvilioLogger.Info(log);
            }
        }
        #endregion Lorvilio Logger

        #region YazarKasaBaglan
        /// <summary>
        /// Connects to the register with up to four Initialize attempts. After a success it selects
        /// the device by register number, logs the cashier in if the register waits for it, blocks
        /// the keys and marks the session open. It returns Calisiyor on success and GenelHata after
        /// a fourth failed attempt or any exception. YazarKasaKagitKontrol calls it again with the
        /// stored port and register number and an empty cashier name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public YazarKasa.HataKod YazarKasaBaglan(int Port, string SICILNO, string KasiyerAdi)
        {
            // Attempt counter; it is incremented at the top of the loop, so the first attempt is
            // numbered 1.
            int i = 0;
            try
            {
                LPortNum = Port;
                LKasiyerino = SICILNO;
                // Reconnecting while a session is marked open closes that session first.
                if (!closed)
                    Inpos.InposExt.Close();
                while (i < 4)
                {
                    i++;

                    if (this.IpAddress.Length == 0)
                        this.IpAddress = "127.0.0.1";
                    else
                        this.IpAddress = IpAddress.Replace("tcpip://", "");

                    // Port is narrowed to ushort for the device call.
                    InposExtError InposExtErr2 = Inpos.InposExt.Initialize(this.APPNO, SICILNO, this.IpAddress, (ushort)Port, PrinterTimeout);
                    if (InposExtErr2 != InposExtError.IEE_SUCCESS_0)
                    {
                        // Because i is 1 on the first attempt, attempts 1 to 3 close any open
                        // session, log and retry, and a failure on attempt 4 returns GenelHata.
                        // The connection-closed case returns the same code and only logs an extra
                        // line.
                        if (i <= 3)
                        {
                            if (!closed)
                                Inpos.InposExt.Close();

                            Log("[" + InposExtErr2.ToString() + "] POSCOM BAGLANTISI HATA # " + i);
                            continue;
                        }
                        else
                        {
                            if (InposExtErr2 == InposExtError.IEE_CONNECTION_CLOSED_2)
                            {
                                Log("[" + (int)InposExtErr2 + "] POSCOM BAGLANTISI HATA: " + InposExtErr2 + "POS Cihazı desteklenmiyor.");
                                return YazarKasa.HataKod.GenelHata;
                            }
                            return YazarKasa.HataKod.GenelHata;
                        }
                    }

                    // Makes the given register the active device and then reads the active
                    // device's number back into SICILNO.
                    InposExtErr2 = Inpos.InposExt.SetActiveDevice(SICILNO);
                    Inpos.InposExt.ActiveDevice(out SICILNO);

                    // Logs the cashier in only when the register is preparing a receipt; see
                    // YazarKasaKasiyerGiris.
                    int durumresult = YazarKasaKasiyerGiris(KasiyerAdi);

                    // KeyBlockStatus also returns false when the status query itself fails, so in
                    // that case a block is attempted as well.
                    if (KeyBlockStatus() == false)
                    {
                        BlockEcrKeys();
                    }
                    // The loop is left only here or through a return, so the code after it runs
                    // only after a successful Initialize.
                    break;
                }

                Log("YAZARKASA BAĞLANTI BAŞARILI ");
                Inpos.InposExt.ActiveDevice(out SICILNO);
                // Marks the session open so that the next connect closes it first.
                closed = false;
                LIZNoFisNo = SICILNO.ToString();
                return YazarKasa.HataKod.Calisiyor;

            }
            catch (AccessViolationException excep1)
            {
                Log("[0] UYGULAMA HATASI: " + excep1.Message);
                return YazarKasa.HataKod.GenelHata;
            }
            catch (Exception excep)
            {
                Log("[0] UYGULAMA HATASI: " + excep.Message);
                return YazarKasa.HataKod.GenelHata;
            }
        }
        #endregion YazarKasaBaglan
        #region ConnectionIsOpen
        /// <summary>
        /// Reads the status through YazarKasaDurum and reports closed only for the
        /// connection-closed and not-initialized codes; any other code counts as open. If all five
        /// status attempts throw, Item3 keeps its initial success value, so this also reports open.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public bool ConnectionIsOpen()
        {
            Tuple<InposEcrSaleState, InposEcrState, InposExtError, Exception> YKD = YazarKasaDurum();
            if (YKD.Item3 != InposExtError.IEE_CONNECTION_CLOSED_2 && YKD.Item3 != InposExtError.IEE_DLL_NOT_INITIALIZED_1)
            {
                return true;
            }
            return false;
        }
        #endregion ConnectionIsOpen
        #region YazarKasaKasiyerGiris
        /// <summary>
        /// Logs the cashier in only when the register state is PREPERATE_RECEIPT_4: it calls Login
        /// and, if that succeeds, sets the cashier name. It returns -1 when Login fails or an
        /// exception is thrown, and 0 otherwise, including when no login was needed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public int YazarKasaKasiyerGiris(string KasiyerAdi = "")
        {
            InposExtError inposExtError;
            int durum;
            try
            {
                Tuple<InposEcrSaleState, InposEcrState, InposExtError, Exception> YKD = YazarKasaDurum();

                if (YKD.Item2 == InposEcrState.PREPERATE_RECEIPT_4)
                {
                    inposExtError = Inpos.InposExt.Login(PrinterTimeout);

                    if (inposExtError != InposExtError.IEE_SUCCESS_0)
                    {
                        Log("[" + inposExtError + "]" + "[" + (int)inposExtError + "] Login  HATA: " + inposExtError);
                        durum = -1;
                    }
                    else
                    {
                        // A failure to set the name is only logged; the method still returns 0
                        // because Login succeeded.
                        inposExtError = Inpos.InposExt.SetCashierName(PrinterTimeout, KasiyerAdi);

                        if (inposExtError != InposExtError.IEE_SUCCESS_0)
                        {
                            Log("[" + inposExtError + "]" + "[" + (int)inposExtError + "] Login Resetle  HATA: " + inposExtError);
                        }
                        else
                        {
                            Log("Login Resetle");
                        }
                        durum = 0;
                    }
                }
                else
                {
                    durum = 0;
                }
            }
            catch (Exception exc)
            {
                Log("UYGULAMA HATASI: " + exc.Message);
                durum = -1;
            }

            return durum;
        }
        #endregion YazarKasaKasiyerGiris
        #region YazarKasaBaglantiKapat
        /// <summary>
        /// Closes the device session, returning 0, or logs the exception and returns -1.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public int YazarKasaBaglantiKapat()
        {
            try
            {
                Inpos.InposExt.Close();

                return 0;
            }
            catch (Exception exc)
            {
                Log("UYGULAMA HATASI: " + exc.Message);
                return -1;
            }

        }
        #endregion YazarKasaBaglantiKapat
        #region TESTYazarKasaAciklamaYaz
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public int YazarKasaAciklamaYaz(string txtdesc)
        {
            try
            {
                return 0;
            }
            catch (Exception exc)
            {
                Log("UYGULAMA HATASI: " + exc.Message);
                return -1;
            }
        }
        #endregion TESTYazarKasaAciklamaYaz
        #region YazarKasaXPrintEJReport
        /// <summary>
        /// Prints an X report. On failure it returns -1 and leaves the keys as they are; on success
        /// it releases the keys if they are blocked and returns 0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public int YazarKasaXPrintEJReport(string Personel)
        {
            try
            {
                InposExtError inposExtError = Inpos.InposExt.XReport();

                if (inposExtError != InposExtError.IEE_SUCCESS_0)
                {
                    Log("XR: [" + inposExtError + "]" + "[" + (int)inposExtError + "] HATA: " + inposExtError);
                    return -1;
                }

                if (this.KeyBlockStatus())
                {
                    this.UnblockEcrKeys();
                }

                return 0;
            }
            catch (Exception exc)
            {
                Log("UYGULAMA HATASI: " + exc.Message);
                return -1;
            }
        }
        #endregion YazarKasaXPrintEJReport
        #region YazarKasaIslemDurdur
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public int YazarKasaIslemDurdur()
        {
            try
            {
                return 0;
            }
            catch (Exception exc)
            {
                Log("UYGULAMA HATASI: " + exc.Message);
                return -1;
            }
        }
        #endregion YazarKasaIslemDurdur
        #region YazarKasaZPrintEJReport
        /// <summary>
        /// Prints a Z report in the same way as the X report: -1 on failure, and on success the
        /// keys are released if blocked. YazarKasaBelgeBaslat calls it when the register reports
        /// NEED_Z_REPORT_9.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public int YazarKasaZPrintEJReport()
        {
            try
            {
                InposExtError inposExtError = Inpos.InposExt.ZReport();

                if (inposExtError != InposExtError.IEE_SUCCESS_0)
                {
                    Log("ZR: [" + inposExtError + "][" + (int)inposExtError + "] HATA: " + inposExtError);
                    return -1;
                }

                if (this.KeyBlockStatus())
                {
                    this.UnblockEcrKeys();
                }

                return 0;
            }
            catch (Exception exc)
            {
                Log("UYGULAMA HATASI: " + exc.Message);
                return -1;
            }
        }
        #endregion YazarKasaZPrintEJReport
        #region YazarKasaMaliTarihAralikli
        /// <summary>
        /// Asks the device for fiscal memory data between two dates. The dates are parsed and sent
        /// as eight-digit numbers of the form YYYYMMDD, and any parse or conversion error is logged
        /// and ends in an empty result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public string YazarKasaMaliTarihAralikli(string startDate, string endDate)
        {
            string result;
            try
            {
                string reportDocument;
                // Convert.ToDateTime parses with the current culture; text it can't parse throws
                // and is caught below.
                DateTime date1 = Convert.ToDateTime(startDate);
                DateTime date2 = Convert.ToDateTime(endDate);

                startDate = date1.ToString("yyyyMMdd");
                endDate = date2.ToString("yyyyMMdd");
                int offSet = 12288;
                // Uses ten times PrinterTimeout, 50000 with the default of 5000. offSet is passed
                // by ref, so the call may change it.
                InposExtError inposExtError = InposExt.FMDataDate(10u * PrinterTimeout, Convert.ToUInt32(startDate), Convert.ToUInt32(endDate), out reportDocument, ref offSet);

                if (inposExtError != InposExtError.IEE_SUCCESS_0)
                {
                    Log("MTA: FMDataDate [" + inposExtError + "][" + (int)inposExtError + "] HATA: " + inposExtError);
                    result = "";
                }
                else
                {
                    result = "";
                }
            }
            catch (Exception exc)
            {
                Log("UYGULAMA HATASI: " + exc.Message);
                result = "";
            }
            return result;
        }
        #endregion YazarKasaMaliTarihAralikli
        #region YazarKasaParaAldi
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public int YazarKasaParaAldi(double Tutar)
        {
            return 0;
        }
        #endregion YazarKasaParaAldi
        #region YazarKasaParaVerdi
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public int YazarKasaParaVerdi(double Tutar)
        {
            return 0;
        }
        #endregion YazarKasaParaVerdi
        #region YazarKasaBarkodYaz
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public int YazarKasaBarkodYaz(string Barcode)
        {
            try
            {
                return 0;
            }
            catch (Exception exc)
            {
                Log("UYGULAMA HATASI: " + exc.Message);
                return -1;
            }
        }
        #endregion YazarKasaBarkodYaz
        #region YazarKasaBelgeIste
        /// <summary>
        /// Checks that the receipt given by ZNo and FisNo exists on the device. It first waits for
        /// the register to reach cashier registration, then blocks the keys and queries
        /// ReceiptData, returning true only on success. It has no try/catch, so a non-numeric ZNo
        /// or FisNo throws to the caller; YazarKasaBelgeIptal catches that.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public bool YazarKasaBelgeIste(string ZNo, string FisNo)
        {
            InposEcrState inposEcrState;
            Log("If raporu açılıyor Fiş", true);
            InposExtError inposExtError = Inpos.InposExt.EcrState(this.PrinterTimeout, out inposEcrState);
            // The initial state is logged at info level even when the read failed, in which case
            // the polling below is skipped.
            Log(string.Format("İlk STATE: {0}", inposEcrState), true);

            if (inposExtError == InposExtError.IEE_SUCCESS_0)
            {
                // Polls every second until the register reaches cashier registration, logging in
                // again when it asks for one, up to 60 seconds in all.
                DateTime now = DateTime.Now;
                while (inposEcrState != InposEcrState.CASHIER_REGISTER_7 && DateTime.Now.Subtract(now).TotalSeconds < 60.0)
                {
                    if (inposEcrState == InposEcrState.PREPERATE_RECEIPT_4)
                    {
                        // The register wants a cashier login before it can go on, so the login is
                        // repeated on each round it asks for one.
                        this.YazarKasaKasiyerGiris("");
                    }
                    Inpos.InposExt.EcrState(this.PrinterTimeout, out inposEcrState);
                    // In these three states the keys are released if they are blocked.
                    if ((inposEcrState == InposEcrState.BUSY_AFTER_TICKET_CLOSED_6 || inposEcrState == InposEcrState.CASHIER_NOT_EXIST_10 || inposEcrState == InposEcrState.SALE_START_WITH_INVOICE_2) && this.KeyBlockStatus())
                    {
                        UnblockEcrKeys();
                    }
                    // Logged at info level on every round, once per second, while the register has
                    // not yet reached CASHIER_REGISTER_7.
                    Log(string.Format("BELGE İŞTE HATA: {0}", inposEcrState), true);
                    Thread.Sleep(1000);
                }
            }

            // The keys are blocked again before the receipt query, whether or not the wait above
            // ended in CASHIER_REGISTER_7.
            if (this.KeyBlockStatus() == false)
            {
                BlockEcrKeys();
            }

            // FisNo and ZNo are parsed as int and then cast to uint; the two trailing fields are
            // zero.
            InposSaleReceipt inposSaleReceipt = new InposSaleReceipt((uint)Convert.ToInt32(FisNo), (uint)Convert.ToInt32(ZNo), 0u, 0u);
            InposEcrSaleTotals inposEcrSaleTotals = default(InposEcrSaleTotals);
            // Waits one more second before asking for the receipt data.
            Thread.Sleep(1000);
            inposExtError = Inpos.InposExt.ReceiptData(this.PrinterTimeout, ref inposSaleReceipt, ref inposEcrSaleTotals);
            return inposExtError == InposExtError.IEE_SUCCESS_0;
        }

        #endregion YazarKasaBelgeIste
        #region YazarKasaBelgeBaslat
        /// <summary>
        /// Starts a receipt and returns its "zNo|receiptNo", or "" on failure. It checks paper
        /// first, which may reconnect, and then makes one status read. Depending on that read it
        /// logs the cashier in, returns early if an invoice sale is already open, prints a Z
        /// report, and starts a sale only when none is running. Invoice types start an invoice
        /// sale, and GPS starts a normal sale with sale type EXPENSE_SLIP_5. The receipt numbers
        /// are then refreshed through YazarKasaSatisDurumu.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public string YazarKasaBelgeBaslat(YazarKasa.BelgeTipi BT, YazarKasa.BelgeBaslatInfo BBI)
        {
            Tuple<InposEcrSaleState, InposEcrState, InposExtError, Exception> YKD;
            InposExtError inposExtError = InposExtError.IEE_SUCCESS_0;
            string result;
            try
            {
                if (this.YazarKasaKagitKontrol() == false)
                {
                    Log("YAZARKASA KAĞIT YOK");
                    // When there is no paper, it returns this fixed code, which callers can tell
                    // apart from "" and from the "zNo|receiptNo" form.
                    return "FH2KW8BD";
                }

                // Clears the receipt and Z numbers before the status calls that pass ISR by ref.
                this.ISR.receiptNo = 0u;
                this.ISR.zNo = 0u;
                YKD = this.YazarKasaDurum();

                // All the decisions below use this one snapshot, even after the login or the Z
                // report has changed the register's state.
                if (YKD.Item2 == InposEcrState.PREPERATE_RECEIPT_4)
                {
                    this.YazarKasaKasiyerGiris("");
                }

                // An invoice sale is already open: the keys are released and this fixed code is
                // returned, without starting anything or touching ZNoFisNo.
                if (YKD.Item2 == InposEcrState.SALE_START_WITH_INVOICE_2)
                {
                    if (this.KeyBlockStatus())
                    {
                        this.UnblockEcrKeys();
                    }
                    return "YMGS";
                }

                if (YKD.Item2 == InposEcrState.NEED_Z_REPORT_9)
                {
                    YazarKasaZPrintEJReport();
                }

                // If a sale is already running, no new one is started and inposExtError stays at
                // success, so the running receipt is continued and its numbers are returned.
                if (YKD.Item1 == InposEcrSaleState.SALE_NOT_STARTED_0)
                {
                    inposExtError = InposExtError.IEE_SUCCESS_0;
                    if (BT == YazarKasa.BelgeTipi.Fatura || BT == YazarKasa.BelgeTipi.eFatura || BT == YazarKasa.BelgeTipi.eArsiv)
                    {
                        inposExtError = Inpos.InposExt.StartSaleWithInvoice(this.PrinterTimeout);
                    }
                    else
                    {
                        inposExtError = Inpos.InposExt.StartSale(this.PrinterTimeout);
                        // For GPS the result of SetSaleType replaces the result of StartSale, so
                        // only the sale-type call is checked below.
                        if (BT == YazarKasa.BelgeTipi.GPS)
                        {
                            inposExtError = Inpos.InposExt.SetSaleType(this.PrinterTimeout, InposSaleType.EXPENSE_SLIP_5);
                        }
                    }
                }

                if (inposExtError != InposExtError.IEE_SUCCESS_0)
                {
                    Log("[" + inposExtError + "]" + "[" + (int)inposExtError + "] Belge Başlat STATE HATA: " + inposExtError);
                    return "";
                }

                // null means that both SaleState and the ReceiptData fallback failed.
                if (this.YazarKasaSatisDurumu() == null)
                {
                    return "";
                }

                if (this.KeyBlockStatus() == false)
                {
                    this.BlockEcrKeys();
                }

                // For example zNo 12 and receiptNo 45 give "12|45".
                this.ZNoFisNo = ISR.zNo.ToString() + "|" + ISR.receiptNo.ToString();
                result = this.ZNoFisNo;
            }
            catch (Exception exc)
            {
                Log("UYGULAMA HATASI: " + exc.Message);
                result = "";
            }
            return result;
        }
        #endregion YazarKasaBelgeBaslat

        #region YazarKasaBelgeIptal
        /// <summary>
        /// Cancels the current sale and returns ZNoFisNo on success. If the device answers
        /// INVALID_STATE_6, it checks through YazarKasaBelgeIste whether the receipt in ZNoFisNo
        /// exists and returns ZNoFisNo if it does. Every other outcome is logged and returns "".
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public string YazarKasaBelgeIptal()
        {
            InposExtError inposExtError;
            string result;
            try
            {
                Log("Belge İptal başladı ", true);

                inposExtError = InposExt.CancelSale(this.PrinterTimeout);

                if (inposExtError == InposExtError.IEE_SUCCESS_0)
                {
                    Log("Belge İptal End.", true);
                    result = this.ZNoFisNo;
                }
                else if (inposExtError == InposExtError.IEE_INVALID_STATE_6)
                {
                    Log("Belge iptal fiş no kontrol", true);
                    // This needs ZNoFisNo in the "zNo|receiptNo" form. An empty value has no
                    // second part, so the indexing throws and the catch returns "".
                    if (this.YazarKasaBelgeIste(this.ZNoFisNo.Split('|')[0], this.ZNoFisNo.Split('|')[1]))
                    {
                        result = this.ZNoFisNo;
                    }
                    else
                    {
                        Log("[" + inposExtError + "]" + "[" + (int)inposExtError + "] Satış iptal HATA: " + inposExtError);
                        result = "";
                    }
                }
                else
                {
                    Log("[" + inposExtError + "]" + "[" + (int)inposExtError + "] Satış iptal HATA: " + inposExtError);
                    result = "";
                }
            }
            catch (Exception exc)
            {
                Log("UYGULAMA HATASI: " + exc.Message);
                result = "";
            }
            return result;

        }
        #endregion YazarKasaBelgeIptal
        #region YazarKasaCekmeceAc
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public string YazarKasaCekmeceAc()
        {
            return "";
        }
        #endregion YazarKasaCekmeceAc
        #region BlockEcrKeys
        /// <summary>
        /// Blocks the register's physical keys; a failure is only logged, together with the
        /// device's error detail.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void BlockEcrKeys()
        {
            InposExtError inposExtError = InposExt.BlockEcrKeys();
            if (inposExtError != InposExtError.IEE_SUCCESS_0)
            {
                Log("[" + inposExtError + "]" + "[" + (int)inposExtError + "] Fiziksel Klavye Blokaj Satis Baslat STATE HATA: " + inposExtError + "" + ErrorDetailString());
            }
        }
        #endregion BlockEcrKeys
        #region UnblockEcrKeys
        /// <summary>
        /// Releases the register's physical keys; a failure is only logged, together with the
        /// device's error detail.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void UnblockEcrKeys()
        {
            InposExtError inposExtError = InposExt.UnblockEcrKeys();
            if (inposExtError != InposExtError.IEE_SUCCESS_0)
            {
                Log("[" + inposExtError + "]" + "[" + (int)inposExtError + "] Fiziksel Klavye Blokaj Kaldır: " + inposExtError + "" + ErrorDetailString());
            }
        }
        #endregion UnblockEcrKeys
        #region KeyBlockStatus
        /// <summary>
        /// Returns true when the device reports a nonzero blocking status. A failed query returns
        /// false, so callers that block when this is false will try to block on query failures too.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public bool KeyBlockStatus()
        {
            int keyBlockingStatus = 0;
            InposExtError inposExtError = InposExt.EcrKeyBlockingStatus(this.PrinterTimeout, ref keyBlockingStatus);
            if (inposExtError != InposExtError.IEE_SUCCESS_0)
            {
                return false;
            }
            return Convert.ToBoolean(keyBlockingStatus);
        }

        #endregion KeyBlockStatus
        #region YazarKasaSatis
        /// <summary>
        /// Adds one item to the open receipt and returns the receipt total as the device's raw
        /// totalAmount text, or "" on any failure. Amounts are sent as integers: the price in
        /// hundredths, the quantity in thousandths and the discount amount in hundredths.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public string YazarKasaSatis(YazarKasa.YazarKasaSatisParam YKSP)
        {
            InposEcrSaleItem InposEcrSaleItem = default(InposEcrSaleItem);
            string result;
            try
            {
                InposExtError inposExtError;
                InposEcrSaleTotals inposEcrSaleTotals = default(InposEcrSaleTotals);

                // The unit is chosen from the quantity's text: a form with a comma or a dot, such
                // as 1.5, selects KG_2, and a whole number such as 2 selects DAY_0.
                if ((YKSP.Miktar.ToString().Contains(",") || YKSP.Miktar.ToString().Contains(".")))
                {
                    InposEcrSaleItem.unit = Inpos.Unit.KG_2;
                }
                else
                {
                    InposEcrSaleItem.unit = Inpos.Unit.DAY_0;
                }

                InposEcrSaleItem.name = YKSP.UrunAdi;
                // The price goes in hundredths, and the cast truncates: 12.34 gives 1234 and
                // 12.345 also gives 1234.
                InposEcrSaleItem.unitPrice = (ulong)(YKSP.Fiyat * 100m);
                // The quantity goes in thousandths: 1.5 gives 1500 and 2 gives 2000.
                InposEcrSaleItem.multiplier = (uint)(YKSP.Miktar * 1000m);
                // The cast to int happens before the sign change, so 10 gives -10 and 12.7 gives
                // -12.
                InposEcrSaleItem.discountRate = (int)YKSP.discountRate * (-1);
                // This uses double arithmetic, so the value is rounded before the cast: 0.29 * 100
                // is 28.999999999999996, which rounds to 29 instead of truncating to 28.
                InposEcrSaleItem.discountAmount = (ulong)Math.Round(YKSP.discountAmount * 100d, 2);
                // PluNo becomes the section byte; in the default unchecked context only its low 8
                // bits are kept.
                InposEcrSaleItem.section = (byte)YKSP.PluNo;

                inposExtError = InposExt.AddSaleItem(this.PrinterTimeout, ref InposEcrSaleItem, ref inposEcrSaleTotals);

                if (inposExtError != InposExtError.IEE_SUCCESS_0)
                {
                    Log("[" + inposExtError + "]" + "[" + (int)inposExtError + "] SATIS HATA: " + inposExtError);
                    return "";
                }
                result = inposEcrSaleTotals.totalAmount.ToString();
            }
            catch (Exception exc)
            {
                Log("UYGULAMA HATASI: " + exc.Message);
                result = "";
            }
            return result;

        }
        #endregion YazarKasaSatis
        #region YazarKasaDurum
        /// <summary>
        /// Reads the sale state and the register state and returns (sale state, register state,
        /// EcrState error, Exception whose message is empty on a clean read). Only exceptions cause
        /// a retry, up to five attempts with 2 s between them. A successful read includes a 500 ms
        /// pause between the two calls. Callers treat an empty Item4.Message as a valid read.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public Tuple<InposEcrSaleState, InposEcrState, InposExtError, Exception> YazarKasaDurum()
        {
            InposEcrSaleState inposEcrSaleState = InposEcrSaleState.SALE_NOT_STARTED_0;
            InposEcrSaleTotals inposEcrSaleTotals = default(InposEcrSaleTotals);
            InposEcrState state = InposEcrState.UNSTABLE_STATE_0;
            InposExtError device = InposExtError.IEE_SUCCESS_0;
            String strErr = "";
            int i = 0;
            while (i < 5)
            {
                try
                {
                    // SaleState also passes ISR by ref. Its own error code is not part of the
                    // tuple; only the EcrState result is reported.
                    InposExtError inposExtError = InposExt.SaleState(this.PrinterTimeout, out inposEcrSaleState, ref inposEcrSaleTotals, ref this.ISR);

                    Thread.Sleep(500);

                    device = InposExt.EcrState(this.PrinterTimeout, out state);
                    strErr = "";
                    return Tuple.Create(inposEcrSaleState, state, device, new Exception(strErr));

                }
                catch (Exception exc)
                {
                    i++;
                    Thread.Sleep(2000);
                    Log(string.Format("YD: COM >>>> HATA {0}", i));
                    Log("YD: " + exc.Message);

                    // After the fifth exception its message is kept, and the returned states are
                    // the defaults set above unless an earlier call set them.
                    if (i >= 5)
                    {
                        strErr = exc.Message;
                    }
                }
            }
            return Tuple.Create(inposEcrSaleState, state, device, new Exception(strErr));

        }
        #endregion YazarKasaDurum
        #region YazarKasaFreeTextPrint
        /// <summary>
        /// Prints free text on a slip in bold, left-aligned, with the printer set to BIG5. Null or
        /// empty text prints nothing, and if the BIG5 encoding can't be obtained, GetEncoding
        /// throws and the method returns without printing. Device error codes are not checked.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void YazarKasaFreeTextPrint(string FreeText, bool PrintAfterSale = false)
        {
            if (string.IsNullOrEmpty(FreeText))
            {
                return;
            }
            InposExtError inposExtError = InposExt.PrinterSetEncoding("BIG5");
            byte[] bytes;
            try
            {
                bytes = Encoding.GetEncoding("BIG5").GetBytes(FreeText);
            }
            catch
            {
                return;
            }
            TextFormat TextStructure = default(TextFormat);
            TextStructure.bold = true;
            TextStructure.small = false;
            TextStructure.alignment = Alignment.Left_0;
            inposExtError = InposExt.PrinterAddText(bytes, ref TextStructure);
            // Slip printing uses twice PrinterTimeout, and PrintAfterSale is passed through as
            // given.
            inposExtError = InposExt.PrinterSlip(PrinterTimeout * 2u, PrintAfterSale);
        }

        #endregion YazarKasaFreeTextPrint
        #region YazarKasaSatisDurumu
        /// <summary>
        /// On a successful SaleState it returns ten strings: 0 numeric sale state, 1 state name, 2
        /// totalAmount, 3 totalVat, 4 itemCount, 5 amountToPay, 6 cash paid, 7 card paid, 8
        /// receiptNo, 9 zNo. YazarKasaAraToplam reads indexes 2, 6 and 7. Otherwise it queries
        /// ReceiptData for the last receipt numbers, returning null if that fails and a one-element
        /// list if it succeeds.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ArrayList YazarKasaSatisDurumu()
        {
            ArrayList arrayList = new ArrayList();
            InposEcrSaleState inposEcrSaleState;
            InposEcrSaleTotals inposEcrSaleTotals = default(InposEcrSaleTotals);
            InposExtError inposExtError = InposExt.SaleState(this.PrinterTimeout, out inposEcrSaleState, ref inposEcrSaleTotals, ref this.ISR);

            if (inposExtError == InposExtError.IEE_SUCCESS_0)
            {
                arrayList.Add(((int)inposEcrSaleState).ToString());
                arrayList.Add(inposEcrSaleState.ToString());
                arrayList.Add(inposEcrSaleTotals.totalAmount.ToString());
                arrayList.Add(inposEcrSaleTotals.totalVat.ToString());
                arrayList.Add(inposEcrSaleTotals.itemCount.ToString());
                arrayList.Add(inposEcrSaleTotals.amountToPay.ToString());
                arrayList.Add(inposEcrSaleTotals.cashPaymentAmount.ToString());
                arrayList.Add(inposEcrSaleTotals.creditCardPaymentAmount.ToString());
                arrayList.Add(this.ISR.receiptNo.ToString());
                arrayList.Add(this.ISR.zNo.ToString());
                // The numeric sale state is logged at error level, because Log defaults to that
                // level.
                Log(arrayList[0].ToString());
                return arrayList;
            }

            // Keeps the current receipt and Z numbers and zeroes the other two fields before the
            // receipt query.
            this.ISR = new InposSaleReceipt(this.ISR.receiptNo, this.ISR.zNo, 0u, 0u);
            inposEcrSaleTotals = default(InposEcrSaleTotals);
            inposExtError = InposExt.ReceiptData(this.PrinterTimeout, ref this.ISR, ref inposEcrSaleTotals);

            if (inposExtError != InposExtError.IEE_SUCCESS_0)
            {
                return null;
            }

            if (inposEcrSaleTotals.totalAmount == inposEcrSaleTotals.cashPaymentAmount + inposEcrSaleTotals.creditCardPaymentAmount)
            {
                arrayList.Add("");
            }
            else
            {
                arrayList.Add("");
            }
            // This list has one element, and YazarKasaAraToplam requires more than one, so that
            // caller treats it like a failure.
            return arrayList;
        }
        #endregion YazarKasaSatisDurumu

        #region YazarKasaKagitKontrol
        /// <summary>
        /// Checks the printer paper: success gives true and need-paper gives false. A closed
        /// connection triggers a full reconnect with the stored port and register number and an
        /// empty cashier name, and the result is true only if that reconnect reports Calisiyor. Any
        /// other error gives false.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public bool YazarKasaKagitKontrol()
        {
            InposExtError inposExtError;
            bool durum;
            inposExtError = Inpos.InposExt.CheckPrinterPaper(PrinterTimeout);

            if (inposExtError == InposExtError.IEE_SUCCESS_0)
            {
                durum = true;
            }
            else if (inposExtError == InposExtError.IEE_PRINTER_NEED_PAPER_9)
            {
                durum = false;
            }
            else if (inposExtError == InposExtError.IEE_CONNECTION_CLOSED_2)
            {
                YazarKasa.HataKod connectionIsOpen = YazarKasaBaglan(LPortNum, LKasiyerino, "");
                durum = (connectionIsOpen == YazarKasa.HataKod.Calisiyor);
            }
            else
            {
                durum = false;
            }
            return durum;
        }
        #endregion YazarKasaKagitKontrol
        #region YazarKasaAvansTahsilat
        /// <summary>
        /// Records an advance collection as a one-item sale of sale type ADVANCE_3 and closes it as
        /// an e-archive invoice for the given tax or ID number. OdemeTipi 1 adds a cash payment, 2
        /// adds a credit card payment, and any other value adds none. It then polls the sale state
        /// for up to 60 s before closing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public string YazarKasaAvansTahsilat(string VKN, int OdemeTipi, double Toplam, string Mesaj = "")
        {
            InposEcrSaleItem inposEcrSaleItem;
            InposEcrSaleTotals inposEcrSaleTotals;
            InposEcrSaleState inposEcrSaleState;
            InposExtError inposExtError;
            YazarKasa.YazarKasaBelgeKapatParam YKBKP;

            this.YazarKasaKasiyerGiris("");
            if (this.KeyBlockStatus() == false)
            {
                this.BlockEcrKeys();
            }
            Inpos.InposExt.StartSale(this.PrinterTimeout);

            inposEcrSaleItem = default(InposEcrSaleItem);
            inposEcrSaleTotals = default(InposEcrSaleTotals);
            inposEcrSaleItem.unit = Inpos.Unit.DAY_0;
            inposEcrSaleItem.name = "";
            // Math.Round removes double error before the cast: 1.15 * 100 is 114.99999999999999,
            // which rounds to 115 where a plain cast would give 114.
            inposEcrSaleItem.unitPrice = (ulong)Math.Round(Toplam * 100.0);
            // A multiplier of 1000 is a quantity of one, using the thousandths scale that
            // YazarKasaSatis uses.
            inposEcrSaleItem.multiplier = 1000u;
            inposEcrSaleItem.discountRate = 0;
            inposEcrSaleItem.discountAmount = 0uL;
            inposEcrSaleItem.section = 8;
            inposExtError = Inpos.InposExt.AddSaleItem(this.PrinterTimeout, ref inposEcrSaleItem, ref inposEcrSaleTotals);
            Inpos.InposExt.SetSaleType(this.PrinterTimeout, InposSaleType.ADVANCE_3);

            if (OdemeTipi == 1)
            {
                inposExtError = Inpos.InposExt.AddPayment(Inpos.PaymentType.CASH_1, (ulong)Math.Round(Toplam * 100.0));
            }
            if (OdemeTipi == 2)
            {
                inposExtError = Inpos.InposExt.AddPayment(Inpos.PaymentType.CREDIT_CARD_0, (ulong)Math.Round(Toplam * 100.0));
            }

            DateTime now = DateTime.Now;
            while (DateTime.Now.Subtract(now).TotalSeconds < 60.0)
            {
                Inpos.InposExt.SaleState(this.PrinterTimeout, out inposEcrSaleState, ref inposEcrSaleTotals, ref this.ISR);
                Log(string.Format("STATE: {0}", inposEcrSaleState), true);

                // While the card payment is in progress, it waits 2 s and polls again.
                if (inposEcrSaleState == InposEcrSaleState.PAYMENT_STARTED_6)
                {
                    Thread.Sleep(2000);
                    continue;
                }

                // An invoice sale with no card amount recorded is cancelled, and the method
                // returns.
                if (inposEcrSaleState == InposEcrSaleState.SALE_WITH_INVOICE_START_1 && inposEcrSaleTotals.creditCardPaymentAmount == 0uL)
                {
                    this.YazarKasaBelgeIptal();
                    return "";
                }

                if (OdemeTipi == 2)
                {
                    Tuple<InposEcrSaleState, InposEcrState, InposExtError, Exception> A = this.YazarKasaDurum();
                    // Ready means a clean status read with no sale running and the register in
                    // BUSY_AFTER_TICKET_CLOSED_6, or the register in CASHIER_REGISTER_7 whatever
                    // the other values are. Until then it loops without an extra sleep, paced by
                    // the pauses inside YazarKasaDurum.
                    bool ready = (A.Item4.Message == "" && A.Item3 == InposExtError.IEE_SUCCESS_0 && A.Item1 == InposEcrSaleState.SALE_NOT_STARTED_0 && A.Item2 == InposEcrState.BUSY_AFTER_TICKET_CLOSED_6)
                        || A.Item2 == InposEcrState.CASHIER_REGISTER_7;
                    if (!ready)
                    {
                        continue;
                    }

                    // In YazarKasaBelgeKapat the empty invoice number is padded to "000000", and
                    // VKN is typed TCKN if it has 11 characters and VKN otherwise.
                    YKBKP = new YazarKasa.YazarKasaBelgeKapatParam
                    {
                        BBI = new YazarKasa.BelgeBaslatInfo
                        {
                            invoiceno = "",
                            tckno = VKN,
                            issueDate = DateTime.Now
                        },
                        BT = YazarKasa.BelgeTipi.eArsiv,
                        FisSonuMesaji = Mesaj,
                        SlipCount = 2u,
                        printDeliveryNote = 0u
                    };
                    this.YazarKasaBelgeKapat(YKBKP);
                    return "";
                }

                // For cash or any other payment type, the receipt is closed on the first pass
                // without waiting for a ready state.
                YKBKP = new YazarKasa.YazarKasaBelgeKapatParam
                {
                    BBI = new YazarKasa.BelgeBaslatInfo
                    {
                        invoiceno = "",
                        tckno = VKN,
                        issueDate = DateTime.Now
                    },
                    BT = YazarKasa.BelgeTipi.eArsiv,
                    FisSonuMesaji = Mesaj,
                    SlipCount = 2u,
                    printDeliveryNote = 0u
                };
                string belgeKapatSonuc = this.YazarKasaBelgeKapat(YKBKP);
                if (belgeKapatSonuc == "")
                {
                    return "";
                }
                return "";
            }
            return "";

        }
        #endregion YazarKasaAvansTahsilat
        #region YazarKasaBelgeKopyaYazdirZNoFisNo
        /// <summary>
        /// Prints a copy of receipt Fisno in Z report Zno, identified by EkuNo. It uses a fixed
        /// timeout of 5000 instead of PrinterTimeout, so changes to that field don't affect copies.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public string YazarKasaBelgeKopyaYazdirZNoFisNo(int Zno, int Fisno, int EkuNo)
        {
            string result;
            try
            {
                InposExtError inposExtError = Inpos.InposExt.PrintERUCopy(5000u, (uint)EkuNo, (uint)Zno, (uint)Fisno);
                result = "";
            }
            catch (Exception exc)
            {
                Log("UYGULAMA HATASI: " + exc.Message);
                result = "";
            }
            return result;
        }
        #endregion YazarKasaBelgeKopyaYazdirZNoFisNo
        #region YazarKasaFisSonuIndirimiYap
        /// <summary>
        /// Applies a discount to the whole receipt by adding an item with zero unit price, an empty
        /// name and the discount amount in hundredths; all other item fields stay at their
        /// defaults. It returns the new raw totalAmount text, or "" on failure.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public string YazarKasaFisSonuIndirimiYap(decimal DiscountTotal)
        {
            InposEcrSaleItem InposEcrSaleItem = default(InposEcrSaleItem);
            string result;
            try
            {
                // The cast truncates: 5.555 gives 555.
                InposEcrSaleItem.discountAmount = (ulong)(DiscountTotal * 100.0m);
                InposEcrSaleItem.unitPrice = 0uL;
                InposEcrSaleItem.name = "";
                InposEcrSaleTotals inposEcrSaleTotals = default(InposEcrSaleTotals);

                InposExtError inposExtError = Inpos.InposExt.AddSaleItem(this.PrinterTimeout, ref InposEcrSaleItem, ref inposEcrSaleTotals);
                if (inposExtError == InposExtError.IEE_SUCCESS_0)
                {
                    result = inposEcrSaleTotals.totalAmount.ToString();
                }
                else
                {
                    Log("[" + inposExtError + "]" + "[" + (int)inposExtError + "] Satır İndirim HATA: " + inposExtError);
                    result = "";
                }

            }
            catch (Exception exc)
            {
                Log("UYGULAMA HATASI: " + exc.Message);
                result = "";
            }
            return result;
        }
        #endregion YazarKasaFisSonuIndirimiYap
        #region YazarKasaTahsilat
        /// <summary>
        /// Adds the payments for the open receipt. A cheque-only call pays the cheque amount with
        /// the chosen type; a zero amount is taken from the subtotal; a cheque or a refund given
        /// alongside is booked as a REFUND_5 payment; and open account uses CREDIT_4. Cash and
        /// CARD_3 payments return at once. A credit card payment is then polled for up to 90 s
        /// until the device reports it complete. Amounts are sent in hundredths, truncated.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public string YazarKasaTahsilat(YazarKasa.YazarKasaTahsilatParam YKTP)
        {
            InposEcrSaleState inposEcrSaleState;
            InposEcrSaleTotals inposEcrSaleTotals = default(InposEcrSaleTotals);
            InposExtError inposExtError = InposExtError.IEE_SUCCESS_0;
            string result;
            try
            {
                bool nakit = YKTP.OdemeTipi == YazarKasa.OdemeTipi.Nakit;
                Inpos.PaymentType paymentType;
                // The card type depends only on whether a card number is given; cash or open
                // account override it below.
                if (YKTP.KrediKartiNo > 0)
                {
                    paymentType = Inpos.PaymentType.CREDIT_CARD_0;
                }
                else
                {
                    paymentType = Inpos.PaymentType.CARD_3;
                }

                // Cheque only: with Tutar 0 and Cek 50, Tutar becomes 50 and is paid with the
                // chosen payment type, and the separate cheque booking below is skipped.
                bool cekOdeme = YKTP.Tutar == 0m && YKTP.Cek > 0m;
                if (YKTP.Tutar == 0m)
                {
                    YKTP.Tutar = YKTP.Cek;
                }

                if (YKTP.Tutar == 0m && YKTP.Cek == 0m)
                {
                    // Uses the first part of the subtotal "total|paid", in currency units. An
                    // empty subtotal makes Convert.ToDecimal throw, and the catch returns "".
                    YKTP.Tutar = Convert.ToDecimal(this.YazarKasaAraToplam().Split('|')[0]);
                    if (YKTP.Tutar == 0m)
                    {
                        return "";
                    }
                }

                // A cheque amount given alongside an amount is booked as a REFUND_5 payment before
                // any other payment; a failure stops the collection.
                if (YKTP.Cek > 0m && !cekOdeme)
                {
                    InposExtError cekError = Inpos.InposExt.AddPayment(Inpos.PaymentType.REFUND_5, (ulong)(YKTP.Cek * 100m));
                    if (cekError != InposExtError.IEE_SUCCESS_0)
                    {
                        this.Log(string.Format("Odeme HATASI: [{0}] {1}", (int)cekError, cekError));
                        return "";
                    }
                }

                // When the whole amount equals the refund total, only a refund payment is added,
                // and the method returns.
                if (YKTP.Tutar == YKTP.IadeToplam && YKTP.IadeToplam > 0m)
                {
                    InposExtError iadeError = Inpos.InposExt.AddPayment(Inpos.PaymentType.REFUND_5, (ulong)(YKTP.IadeToplam * 100m));
                    if (iadeError != InposExtError.IEE_SUCCESS_0)
                    {
                        this.Log(string.Format("Odeme HATASI: [{0}] {1}", (int)iadeError, iadeError));
                        return "";
                    }
                    return "";
                }

                if (paymentType == Inpos.PaymentType.CREDIT_CARD_0)
                {
                    // The card is charged net of refunds: Tutar 100 with IadeToplam 20 charges 80.
                    YKTP.Tutar = YKTP.Tutar - YKTP.IadeToplam;
                }

                if (YKTP.OdemeTipi == YazarKasa.OdemeTipi.AcikHesap)
                {
                    inposExtError = Inpos.InposExt.AddPayment(Inpos.PaymentType.CREDIT_4, (ulong)(YKTP.Tutar * 100m));
                }
                else
                {
                    inposExtError = Inpos.InposExt.AddPayment(nakit ? Inpos.PaymentType.CASH_1 : paymentType, (ulong)(YKTP.Tutar * 100m));
                }

                if (inposExtError != InposExtError.IEE_SUCCESS_0)
                {
                    this.Log(string.Format("Odeme HATASI: [{0}] {1}", (int)inposExtError, inposExtError));
                    return "";
                }

                // For cash, the refund is added after the cash payment.
                if (nakit && YKTP.IadeToplam > 0m)
                {
                    inposExtError = Inpos.InposExt.AddPayment(Inpos.PaymentType.REFUND_5, (ulong)(YKTP.IadeToplam * 100m));
                }

                // Cash and CARD_3 payments need no wait for a terminal, so the method returns
                // here.
                if (nakit || paymentType == Inpos.PaymentType.CARD_3)
                {
                    return "";
                }

                DateTime now = DateTime.Now;
                bool iadeEklendi = false;
                while (DateTime.Now.Subtract(now).TotalSeconds < 90.0)
                {
                    Inpos.InposExt.SaleState(this.PrinterTimeout, out inposEcrSaleState, ref inposEcrSaleTotals, ref this.ISR);
                    this.Log(string.Format("STATE: {0}", inposEcrSaleState), true);

                    // The terminal is still processing, so it waits 2 s and polls again.
                    if (inposEcrSaleState == InposEcrSaleState.PAYMENT_STARTED_6)
                    {
                        Thread.Sleep(2000);
                        continue;
                    }

                    if (inposEcrSaleState == InposEcrSaleState.SALE_WITH_INVOICE_START_1 && inposEcrSaleTotals.creditCardPaymentAmount == 0uL)
                    {
                        return "";
                    }

                    Tuple<InposEcrSaleState, InposEcrState, InposExtError, Exception> YKD = this.YazarKasaDurum();
                    // Same ready test as in YazarKasaAvansTahsilat: a clean read with no sale
                    // running and the register in BUSY_AFTER_TICKET_CLOSED_6, or the register in
                    // CASHIER_REGISTER_7.
                    if ((YKD.Item4.Message == "" && YKD.Item3 == InposExtError.IEE_SUCCESS_0 && YKD.Item1 == InposEcrSaleState.SALE_NOT_STARTED_0 && YKD.Item2 == InposEcrState.BUSY_AFTER_TICKET_CLOSED_6)
                        || YKD.Item2 == InposEcrState.CASHIER_REGISTER_7)
                    {
                        return "";
                    }

                    this.ISR = new InposSaleReceipt(this.ISR.receiptNo, this.ISR.zNo, 0u, 0u);
                    InposEcrSaleTotals receiptTotals = default(InposEcrSaleTotals);
                    inposExtError = Inpos.InposExt.ReceiptData(this.PrinterTimeout, ref this.ISR, ref receiptTotals);

                    // The refund is added at most once; iadeEklendi becomes true only on success,
                    // so a failed attempt is retried on the next round.
                    if (YKTP.IadeToplam > 0m && !iadeEklendi)
                    {
                        inposExtError = Inpos.InposExt.AddPayment(Inpos.PaymentType.REFUND_5, (ulong)(YKTP.IadeToplam * 100m));
                        iadeEklendi = inposExtError == InposExtError.IEE_SUCCESS_0;
                    }

                    // inposExtError is the refund result if a refund was tried on this round, and
                    // otherwise the ReceiptData result. It stops once the card amount on the
                    // receipt equals Tutar in hundredths, for example Tutar 80 and 8000.
                    if (inposExtError == InposExtError.IEE_SUCCESS_0 && YKTP.Tutar * 100m == (decimal)receiptTotals.creditCardPaymentAmount)
                    {
                        return "";
                    }
                }
                result = "";
            }
            catch (Exception ex)
            {
                // The log entry holds the time, message, stack trace and inner exception message
                // on separate lines.
                string str10 = string.Format("{0}" + Environment.NewLine + "{1}" + Environment.NewLine + "{2}" + Environment.NewLine + "{3}",
                    DateTime.Now,
                    ex.Message,
                    ex.StackTrace,
                    (ex.InnerException != null) ? ex.InnerException.Message : " :InnerException NULL: ");
                this.Log("YazarKasaBelgeIptal HATA: " + str10);
                result = "";
            }
            return result;
        }
        #endregion YazarKasaTahsilat
        #region YazarKasaAraToplam
        /// <summary>
        /// Returns "total|paid" in currency units from the raw hundredths: totalAmount 12345 with
        /// cash 5000 and card 7345 gives "123.45|123.45", using the current culture's decimal
        /// separator. It returns "" when the status read fails or yields only the one-element
        /// fallback list.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public string YazarKasaAraToplam()
        {
            ArrayList arrayList = this.YazarKasaSatisDurumu();
            string result;
            if (arrayList != null && arrayList.Count > 1)
            {
                double toplam = Convert.ToDouble(arrayList[2].ToString()) / 100.0;
                string text = toplam.ToString();
                toplam = (Convert.ToDouble(arrayList[6]) + Convert.ToDouble(arrayList[7])) / 100.0;
                result = text + "|" + toplam.ToString();
            }
            else
            {
                result = "";
            }
            return result;
        }
        #endregion YazarKasaAraToplam
        #region YazarKasaBelgeKapat
        /// <summary>
        /// Closes the open receipt and returns ZNoFisNo, or "" on failure. A Fis ends as a plain
        /// sale, paid in cash, or by credit card if the device rejects cash with INVALID_STATE_6;
        /// if no sale is running, it returns ZNoFisNo without ending anything. Other types build
        /// invoice data and end with an invoice, except GPS, which ends with a returned-items slip
        /// by payment type and then prints a copy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public string YazarKasaBelgeKapat(YazarKasa.YazarKasaBelgeKapatParam YKBKP)
        {
            // The end-of-receipt message is framed by two lines of 32 asterisks. A null message
            // also passes this test; then only the asterisk lines are printed, because
            // YazarKasaFreeTextPrint skips null text.
            if (YKBKP.FisSonuMesaji != "")
            {
                YazarKasaFreeTextPrint("".PadRight(32, '*'), false);
                YazarKasaFreeTextPrint(YKBKP.FisSonuMesaji, false);
                YazarKasaFreeTextPrint("".PadRight(32, '*'), false);
            }

            try
            {
                InposExtError inposExtError = InposExtError.IEE_SUCCESS_0;
                if (YKBKP.BT == YazarKasa.BelgeTipi.Fis)
                {
                    Tuple<InposEcrSaleState, InposEcrState, InposExtError, Exception> YKD = YazarKasaDurum();
                    if (YKD.Item1 == InposEcrSaleState.SALE_NOT_STARTED_0)
                    {
                        return this.ZNoFisNo;
                    }
                    inposExtError = InposExtError.IEE_SUCCESS_0;
                    inposExtError = InposExt.EndSale(Inpos.PaymentType.CASH_1);
                    if (inposExtError == InposExtError.IEE_INVALID_STATE_6)
                    {
                        inposExtError = InposExt.EndSale(Inpos.PaymentType.CREDIT_CARD_0);
                    }
                }
                else
                {
                    Tuple<InposEcrSaleState, InposEcrState, InposExtError, Exception> YKD = YazarKasaDurum();
                    // With the register busy after a closed ticket, the keys are released if they
                    // are blocked before the invoice is ended.
                    if (YKD.Item2 == InposEcrState.BUSY_AFTER_TICKET_CLOSED_6)
                    {
                        if (KeyBlockStatus())
                        {
                            UnblockEcrKeys();
                        }
                    }

                    InposInvoiceData invoiceData = default(InposInvoiceData);
                    invoiceData.slipCount = YKBKP.SlipCount;
                    invoiceData.printDeliveryNote = YKBKP.printDeliveryNote;
                    if (YKBKP.BBI.tckno == "")
                    {
                        YKBKP.BBI.tckno = "";
                    }
                    invoiceData.customerNo = YKBKP.BBI.tckno;
                    // An 11-character customer number is typed TCKN_0; every other length,
                    // including empty, is typed VKN_1.
                    if (YKBKP.BBI.tckno.Length == 11)
                    {
                        invoiceData.noType = CustomerNoType.TCKN_0;
                    }
                    else
                    {
                        invoiceData.noType = CustomerNoType.VKN_1;
                    }
                    // The invoice number is left-padded to six digits: "123" gives "000123" and ""
                    // gives "000000".
                    invoiceData.invoiceNo = YKBKP.BBI.invoiceno.PadLeft(6, '0');

                    if (YKBKP.BT == YazarKasa.BelgeTipi.Fatura)
                    {
                        invoiceData.invoiceType = InvoiceType.SATFAT_0;
                    }
                    else if (YKBKP.BT == YazarKasa.BelgeTipi.eFatura)
                    {
                        invoiceData.invoiceType = InvoiceType.EFAT_1;
                    }
                    else if (YKBKP.BT == YazarKasa.BelgeTipi.eArsiv)
                    {
                        invoiceData.invoiceType = InvoiceType.ARSFAT_2;
                    }

                    if (YKBKP.BT == YazarKasa.BelgeTipi.GPS)
                    {
                        invoiceData.printDeliveryNote = 0u;
                        if (YKBKP.BBI.PaymentType == YazarKasa.GpsPaymentType.Cash)
                        {
                            inposExtError = InposExt.EndSaleWithReturnedItemsSlip(Inpos.PaymentType.CASH_1);
                        }
                        if (YKBKP.BBI.PaymentType == YazarKasa.GpsPaymentType.Card)
                        {
                            inposExtError = InposExt.EndSaleWithReturnedItemsSlip(Inpos.PaymentType.CREDIT_CARD_0);
                        }
                        // Open account prints a framed "CARI ODEME" line and then ends the slip as
                        // a cash sale.
                        if (YKBKP.BBI.PaymentType == YazarKasa.GpsPaymentType.OpenAccount)
                        {
                            YazarKasaFreeTextPrint("".PadRight(32, '*'), false);
                            YazarKasaFreeTextPrint("CARI ODEME", false);
                            YazarKasaFreeTextPrint("".PadRight(32, '*'), false);
                            inposExtError = InposExt.EndSaleWithReturnedItemsSlip(Inpos.PaymentType.CASH_1);
                        }
                        // Waits 3 s after ending the slip, then prints copy 1 of the receipt in
                        // ZNoFisNo, which must be in the "zNo|receiptNo" form set by
                        // YazarKasaBelgeBaslat.
                        Thread.Sleep(3000);
                        string[] zNoFisNo = this.ZNoFisNo.Split('|');
                        YazarKasaBelgeKopyaYazdirZNoFisNo(Convert.ToInt32(zNoFisNo[0]), Convert.ToInt32(zNoFisNo[1]), 1);
                    }
                    else
                    {
                        inposExtError = InposExt.EndSaleWithInvoice(ref invoiceData);
                    }
                }

                // INVALID_STATE_6 is treated as closed as well, so both codes return ZNoFisNo.
                if (inposExtError == InposExtError.IEE_SUCCESS_0 || inposExtError == InposExtError.IEE_INVALID_STATE_6)
                {
                    return this.ZNoFisNo;
                }

                Log("[" + (int)inposExtError + "] Belge Kapat HATA: " + inposExtError + " " + ErrorDetailString());
                return "";
            }
            catch (Exception exc)
            {
                Log("UYGULAMA HATASI: " + exc.Message);
                return "";
            }
        }
        #endregion YazarKasaBelgeKapat
        #region ErrorDetailString
        /// <summary>
        /// Returns "" when the device reports no error detail, and "[code] Hata Detay: name"
        /// otherwise; it is appended to the block, unblock and close error logs.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public string ErrorDetailString()
        {
            InposExtErrorDetail inposExtErrorDetail = InposExt.ErrorDetail();
            if (inposExtErrorDetail == InposExtErrorDetail.NO_ERROR_0)
            {
                return "";
            }
            return "[" + (int)inposExtErrorDetail + "] Hata Detay: " + inposExtErrorDetail;
        }
        #endregion ErrorDetailString
    }
}
