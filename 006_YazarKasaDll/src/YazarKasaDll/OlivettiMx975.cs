/*
 * Drives a fiscal cash register through EcrInterface: documents are opened, sold into, discounted,
 * paid and closed, and reports, copies, cash in/out and drawer commands are sent. Every exchange
 * goes through the single shared TPrms. A method sets its Tag, resets reqMem and rspMem to
 * default, fills request members and calls sendCommand, which lets the device fill rspMem by
 * reference and reduces the reply to 0 or -1 in YazarKasaSonuc. Because helpers such as
 * YazarKasaPing, SatisModunaAl and KasaAdminModaAl reuse TPrms, a caller must run them before
 * building its own request. YazarKasaSetComport must create the connection before any command is
 * sent; amounts travel as hundredths padded to twelve characters.
 */
#define DEBUG
using log4net;
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Windows.Forms;
using EcrDevices;

namespace YazarKasaDll
{
    public class OlivettiMx975
    {

        public struct BatchTranItem
        {
            public string UnitPrice;
            public string Amount;
            public string CollId;
            public string DepartId;
            public string FreeText;
            public string ItemName;
            public string ProcessType;
            public string UnitCode;
            public string Quantity;
            public string Rate;
            public string TranId;
            public string TaxRate;
            public string Barcode;

        }

        /// <summary>
        /// Pairs the command tag with its request and response members; TPrms is the one instance
        /// all commands share, so each new command overwrites the previous request and reply.
        /// </summary>
        public struct TranParams
        {
            public Tags Tag;
            public Members reqMem;
            public Members rspMem;
        }

        /// <summary>
        /// Device connection; null until YazarKasaSetComport builds it, and replaced by a new
        /// instance on each later call to that method.
        /// </summary>
        public EcrInterface EI;
        /// <summary>
        /// Receipt number from the reply of the last document opened by YazarKasaBelgeBaslat.
        /// </summary>
        string lastReceiptNum;
        int ResponseCode;
        int BankCategory;
        string BillSerialNo;
        /// <summary>
        /// Chooses the link in YazarKasaSetComport: true opens the serial port passed in, false
        /// opens the IP address and port passed in.
        /// </summary>
        public bool seriportKullan;
        /// <summary>
        /// Set from BelgeBaslatInfo.JsonPrint when a document starts; when true, YazarKasaSatis
        /// collects lines into batch items instead of sending each sale as its own command.
        /// </summary>
        public bool JsonPrint;
        public string SeriPort;
        public string SeriBaudRate;

        public uint APPNO;



        /// <summary>
        /// Together with ekuNo and poolID, holds the Z, receipt and EJ numbers given to the last
        /// YazarKasaTahsilat call; SetBankPayReturnData writes them into the card payment JSON.
        /// </summary>
        private string zNo;

        private string ekuNo;

        private string poolID;


        /// <summary>
        /// Shared command buffer used by every send; see TranParams.
        /// </summary>
        private TranParams TPrms;

        /// <summary>
        /// Index of the next free slot in reqMem.BatchTranItems during JSON sales; -1 after a full
        /// batch could not be sent.
        /// </summary>
        int currBatchItem;

        /// <summary>
        /// Copies the card reply in rspMem, plus zNo, ekuNo and poolID, into
        /// YazarKasa.BankPayReturnJson, so a later refund in YazarKasaTahsilat can send the same
        /// acquirer, batch, STAN, Z, receipt and EJ numbers back. It runs after every command that
        /// YazarKasaSonuc judges successful.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetBankPayReturnData()
        {

            // Only a request with PaymentType "1" and a ProcessType other than "2" records card
            // data; any other success leaves the previously stored JSON as it was.
            if (TPrms.reqMem.ProcessType != "2" && TPrms.reqMem.PaymentType == "1")
            {
                // Cleared first so that a serialization that throws leaves an empty string rather
                // than the previous payment's data.
                YazarKasa.BankPayReturnJson = "";

                YazarKasa.BankPayReturn ret = new YazarKasa.BankPayReturn
                {
                    ACQUIRERID = TPrms.rspMem.AcquirerId,
                    AMOUNT = TPrms.rspMem.Amount,
                    AUTHCODE = TPrms.rspMem.AuthCode,
                    BATCHNUM = TPrms.rspMem.BatchNum,
                    CARDNUM = TPrms.rspMem.CardNum,
                    CARDTYPE = TPrms.rspMem.CardType,
                    INSTALLMENTCNT = TPrms.rspMem.InstallmentCnt,
                    ISSUERID = TPrms.rspMem.IssuerId,
                    MERCHANTID = TPrms.rspMem.MerchantId,
                    POSEM = TPrms.rspMem.Posem,
                    PROCESSTYPE = TPrms.rspMem.ProcessType,
                    REFERENCENUMBER = TPrms.rspMem.ReferenceNumber,
                    RESPONSECODE = TPrms.rspMem.ResponseCode,
                    STANNUM = TPrms.rspMem.StanNum,
                    TERMINALID = TPrms.rspMem.TerminalId,
                    TRANDATE = TPrms.rspMem.TranDate,
                    TRANTIME = TPrms.rspMem.TranTime,
                    ZNUM = this.zNo,
                    RECEIPTNO = this.ekuNo,
                    EJNUM = this.poolID
                };
                YazarKasa.BankPayReturnJson = Newtonsoft.Json.JsonConvert.SerializeObject(ret);
            }
        }

