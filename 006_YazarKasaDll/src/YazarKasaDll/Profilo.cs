/*
 * Drives a fiscal cash register through a single Floppy device object: connecting, cashier login,
 * starting a document, selling items, taking a subtotal, applying a discount, taking payment,
 * closing or cancelling the document, and printing X and Z reports. YazarKasaBaglan creates the
 * shared floppy object, so it must run before any other method that calls the device. A typical
 * sale calls YazarKasaBelgeBaslat, then YazarKasaSatis once per item, then YazarKasaTahsilat, then
 * YazarKasaBelgeKapat, passing the document GUID from call to call. Failures never throw to the
 * caller: they are logged, and the method returns -1, HataKod.GenelHata or an empty string. The
 * txt_LastDataGuid and txt_AraToplam fields carry state between calls.
 */
using Edata.Floppy;
using Edata.Floppy.DataModel;
using Inpos;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using static YazarKasaDll.YazarKasa;

namespace YazarKasaDll
{
    /// <summary>
    /// One instance wraps one connected register, and every device call goes through its floppy
    /// field.
    /// </summary>
    public class Profilo
    {
        /// <summary>
        /// Device handle replaced on each YazarKasaBaglan call; the other device methods
        /// dereference it directly.
        /// </summary>
        private Floppy floppy;
        /// <summary>
        /// Only ever set to an empty string in this class: at connect, document start, sale,
        /// payment, subtotal, discount, cancel and paper-out. YazarKasaKagitKontrol reads it.
        /// </summary>
        private string txt_LastDataGuid = "";
        private InposSaleReceipt SaleReceipt;
        private uint m_readMaxWaitTime = 1000;
        private bool settingsLoaded = false;
        private string txt_Taksit = "";
        private string txt_AraToplam = "";
        private int m_printSpeed;
        private string m_comPort;
        public uint APPNO;

        /// <summary>
        /// Setup runs again before every Warn, so each message goes through a freshly set-up
        /// logger.
        /// </summary>
        public void Log(string log)
        {
            LorvilioLogger.Setup("");
            LorvilioLogger.Warn(log);
        }

        /// <summary>
        /// Raised by the device when paper runs out; clearing the field makes YazarKasaKagitKontrol
        /// return true.
        /// </summary>
        private void onFlopyDevicePaperOut(Object o, EventArgs s)
        {
            txt_LastDataGuid = "";
        }

        /// <summary>
        /// Builds a new Floppy for the given registry number, hooks the paper-out event, then
        /// activates it. The result is HataKod.Calisiyor only when activation succeeds and the
        /// device also reports itself authorized. Any exception is logged together with the guid
        /// that activation returned, which may still be empty, and gives GenelHata.
        /// </summary>
        public HataKod YazarKasaBaglan(Int32 Port, string SICILNO)
        {
            bool connOpen = false;
            var result = HataKod.GenelHata;
            string sDLLIme = string.Empty;
            string sDLLVersiyon = string.Empty;
            string sDLLBuildTime = string.Empty;
            string sDLLHash = string.Empty;
            string guid = string.Empty;
            try
            {
                txt_LastDataGuid = "";

                floppy = new Floppy(SICILNO, null, null);

                floppy.eventPaperOut += this.onFlopyDevicePaperOut;

                // The value is read from the FloppyKeys singleton but nothing below uses it.
                var port = FloppyKeys.xGetInstance().bUseEncryption;

                connOpen = floppy.bActivating("2", "", "YOUR_APP_ID", SICILNO, out sDLLIme, out sDLLVersiyon, out sDLLBuildTime, out sDLLHash, out guid);
                // Authorization is read after bActivating so that it reflects this activation
                // attempt; either flag being false makes the connection count as failed.
                connOpen = floppy.bIsAuthorized && connOpen;
                if (connOpen)
                {
                    result = HataKod.Calisiyor;
                }
                else
                {
                    result = HataKod.GenelHata;
                }
            }
            catch (Exception e)
            {
                Log("YazarKasaBaglan hata : " + e.Message + ", Is_Aktif : " + guid);
                result = HataKod.GenelHata;
            }

            return result;
        }

        public bool ConnectionIsOpen()
        {
            return true;
        }

