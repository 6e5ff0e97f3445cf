/*
 * Routes cash register operations to one of several device driver classes. The public methods
 * choose a branch from the YKModel field, which the instance constructor sets to HuginFt202. Each
 * branch then either calls an Invoke helper that returns an object or calls the OlivettiMx975
 * member directly. The internal static helpers each take the device as an object, cast it to one
 * concrete driver type, forward the call unchanged and return the driver's int, bool, HataKod or
 * object result. Settings, documents, descriptions and barcodes also arrive as object and are cast
 * to string, so the caller must pair each device and its arguments with the right helper. Every
 * member carries MethodImpl NoInlining, so the JIT keeps each one as its own call frame.
 */
using System.Collections;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Drawing.Printing;
using System.Management;
using DRANOTROFrontOfficeProject;
using Newtonsoft.Json.Linq;
using EcrDevices;
using Hugin.POS.CompactPrinter.FP300;
using log4net.Config;
using log4net;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;

namespace YazarKasaDll
{
    public partial class YazarKasa
    {
        /// <summary>
        /// Opens the cash drawer of the active model by testing YKModel against each supported
        /// model in turn; at most one branch runs, because the field holds a single value. The
        /// OpenDrawer flag reaches only the OlivettiMx975 driver, and every other branch ignores
        /// it. In the Invoke branches the helper's object result is cast to string. A non-string
        /// result throws InvalidCastException, while a null result passes through and is returned
        /// as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaCekmeceAc(bool OpenDrawer = false)
        {
            string result;
            if (YKModel == YazarKasaModel.HuginFt202)
            {
                result = (string)InvokeHuginOpenDrawer(HuginKasa);
            }
            else if (YKModel == YazarKasaModel.OlivettiDRANOTRO990)
            {
                result = (string)InvokeOlivettiDranotroOpenDrawer(OlivettiDRANOTRO990);
            }
            else if (YKModel == YazarKasaModel.OlivettiMx975)
            {
                // The Mx975 driver is called on the field directly rather than through an Invoke
                // helper, and its result is used without a cast.
                result = OlivettiMx975.YazarKasaCekmeceAc(OpenDrawer);
            }
            else if (YKModel == YazarKasaModel.InterINPOS)
            {
                result = (string)InvokeInPosOpenDrawer(InterKasa);
            }
            else if (YKModel == YazarKasaModel.Profilo)
            {
                result = (string)InvokeProfiloOpenDrawer(Profilo);
            }
            else if (YKModel == YazarKasaModel.IngenicoIDE280)
            {
                result = (string)InvokeIngenicoOpenDrawer(IngenicoKasa);
            }
            else
            {
                // A model with no drawer branch does not throw. It returns the text that
                // GetString gives for the fixed code, so callers get a string back for
                // every model.
                result = GetString(7552);
            }
            return result;
        }

        /// <summary>
        /// Returns the sales status list only for InterINPOS and Profilo. Every other model,
        /// including the default HuginFt202, gets null rather than an empty list. Callers must
        /// check for null before counting or reading items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ArrayList YazarKasaSatisDurum()
        {
            ArrayList result;
            if (YKModel == YazarKasaModel.InterINPOS)
            {
                // The cast to ArrayList throws InvalidCastException if the helper returns another
                // type, while a null helper result passes through as null.
                result = (ArrayList)InvokeInPosSalesStatus(InterKasa);
            }
            else if (YKModel == YazarKasaModel.Profilo)
            {
                result = (ArrayList)InvokeProfiloSalesStatus(Profilo);
            }
            else
            {
                result = null;
            }
            return result;
        }

        #region YazarKasaYapicisi
        /// <summary>
        /// Sets YKModel to HuginFt202, so a fresh instance sends every model switch in this class
        /// down the Hugin branch until a caller changes the field. For example, the drawer method
        /// then calls InvokeHuginOpenDrawer with HuginKasa, and the sales status method returns
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public YazarKasa()
        {
            YKModel = YazarKasaModel.HuginFt202;
        }

        #region YazarKasaStaticYapicisi
        /// <summary>
        /// Runs once, before the class is first used, and sets the shared static BankPayReturnJson
        /// to an empty string. The first read of that field therefore sees an empty string instead
        /// of null, no matter which instance reads it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static YazarKasa()
        {
            BankPayReturnJson = "";
        }
        #endregion
        #endregion

