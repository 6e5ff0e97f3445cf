/*
 * Static adapters take a payment or cash-register driver as an untyped object, cast it to one
 * concrete driver class and forward a single call to it. The caller passes arguments as object,
 * and each adapter casts them back to the type that driver method expects. A driver or argument of
 * the wrong type throws InvalidCastException before the driver is reached. Every adapter is marked
 * NoInlining, so the JIT keeps each one as its own method rather than folding it into the caller.
 * Alongside these adapters sit BelgeBaslatInfo, the argument bag for starting a document, and
 * BankPayReturn, which holds card-payment result fields as strings.
 */
using System;
using System.Runtime.CompilerServices;


namespace YazarKasaDll
{
    public partial class YazarKasa
    {
        /// <summary>
        /// Cashier login is wired only for Ingenico. The driver's int result is returned unboxed,
        /// and s is cast to string, so a null s reaches the driver as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int InvokeIngenicoCashierLogin(object o, int KasiyerId, object s) => ((Ingenico)o).YazarKasaKasiyerGiris(KasiyerId, (string)s);

        /// <summary>
        /// Starting a document is wired for six drivers: HuginKasa, OlivettiDRANOTRO990,
        /// OlivettiMx975, InPos, Profilo and Ingenico. In each one BT passes through unchanged and
        /// s must be a BelgeBaslatInfo, normally built with its constructor defaults and then
        /// adjusted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeHuginStartDocument(object o, BelgeTipi BT, object s) => ((HuginKasa)o).YazarKasaBelgeBaslat(BT, (BelgeBaslatInfo)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiDranotroStartDocument(object o, BelgeTipi BT, object s) => ((OlivettiDRANOTRO990)o).YazarKasaBelgeBaslat(BT, (BelgeBaslatInfo)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiMxStartDocument(object o, BelgeTipi BT, object s) => ((OlivettiMx975)o).YazarKasaBelgeBaslat(BT, (BelgeBaslatInfo)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeInPosStartDocument(object o, BelgeTipi BT, object s) => ((InPos)o).YazarKasaBelgeBaslat(BT, (BelgeBaslatInfo)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeProfiloStartDocument(object o, BelgeTipi BT, object s) => ((Profilo)o).YazarKasaBelgeBaslat(BT, (BelgeBaslatInfo)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeIngenicoStartDocument(object o, BelgeTipi BT, object s) => ((Ingenico)o).YazarKasaBelgeBaslat(BT, (BelgeBaslatInfo)s);

        /// <summary>
        /// Only OlivettiDRANOTRO990 has an expense-slip helper here, and it reuses the collection
        /// parameter type YazarKasaTahsilatParam, so callers build the same object they would pass
        /// to a collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiDranotroExpensePayment(object o, object s) => ((OlivettiDRANOTRO990)o).YazarKasaGiderPusulasi((YazarKasaTahsilatParam)s);

        /// <summary>
        /// Printing JSON items takes no argument and exists only for HuginKasa and OlivettiMx975,
        /// so a caller holding any other driver has no adapter to call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeHuginPrintJsonItems(object o) => ((HuginKasa)o).YazarKasaJsonItemYazdir();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiMxPrintJsonItems(object o) => ((OlivettiMx975)o).YazarKasaJsonItemYazdir();

        /// <summary>
        /// The sale adapters cover the same six drivers as document start. Each casts s to
        /// YazarKasaSatisParam, so one parameter object can be sent to whichever driver is active.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeHuginSale(object o, object s) => ((HuginKasa)o).YazarKasaSatis((YazarKasaSatisParam)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiDranotroSale(object o, object s) => ((OlivettiDRANOTRO990)o).YazarKasaSatis((YazarKasaSatisParam)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiMxSale(object o, object s) => ((OlivettiMx975)o).YazarKasaSatis((YazarKasaSatisParam)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeInPosSale(object o, object s) => ((InPos)o).YazarKasaSatis((YazarKasaSatisParam)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeProfiloSale(object o, object s) => ((Profilo)o).YazarKasaSatis((YazarKasaSatisParam)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeIngenicoSale(object o, object s) => ((Ingenico)o).YazarKasaSatis((YazarKasaSatisParam)s);

