/*
 * Bridges managed interface and global configuration objects to native routines that exchange them
 * as JSON in byte arrays. Each load method has the native side fill a fixed 50000-byte buffer,
 * then turns it into text and deserializes it only when the status is zero. Each save or create
 * method serializes its object to JSON, turns it into bytes and passes them on. The returned
 * status is passed back unchanged to the caller. Two private helpers copy ticket fields and tax
 * rates between instances.
 */
using System;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace Fiscal.Queries
{
    internal partial class BankingNative
    {
        /// <summary>
        /// Only configData is serialized to JSON first; interfaceData goes straight to ToBytes, and
        /// the handle is filled in through the ref parameter by CreateInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static UInt32 CreateInterfaceHandle(ref UInt32 handle, object interfaceData, byte closeDevice, object configData)
        {
            String configJson = ToJson(configData);
            Byte[] configBytes = ToBytes(configJson);
            Byte[] interfaceBytes = ToBytes(interfaceData);
            return CreateInterface(ref handle, interfaceBytes, closeDevice, configBytes);
        }

        /// <summary>
        /// Looks up interface data by an identifier that is converted to bytes, and returns the
        /// native status unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static UInt32 LoadInterfaceById(object interfaceId, ref GmpSampleSim.ST_INTERFACE_XML_DATA data)
        {
            // The buffer size is fixed and its length is passed as the capacity, so the native
            // call has no larger space to write into.
            Byte[] buffer = new Byte[50000];
            Byte[] idBytes = ToBytes(interfaceId);
            UInt32 result = GetInterfaceXmlDataById(idBytes, buffer, buffer.Length);
            // On any nonzero status, data keeps whatever the caller passed in, so callers must
            // check the result before using it.
            if (result == 0)
            {
                String json = ToText(buffer);
                data = JsonConvert.DeserializeObject<GmpSampleSim.ST_INTERFACE_XML_DATA>(json);
            }
            return result;
        }

        /// <summary>
        /// Works like LoadInterfaceById, but it selects by handle and turns the buffer into text
        /// with ConvertToAlternate instead of ToText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static UInt32 LoadInterfaceByHandle(UInt32 handle, ref GmpSampleSim.ST_INTERFACE_XML_DATA data)
        {
            Byte[] buffer = new Byte[50000];
            UInt32 result = GetInterfaceXmlDataByHandle(handle, buffer, buffer.Length);
            if (result == 0)
            {
                // This text conversion differs from the one in the by-id path; both paths feed the
                // same deserializer.
                String json = ConvertToAlternate(buffer);
                data = JsonConvert.DeserializeObject<GmpSampleSim.ST_INTERFACE_XML_DATA>(json);
            }
            return result;
        }

        /// <summary>
        /// data is passed by ref but only read; its JSON form is sent together with the identifier
        /// bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static UInt32 SaveInterfaceById(object interfaceId, ref GmpSampleSim.ST_INTERFACE_XML_DATA data)
        {
            String json = ToJson(data);
            Byte[] dataBytes = ToBytes(json);
            Byte[] idBytes = ToBytes(interfaceId);
            return UpdateInterfaceXmlDataById(idBytes, dataBytes);
        }

        /// <summary>
        /// Same as SaveInterfaceById except that the target is chosen by the handle value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static UInt32 SaveInterfaceByHandle(UInt32 handle, ref GmpSampleSim.ST_INTERFACE_XML_DATA data)
        {
            String json = ToJson(data);
            Byte[] dataBytes = ToBytes(json);
            return UpdateInterfaceXmlDataByHandle(handle, dataBytes);
        }

        /// <summary>
        /// Uses the same buffer, status-check and deserialize pattern as the interface loaders,
        /// with no key because the data is global.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static UInt32 LoadGlobalData(ref GmpSampleSim.ST_GLOBAL_XML_DATA data)
        {
            Byte[] buffer = new Byte[50000];
            UInt32 result = GetGlobalXmlData(buffer, buffer.Length);
            if (result == 0)
            {
                String json = ToText(buffer);
                data = JsonConvert.DeserializeObject<GmpSampleSim.ST_GLOBAL_XML_DATA>(json);
            }
            return result;
        }

        /// <summary>
        /// Serializes the whole global object and hands it over in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static UInt32 SaveGlobalData(ref GmpSampleSim.ST_GLOBAL_XML_DATA data)
        {
            String json = ToJson(data);
            Byte[] dataBytes = ToBytes(json);
            return UpdateGlobalXmlData(dataBytes);
        }

        /// <summary>
        /// Assigns every scalar ticket field, then rebuilds two arrays and copies the non-null
        /// elements of five arrays, each loop bounded by the matching count field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private static void CopyTicket(object destination, object source)
        {
            GmpSampleSim.ST_TICKET dest = (GmpSampleSim.ST_TICKET)destination;
            GmpSampleSim.ST_TICKET src = (GmpSampleSim.ST_TICKET)source;

            dest.szTicketDate = src.szTicketDate;
            dest.szTicketTime = src.szTicketTime;
            dest.SourceVasAppID = src.SourceVasAppID;
            dest.PaymentVasAppID = src.PaymentVasAppID;
            dest.BankVasAppID = src.BankVasAppID;
            dest.CashBackAmount = src.CashBackAmount;
            dest.EJNo = src.EJNo;
            dest.FNo = src.FNo;
            dest.invoiceAmount = src.invoiceAmount;
            dest.invoiceAmountCurrency = src.invoiceAmountCurrency;
            dest.invoiceDate = src.invoiceDate;
            dest.invoiceNo = src.invoiceNo;
            dest.invoiceType = src.invoiceType;
            dest.KasaAvansAmount = src.KasaAvansAmount;
            dest.KasaPaymentAmount = src.KasaPaymentAmount;
            dest.KatkiPayiAmount = src.KatkiPayiAmount;
            dest.numberOfItemsInThis = src.numberOfItemsInThis;
            dest.numberOfPaymentsInThis = src.numberOfPaymentsInThis;
            dest.numberOfPrinterLinesInThis = src.numberOfPrinterLinesInThis;
            dest.OptionFlags = src.OptionFlags;
            dest.TaxFreeCalculated = src.TaxFreeCalculated;
            dest.TaxFreeRefund = src.TaxFreeRefund;
            dest.TckNo = src.TckNo;
            dest.ticketType = src.ticketType;
            dest.totalNumberOfItems = src.totalNumberOfItems;
            dest.totalNumberOfPayments = src.totalNumberOfPayments;
            dest.totalNumberOfPrinterLines = src.totalNumberOfPrinterLines;
            dest.numberOfLoyaltyInThis = src.numberOfLoyaltyInThis;
            dest.TotalReceiptAmount = src.TotalReceiptAmount;
            dest.TotalReceiptDiscount = src.TotalReceiptDiscount;
            dest.TotalReceiptIncrement = src.TotalReceiptIncrement;
            dest.TotalReceiptItemCancel = src.TotalReceiptItemCancel;
            dest.TotalReceiptPayment = src.TotalReceiptPayment;
            dest.TotalReceiptReversedPayment = src.TotalReceiptReversedPayment;
            dest.TotalReceiptTax = src.TotalReceiptTax;
            dest.TransactionFlags = src.TransactionFlags;
            dest.uniqueId = src.uniqueId;
            dest.ZNo = src.ZNo;
            dest.UserData = src.UserData;
            dest.LastPaymentErrorCode = src.LastPaymentErrorCode;
            dest.LastPaymentErrorMsg = src.LastPaymentErrorMsg;
            dest.BankPaymentUniqueId = src.BankPaymentUniqueId;

            // Sized from the source array and pre-filled with new default instances, so any slot
            // that is null in the source still ends up holding an object in the destination.
            dest.stTaxDetails = new GmpSampleSim.ST_VATDetail[src.stTaxDetails.Length];
            for (int i = 0; i < dest.stTaxDetails.Length; i++)
            {
                dest.stTaxDetails[i] = new GmpSampleSim.ST_VATDetail();
            }

            // Sized by totalNumberOfPrinterLines rather than by the source array length, so the
            // copy loop below stays inside this array.
            dest.stPrinterCopy = new GmpSampleSim.ST_printerDataForOneLine[src.totalNumberOfPrinterLines];
            for (int i = 0; i < dest.stPrinterCopy.Length; i++)
            {
                dest.stPrinterCopy[i] = new GmpSampleSim.ST_printerDataForOneLine();
            }

            // For example, a source array of 8 with entries 0 to 2 set gives 3 assigned source
            // entries and 5 default ones.
            for (int i = 0; i < src.stTaxDetails.Length; i++)
            {
                if (src.stTaxDetails != null && src.stTaxDetails[i] != null)
                {
                    dest.stTaxDetails[i] = src.stTaxDetails[i];
                }
            }

            // SaleInfo, stPayment and stLoyaltyService are not reallocated here, so these loops
            // write into the destination's existing arrays, which must hold at least the counted
            // number of slots.
            for (int i = 0; i < src.totalNumberOfItems; i++)
            {
                if (src.SaleInfo != null && src.SaleInfo[i] != null)
                {
                    dest.SaleInfo[i] = src.SaleInfo[i];
                }
            }

            for (int i = 0; i < src.totalNumberOfPayments; i++)
            {
                if (src.stPayment != null && src.stPayment[i] != null)
                {
                    dest.stPayment[i] = src.stPayment[i];
                }
            }

            for (int i = 0; i < src.numberOfLoyaltyInThis; i++)
            {
                if (src.stLoyaltyService != null && src.stLoyaltyService[i] != null)
                {
                    dest.stLoyaltyService[i] = src.stLoyaltyService[i];
                }
            }

            for (int i = 0; i < src.totalNumberOfPrinterLines; i++)
            {
                if (src.stPrinterCopy != null && src.stPrinterCopy[i] != null)
                {
                    dest.stPrinterCopy[i] = src.stPrinterCopy[i];
                }
            }
        }

        /// <summary>
        /// Overwrites only taxRate in dest[start] through dest[start + count - 1], reading from
        /// src[0] upward.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private static void CopyTaxRates(object destination, object source, int start, int count)
        {
            GmpSampleSim.ST_TAX_RATE[] dest = (GmpSampleSim.ST_TAX_RATE[])destination;
            GmpSampleSim.ST_TAX_RATE[] src = (GmpSampleSim.ST_TAX_RATE[])source;
            int sourceIndex = 0;
            // For start 2 and count 3, dest[2], dest[3] and dest[4] receive src[0], src[1] and
            // src[2]; a count of zero changes nothing.
            for (int position = start; position < start + count; position++)
            {
                dest[position].taxRate = src[sourceIndex++].taxRate;
            }
        }
    }
}