        #region YazarKasaHelpers
        /// <summary>
        /// Casts the device to OlivettiMx975, so any other driver object, including an
        /// OlivettiDRANOTRO990, throws InvalidCastException. The three settings must be strings or
        /// null, and they are passed in the order given, followed by the port.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOlivettiComPort(object kasa, object ayar1, object ayar2, object ayar3, int Port)
        {
            ((OlivettiMx975)kasa).YazarKasaSetComport((string)ayar1, (string)ayar2, (string)ayar3, Port);
        }

        /// <summary>
        /// Closes communication through EcrInterface rather than a model-specific driver, so it
        /// works for any object that the cast to EcrInterface accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseEcrComm(object kasa)
        {
            ((EcrInterface)kasa).COMM_Close();
        }

        /// <summary>
        /// Each ConnectionIsOpen helper follows the same two steps: cast, then ask the driver. A
        /// null kasa passes the cast and then fails with NullReferenceException on the call. An
        /// object of another driver type fails at the cast with InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HuginConnectionIsOpen(object kasa)
        {
            return ((HuginKasa)kasa).ConnectionIsOpen();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InPosConnectionIsOpen(object kasa)
        {
            return ((InPos)kasa).ConnectionIsOpen();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool OlivettiDRANOTRO990ConnectionIsOpen(object kasa)
        {
            return ((OlivettiDRANOTRO990)kasa).ConnectionIsOpen();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool OlivettiMx975ConnectionIsOpen(object kasa)
        {
            return ((OlivettiMx975)kasa).ConnectionIsOpen();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ProfiloConnectionIsOpen(object kasa)
        {
            return ((Profilo)kasa).ConnectionIsOpen();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IngenicoConnectionIsOpen(object kasa)
        {
            return ((Ingenico)kasa).ConnectionIsOpen();
        }

        /// <summary>
        /// Only OlivettiDRANOTRO990 has an application start step in these helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OlivettiDRANOTRO990StartApp(object kasa)
        {
            ((OlivettiDRANOTRO990)kasa).AppStart();
        }

        /// <summary>
        /// The close helpers return the int from YazarKasaBaglantiKapat unchanged, and nothing here
        /// checks or maps it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int HuginCloseConnection(object kasa)
        {
            return ((HuginKasa)kasa).YazarKasaBaglantiKapat();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiDRANOTRO990CloseConnection(object kasa)
        {
            return ((OlivettiDRANOTRO990)kasa).YazarKasaBaglantiKapat();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiMx975CloseConnection(object kasa)
        {
            return ((OlivettiMx975)kasa).YazarKasaBaglantiKapat();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int InPosCloseConnection(object kasa)
        {
            return ((InPos)kasa).YazarKasaBaglantiKapat();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ProfiloCloseConnection(object kasa)
        {
            return ((Profilo)kasa).YazarKasaBaglantiKapat();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IngenicoCloseConnection(object kasa)
        {
            return ((Ingenico)kasa).YazarKasaBaglantiKapat();
        }

        /// <summary>
        /// Of the drivers here, only InPos has key blocking helpers. Blocking, unblocking and
        /// reading the state are three separate calls, so a caller can read InPosKeyBlockStatus
        /// before toggling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InPosBlockEcrKeys(object kasa)
        {
            ((InPos)kasa).BlockEcrKeys();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InPosUnblockEcrKeys(object kasa)
        {
            ((InPos)kasa).UnblockEcrKeys();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InPosKeyBlockStatus(object kasa)
        {
            return ((InPos)kasa).KeyBlockStatus();
        }

        /// <summary>
        /// Document request helpers exist here for Hugin, OlivettiMx975, Ingenico and InPos, but
        /// not for OlivettiDRANOTRO990 or Profilo. Both document arguments are cast to string and
        /// passed in the order they arrive, so swapping them changes what the driver receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HuginRequestDocument(object kasa, object belge1, object belge2)
        {
            return ((HuginKasa)kasa).YazarKasaBelgeIste((string)belge1, (string)belge2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool OlivettiMx975RequestDocument(object kasa, object belge1, object belge2)
        {
            return ((OlivettiMx975)kasa).YazarKasaBelgeIste((string)belge1, (string)belge2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IngenicoRequestDocument(object kasa, object belge1, object belge2)
        {
            return ((Ingenico)kasa).YazarKasaBelgeIste((string)belge1, (string)belge2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InPosRequestDocument(object kasa, object belge1, object belge2)
        {
            return ((InPos)kasa).YazarKasaBelgeIste((string)belge1, (string)belge2);
        }

        /// <summary>
        /// The cash-in helpers take the amount as double, while the receipt discount helpers take
        /// decimal. A caller holding a decimal must convert it first, and a double cannot hold
        /// every decimal amount exactly; 0.1, for example, becomes the nearest binary value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int HuginReceiveCash(object kasa, double Tutar)
        {
            return ((HuginKasa)kasa).YazarKasaParaAldi(Tutar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiDRANOTRO990ReceiveCash(object kasa, double Tutar)
        {
            return ((OlivettiDRANOTRO990)kasa).YazarKasaParaAldi(Tutar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiMx975ReceiveCash(object kasa, double Tutar)
        {
            return ((OlivettiMx975)kasa).YazarKasaParaAldi(Tutar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int InPosReceiveCash(object kasa, double Tutar)
        {
            return ((InPos)kasa).YazarKasaParaAldi(Tutar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ProfiloReceiveCash(object kasa, double Tutar)
        {
            return ((Profilo)kasa).YazarKasaParaAldi(Tutar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IngenicoReceiveCash(object kasa, double Tutar)
        {
            return ((Ingenico)kasa).YazarKasaParaAldi(Tutar);
        }

        /// <summary>
        /// These mirror the cash-in helpers but call YazarKasaParaVerdi. There is no sign or range
        /// check here, so a zero or negative amount reaches the driver as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int HuginGiveCash(object kasa, double Tutar)
        {
            return ((HuginKasa)kasa).YazarKasaParaVerdi(Tutar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiDRANOTRO990GiveCash(object kasa, double Tutar)
        {
            return ((OlivettiDRANOTRO990)kasa).YazarKasaParaVerdi(Tutar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiMx975GiveCash(object kasa, double Tutar)
        {
            return ((OlivettiMx975)kasa).YazarKasaParaVerdi(Tutar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int InPosGiveCash(object kasa, double Tutar)
        {
            return ((InPos)kasa).YazarKasaParaVerdi(Tutar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ProfiloGiveCash(object kasa, double Tutar)
        {
            return ((Profilo)kasa).YazarKasaParaVerdi(Tutar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IngenicoGiveCash(object kasa, double Tutar)
        {
            return ((Ingenico)kasa).YazarKasaParaVerdi(Tutar);
        }

        /// <summary>
        /// The description is cast to string. A null passes the cast and reaches the driver as
        /// null, while any non-string object throws InvalidCastException before the driver is
        /// called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int HuginWriteDescription(object kasa, object aciklama)
        {
            return ((HuginKasa)kasa).YazarKasaAciklamaYaz((string)aciklama);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiDRANOTRO990WriteDescription(object kasa, object aciklama)
        {
            return ((OlivettiDRANOTRO990)kasa).YazarKasaAciklamaYaz((string)aciklama);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiMx975WriteDescription(object kasa, object aciklama)
        {
            return ((OlivettiMx975)kasa).YazarKasaAciklamaYaz((string)aciklama);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int InPosWriteDescription(object kasa, object aciklama)
        {
            return ((InPos)kasa).YazarKasaAciklamaYaz((string)aciklama);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ProfiloWriteDescription(object kasa, object aciklama)
        {
            return ((Profilo)kasa).YazarKasaAciklamaYaz((string)aciklama);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IngenicoWriteDescription(object kasa, object aciklama)
        {
            return ((Ingenico)kasa).YazarKasaAciklamaYaz((string)aciklama);
        }

        /// <summary>
        /// Hugin's X report helper takes only the device, and its int result is returned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int HuginPrintEJXReport(object kasa)
        {
            return ((HuginKasa)kasa).YazarKasaXPrintEJReport();
        }

        /// <summary>
        /// Takes a report string, unlike the Hugin, OlivettiDRANOTRO990, Profilo and Ingenico versions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int InPosPrintEJXReport(object kasa, object rapor)
        {
            return ((InPos)kasa).YazarKasaXPrintEJReport((string)rapor);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiDRANOTRO990PrintEJXReport(object kasa)
        {
            return ((OlivettiDRANOTRO990)kasa).YazarKasaXPrintEJReport();
        }

        /// <summary>
        /// Shares the report string parameter with InPosPrintEJXReport, and its Z report
        /// counterpart below also takes one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiMx975PrintEJXReport(object kasa, object rapor)
        {
            return ((OlivettiMx975)kasa).YazarKasaXPrintEJReport((string)rapor);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ProfiloPrintEJXReport(object kasa)
        {
            return ((Profilo)kasa).YazarKasaXPrintEJReport();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IngenicoPrintEJXReport(object kasa)
        {
            return ((Ingenico)kasa).YazarKasaXPrintEJReport();
        }

        /// <summary>
        /// The bool from YazarKasaKagitKontrol is returned without change, and nothing here turns
        /// it into an error or exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HuginPaperCheck(object kasa)
        {
            return ((HuginKasa)kasa).YazarKasaKagitKontrol();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InPosPaperCheck(object kasa)
        {
            return ((InPos)kasa).YazarKasaKagitKontrol();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool OlivettiDRANOTRO990PaperCheck(object kasa)
        {
            return ((OlivettiDRANOTRO990)kasa).YazarKasaKagitKontrol();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool OlivettiMx975PaperCheck(object kasa)
        {
            return ((OlivettiMx975)kasa).YazarKasaKagitKontrol();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ProfiloPaperCheck(object kasa)
        {
            return ((Profilo)kasa).YazarKasaKagitKontrol();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IngenicoPaperCheck(object kasa)
        {
            return ((Ingenico)kasa).YazarKasaKagitKontrol();
        }

        /// <summary>
        /// The receipt discount helpers return object, so the caller must cast the driver's result
        /// to the type it expects. The decimal total is forwarded exactly, with no rounding or sign
        /// check in between.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object HuginApplyReceiptDiscount(object kasa, decimal DiscountTotal)
        {
            return ((HuginKasa)kasa).YazarKasaFisSonuIndirimiYap(DiscountTotal);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object OlivettiMx975ApplyReceiptDiscount(object kasa, decimal DiscountTotal)
        {
            return ((OlivettiMx975)kasa).YazarKasaFisSonuIndirimiYap(DiscountTotal);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ProfiloApplyReceiptDiscount(object kasa, decimal DiscountTotal)
        {
            return ((Profilo)kasa).YazarKasaFisSonuIndirimiYap(DiscountTotal);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object OlivettiDRANOTRO990ApplyReceiptDiscount(object kasa, decimal DiscountTotal)
        {
            return ((OlivettiDRANOTRO990)kasa).YazarKasaFisSonuIndirimiYap(DiscountTotal);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object IngenicoApplyReceiptDiscount(object kasa, decimal DiscountTotal)
        {
            return ((Ingenico)kasa).YazarKasaFisSonuIndirimiYap(DiscountTotal);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InPosApplyReceiptDiscount(object kasa, decimal DiscountTotal)
        {
            return ((InPos)kasa).YazarKasaFisSonuIndirimiYap(DiscountTotal);
        }

        /// <summary>
        /// Looks up resource text by a numeric code through DrawerCommands.StringResources.
        /// YazarKasaCekmeceAc uses it for the branch taken when no model matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetString(int kod)
        {
            return DrawerCommands.StringResources.GetString(kod);
        }

        #region YazarKasaStatik
        /// <summary>
        /// Each stop helper forwards to YazarKasaIslemDurdur and returns its int as is. No field of
        /// this class is changed before or after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int HuginStopTransaction(object kasa)
        {
            return ((HuginKasa)kasa).YazarKasaIslemDurdur();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiDRANOTRO990StopTransaction(object kasa)
        {
            return ((OlivettiDRANOTRO990)kasa).YazarKasaIslemDurdur();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiMx975StopTransaction(object kasa)
        {
            return ((OlivettiMx975)kasa).YazarKasaIslemDurdur();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int InPosStopTransaction(object kasa)
        {
            return ((InPos)kasa).YazarKasaIslemDurdur();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ProfiloStopTransaction(object kasa)
        {
            return ((Profilo)kasa).YazarKasaIslemDurdur();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IngenicoStopTransaction(object kasa)
        {
            return ((Ingenico)kasa).YazarKasaIslemDurdur();
        }

        /// <summary>
        /// Of the Z report helpers, only the OlivettiMx975 one takes a report string; the other
        /// five take just the device.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int HuginPrintEJZReport(object kasa)
        {
            return ((HuginKasa)kasa).YazarKasaZPrintEJReport();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiDRANOTRO990PrintEJZReport(object kasa)
        {
            return ((OlivettiDRANOTRO990)kasa).YazarKasaZPrintEJReport();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiMx975PrintEJZReport(object kasa, object rapor)
        {
            return ((OlivettiMx975)kasa).YazarKasaZPrintEJReport((string)rapor);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int InPosPrintEJZReport(object kasa)
        {
            return ((InPos)kasa).YazarKasaZPrintEJReport();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ProfiloPrintEJZReport(object kasa)
        {
            return ((Profilo)kasa).YazarKasaZPrintEJReport();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IngenicoPrintEJZReport(object kasa)
        {
            return ((Ingenico)kasa).YazarKasaZPrintEJReport();
        }

        /// <summary>
        /// The barcode text is cast to string and passed on as is, with no length or character
        /// check here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int HuginPrintBarcode(object kasa, object barkod)
        {
            return ((HuginKasa)kasa).YazarKasaBarkodYaz((string)barkod);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiDRANOTRO990PrintBarcode(object kasa, object barkod)
        {
            return ((OlivettiDRANOTRO990)kasa).YazarKasaBarkodYaz((string)barkod);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiMx975PrintBarcode(object kasa, object barkod)
        {
            return ((OlivettiMx975)kasa).YazarKasaBarkodYaz((string)barkod);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int InPosPrintBarcode(object kasa, object barkod)
        {
            return ((InPos)kasa).YazarKasaBarkodYaz((string)barkod);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ProfiloPrintBarcode(object kasa, object barkod)
        {
            return ((Profilo)kasa).YazarKasaBarkodYaz((string)barkod);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IngenicoPrintBarcode(object kasa, object barkod)
        {
            return ((Ingenico)kasa).YazarKasaBarkodYaz((string)barkod);
        }

        /// <summary>
        /// The connect helpers return the driver's HataKod, and their parameter order differs by
        /// driver. Hugin and Ingenico take (ayar1, Port, ayar2), InPos takes (Port, ayar1, ayar2),
        /// and OlivettiDRANOTRO990, OlivettiMx975 and Profilo take (Port, ayar). Both settings are
        /// typed object, so swapping ayar1 and ayar2 still compiles. Callers must keep the order
        /// the target driver expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static HataKod HuginConnect(object kasa, object ayar1, int Port, object ayar2)
        {
            return ((HuginKasa)kasa).YazarKasaBaglan((string)ayar1, Port, (string)ayar2);
        }

        /// <summary>
        /// The port comes first here, unlike in HuginConnect, but the two settings keep the same
        /// order relative to each other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static HataKod InPosConnect(object kasa, int Port, object ayar1, object ayar2)
        {
            return ((InPos)kasa).YazarKasaBaglan(Port, (string)ayar1, (string)ayar2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static HataKod OlivettiDRANOTRO990Connect(object kasa, int Port, object ayar)
        {
            return ((OlivettiDRANOTRO990)kasa).YazarKasaBaglan(Port, (string)ayar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static HataKod OlivettiMx975Connect(object kasa, int Port, object ayar)
        {
            return ((OlivettiMx975)kasa).YazarKasaBaglan(Port, (string)ayar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static HataKod ProfiloConnect(object kasa, int Port, object ayar)
        {
            return ((Profilo)kasa).YazarKasaBaglan(Port, (string)ayar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static HataKod IngenicoConnect(object kasa, object ayar1, int Port, object ayar2)
        {
            return ((Ingenico)kasa).YazarKasaBaglan((string)ayar1, Port, (string)ayar2);
        }

        /// <summary>
        /// Only the Hugin login takes a cashier id and a password. The other login helpers pass no
        /// credentials to their drivers. The password is cast to string and forwarded unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int HuginCashierLogin(object kasa, int KasiyerId, object sifre)
        {
            return ((HuginKasa)kasa).YazarKasaKasiyerGiris(KasiyerId, (string)sifre);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiDRANOTRO990CashierLogin(object kasa)
        {
            return ((OlivettiDRANOTRO990)kasa).YazarKasaKasiyerGiris();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OlivettiMx975CashierLogin(object kasa)
        {
            return ((OlivettiMx975)kasa).YazarKasaKasiyerGiris();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ProfiloCashierLogin(object kasa)
        {
            return ((Profilo)kasa).YazarKasaKasiyerGiris();
        }
        #endregion

        #endregion
    }
}