        /// <summary>
        /// The collection adapters also cover all six drivers and cast s to YazarKasaTahsilatParam,
        /// the same type the OlivettiDRANOTRO990 expense-slip adapter accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeHuginCollection(object o, object s) => ((HuginKasa)o).YazarKasaTahsilat((YazarKasaTahsilatParam)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeInPosCollection(object o, object s) => ((InPos)o).YazarKasaTahsilat((YazarKasaTahsilatParam)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiDranotroCollection(object o, object s) => ((OlivettiDRANOTRO990)o).YazarKasaTahsilat((YazarKasaTahsilatParam)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiMxCollection(object o, object s) => ((OlivettiMx975)o).YazarKasaTahsilat((YazarKasaTahsilatParam)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeProfiloCollection(object o, object s) => ((Profilo)o).YazarKasaTahsilat((YazarKasaTahsilatParam)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeIngenicoCollection(object o, object s) => ((Ingenico)o).YazarKasaTahsilat((YazarKasaTahsilatParam)s);

        /// <summary>
        /// Financial reports by date range exist for OlivettiDRANOTRO990, OlivettiMx975 and InPos.
        /// Both dates arrive as objects and are cast to string, so their format is whatever the
        /// driver method accepts; nothing is parsed or checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiDranotroFinancialDateRange(object o, object startDate, object endDate) => ((OlivettiDRANOTRO990)o).YazarKasaMaliTarihAralikli((string)startDate, (string)endDate);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiMxFinancialDateRange(object o, object startDate, object endDate) => ((OlivettiMx975)o).YazarKasaMaliTarihAralikli((string)startDate, (string)endDate);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeInPosFinancialDateRange(object o, object startDate, object endDate) => ((InPos)o).YazarKasaMaliTarihAralikli((string)startDate, (string)endDate);

        /// <summary>
        /// Only OlivettiMx975 has mode switching here. The adapter returns void, so the caller gets
        /// no status back, and a failure can surface only as an exception from the driver.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeOlivettiMxAdminMode(object o) => ((OlivettiMx975)o).KasaAdminModaAl();

        /// <summary>
        /// This counterpart to the admin-mode adapter switches the same OlivettiMx975 driver into
        /// sales mode and likewise returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeOlivettiMxSalesMode(object o) => ((OlivettiMx975)o).SatisModunaAl();

        /// <summary>
        /// A copy by date and time is available for HuginKasa, OlivettiDRANOTRO990 and
        /// OlivettiMx975, and the single string argument is forwarded as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeHuginCopyReceiptDateTime(object o, object s) => ((HuginKasa)o).YazarKasaBelgeKopyaYazdirTarihSaat((string)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiDranotroCopyReceiptDateTime(object o, object s) => ((OlivettiDRANOTRO990)o).YazarKasaBelgeKopyaYazdirTarihSaat((string)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiMxCopyReceiptDateTime(object o, object s) => ((OlivettiMx975)o).YazarKasaBelgeKopyaYazdirTarihSaat((string)s);

        /// <summary>
        /// A copy by Z number and receipt number passes both ints straight through for HuginKasa,
        /// OlivettiDRANOTRO990 and OlivettiMx975.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeHuginCopyReceiptZNoFisNo(object o, int Zno, int Fisno) => ((HuginKasa)o).YazarKasaBelgeKopyaYazdirZNoFisNo(Zno, Fisno);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiDranotroCopyReceiptZNoFisNo(object o, int Zno, int Fisno) => ((OlivettiDRANOTRO990)o).YazarKasaBelgeKopyaYazdirZNoFisNo(Zno, Fisno);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiMxCopyReceiptZNoFisNo(object o, int Zno, int Fisno) => ((OlivettiMx975)o).YazarKasaBelgeKopyaYazdirZNoFisNo(Zno, Fisno);

        /// <summary>
        /// InPos needs a third number, EkuNo, for the same reprint, so callers must branch on the
        /// driver type and supply it only here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeInPosCopyReceiptZNoFisNo(object o, int Zno, int Fisno, int EkuNo) => ((InPos)o).YazarKasaBelgeKopyaYazdirZNoFisNo(Zno, Fisno, EkuNo);