        /// <summary>
        /// Turns the reply in TPrms into 0 for success or -1 for failure and, on success, refreshes
        /// the card payment JSON. Request and response members are read as numbers with Convert, so
        /// a null member counts as 0 and a non-numeric one throws to the caller's catch block.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int YazarKasaSonuc()
        {
            int ret = 0;

            DisplayMembers(TPrms);

            // A payment with PaymentType 2 whose ProcessType is neither "2" nor either of two
            // resource strings may be answered with the status print tag; with internal error 0 it
            // counts as success at once.
            if (TPrms.Tag == Tags.TagPayment
                && TPrms.rspMem.ResponsedTag == Tags.TagStatusPrint
                && Convert.ToInt32(TPrms.reqMem.PaymentType) == 2
                && TPrms.reqMem.ProcessType != "2"
                && TPrms.reqMem.ProcessType != GetLocalizedText(12938)
                && TPrms.reqMem.ProcessType != GetLocalizedText(12946))
            {
                if (Convert.ToInt32(TPrms.rspMem.InternalErrNum) == 0)
                {
                    SetBankPayReturnData();
                    return ret;
                }
            }

            // For the IngWaitResponse tag, the request's InternalErrNum, not the response's,
            // decides success.
            if (TPrms.Tag == Tags.IngWaitResponse && Convert.ToUInt32(TPrms.reqMem.InternalErrNum) == 0)
            {
                SetBankPayReturnData();
                return ret;
            }

            // General rule: a response InternalErrNum of 0 or 2 is success and any other value
            // fails; for example "5" returns -1 and skips the JSON update.
            int errNum = Convert.ToInt32(TPrms.rspMem.InternalErrNum);
            if (errNum != 0 && errNum != 2)
            {
                return -1;
            }

            SetBankPayReturnData();
            return ret;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Log(string log)
        {
            // The logger is set up again before each warning is written.
            LorvilioLogger.Setup("");
            LorvilioLogger.Warn(log);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DisplayMember(System.Windows.Forms.RichTextBox rtb, string strExplain, string strMember)
        {
            // Null or empty values are not shown, so only filled members reach the box.
            if (strMember == null || strMember == "")
                return;
            if (rtb != null)
            {
                // A call with ("amount", "1250") appends "(AMOUNT)::1250" and keeps the box
                // scrolled to its end.
                rtb.AppendText(("(" + strExplain + ")").ToUpper() + "::");
                rtb.AppendText(strMember + "\r\n");
                rtb.ScrollToCaret();
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DisplayMembers(TranParams TranPrms)
        {
        }
        /// <summary>
        /// Sends the current TPrms.Tag and reqMem, lets the device fill rspMem by reference, then
        /// takes the outcome from YazarKasaSonuc, which reads only the members in TPrms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        int sendCommand()
        {

            var ret = this.EI.SendCmd2ECR(this.TPrms.Tag, this.TPrms.reqMem, ref this.TPrms.rspMem);
            return YazarKasaSonuc();

        }

        /// <summary>
        /// Prints one line of free text in sales mode. FreeText is built as size, a comma, the
        /// character count, then the text's bytes as hex: "HELLO" with the default size gives
        /// "05,5" followed by the hex of its bytes. An empty string prints nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void YazarKasaFreeTextPrint(string FreeText, string mSize = "05")
        {
            if (FreeText.Length == 0)
            {
                return;
            }
            // Runs before TPrms is filled, because SatisModunaAl pings the register and may send a
            // status command, and both overwrite TPrms.
            SatisModunaAl();

            this.TPrms.Tag = Tags.TagPrintString;
            this.TPrms.reqMem = default(Members);
            this.TPrms.rspMem = default(Members);

            // The count is the text's length in characters, taken before the text is turned into
            // bytes.
            this.TPrms.reqMem.FreeText = mSize + "," + FreeText.Length;

            this.TPrms.reqMem.PaperStation = "2";

            byte[] text = EcrDevices.Utils.GetByteArray(FreeText);
            this.TPrms.reqMem.FreeText += EcrDevices.Utils.ByteArrayToHexString(text, text.Length);
            sendCommand();
        }
        /// <summary>
        /// Opens a fresh connection: an existing EcrInterface is closed and dropped, and a new one
        /// opens the serial port or the IP and port depending on seriportKullan. Device info,
        /// logging off and encrypted messages are then set. Any exception is replaced by one fixed
        /// message, so the original cause is not passed on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void YazarKasaSetComport(string SeriPort, string SICILNO, string IP, int Port)
        {

            try
            {
                CommMedia cm = new CommMedia();

                if (this.EI != null)
                {
                    this.EI.COMM_Close();
                    this.EI = null;
                }
                this.EI = new EcrInterface();

                if (this.seriportKullan)
                {
                    cm.strSerialPort = SeriPort;
                    this.EI.COMM_Open(COMMTYPE.COMM_SERIAL, cm);
                }
                else
                {
                    cm.iServerPort = Port;
                    cm.strServerAddr = IP;
                    this.EI.COMM_Close();
                    this.EI.COMM_Open(COMMTYPE.COMM_ETHERNET, cm);
                }

                // SICILNO goes into the device info together with fixed version and vendor
                // strings.
                this.EI.SetDeviceInfo("1.0.0", "INGENICO", SICILNO);
                this.EI.SetLogStat(false, "logs");
                this.EI.SetEcryptedMsgStat(true);
            }
            catch (Exception)
            {
                throw new Exception("YazarKasa Baglantısı Yapılamadı. Kabloları ve Comportları Kontrol Ediniz.");
            }


        }
        /// <summary>
        /// Sends the logon command and maps the result to HataKod.Calisiyor or HataKod.GenelHata.
        /// When the logon fails, it also cancels any open document through YazarKasaBelgeIptal
        /// before returning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public YazarKasa.HataKod YazarKasaBaglan(int Port, string SICILNO)
        {
            try
            {
                this.TPrms.Tag = Tags.IngLogonEoJ;
                this.TPrms.reqMem = default(Members);
                this.TPrms.rspMem = default(Members);
                if (sendCommand() != 0)
                {
                    DisplayMembers(this.TPrms);
                    Log("YAZARKASA BAGLANTIDA HATA: ");
                    YazarKasaBelgeIptal();
                    return YazarKasa.HataKod.GenelHata;
                }
                return YazarKasa.HataKod.Calisiyor;
            }
            catch (Exception e)
            {
                Log("YAZARKASA BAGLANTIDA HATA: " + e.Message);
                return YazarKasa.HataKod.GenelHata;
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ConnectionIsOpen()
        {
            return true;
        }
        /// <summary>
        /// Sets defaults: the Ethernet link (seriportKullan false), serial port COM8 at 115200 for
        /// when serial is chosen, no JSON printing, empty Z, receipt and EJ numbers and an empty
        /// TPrms. No connection exists until YazarKasaSetComport is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OlivettiMx975()
        {
            this.EI = null;
            this.lastReceiptNum = "";
            this.ResponseCode = -1;
            this.seriportKullan = false;
            this.JsonPrint = false;
            this.SeriPort = "COM8";
            this.SeriBaudRate = "115200";
            this.zNo = "";
            this.ekuNo = "";
            this.poolID = "";
            this.TPrms = default(TranParams);

            currBatchItem = 0;

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AppStart()
        {

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int YazarKasaEkranaBilgiYaz(string Satir1, string Satir2)
        {
            return 0;
        }
        /// <summary>
        /// Puts the register in ECR mode "1" with cashier "100" when the ping reports another mode;
        /// when the ping already reports "1", nothing more is sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SatisModunaAl()
        {
            var pingRet = YazarKasaPing();
            if (pingRet.Item4 != "1")
            {
                this.TPrms.Tag = Tags.TagSetStatus;
                this.TPrms.reqMem = default(Members);
                this.TPrms.rspMem = default(Members);
                this.TPrms.reqMem.EcrMode = "1";
                this.TPrms.reqMem.CashierId = "100";
                this.TPrms.reqMem.CashierPwd = "0808";

                sendCommand();


            }
        }

        /// <summary>
        /// Logs the cashier in only when the ping reports cashier "100"; any other value returns 0
        /// with nothing sent. After a successful login it also switches to mode "1" through
        /// SatisModunaAl. Returns 0, or -1 on a failed login or a logged exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int YazarKasaKasiyerGiris()
        {
            try
            {
                var pingRet = YazarKasaPing();
                if (pingRet.Item5 == "100")
                {
                    this.TPrms.Tag = Tags.TagKasiyerLogin;
                    this.TPrms.reqMem = default(Members);
                    this.TPrms.rspMem = default(Members);
                    this.TPrms.reqMem.EcrMode = "1";
                    this.TPrms.reqMem.CashierId = "100";
                    this.TPrms.reqMem.CashierPwd = "0808";

                    if (sendCommand() == 0)
                    {
                        SatisModunaAl();
                        return 0;
                    }
                    else
                    {
                        Log("KASAYA KASIYER GIRISINDE HATA: ");
                        return -1;
                    }
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception e)
            {
                Log("KASAYA KASIYER GIRISINDE HATA: " + e.Message);
                return -1;
            }

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int YazarKasaBaglantiKapat()
        {
            try
            {
                return 0;
            }
            catch (Exception e)
            {
                Log("SÝSTEM BAKIMI: " + e.Message);
                return -1;
            }

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int YazarKasaAciklamaYaz(string txtdesc)
        {
            try
            {
                return 0;
            }
            catch (Exception e)
            {
                Log("SÝSTEM BAKIMI: " + e.Message);
                return -1;
            }

        }

        /// <summary>
        /// Prints two heading lines, switches to admin mode "4", then asks for an EJ report whose
        /// type is "1048576", the decimal text of 1 &lt;&lt; 20. Returns 0 or -1; the failure
        /// message mentions admin mode for any failure of the report command.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int YazarKasaXPrintEJReport(string Peronel)
        {
            try
            {
                YazarKasaFreeTextPrint("X RAPOR " + Peronel, "11");
                // The heading is padded with dashes to 39 characters: "RAPORLANIYOR" has 12
                // characters, so 27 dashes follow it.
                YazarKasaFreeTextPrint(String.Format("{0}", "RAPORLANIYOR").PadRight(39, '-'), "11");
                // Admin mode is set after the free text prints, which switch to sales mode, and
                // before the report request is built, since this call rewrites TPrms.
                KasaAdminModaAl();

                this.TPrms.Tag = Tags.TagEJReport;
                this.TPrms.reqMem = default(Members);
                this.TPrms.rspMem = default(Members);
                this.TPrms.reqMem.ReportType = "" + (1 << 20);
                if (sendCommand() == 0)
                {
                    return 0;
                }
                else
                {
                    Log("KASA ADMIN MODA ALINMADI: ");
                    return -1;
                }
            }
            catch (Exception e)
            {
                Log("KASA ADMIN MODA ALINMADI: " + e.Message);
                return -1;
            }

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int YazarKasaIslemDurdur()
        {
            try
            {
                return 0;
            }
            catch (Exception e)
            {
                Log("SÝSTEM BAKIMI: " + e.Message);
                return -1;
            }

        }
        /// <summary>
        /// Same sequence as the X report, but the report type is 1 &lt;&lt; 21, sent as "2097152".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int YazarKasaZPrintEJReport(string Peronel)
        {
            try
            {
                YazarKasaFreeTextPrint("Z RAPOR " + Peronel, "11");
                YazarKasaFreeTextPrint(String.Format("{0}", "RAPORLANIYOR").PadRight(39, '-'), "11");
                KasaAdminModaAl();

                this.TPrms.Tag = Tags.TagEJReport;
                this.TPrms.reqMem = default(Members);
                this.TPrms.rspMem = default(Members);
                this.TPrms.reqMem.ReportType = "" + (1 << 21);
                if (sendCommand() == 0)
                {
                    return 0;
                }
                else
                {
                    Log("KASA ADMIN MODA ALINAMADI: ");
                    return -1;
                }
            }
            catch (Exception e)
            {
                Log("KASA ADMIN MODA ALINAMADI: " + e.Message);
                return -1;
            }

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int YazarKasaBarkodYaz(string Barcode)
        {
            try
            {

                return 0;

            }
            catch (Exception e)
            {
                Log("YAZARKASA BARKOD YAZDIRMA: " + e.Message);
                return -1;
            }

        }






        /// <summary>
        /// Opens a receipt, invoice or other document and returns "Z-receipt" from the reply, or
        /// "0" on failure. It first pings: a mode other than "1" triggers SatisModunaAl, and
        /// TranStatus "H" leads to a subtotal check that either returns the open document's numbers
        /// or cancels it. It then logs the cashier in, picks the document type code and sends
        /// TagTransaction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string YazarKasaBelgeBaslat(YazarKasa.BelgeTipi BT, YazarKasa.BelgeBaslatInfo BBI)
        {
            string ret = "";

            var pingRet = YazarKasaPing();
            if (pingRet.Item7 != "1")
            {
                SatisModunaAl();
            }
            if (pingRet.Item1 == "H")
            {
                // When the subtotal text equals a resource string, the open document is kept and
                // "Z-receipt-EJ" from the ping is returned, e.g. "12-34-5"; otherwise the open
                // document is cancelled before a new one starts.
                if (YazarKasaAraToplam() == GetLocalizedText(9762))
                {
                    return pingRet.Item2 + "-" + pingRet.Item3 + "-" + pingRet.Item6;
                }
                YazarKasaBelgeIptal();
            }

            // JsonPrint decides how YazarKasaSatis handles the lines that follow this document
            // start.
            this.JsonPrint = BBI.JsonPrint;
            if (this.JsonPrint)
            {
                this.TPrms.reqMem.BatchTranItems = new EcrDevices.BatchTranItem[40];
            }

            try
            {
                if (!YazarKasaKagitKontrol())
                {
                    Log(GetLocalizedText(9772));
                    return "0";
                }
                else
                {
                    // The login result is not checked; the document command is sent either way.
                    YazarKasaKasiyerGiris();

                    this.TPrms.Tag = Tags.TagTransaction;
                    this.TPrms.reqMem = default(Members);
                    this.TPrms.rspMem = default(Members);


                    // Document type codes: Fis and GPS "0", Fatura "1", Irsaliye "2", YemeKCeki
                    // "3", eFatura "4", eArsiv "5". Irsaliye and GPS take a resource string as
                    // serial number, and the invoice types take the given invoiceno.
                    if (BT == YazarKasa.BelgeTipi.Fis)
                    {
                        this.TPrms.reqMem.DocumentType = "0";
                    }
                    else if (BT == YazarKasa.BelgeTipi.Fatura)
                    {
                        this.TPrms.reqMem.DocumentType = "1";
                        this.TPrms.reqMem.BillSerialNo = BBI.invoiceno;
                        // An 11-character number goes to Tckn and a 10-character one to Vkn; any
                        // other length sets neither, and a null tckno throws into the catch block,
                        // which returns "0".
                        if (BBI.tckno.Length == 11)
                        {
                            this.TPrms.reqMem.Tckn = BBI.tckno;
                        }
                        else if (BBI.tckno.Length == 10)
                        {
                            this.TPrms.reqMem.Vkn = BBI.tckno;
                        }
                        this.TPrms.reqMem.Irsaliye = "";
                    }
                    else if (BT == YazarKasa.BelgeTipi.Irsaliye)
                    {
                        this.TPrms.reqMem.DocumentType = "2";
                        this.TPrms.reqMem.BillSerialNo = GetLocalizedText(9856);
                    }
                    else if (BT == YazarKasa.BelgeTipi.GPS)
                    {
                        this.TPrms.reqMem.DocumentType = "0";
                        this.TPrms.reqMem.BillSerialNo = GetLocalizedText(9856);
                    }
                    else if (BT == YazarKasa.BelgeTipi.YemeKCeki)
                    {
                        this.TPrms.reqMem.DocumentType = "3";
                    }
                    else if (BT == YazarKasa.BelgeTipi.eFatura)
                    {
                        this.TPrms.reqMem.DocumentType = "4";
                        this.TPrms.reqMem.BillSerialNo = BBI.invoiceno;
                        if (BBI.tckno.Length == 11)
                        {
                            this.TPrms.reqMem.Tckn = BBI.tckno;
                        }
                        else if (BBI.tckno.Length == 10)
                        {
                            this.TPrms.reqMem.Vkn = BBI.tckno;
                        }
                        this.TPrms.reqMem.Irsaliye = "";
                    }
                    else if (BT == YazarKasa.BelgeTipi.eArsiv)
                    {
                        this.TPrms.reqMem.DocumentType = "5";
                        this.TPrms.reqMem.BillSerialNo = BBI.invoiceno;
                        if (BBI.tckno.Length == 11)
                        {
                            this.TPrms.reqMem.Tckn = BBI.tckno;
                        }
                        else if (BBI.tckno.Length == 10)
                        {
                            this.TPrms.reqMem.Vkn = BBI.tckno;
                        }
                        this.TPrms.reqMem.Irsaliye = "";
                    }
                    // Only document type "3" carries the title from BBI.
                    if (this.TPrms.reqMem.DocumentType == "3")
                    {

                        this.TPrms.reqMem.Title = BBI.Title;

                    }

                    if (sendCommand() == 0)
                    {
                        // Stored for later use; the result joins it to the Z number, so Z "12" and
                        // receipt "34" give "12-34".
                        this.lastReceiptNum = this.TPrms.rspMem.ReceiptNum;
                        ret = this.TPrms.rspMem.ZNum + "-" + this.lastReceiptNum;
                    }
                    else
                    {
                        Log("TAHSILAT ISLEMINDE HATA: ");
                        ret = "0";
                    }
                }
            }
            catch (Exception e)
            {
                Log("BELGE BASLATMADA HATA: " + e.Message);
                ret = "0";
            }


            return ret;
        }


        /// <summary>
        /// Applies an amount discount to the whole receipt: it sends TagSale with ProcessType "2",
        /// then reuses the same request with ProcessType "52" and the amount. Returns "" on success
        /// and "-1" on failure or exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string YazarKasaFisSonuIndirimiYap(decimal DiscountTotal)
        {
            string ret;
            try
            {

                this.TPrms.Tag = Tags.TagSale;
                this.TPrms.reqMem = default(Members);
                this.TPrms.rspMem = default(Members);

                this.TPrms.reqMem.ProcessType = "2";
                // The result of this first step is not checked; only the second send decides the
                // return value.
                sendCommand();

                this.TPrms.reqMem.ProcessType = "52";
                // Amount in hundredths with two decimals, padded to 12 characters: 12.5 becomes
                // 1250, then "1250.00", then "000001250.00".
                this.TPrms.reqMem.Amount = (DiscountTotal * 100).ToString("0.00").PadLeft(12, '0');
                if (sendCommand() == 0)
                {
                    ret = "";
                }
                else
                {
                    Log("ARATOPLAM ALMADA HATA: ");
                    ret = "-1";
                }


            }
            catch (Exception e)
            {
                Log("BELGE BASLATMADA HATA: " + e.Message);
                ret = "-1";
            }
            return ret;
        }

        /// <summary>
        /// Prints text as a free text line made of a prefix from the string resources, the text's
        /// character count, and its ISO-8859-9 bytes as hex.
        /// </summary>
        private void YazarKasaFreeTextPrintQR(string text)
        {
            TPrms.Tag = Tags.TagPrintString;
            TPrms.reqMem = default(Members);
            TPrms.rspMem = default(Members);

            TPrms.reqMem.FreeText = GetLocalizedText(13310) + text.Length;
            TPrms.reqMem.PaperStation = "2";

            var bt = EcrDevices.Utils.GetByteArrayISO_8859_9(text);
            TPrms.reqMem.FreeText += EcrDevices.Utils.ByteArrayToHexString(bt, bt.Length);

            sendCommand();
        }

        /// <summary>
        /// Sends the batch collected by YazarKasaSatis. Only the tag is changed, so reqMem with its
        /// BatchTranItems and BatchItemCnt goes out as it stands. Returns "1" on success and "0" on
        /// failure or exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string YazarKasaJsonItemYazdir()
        {
            try
            {
                TPrms.Tag = Tags.TagPrintBarcodeQRCode;
                if (sendCommand() == 0)
                {

                    return "1";
                }
                else
                {
                    return "0";
                }
            }
            catch (Exception e)
            {
                Log("JSON ITEM DE HATA: " + e.Message);
                return "0";
            }
        }

        /// <summary>
        /// Advances the batch index and sends the batch once it is full. With IsSale the index
        /// moves one slot on; while it stays below 40, nothing else happens. At 40 the count is set
        /// to "40" and the batch is sent through YazarKasaJsonItemYazdir. On success a new empty
        /// array replaces the old one and the index restarts at 0; on failure it becomes -1, which
        /// callers return as "-1".
        /// </summary>
        private void appendBatchArray(ref int batchItem, bool IsSale)
        {
            if (IsSale)
            {
                batchItem += 1;
            }
            if (batchItem < 40)
            {
                return;
            }
            TPrms.reqMem.BatchItemCnt = batchItem.ToString();
            if (YazarKasaJsonItemYazdir() == "1")
            {
                TPrms.reqMem.BatchTranItems = new EcrDevices.BatchTranItem[40];
                batchItem = 0;
            }
            else
            {
                batchItem = -1;
            }
        }

        /// <summary>
        /// Adds one sale line, with an optional note line and an optional percentage discount. In
        /// JSON mode the lines go into reqMem.BatchTranItems (40 slots), and nothing is sent unless
        /// the batch fills. Otherwise the sale, note and discount are sent as separate commands.
        /// Returns "" on success and "-1" on failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string YazarKasaSatis(YazarKasa.YazarKasaSatisParam YKSP)
        {
            string ret;

            // Makes sure the batch array exists before its filled slots are counted.
            if (TPrms.reqMem.BatchTranItems == null)
            {
                TPrms.reqMem.BatchTranItems = new EcrDevices.BatchTranItem[40];
            }

            if (JsonPrint)
            {
                // Filled slots are those with a ProcessType set, so the next free index equals
                // their count: with 3 slots filled, the new line goes to slot 3.
                currBatchItem = 40 - Array.FindAll(TPrms.reqMem.BatchTranItems, b => b.ProcessType == null).Length;
                // A full batch of 40 is sent before this line is written into it.
                appendBatchArray(ref currBatchItem, false);
                if (currBatchItem == -1)
                {
                    return "-1";
                }

                // The department is sent one lower than given: Departman 1 goes as "0".
                YKSP.Departman--;
                // Quantity in thousandths: Miktar 2.5 gives 2500, padded to "00002500".
                double quantity = (double)YKSP.Miktar * 1000d;

                EcrDevices.BatchTranItem[] items = TPrms.reqMem.BatchTranItems;
                items[currBatchItem].ProcessType = "2";
                items[currBatchItem].DepartId = YKSP.Departman.ToString("0");
                items[currBatchItem].CollId = "0";
                items[currBatchItem].Quantity = quantity.ToString().PadLeft(8, '0');
                // Unit price in hundredths: Fiyat 3.75 gives "000000375.00".
                items[currBatchItem].UnitPrice = (YKSP.Fiyat * 100).ToString("0.00").PadLeft(12, '0');
                items[currBatchItem].Barcode = "";
                items[currBatchItem].Rate = "";
                items[currBatchItem].TaxRate = "";
                items[currBatchItem].TranId = "";
                items[currBatchItem].FreeText = "";
                if (YKSP.birim.Length > 0)
                {
                    items[currBatchItem].UnitCode = YKSP.birim;
                }
                items[currBatchItem].ItemName = YKSP.UrunAdi;
                // Line total in hundredths: Miktar 2 and Fiyat 3.75 give 750, sent as
                // "000000750.00".
                items[currBatchItem].Amount = (YKSP.Miktar * (YKSP.Fiyat * 100)).ToString("0.00").PadLeft(12, '0');

                // Debug trace of slot, row number and name; it is compiled in because DEBUG is
                // defined at the top of the file.
                Debug.WriteLine(currBatchItem.ToString() + GetLocalizedText(13330) + YKSP.RowNo.ToString() + GetLocalizedText(13330) + items[currBatchItem].ItemName);

                // A note takes the next slot; appendBatchArray may send a full batch and replace
                // the array, which is why items is read again afterwards.
                if (YKSP.ItemNoteLine1.Length > 0)
                {
                    appendBatchArray(ref currBatchItem, true);
                    if (currBatchItem == -1)
                    {
                        return "-1";
                    }

                    items = TPrms.reqMem.BatchTranItems;
                    items[currBatchItem].ProcessType = GetLocalizedText(13340);
                    items[currBatchItem].DepartId = "0";
                    items[currBatchItem].CollId = "0";
                    items[currBatchItem].Quantity = "";
                    items[currBatchItem].UnitPrice = "";
                    items[currBatchItem].Barcode = "";
                    items[currBatchItem].Rate = "";
                    items[currBatchItem].TaxRate = "";
                    items[currBatchItem].TranId = "";
                    items[currBatchItem].ItemName = "";
                    // Note text: a resource prefix, its character count, then its ISO-8859-9 bytes
                    // as hex.
                    items[currBatchItem].FreeText = GetLocalizedText(13348) + YKSP.ItemNoteLine1.Length;
                    byte[] note = EcrDevices.Utils.GetByteArrayISO_8859_9(YKSP.ItemNoteLine1);
                    items[currBatchItem].FreeText += EcrDevices.Utils.ByteArrayToHexString(note, note.Length);
                    items[currBatchItem].Amount = "";
                    items[currBatchItem].UnitCode = "";
                }

                // A discount takes one more slot, with ProcessType "8" and the rate.
                if (YKSP.discountRate > 0)
                {
                    appendBatchArray(ref currBatchItem, true);
                    if (currBatchItem == -1)
                    {
                        return "-1";
                    }

                    items = TPrms.reqMem.BatchTranItems;
                    items[currBatchItem].ProcessType = "8";
                    items[currBatchItem].DepartId = "";
                    items[currBatchItem].CollId = "0";
                    items[currBatchItem].Quantity = "";
                    items[currBatchItem].UnitPrice = "";
                    items[currBatchItem].Barcode = "";
                    items[currBatchItem].TaxRate = "";
                    items[currBatchItem].TranId = "";
                    items[currBatchItem].FreeText = "";
                    // Rate in hundredths of a percent, padded to four characters: 5 becomes "500",
                    // then "0500".
                    items[currBatchItem].Rate = (YKSP.discountRate * 100d).ToString().PadLeft(4, '0');
                    items[currBatchItem].UnitCode = "";
                    items[currBatchItem].ItemName = "";
                    items[currBatchItem].Amount = "";
                }

                // The count sent with the batch is the number of filled slots, recounted after the
                // lines added above.
                TPrms.reqMem.BatchItemCnt = (40 - Array.FindAll(TPrms.reqMem.BatchTranItems, b => b.ProcessType == null).Length).ToString();
                return "";
            }

            try
            {
                // Without JSON printing, each sale is its own TagSale command, built with the same
                // department, quantity and amount formats as the batch items.
                this.TPrms.Tag = Tags.TagSale;
                TPrms.reqMem = default(Members);
                TPrms.rspMem = default(Members);

                TPrms.reqMem.ProcessType = "2";
                YKSP.Departman--;
                TPrms.reqMem.DepartmentId = YKSP.Departman.ToString("0");
                TPrms.reqMem.CollectionId = "0";
                if (YKSP.birim.Length > 0)
                {
                    TPrms.reqMem.UnitCode = YKSP.birim;
                }
                TPrms.reqMem.Amount = (YKSP.Miktar * (YKSP.Fiyat * 100)).ToString("0.00").PadLeft(12, '0');
                double quantity = (double)YKSP.Miktar * 1000d;
                TPrms.reqMem.Quantity = quantity.ToString().PadLeft(8, '0');
                TPrms.reqMem.ItemName = YKSP.UrunAdi;

                // The note and the discount are sent only after the sale itself succeeds; a note
                // print does not affect the returned value.
                if (sendCommand() == 0)
                {
                    if (YKSP.ItemNoteLine1.Length > 0)
                    {
                        // YazarKasaFreeTextPrint may switch to sales mode and rewrites TPrms, so
                        // the discount request below is built from scratch.
                        YazarKasaFreeTextPrint(YKSP.ItemNoteLine1, "11");
                    }

                    if (YKSP.discountRate > 0)
                    {
                        this.TPrms.Tag = Tags.TagSale;
                        TPrms.reqMem = default(Members);
                        TPrms.rspMem = default(Members);
                        TPrms.reqMem.ProcessType = "8";
                        // The rate is sent in hundredths of a percent, as in the batch items: 10
                        // becomes "1000".
                        TPrms.reqMem.Rate = (YKSP.discountRate * 100d).ToString().PadLeft(4, '0');

                        if (sendCommand() == 0)
                        {
                            ret = "";
                        }
                        else
                        {
                            ret = "-1";
                        }
                    }
                    else
                    {
                        ret = "";
                    }
                }
                else
                {
                    Log("SATIS ISLEMINDE HATA: ");

                    ret = "-1";
                }
            }
            catch (Exception e)
            {
                Log("SATIS ISLEMINDE HATA: " + e.Message);
                ret = "-1";
            }
            return ret;
        }



        /// <summary>
        /// Queries the register with TagTimeout and an empty request and returns fields of the
        /// reply: Item1 TranStatus, Item2 ZNum, Item3 ReceiptNum, Item4 EcrMode, Item5 CashierId,
        /// Item6 EJNum and Item7 EcrMode again. The send result is not checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Tuple<string, string, string, string, string, string, string> YazarKasaPing()
        {
            this.TPrms.Tag = Tags.TagTimeout;
            this.TPrms.reqMem = default(EcrDevices.Members);
            this.TPrms.rspMem = default(EcrDevices.Members);
            sendCommand();
            Tuple<string, string, string, string, string, string, string> t = Tuple.Create<string, string, string, string, string, string, string>(this.TPrms.rspMem.TranStatus, this.TPrms.rspMem.ZNum, this.TPrms.rspMem.ReceiptNum, this.TPrms.rspMem.EcrMode, this.TPrms.rspMem.CashierId, this.TPrms.rspMem.EJNum, this.TPrms.rspMem.EcrMode);
            return t;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ArrayList YazarKasaSatisDurumu()
        {
            return null;

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool YazarKasaKagitKontrol()
        {
            return true;

        }

        /// <summary>
        /// Records a payment on the open document and returns "" or "-1". The given Z, EJ and
        /// receipt numbers are stored first, so a card payment's JSON carries them. Cash, meal
        /// voucher and card payments each set their own PaymentType and amount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string YazarKasaTahsilat(YazarKasa.YazarKasaTahsilatParam YKTP)
        {
            string ret;

            try
            {
                bool Nakit = (YKTP.OdemeTipi == YazarKasa.OdemeTipi.Nakit);

                this.zNo = YKTP.ZNo;
                this.poolID = YKTP.EjNo;
                this.ekuNo = YKTP.FisNo;

                this.TPrms.Tag = Tags.TagPayment;
                this.TPrms.reqMem = default(Members);
                this.TPrms.rspMem = default(Members);

                // A refund with stored card data sends ProcessType "2" with the acquirer, batch,
                // STAN, Z, receipt and EJ numbers of that payment; the stored amount is then
                // replaced by the amount computed below.
                if (YKTP.IadeMi && YazarKasa.BankPayReturnJson.Length > 0)
                {
                    YazarKasa.BankPayReturn bankPay = Newtonsoft.Json.JsonConvert.DeserializeObject<YazarKasa.BankPayReturn>(YazarKasa.BankPayReturnJson);
                    this.TPrms.reqMem.ProcessType = "2";
                    this.TPrms.reqMem.AcquirerId = bankPay.ACQUIRERID;
                    this.TPrms.reqMem.BatchNum = bankPay.BATCHNUM;
                    this.TPrms.reqMem.StanNum = bankPay.STANNUM;
                    this.TPrms.reqMem.ZNum = bankPay.ZNUM;
                    this.TPrms.reqMem.ReceiptNum = bankPay.RECEIPTNO;
                    this.TPrms.reqMem.EJNum = bankPay.EJNUM;
                    this.TPrms.reqMem.Amount = bankPay.AMOUNT;
                }
                else
                {
                    // Without refund data, the process type stays empty.
                    this.TPrms.reqMem.ProcessType = null;
                }

                this.TPrms.reqMem.CurrIndex = "";

                // The Cek part is taken off the amount: Tutar 100 and Cek 30 send "000007000.00".
                if (YKTP.Cek > 0)
                {
                    this.TPrms.reqMem.Amount = ((YKTP.Tutar - YKTP.Cek) * 100).ToString("0.00").PadLeft(12, '0');
                }
                else
                {
                    this.TPrms.reqMem.Amount = (YKTP.Tutar * 100).ToString("0.00").PadLeft(12, '0');
                }

                if (Nakit)
                {
                    this.TPrms.reqMem.PaymentType = "0";
                    // The cash part is sent only when it is positive, so when Tutar equals Cek
                    // only the second payment goes out.
                    if ((YKTP.Tutar - YKTP.Cek) > 0 && sendCommand() != 0)
                    {
                        Log(GetLocalizedText(11928));
                        ret = "-1";
                        return ret;
                    }
                    if (YKTP.Cek > 0)
                    {
                        // The Cek part follows as payment type "5", e.g. Cek 30 as "000003000.00".
                        this.TPrms.reqMem.PaymentType = "5";
                        this.TPrms.reqMem.Amount = (YKTP.Cek * 100).ToString("0.00").PadLeft(12, '0');
                        if (sendCommand() != 0)
                        {
                            Log(GetLocalizedText(11928));
                            ret = "-1";
                            return ret;
                        }
                    }
                    ret = "";
                }
                else if (YKTP.OdemeTipi == YazarKasa.OdemeTipi.YemekCeki)
                {
                    // A meal voucher pays only the Cek amount, as payment type "3".
                    this.TPrms.reqMem.PaymentType = "3";
                    this.TPrms.reqMem.Amount = (YKTP.Cek * 100).ToString("0.00").PadLeft(12, '0');
                    if (sendCommand() != 0)
                    {
                        Log(GetLocalizedText(13360));
                        ret = "-1";
                    }
                    else
                    {
                        ret = "";
                    }
                }
                else
                {
                    // Card payments are type "1" when a card number is given and "2" otherwise;
                    // only a successful type "1" payment saves the card data as JSON.
                    if (YKTP.KrediKartiNo > 0)
                    {
                        this.TPrms.reqMem.PaymentType = "1";
                    }
                    else
                    {
                        this.TPrms.reqMem.PaymentType = "2";
                    }

                    if (sendCommand() != 0)
                    {
                        Log(GetLocalizedText(11928));
                        ret = "-1";
                    }
                    else
                    {
                        ret = "";
                    }
                }

            }
            catch (Exception e)
            {
                Log("TAHSILAT ISLEMINDE HATA: " + e.Message);
                ret = "-1";
            }
            return ret;
        }




        /// <summary>
        /// Records cash received as a TagTransaction of document type "6" after switching to sales
        /// mode; 50 goes as "000005000.00". Returns 0 or -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int YazarKasaParaAldi(double Tutar)
        {
            try
            {

                this.SatisModunaAl();

                this.TPrms.Tag = Tags.TagTransaction;
                this.TPrms.reqMem = default(Members);
                this.TPrms.rspMem = default(Members);
                this.TPrms.reqMem.DocumentType = "6";

                this.TPrms.reqMem.Amount = ((Tutar) * 100).ToString("0.00").PadLeft(12, '0');
                if (sendCommand() == 0)
                {
                    return 0;
                }

                Log("PARA CEKMEDE GECERSIZ EKR MODE: no ");

                return -1;
            }
            catch (Exception e)
            {
                Log("PARA CEKMEDE HATA: " + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Takes characters 8-9, 3-4 and 0-1 of the input, so text shaped dd.MM.yyyy becomes the
        /// two-digit year, month and day joined, as yyMMdd. Input shorter than 10 characters throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string YmdStrToDmY(string ymdStr)
        {
            return ymdStr.Substring(8, 2) + ymdStr.Substring(3, 2) + ymdStr.Substring(0, 2);
        }

        /// <summary>
        /// Switches the register to ECR mode "4" with cashier "100". Callers run it before building
        /// report requests, because it overwrites TPrms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void KasaAdminModaAl()
        {
            this.TPrms.Tag = Tags.TagSetStatus;
            this.TPrms.reqMem = default(Members);
            this.TPrms.rspMem = default(Members);
            this.TPrms.reqMem.EcrMode = "4";
            this.TPrms.reqMem.CashierId = "100";
            this.TPrms.reqMem.CashierPwd = "0808";
            sendCommand();
        }

        /// <summary>
        /// Requests an EJ report between two dates after switching to admin mode. Both dates go
        /// through YmdStrToDmY and must therefore be at least 10 characters. Returns "" on success
        /// and "0" on failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string YazarKasaMaliTarihAralikli(string startDate, string endDate)
        {
            string ret;
            try
            {
                this.KasaAdminModaAl();

                this.TPrms.Tag = Tags.TagEJReport;
                this.TPrms.reqMem = default(Members);
                this.TPrms.rspMem = default(Members);
                this.TPrms.reqMem.StartDate = YmdStrToDmY(startDate);
                this.TPrms.reqMem.EndDate = YmdStrToDmY(endDate);
                this.TPrms.reqMem.ReportType = "" + 4194561;
                if (sendCommand() == 0)
                {
                    ret = "";
                }
                else
                {
                    Log("KASADA MALI TARIH ARALIÐI ALINAMADI: ");
                    ret = "0";
                }
            }
            catch (Exception e)
            {
                Log("KASADA MALI TARIH ARALIÐI ALINAMADI: " + e.Message);
                ret = "0";
            }
            return ret;
        }
        /// <summary>
        /// Records cash paid out as document type "3" after switching to sales mode, with the
        /// amount format used in YazarKasaParaAldi. Returns 0 or -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int YazarKasaParaVerdi(double Tutar)
        {
            try
            {
                this.SatisModunaAl();

                this.TPrms.Tag = Tags.TagTransaction;
                this.TPrms.reqMem = default(Members);
                this.TPrms.rspMem = default(Members);
                this.TPrms.reqMem.DocumentType = "3";

                this.TPrms.reqMem.Amount = ((Tutar) * 100).ToString("0.00").PadLeft(12, '0');
                if (sendCommand() == 0)
                {
                    return 0;
                }
                else
                {
                    Log("KASADA ADMIN MODA ALINAMADI: ");
                    return -1;
                }
            }
            catch (Exception e)
            {
                Log("KASADA ADMIN MODA ALINAMADI: " + e.Message);
                return -1;
            }
        }
        /// <summary>
        /// Reads the running total and returns it in currency units followed by a resource suffix.
        /// The response tables are allocated before the send so the reply can fill them. When the
        /// total is above zero, a TagSale with ProcessType "2" follows, and its result is not
        /// checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string YazarKasaAraToplam()
        {
            string ret;
            string ka = "";

            this.TPrms.Tag = Tags.TagTransactionStatus;
            this.TPrms.reqMem = default(Members);
            this.TPrms.rspMem = default(Members);
            this.TPrms.rspMem.CreditPaymentResult = new CreditPaymentResultTable[20];
            this.TPrms.rspMem.VATGrpTotal = new VATGroupTotalTable[8];
            this.TPrms.rspMem.PaymentSummary = new PaymentSummaryTable[20];
            sendCommand();

            // The amount arrives in hundredths: "1250" gives 12.5.
            var amount = ((Convert.ToDouble(this.TPrms.rspMem.Amount.ToString())) / 100);
            ka = amount.ToString() + GetLocalizedText(9638);

            if (Convert.ToDouble(this.TPrms.rspMem.Amount.ToString()) > 0)
            {
                this.TPrms.Tag = Tags.TagSale;
                this.TPrms.reqMem = default(Members);
                this.TPrms.rspMem = default(Members);
                this.TPrms.reqMem.ProcessType = "2";
                sendCommand();
            }

            ret = ka;
            return ret;
        }
        /// <summary>
        /// Prints each line of the closing message, then closes the document. Returns "" on success
        /// and "-1" when the close fails again after the extra cash payment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string YazarKasaBelgeKapat(YazarKasa.YazarKasaBelgeKapatParam YKBKP)
        {
            string ret;
            bool tahsilatYapildi = false;
            try
            {

                var yazilacak = YKBKP.FisSonuMesaji.Length > 0;

                if (yazilacak)
                {
                    // The message is split on CRLF and each part is printed with size "5"; empty
                    // parts print nothing, because YazarKasaFreeTextPrint returns early on them.
                    string[] refNumbers = YKBKP.FisSonuMesaji.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    for (int i = 0; i < refNumbers.Length; i++)
                    {
                        this.TPrms.reqMem.FreeText = GetLocalizedText(13348) + refNumbers[i].Length;
                        byte[] text = EcrDevices.Utils.GetByteArray(refNumbers[i] + Environment.NewLine);
                        this.TPrms.reqMem.FreeText += EcrDevices.Utils.ByteArrayToHexString(text, text.Length);
                        YazarKasaFreeTextPrint(refNumbers[i], "5");
                    }
                }

                // There are at most two close attempts. After the first failure one cash payment
                // is made and the close is retried; a second failure is logged, ends the loop and
                // returns "-1", as the document is still open. The exception path returns an
                // empty string.
                while (true)
                {
                    this.TPrms.Tag = Tags.TagDocumentClose;
                    this.TPrms.reqMem = default(Members);
                    this.TPrms.rspMem = default(Members);
                    if (sendCommand() == 0)
                    {
                        ret = "";
                        break;
                    }
                    if (tahsilatYapildi)
                    {
                        Log(GetLocalizedText(12744));
                        ret = "-1";
                        break;
                    }
                    // The extra payment is a cash payment built from a new parameter object with
                    // NakitTahsilat 0.
                    var paymentAmount = new YazarKasa.YazarKasaTahsilatParam();
                    paymentAmount.NakitTahsilat = 0;
                    paymentAmount.OdemeTipi = YazarKasa.OdemeTipi.Nakit;
                    YazarKasaTahsilat(paymentAmount);
                    tahsilatYapildi = true;
                }

            }
            catch (Exception e)
            {
                Log("SÝSTEM BAKIMI: " + e.Message);
                ret = "";
            }
            return ret;
        }
        /// <summary>
        /// Asks the register to rebuild a stored document by Z and receipt number, padded to 4 and
        /// 6 digits: "12" and "34" go as "0012" and "000034". Success means TranStatus in the reply
        /// is exactly the empty string; null counts as failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool YazarKasaBelgeIste(string ZNo, string FisNo)
        {
            bool isSuccess;

            this.TPrms.Tag = Tags.TagFormRebuild;
            this.TPrms.reqMem = default(Members);
            this.TPrms.rspMem = default(Members);
            this.TPrms.rspMem.CreditPaymentResult = new CreditPaymentResultTable[20];
            this.TPrms.reqMem.ZNum = ZNo.PadLeft(4, '0');
            this.TPrms.reqMem.ReceiptNum = FisNo.PadLeft(6, '0');

            sendCommand();

            isSuccess = this.TPrms.rspMem.TranStatus == "";

            return isSuccess;
        }

        /// <summary>
        /// Cancels the open document when the ping reports TranStatus "H", by sending TagSale with
        /// ProcessType "8". With any other status nothing is sent and "" is returned. Failures are
        /// logged and also return "".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string YazarKasaBelgeIptal()
        {
            string ret;
            try
            {
                var pingRet = this.YazarKasaPing();

                if (pingRet.Item1 == "H")
                {
                    this.TPrms.Tag = Tags.TagSale;
                    this.TPrms.reqMem = default(Members);
                    this.TPrms.rspMem = default(Members);
                    this.TPrms.reqMem.ProcessType = "8";
                    if (sendCommand() == 0)
                    {
                        ret = this.TPrms.reqMem.ReceiptNum;
                    }
                    else
                    {
                        Log(GetLocalizedText(12828));
                        ret = "";
                    }
                }
                else
                {
                    ret = "";
                }

                return ret;
            }
            catch (Exception e)
            {
                Log("SÝSTEM BAKIMI: " + e.Message);
                ret = "";
            }
            return ret;
        }





        /// <summary>
        /// Prints a copy of one document from the EJ by Z and receipt number after switching to
        /// admin mode; Z 7 and receipt 15 are sent as "0007" and "000015". Returns "" or "0".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string YazarKasaBelgeKopyaYazdirZNoFisNo(int Zno, int Fisno)
        {
            string ret;
            try
            {
                KasaAdminModaAl();

                this.TPrms.Tag = Tags.TagEJReport;
                this.TPrms.reqMem = default(Members);
                this.TPrms.rspMem = default(Members);
                this.TPrms.reqMem.StartZNo = Zno.ToString().PadLeft(4, '0');
                this.TPrms.reqMem.StartReceiptNo = Fisno.ToString().PadLeft(6, '0');
                this.TPrms.reqMem.ReportType = "" + 3411970;
                if (sendCommand() == 0)
                {
                    ret = "";
                }
                else
                {
                    ret = "0";
                }
            }
            catch (Exception e)
            {
                Log("KASADA MALI TARIH ARALIÐI ALINAMADI: " + e.Message);
                ret = "0";
            }
            return ret;
        }

        /// <summary>
        /// Takes characters 11-12 and 14-15, so a time part "09:30" after a 10-character date and a
        /// space gives "0930".
        /// </summary>
        private string DateTimeStrToHm(string dateTimeStr)
        {
            return dateTimeStr.Substring(11, 2) + dateTimeStr.Substring(14, 2) + "";
        }

        /// <summary>
        /// Prints a copy by date and time taken from one string: the date part through YmdStrToDmY
        /// and the hour and minute through DateTimeStrToHm. Unlike the Z-number variant, it sends
        /// no admin mode command first. Returns "" or "0".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string YazarKasaBelgeKopyaYazdirTarihSaat(string TarihSaat)
        {
            string ret;
            try
            {
                this.TPrms.Tag = Tags.TagEJReport;
                this.TPrms.reqMem = default(Members);
                this.TPrms.rspMem = default(Members);
                this.TPrms.reqMem.StartDate = YmdStrToDmY(TarihSaat);
                this.TPrms.reqMem.StartTime = DateTimeStrToHm(TarihSaat);
                this.TPrms.reqMem.ReportType = "" + 3411969;
                if (sendCommand() == 0)
                {
                    ret = "";
                }
                else
                {
                    ret = "0";
                }
            }
            catch (Exception e)
            {
                Log("KASADA ADMIN MOD ALINAMADI: " + e.Message);
                ret = "0";
            }
            return ret;
        }
        /// <summary>
        /// Sends the drawer command only when OpenDrawer is true. Returns "" whether or not it was
        /// sent or succeeded, and "0" only when an exception is thrown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string YazarKasaCekmeceAc(bool OpenDrawer = false)
        {
            try
            {

                bool drawer = OpenDrawer;
                if (drawer)
                {
                    this.TPrms.Tag = Tags.TagDrawerOpenClose;
                    this.TPrms.reqMem = default(Members);
                    this.TPrms.rspMem = default(Members);
                    sendCommand();
                }
                return "";
            }
            catch (Exception)
            {
                Log("Cekmece Acilisinda Hata: oldu ");
                return "0";
            }
        }

        /// <summary>
        /// Supplies the comparison strings, log messages and print prefixes used throughout the
        /// class, looked up by numeric id.
        /// </summary>
        private static string GetLocalizedText(int id)
        {
            return DrawerCommands.StringResources.GetString(id);
        }
    }


}