        /// <summary>
        /// Enters the sales screen as cashier 1 with a fixed code and returns 0 on success or -1 on
        /// failure. On failure, the device's last response text is logged so the reason is kept.
        /// </summary>
        public int YazarKasaKasiyerGiris()
        {
            int result;
            try
            {
                bool enterSuccessfull = floppy.bEnterSalesScreen(1, "1453");
                if (enterSuccessfull)
                {
                    result = 0;
                }
                else
                {
                    Log("YazarKasaKasiyerGiris Error : " + floppy.strGetLastResponseDescription());
                    result = -1;
                }
            }
            catch (Exception e)
            {
                Log("YazarKasaKasiyerGiris hata : " + e.Message + ", Is_Aktif : " + floppy.strGetLastResponseDescription());
                result = -1;
            }
            return result;
        }

        public int YazarKasaBaglantiKapat()
        {
            try
            {
                return 0;
            }
            catch (Exception e)
            {
                Log("YazarKasaBaglantiKapat hata : " + e.Message);
                return -1;
            }
        }

        public int YazarKasaAciklamaYaz(string txtdesc)
        {
            try
            {
                return 0;
            }
            catch (Exception e)
            {
                Log("YazarKasaAciklamaYaz hata : " + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Enters the X screen first; if entry fails it returns -1 at once without asking for the
        /// report. Otherwise it runs bXReport and maps its success to 0 or -1. The daily entry,
        /// timing and user count outputs are thrown away.
        /// </summary>
        public int YazarKasaXPrintEJReport()
        {
            bool ret;
            int result;
            try
            {
                DailyMemoryEntry dailyEntry = null;
                int userCount = 0;

                var enterSuccessfull = floppy.bEnterXScreen(1, "1453", "1453");
                if (!enterSuccessfull)
                {
                    Log("YazarKasaXPrintEJReport Error : " + floppy.strGetLastResponseDescription());
                    result = -1;
                    return result;
                }
                int readMaksimumTime = 0;
                ret = floppy.bXReport(out dailyEntry, out readMaksimumTime, out userCount);

                result = ret ? 0 : -1;
            }
            catch (Exception e)
            {
                Log("YazarKasaXPrintEJReport exception : " + e.Message + ", lastresponse : " + floppy.strGetLastResponseDescription());
                result = -1;
            }
            return result;
        }

        public int YazarKasaIslemDurdur()
        {
            try
            {
                return 0;
            }
            catch (Exception e)
            {
                Log("YazarKasaIslemDurdur hata : " + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Mirrors the X report path with the Z screen and bZReport. Entry failure returns -1
        /// before any report is requested, and the report outputs are discarded.
        /// </summary>
        public int YazarKasaZPrintEJReport()
        {
            bool ret;
            int result;
            try
            {
                DailyMemoryEntry dailyEntry = null;
                int readMaksimumTime = 0;
                int userCount = 0;
                bool enterSuccessfull = floppy.bEnterZScreen(1, "1453", "1453");
                if (!enterSuccessfull)
                {
                    Log("YazarKasaZPrintEJReport Error : " + floppy.strGetLastResponseDescription());
                    result = -1;
                    return result;
                }
                ret = floppy.bZReport(out dailyEntry, out readMaksimumTime, out userCount);
                result = ret ? 0 : -1;
            }
            catch (Exception e)
            {
                Log("YazarKasaZPrintEJReport hata : " + e.Message);
                result = -1;
            }
            return result;
        }

        public int YazarKasaParaAldi(Double Tutar)
        {
            return 0;
        }

        public int YazarKasaParaVerdi(Double Tutar)
        {
            return 0;
        }

        public int YazarKasaBarkodYaz(string Barcode)
        {
            try
            {
                return 0;
            }
            catch (Exception e)
            {
                Log("YazarKasaBarkodYaz hata : " + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Logs the cashier in first and ignores that result, then maps BelgeTipi to the device
        /// types. Fis becomes Receipt with the standard subtype. Every other value becomes
        /// AccountSettle, with subtype eInvoice for eFatura, eArchive for eArsiv, and standard
        /// otherwise. On success the return value joins the document number and GUID, for example
        /// number 12 and GUID "abc" give "12AraToplam : abc". The same text is stored in
        /// txt_AraToplam, and a failure returns "".
        /// </summary>
        public string YazarKasaBelgeBaslat(BelgeTipi BT, BelgeBaslatInfo BBI)
        {
            string result;
            try
            {
                floppy.eventPaperOut += this.onFlopyDevicePaperOut;

                YazarKasaKasiyerGiris();

                txt_LastDataGuid = "";

                // This starting value never reaches the device, because the if/else below always
                // overwrites it.
                ENUM_DOCUMENT_TYPE iDocumentType = ENUM_DOCUMENT_TYPE.Z;
                ENUM_SUB_DOCUMENT_TYPE iDocumentSubType = ENUM_SUB_DOCUMENT_TYPE.StandartDocument;
                if (BT == BelgeTipi.Fis)
                {
                    iDocumentType = ENUM_DOCUMENT_TYPE.Receipt;
                }
                else
                {
                    iDocumentType = ENUM_DOCUMENT_TYPE.AccountSettle;

                    if (BT == BelgeTipi.eFatura)
                    {
                        iDocumentSubType = ENUM_SUB_DOCUMENT_TYPE.eInvoice;
                    }
                    else if (BT == BelgeTipi.eArsiv)
                    {
                        iDocumentSubType = ENUM_SUB_DOCUMENT_TYPE.eArchive;
                    }
                }

                string pszDocumentGuid = string.Empty;
                // The customer slots are positional: the identity number goes in the first slot,
                // the invoice number in the fourth and today's date as dd.MM.yyyy in the fifth,
                // for example 05.03.2024.
                string pszCustomerInformation1 = BBI.tckno;
                string pszCustomerInformation2 = "";
                string pszCustomerInformation3 = "";
                string pszCustomerInformation4 = BBI.invoiceno;
                string pszCustomerInformation5 = DateTime.Now.ToString("dd.MM.yyyy");
                string pszCustomerInformation6 = "";
                string DeviceText = "";
                decimal uiDailyDiscountRate = 0;
                // The document total is converted from BBI.toplam and sent with a zero daily
                // discount rate.
                decimal uiTotalAmount = (decimal)BBI.toplam;
                int iDocumentNumber;

                bool ret = floppy.bStartDocument(iDocumentType, iDocumentSubType, pszCustomerInformation1, pszCustomerInformation2,
                                                 pszCustomerInformation3, pszCustomerInformation4, pszCustomerInformation5, pszCustomerInformation6,
                                                 DeviceText, uiDailyDiscountRate, uiTotalAmount, out pszDocumentGuid,
                                                 out _, out iDocumentNumber, out _);

                if (ret)
                {
                    txt_AraToplam = iDocumentNumber.ToString() + "AraToplam : " + pszDocumentGuid;
                    result = txt_AraToplam;
                }
                else
                {
                    Log("YazarKasaBelgeBaslat Error : " + floppy.strGetLastResponseDescription());
                    result = "";
                }
            }
            catch (Exception e)
            {
                Log("YazarKasaBelgeBaslat hata : " + e.Message + ", lastresponse : " + floppy.strGetLastResponseDescription());
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Sells a single line on the open document named by YKSP.GUID. Every line uses the fixed
        /// PLU id 999999 and carries the caller's quantity, price, department and name. On success
        /// it returns the fourth output of bSalePlu, formatted with the current culture; on failure
        /// it logs and returns "".
        /// </summary>
        public string YazarKasaSatis(YazarKasaSatisParam YKSP)
        {
            double iKDV;
            bool salePluResult;
            string result;
            try
            {
                txt_LastDataGuid = "";

                // decVatRate -1 and decPriceLimitation 0 are passed to the device exactly as
                // written; the department comes from the caller.
                var pluData = new PluEntry
                {
                    iPluId = 999999,
                    decQuantityOfProduct = (double)YKSP.Miktar,
                    decUnitPrice = (double)YKSP.Fiyat,
                    iDepartmentId = YKSP.Departman, // Departman
                    decVatRate = -1,
                    decPriceLimitation = 0,
                    strName = YKSP.UrunAdi,
                    strBarcode = ""
                };

                var pluData2 = new PluEntry();

                salePluResult = floppy.bSalePlu(YKSP.GUID, pluData,
                    out _,
                    out _,
                    out _,
                    out iKDV,
                    out _,
                    out _);

                if (salePluResult)
                {
                    result = iKDV.ToString();
                }
                else
                {
                    Log("YazarKasaSatis hata : " + floppy.strGetLastResponseDescription());
                    result = "";
                }

            }
            catch (Exception e)
            {
                Log("YazarKasaSatis hata : " + e.Message + ", lastresponse : " + floppy.strGetLastResponseDescription());
                result = "";
            }

            return result;
        }

        public ArrayList YazarKasaSatisDurumu()
        {
            return null;
        }

        /// <summary>
        /// Returns true whenever txt_LastDataGuid is empty.
        /// </summary>
        public bool YazarKasaKagitKontrol()
        {
            return txt_LastDataGuid == "";
        }

        /// <summary>
        /// Takes payment on the document YKTP.GUID. An optional cheque payment comes first, then
        /// cash, a card without a card number, or a tracked credit card payment. Success returns
        /// the paid amount as text. Failure returns "", except the credit card timeout, which
        /// returns "-1".
        /// </summary>
        public string YazarKasaTahsilat(YazarKasaTahsilatParam YKTP)
        {
            string result;
            txt_LastDataGuid = "";
            try
            {
                List<OrderEntry> orders = new List<OrderEntry>();

                int iTransactionID;
                int iStatusCode;
                int iCashRegisterReferanceID;
                double uiPaymentAmount;
                double uiRestPaymentAmount;
                double uiChangeAmount;

                // A cheque amount is paid before the main payment. A failed cheque ends the
                // collection with the failure result. If the cheque succeeds and Tutar is zero, the
                // method returns the cheque's paid amount at once; otherwise it goes on to the
                // cash or card payment with Tutar.
                if (YKTP.Cek > decimal.Zero)
                {
                    var cekResult = floppy.bPayment(YKTP.GUID, ENUM_PAYMENT_TYPE.CheckPayment, (double)YKTP.Cek, 0, 0, orders, out iTransactionID, out iStatusCode,
                        out iCashRegisterReferanceID, out uiPaymentAmount, out uiRestPaymentAmount, out uiChangeAmount);

                    if (!cekResult)
                    {
                        Log("YazarKasaTahsilat hata : " + floppy.strGetLastResponseDescription());
                        result = "";
                        return result;
                    }

                    if (YKTP.Tutar == decimal.Zero)
                    {
                        result = uiPaymentAmount.ToString();
                        return result;
                    }
                }

                // Cash uses NormalPayment for Tutar and returns the amount the device reports as
                // paid, even if change is due.
                if (YKTP.OdemeTipi == OdemeTipi.Nakit)
                {
                    var salePluCashResult = floppy.bPayment(YKTP.GUID, ENUM_PAYMENT_TYPE.NormalPayment, (double)YKTP.Tutar, 0, 0, orders, out iTransactionID, out iStatusCode,
                        out iCashRegisterReferanceID, out uiPaymentAmount, out uiRestPaymentAmount, out uiChangeAmount);

                    if (salePluCashResult)
                    {
                        result = uiPaymentAmount.ToString();
                    }
                    else
                    {
                        Log("YazarKasaTahsilat hata : " + floppy.strGetLastResponseDescription());
                        result = "";
                    }
                    return result;
                }

                // A payment type that is neither Nakit nor Kredi returns "" without any device
                // call, even if a cheque payment has already gone through above.
                if (YKTP.OdemeTipi != OdemeTipi.Kredi)
                {
                    result = "";
                    return result;
                }

                // A card number of zero sends the amount as OtherCardPayment, and the result is
                // final with no status polling. A non-zero number goes on to CreditCardPayment
                // below.
                if (YKTP.KrediKartiNo == 0)
                {
                    bool payment = floppy.bPayment(YKTP.GUID, ENUM_PAYMENT_TYPE.OtherCardPayment, (double)YKTP.Tutar, -1, 0, orders, out iTransactionID, out iStatusCode,
                        out iCashRegisterReferanceID, out uiPaymentAmount, out uiRestPaymentAmount, out uiChangeAmount);

                    if (payment)
                    {
                        result = uiPaymentAmount.ToString();
                    }
                    else
                    {
                        Log("YazarKasaTahsilat hata : " + floppy.strGetLastResponseDescription());
                        result = "";
                    }
                    return result;
                }

                bool creditPayment = floppy.bPayment(YKTP.GUID, ENUM_PAYMENT_TYPE.CreditCardPayment, (double)YKTP.Tutar, -1, 0, orders, out iTransactionID, out iStatusCode,
                    out iCashRegisterReferanceID, out uiPaymentAmount, out uiRestPaymentAmount, out uiChangeAmount);

                if (!creditPayment)
                {
                    Log("YazarKasaTahsilat hata : " + floppy.strGetLastResponseDescription());
                    result = "";
                    return result;
                }

                // Start of the 45-second window used by the status polling loop below.
                DateTime CreditTransactionStart = DateTime.Now;

                int iCreditPaymentStatus = 0;
                int iSlipInstallmentCount = 0;
                int iSlipNumber = 0;
                double uiSlipFoodAmount = 0;
                string pszSlipDate = string.Empty;
                string pszSlipInformation = string.Empty;
                int iSlipLoyaltyPoints = 0;
                int iSlipCumulativePoint = 0;
                int iSlipBonusPoint = 0;
                string pszSlipMessageLine1 = string.Empty;
                string pszSlipMessageLine2 = string.Empty;
                string pszSlipErrorMessage = string.Empty;
                int iSlipTotalAmount = 0;
                double uiSlipTotalAmount = 0;

                // This custom format is used only for the logged slip total, so 123.45 appears as
                // "123,45".
                NumberFormatInfo provider = new NumberFormatInfo();
                provider.NumberDecimalSeparator = ",";
                provider.NumberGroupSeparator = ".";

                bool waitResponse = false;
                bool creditPaymentStatus;
                // Polls bCreditPaymentStatus back to back until it returns true. The time check
                // runs before each poll, so at least one poll always happens. After 45 seconds the
                // method returns "-1", unless the last failed poll's response contained the
                // checked text. That sets waitResponse and suspends the timeout until a later
                // failure without that text clears it.
                do
                {
                    if (!waitResponse && (DateTime.Now - CreditTransactionStart).TotalSeconds >= 45)
                    {
                        result = "-1";
                        return result;
                    }

                    creditPaymentStatus = floppy.bCreditPaymentStatus(YKTP.GUID, out iTransactionID, out iStatusCode, out iCreditPaymentStatus, out uiPaymentAmount,
                        out uiRestPaymentAmount, out uiSlipFoodAmount, out pszSlipDate, out iSlipNumber, out iSlipInstallmentCount, out pszSlipInformation,
                        out iSlipLoyaltyPoints, out iSlipCumulativePoint, out iSlipBonusPoint, out pszSlipMessageLine1, out pszSlipMessageLine2,
                        out pszSlipErrorMessage, out iSlipTotalAmount);

                    if (!creditPaymentStatus)
                    {
                        Log(floppy.strGetLastResponseDescription());
                        // The response description is fetched again here, after logging, to decide
                        // whether to keep waiting without a time limit.
                        waitResponse = floppy.strGetLastResponseDescription().Contains("KUVEYT");
                    }
                }
                while (!creditPaymentStatus);

                Log("YazarKasaTahsilat kredi karti odeme bilgileri");
                Log(string.Format("YazarKasaTahsilat GUID : {0}", YKTP.GUID));
                Log(string.Format("YazarKasaTahsilat iTransactionID : {0}", iTransactionID));
                Log(string.Format("YazarKasaTahsilat iStatusCode : {0}", iStatusCode));
                Log(string.Format("YazarKasaTahsilat iCreditPaymentStatus : {0}", iCreditPaymentStatus));
                Log(string.Format("YazarKasaTahsilat pszSlipDate : {0}", pszSlipDate));
                Log(string.Format("YazarKasaTahsilat iSlipNumber : {0}", iSlipNumber));
                Log(string.Format("YazarKasaTahsilat iSlipInstallmentCount : {0}", iSlipInstallmentCount));
                Log(string.Format("YazarKasaTahsilat pszSlipInformation : {0}", pszSlipInformation));
                Log(string.Format("YazarKasaTahsilat iSlipLoyaltyPoints : {0}", iSlipLoyaltyPoints));
                Log(string.Format("YazarKasaTahsilat iSlipCumulativePoint : {0}", iSlipCumulativePoint));
                Log(string.Format("YazarKasaTahsilat iSlipBonusPoint : {0}", iSlipBonusPoint));
                Log(string.Format("YazarKasaTahsilat pszSlipMessageLine1 : {0}", pszSlipMessageLine1));
                Log(string.Format("YazarKasaTahsilat pszSlipMessageLine2 : {0}", pszSlipMessageLine2));
                Log(string.Format("YazarKasaTahsilat pszSlipErrorMessage : {0}", pszSlipErrorMessage));

                // The slip total comes in hundredths, so 12345 becomes 123.45; it is only logged.
                uiSlipTotalAmount = iSlipTotalAmount / 100d;

                Log(string.Format(CultureInfo.InvariantCulture, "YazarKasaTahsilat uiSlipTotalAmount : {0}", uiSlipTotalAmount.ToString(provider)));

                // An empty slip error message counts as success, and the amount returned is the
                // one from the final status poll.
                if (pszSlipErrorMessage == "")
                {
                    result = uiPaymentAmount.ToString();
                }
                else
                {
                    result = "";
                }
            }
            catch (Exception e)
            {
                Log("Alt Seviye hata : " + e.Message + ", lastresponse : " + floppy.strGetLastResponseDescription());
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Asks the device for a subtotal with empty slip information. On success it logs and
        /// returns the fourth output as text in the current culture. A failed subtotal returns ""
        /// without logging.
        /// </summary>
        public string YazarKasaAraToplam()
        {
            double araToplam;
            bool subTotalResult;
            string result;
            txt_LastDataGuid = "";
            try
            {
                string pszSlipInformation = string.Empty;

                subTotalResult = floppy.bSubtotal(pszSlipInformation, out _, out _, out _, out araToplam, out _);
                if (subTotalResult)
                {
                    Log("YazarKasaAraTotal GrandTotal : " + araToplam);
                    result = araToplam.ToString();
                }
                else
                {
                    result = "";
                }
            }
            catch (Exception e)
            {
                Log("YazarKasaAraToplam hata : " + e.Message + ", lastresponse : " + floppy.strGetLastResponseDescription());
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Ends the document YKBKP.GUID with a copy count of 0. On success it clears the
        /// "LastDocumentGuid" entry held by FloppyKeys, stores the register's document reference
        /// code in txt_AraToplam and returns it as text. Failure logs and returns "".
        /// </summary>
        public string YazarKasaBelgeKapat(YazarKasaBelgeKapatParam YKBKP)
        {
            int iCashRegisterDocumentReferenceCode;
            bool documentEndResult;
            string result;
            try
            {
                int iPrintCopyCount = 0;

                documentEndResult = floppy.bEndDocument(YKBKP.GUID, iPrintCopyCount, out iCashRegisterDocumentReferenceCode, out var _, out var _);

                if (documentEndResult)
                {
                    FloppyKeys.xGetInstance().bSetGuidData("LastDocumentGuid", "");
                    txt_AraToplam = iCashRegisterDocumentReferenceCode.ToString();
                    result = txt_AraToplam;
                }
                else
                {
                    Log("YazarKasaBelgeKapat hata : " + floppy.strGetLastResponseDescription());
                    result = "";
                }
            }
            catch (Exception e)
            {
                Log("YazarKasaBelgeKapat hata : " + e.Message + ", lastresponse : " + floppy.strGetLastResponseDescription());
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Cancels the receipt by passing an empty GUID; the device returns the GUID of the receipt
        /// it cancelled. That GUID is then closed through YazarKasaBelgeKapat. The result is
        /// whatever txt_AraToplam holds afterwards, so a failed close leaves the value from an
        /// earlier call.
        /// </summary>
        public string YazarKasaBelgeIptal()
        {
            string guid;
            YazarKasaBelgeKapatParam pa;
            string result;
            txt_LastDataGuid = "";
            try
            {
                string GUID = string.Empty;

                bool cancelReceiptResult = floppy.bCancelReceipt(GUID, out guid, out var _,
                    out var _, out var _, out var _, out var _);

                if (cancelReceiptResult)
                {
                    pa = new YazarKasaBelgeKapatParam();
                    pa.GUID = guid;
                    YazarKasaBelgeKapat(pa);
                    result = txt_AraToplam;
                }
                else
                {
                    Log("YazarKasaBelgeIptal hata : " + floppy.strGetLastResponseDescription());

                    result = "";
                }
            }
            catch (Exception e)
            {
                Log("YazarKasaBelgeIptal hata : " + e.Message + ", lastresponse : " + floppy.strGetLastResponseDescription());
                result = "";
            }
            return result;
        }

        public string YazarKasaCekmeceAc()
        {
            return "";
        }

        /// <summary>
        /// Runs a subtotal first and ignores its result, then applies DiscountTotal as an amount
        /// discount with empty slip information. It returns "" whether the discount succeeds or
        /// fails, and only a failure is logged.
        /// </summary>
        public string YazarKasaFisSonuIndirimiYap(decimal DiscountTotal)
        {
            string result;

            YazarKasaAraToplam();

            txt_LastDataGuid = "";

            try
            {
                string pszSlipInformation = string.Empty;

                bool amountDiscountResult = floppy.bAmountDiscount(pszSlipInformation, (double)DiscountTotal, out var _,
                    out var _, out var _, out var _, out var _);

                if (amountDiscountResult)
                {
                    result = "";
                }
                else
                {
                    Log("YazarKasaFisSonuIndirimiYap hata : " + floppy.strGetLastResponseDescription());
                    result = "";
                }
            }
            catch (Exception e)
            {
                Log("YazarKasaFisSonuIndirimiYap hata : " + e.Message);
                result = "";
            }
            return result;
        }
    }
}