        /// <summary>
        /// Only OlivettiDRANOTRO990 supports reprint by date plus receipt number; the date is a string
        /// and the receipt number an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiDranotroCopyReceiptDateFisNo(object o, object s, int FisNo) => ((OlivettiDRANOTRO990)o).YazarKasaBelgeKopyaYazdirTarihFisno((string)s, FisNo);

        /// <summary>
        /// The subtotal adapters take no arguments and cover all six drivers. Each returns the
        /// driver's result as object, so a value-type result comes back boxed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeHuginSubtotal(object o) => ((HuginKasa)o).YazarKasaAraToplam();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeInPosSubtotal(object o) => ((InPos)o).YazarKasaAraToplam();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiDranotroSubtotal(object o) => ((OlivettiDRANOTRO990)o).YazarKasaAraToplam();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiMxSubtotal(object o) => ((OlivettiMx975)o).YazarKasaAraToplam();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeProfiloSubtotal(object o) => ((Profilo)o).YazarKasaAraToplam();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeIngenicoSubtotal(object o) => ((Ingenico)o).YazarKasaAraToplam();

        /// <summary>
        /// Asking for the last document number is wired only for HuginKasa and OlivettiDRANOTRO990.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeHuginRequestLastDocumentNo(object o) => ((HuginKasa)o).YazarKasaSonBelgeNoIste();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiDranotroRequestLastDocumentNo(object o) => ((OlivettiDRANOTRO990)o).YazarKasaSonBelgeNoIste();

        /// <summary>
        /// Closing a document covers all six drivers, each casting s to YazarKasaBelgeKapatParam.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeHuginCloseDocument(object o, object s) => ((HuginKasa)o).YazarKasaBelgeKapat((YazarKasaBelgeKapatParam)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiDranotroCloseDocument(object o, object s) => ((OlivettiDRANOTRO990)o).YazarKasaBelgeKapat((YazarKasaBelgeKapatParam)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiMxCloseDocument(object o, object s) => ((OlivettiMx975)o).YazarKasaBelgeKapat((YazarKasaBelgeKapatParam)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeInPosCloseDocument(object o, object s) => ((InPos)o).YazarKasaBelgeKapat((YazarKasaBelgeKapatParam)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeProfiloCloseDocument(object o, object s) => ((Profilo)o).YazarKasaBelgeKapat((YazarKasaBelgeKapatParam)s);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeIngenicoCloseDocument(object o, object s) => ((Ingenico)o).YazarKasaBelgeKapat((YazarKasaBelgeKapatParam)s);

        /// <summary>
        /// Writing to the display is wired only for OlivettiDRANOTRO990. Both lines are cast to
        /// string, and the int result is returned directly rather than as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int InvokeOlivettiDranotroDisplayMessage(object o, object satir1, object satir2) => ((OlivettiDRANOTRO990)o).YazarKasaEkranaBilgiYaz((string)satir1, (string)satir2);

        /// <summary>
        /// Cancelling the current document takes no arguments and is wired for all six drivers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeHuginCancelDocument(object o) => ((HuginKasa)o).YazarKasaBelgeIptal();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiDranotroCancelDocument(object o) => ((OlivettiDRANOTRO990)o).YazarKasaBelgeIptal();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiMxCancelDocument(object o) => ((OlivettiMx975)o).YazarKasaBelgeIptal();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeInPosCancelDocument(object o) => ((InPos)o).YazarKasaBelgeIptal();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeProfiloCancelDocument(object o) => ((Profilo)o).YazarKasaBelgeIptal();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeIngenicoCancelDocument(object o) => ((Ingenico)o).YazarKasaBelgeIptal();

        /// <summary>
        /// Opening the cash drawer is wired for five drivers: HuginKasa, OlivettiDRANOTRO990,
        /// InPos, Profilo and Ingenico. No adapter here targets OlivettiMx975.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeHuginOpenDrawer(object o) => ((HuginKasa)o).YazarKasaCekmeceAc();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeOlivettiDranotroOpenDrawer(object o) => ((OlivettiDRANOTRO990)o).YazarKasaCekmeceAc();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeInPosOpenDrawer(object o) => ((InPos)o).YazarKasaCekmeceAc();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeProfiloOpenDrawer(object o) => ((Profilo)o).YazarKasaCekmeceAc();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeIngenicoOpenDrawer(object o) => ((Ingenico)o).YazarKasaCekmeceAc();

        /// <summary>
        /// A sales-status query exists only for InPos and Profilo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeInPosSalesStatus(object o) => ((InPos)o).YazarKasaSatisDurumu();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeProfiloSalesStatus(object o) => ((Profilo)o).YazarKasaSatisDurumu();




        /// <summary>
        /// This mutable bag of public fields is what every start-document adapter expects in its s
        /// argument. The driver reads the fields, so callers set them after construction and before
        /// that call.
        /// </summary>
        public class BelgeBaslatInfo
        {


            /// <summary>
            /// The constructor gives every field a starting value except issueDate. issueDate keeps
            /// default(DateTime), which is DateTime.MinValue, unless the caller assigns it.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BelgeBaslatInfo()
            {
                toplam = (0.00);
                tckno = ("");
                invoiceno = ("");
                // A payment type of Cash is chosen when the caller sets nothing else.
                PaymentType = GpsPaymentType.Cash;
                JsonPrint = (false);
                Title = ("");
                // With false here, a new instance describes a normal document rather than a
                // cancellation unless the caller sets the flag.
                IptalDoc = false;
            }

            public string tckno;
            public string invoiceno;
            public double toplam;
            public DateTime issueDate;
            public bool JsonPrint;
            public bool IptalDoc;
            public string Title;
            public GpsPaymentType PaymentType;
        }

        public partial class BankPayReturn
        {
            /// <summary>
            /// Every payment-result value is kept as a string, including amount, dates, times and
            /// counts, so no number or date conversion happens in this class.
            /// </summary>
            private string acquirerId;
            private string amount;
            private string authCode;
            private string batchNum;
            private string cardNum;
            private string cardType;
            private string installmentCount;
            private string issuerId;
            private string merchantId;
            /// <summary>
            /// processType to receiptNo get their public properties in the other part of this
            /// partial class.
            /// </summary>
            private string posEm;
            private string processType;
            private string referenceNumber;
            private string responseCode;
            private string stanNum;
            private string terminalId;
            private string tranDate;
            private string tranTime;
            private string zNum;
            private string ejNum;
            private string receiptNo;

            /// <summary>
            /// Each uppercase property below is a plain pass-through to its field, with no
            /// validation, trimming or null handling, so whatever a setter receives is returned
            /// unchanged.
            /// </summary>
            public string ACQUIRERID
            {
                get { return acquirerId; }
                set { acquirerId = value; }
            }

            /// <summary>
            /// AMOUNT stays a string, so any arithmetic on it needs the caller to parse it first.
            /// </summary>
            public string AMOUNT
            {
                get { return amount; }
                set { amount = value; }
            }

            public string AUTHCODE
            {
                get { return authCode; }
                set { authCode = value; }
            }

            public string BATCHNUM
            {
                get { return batchNum; }
                set { batchNum = value; }
            }

            public string CARDNUM
            {
                get { return cardNum; }
                set { cardNum = value; }
            }

            public string CARDTYPE
            {
                get { return cardType; }
                set { cardType = value; }
            }

            /// <summary>
            /// INSTALLMENTCNT is the property name for the installmentCount field, so the two names
            /// differ even though they refer to the same value.
            /// </summary>
            public string INSTALLMENTCNT
            {
                get { return installmentCount; }
                set { installmentCount = value; }
            }

            public string ISSUERID
            {
                get { return issuerId; }
                set { issuerId = value; }
            }

            public string MERCHANTID
            {
                get { return merchantId; }
                set { merchantId = value; }
            }

            public string POSEM
            {
                get { return posEm; }
                set { posEm = value; }
            }
        }


    }
}
