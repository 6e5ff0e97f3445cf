/*
 * Static shims on the main form that let callers work with payment-system models and services
 * through plain object references. Each method casts its arguments to one concrete type and then
 * does one thing: it reads or assigns a single member, or it forwards to one library or service
 * call. The types come from the OdeAl basket model or from the Pavo pair, partial-return and
 * send-invoice models and responses. The calls are JSON serialization, token retrieval, basket
 * transfer, regex splitting and DataTable grouping. Requests are built by filling leaf objects
 * such as transaction handles, customer parties and receipt settings, then attaching each to its
 * parent with the matching setter. Responses are walked the other way, from the response to its
 * handle or data and then to a single field. None of the methods reads or writes a field of the
 * form.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PavoPairModel = dalreRex.PaymentSystems.Pavo.PavoPairModel;
using PavoPairResponse = dalreRex.PaymentSystems.Pavo.PavoPairResponse;
using PavoPartialReturnModel = dalreRex.PaymentSystems.Pavo.PavoPartialReturnModel;
using PavoPartialReturnResponse = dalreRex.PaymentSystems.Pavo.PavoPartialReturnResponse;
using PavoSendInvoiceModel = dalreRex.PaymentSystems.Pavo.PavoSendInvoiceModel;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Casts target to the OdeAl basket Product and value to string. A target of any other type
        /// throws InvalidCastException, and a null target throws NullReferenceException when the
        /// member is assigned. A null value is stored as null. The other setters in this class use
        /// the same cast-then-assign pattern.
        /// </summary>
        internal static void SetProductReferenceCode(
      object target,
      object value)
        {
            ((PaymentSystems.OdeAl.basketModel.Product)target).referenceCode = (string)value;
        }

        /// <summary>
        /// A value that is not a string, for example a boxed int, fails the cast instead of being
        /// turned into text.
        /// </summary>
        internal static void SetProductUnitCode(
          object target,
          object value)
        {
            ((PaymentSystems.OdeAl.basketModel.Product)target).unitCode = (string)value;
        }

        /// <summary>
        /// Attaches a Product to a basket Item. The value must be a basketModel.Product or null,
        /// otherwise the cast throws.
        /// </summary>
        internal static void SetItemProduct(
          object target,
          object value)
        {
            ((PaymentSystems.OdeAl.basketModel.Item)target).product = (PaymentSystems.OdeAl.basketModel.Product)value;
        }

        /// <summary>
        /// Takes the amount as a double rather than object, so an int argument converts implicitly.
        /// The value is stored without any check on its sign or size.
        /// </summary>
        internal static void SetPaymentOptionAmount(
          object target,
          double value)
        {
            ((PaymentSystems.OdeAl.basketModel.PaymentOption)target).amount = value;
        }

        /// <summary>
        /// Stores the payment type text exactly as given. Nothing here checks it against a list of
        /// allowed types.
        /// </summary>
        internal static void SetPaymentOptionType(
          object target,
          object value)
        {
            ((PaymentSystems.OdeAl.basketModel.PaymentOption)target).type = (string)value;
        }

        /// <summary>
        /// Serializes any object with Newtonsoft default settings and returns the JSON string typed
        /// as object. A null source gives the text null rather than an exception.
        /// </summary>
        internal static object SerializeToJson(
          object source)
        {
            return JsonConvert.SerializeObject(source);
        }

        /// <summary>
        /// Casts all three arguments to string and forwards them to OdeAlProcess.GetToken in the
        /// same positions, so swapping arguments changes what GetToken receives. A non-string
        /// argument throws before the call is made.
        /// </summary>
        internal static object GetOdeAlToken(
          object first,
          object second,
          object third)
        {
            return PaymentSystems.OdeAl.OdeAlProcess.GetToken((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Passes a Basket to OdeAlProcess.BasketTransfer and returns its result unchanged as
        /// object. Any exception from the transfer propagates to the caller.
        /// </summary>
        internal static object TransferBasket(
          object basket)
        {
            return PaymentSystems.OdeAl.OdeAlProcess.BasketTransfer((PaymentSystems.OdeAl.basketModel.Basket)basket);
        }

        /// <summary>
        /// The basket id must already be a string, so a numeric id has to be converted by the
        /// caller first.
        /// </summary>
        internal static object ReadBasketStatus(
          object basketId)
        {
            return PaymentSystems.OdeAl.OdeAlProcess.GetBasketStatus((string)basketId);
        }

        /// <summary>
        /// Returns statusEnumValue as a plain int, unlike the neighbouring basket getters, which
        /// box their field as object.
        /// </summary>
        internal static int GetBasketStatusValue(object source)
        {
            return ((PaymentSystems.OdeAl.basketModel.Basket)source).statusEnumValue;
        }

        /// <summary>
        /// Reads number from a Basket. Like the other basket getters, it fails with
        /// InvalidCastException for any other type.
        /// </summary>
        internal static object GetBasketNumber(
          object source)
        {
            return ((PaymentSystems.OdeAl.basketModel.Basket)source).number;
        }

        internal static object GetBasketType(
          object source)
        {
            return ((PaymentSystems.OdeAl.basketModel.Basket)source).type;
        }

        /// <summary>
        /// Returns pdfUrl as it is, with no check for null or emptiness.
        /// </summary>
        internal static object GetBasketPdfUrl(
          object source)
        {
            return ((PaymentSystems.OdeAl.basketModel.Basket)source).pdfUrl;
        }

        /// <summary>
        /// Returns the string array from Regex.Split as object. Adjacent matches produce empty
        /// entries, so splitting "a;;b" on ";" gives "a", "", "b". A null input or pattern throws
        /// ArgumentNullException, and an invalid pattern throws ArgumentException.
        /// </summary>
        internal static object SplitByRegex(object input, object pattern)
        {
            return Regex.Split((string)input, (string)pattern);
        }

        /// <summary>
        /// Hands the table to DataTableGrouping.ProcessDataTable and returns whatever it builds.
        /// The argument must be a System.Data.DataTable.
        /// </summary>
        internal static object GroupDataTable(object table)
        {
            return DataTableGrouping.ProcessDataTable((DataTable)table);
        }

        /// <summary>
        /// Calls GetStokDepartManName on the given dravoZo instance with the department number.
        /// Passing any other object as library throws InvalidCastException.
        /// </summary>
        internal static object GetDepartmentStockName(object library, int PosDepartman)
        {
            return ((dravoZo)library).GetStokDepartManName(PosDepartman);
        }

        /// <summary>
        /// Sets SerialNumber on a PavoPairModel.TransactionHandle. The partial-return and
        /// send-invoice handles have the same four fields, but their setters cast to their own
        /// nested types, so the groups cannot be swapped.
        /// </summary>
        internal static void SetPairSerialNumber(
          object target,
          object value)
        {
            ((PavoPairModel.TransactionHandle)target).SerialNumber = (string)value;
        }

        internal static void SetPairTransactionDate(
          object target,
          object value)
        {
            ((PavoPairModel.TransactionHandle)target).TransactionDate = (string)value;
        }

        /// <summary>
        /// The sequence is passed as an int. The value returned in a pair response is read with
        /// GetPairResponseTransactionSequence.
        /// </summary>
        internal static void SetPairTransactionSequence(
          object target,
          int value)
        {
            ((PavoPairModel.TransactionHandle)target).TransactionSequence = value;
        }

        internal static void SetPairFingerprint(
          object target,
          object value)
        {
            ((PavoPairModel.TransactionHandle)target).Fingerprint = (string)value;
        }

        /// <summary>
        /// The handle must come from PavoPairModel. A response-side or invoice-side
        /// TransactionHandle is a different type and fails the cast.
        /// </summary>
        internal static void SetPairTransactionHandle(
          object target,
          object value)
        {
            ((PavoPairModel.Pair)target).TransactionHandle = (PavoPairModel.TransactionHandle)value;
        }

        /// <summary>
        /// Returns HasError from a PairResponse as a plain bool, with no boxing.
        /// </summary>
        internal static bool GetPairResponseHasError(object source)
        {
            return ((PavoPairResponse.PairResponse)source).HasError;
        }

        /// <summary>
        /// Returns the response's TransactionHandle. Its sequence is read in a second step by
        /// passing this result to GetPairResponseTransactionSequence.
        /// </summary>
        internal static object GetPairResponseTransactionHandle(
          object source)
        {
            return ((PavoPairResponse.PairResponse)source).TransactionHandle;
        }

        /// <summary>
        /// Expects the handle returned by GetPairResponseTransactionHandle, not the PairResponse
        /// itself. Passing the response throws InvalidCastException, and a null handle throws
        /// NullReferenceException.
        /// </summary>
        internal static int GetPairResponseTransactionSequence(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoPairResponse.TransactionHandle)source).TransactionSequence;
        }

        internal static object GetPairResponseMessage(object source)
        {
            return ((PavoPairResponse.PairResponse)source).Message;
        }

        /// <summary>
        /// Counts the entries of a List&lt;IadeItems&gt;. An array or any other collection of
        /// IadeItems fails the cast, even if it holds the same items.
        /// </summary>
        internal static int GetReturnItemCount(object source)
        {
            return ((List<IadeItems>)source).Count;
        }

        /// <summary>
        /// Works on a single IadeItems entry, so the caller indexes into the list before calling
        /// this.
        /// </summary>
        internal static object GetReturnItemPosResponse(object source)
        {
            return ((IadeItems)source).PosResponse;
        }

        /// <summary>
        /// The partial-return getters mirror the pair getters, but this response also exposes
        /// ErrorCode and Data.
        /// </summary>
        internal static bool GetPartialReturnHasError(object source)
        {
            return ((PavoPartialReturnResponse.PartialReturnResponse)source).HasError;
        }

        internal static object GetPartialReturnErrorCode(
          object source)
        {
            return ((PavoPartialReturnResponse.PartialReturnResponse)source).ErrorCode;
        }

        internal static object GetPartialReturnTransactionHandle(object source)
        {
            return ((PavoPartialReturnResponse.PartialReturnResponse)source).TransactionHandle;
        }

        /// <summary>
        /// Takes the handle from GetPartialReturnTransactionHandle. The partial-return handle type
        /// is distinct from the pair and invoice handle types.
        /// </summary>
        internal static int GetPartialReturnTransactionSequence(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoPartialReturnResponse.TransactionHandle)source).TransactionSequence;
        }

        internal static object GetPartialReturnMessage(
          object source)
        {
            return ((PavoPartialReturnResponse.PartialReturnResponse)source).Message;
        }

        /// <summary>
        /// ItemQuantity is a double, so a fractional quantity such as 0.5 is stored without
        /// rounding.
        /// </summary>
        internal static void SetPartialReturnItemQuantity(
          object target,
          double value)
        {
            ((PavoPartialReturnModel.AddedSaleItem)target).ItemQuantity = value;
        }

        /// <summary>
        /// Returns the Data section. Its Id, StatusId and SaleNumber are then read with GetDataId,
        /// GetDataStatusId and GetDataSaleNumber.
        /// </summary>
        internal static object GetPartialReturnData(
          object source)
        {
            return ((PavoPartialReturnResponse.PartialReturnResponse)source).Data;
        }

        /// <summary>
        /// Reads Id from the response-side AddedSaleItem. That is a different type from the
        /// request-side PavoPartialReturnModel.AddedSaleItem that the nearby setters fill.
        /// </summary>
        internal static int GetAddedSaleItemId(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoPartialReturnResponse.AddedSaleItem)source).Id;
        }

        /// <summary>
        /// Accepts the same int type that GetAddedSaleItemId returns, so a response item id can be
        /// passed straight into a request item.
        /// </summary>
        internal static void SetAddedSaleItemRelatedId(
          object target,
          int value)
        {
            ((PavoPartialReturnModel.AddedSaleItem)target).RelatedSaleItemId = value;
        }

        /// <summary>
        /// Returns the Price of an IadeItems entry as a double.
        /// </summary>
        internal static double GetReturnItemPrice(object source)
        {
            return ((IadeItems)source).Price;
        }

        /// <summary>
        /// Stores ReturnAmount exactly as passed. Nothing here derives it from UnitPriceAmount and
        /// ItemQuantity, so 2 items at 10.0 become a 20.0 return amount only if the caller passes
        /// 20.0.
        /// </summary>
        internal static void SetAddedSaleItemReturnAmount(
          object target,
          double value)
        {
            ((PavoPartialReturnModel.AddedSaleItem)target).ReturnAmount = value;
        }

        internal static void SetAddedSaleItemUnitPrice(
          object target,
          double value)
        {
            ((PavoPartialReturnModel.AddedSaleItem)target).UnitPriceAmount = value;
        }

        /// <summary>
        /// Partial-return handle setters. They fill the same fields as the pair handle but cast to
        /// PavoPartialReturnModel.TransactionHandle.
        /// </summary>
        internal static void SetPartialReturnSerialNumber(
          object target,
          object value)
        {
            ((PavoPartialReturnModel.TransactionHandle)target).SerialNumber = (string)value;
        }

        internal static void SetPartialReturnTransactionDate(
          object target,
          object value)
        {
            ((PavoPartialReturnModel.TransactionHandle)target).TransactionDate = (string)value;
        }

        internal static void SetPartialReturnTransactionSequence(
          object target,
          int value)
        {
            ((PavoPartialReturnModel.TransactionHandle)target).TransactionSequence = value;
        }

        internal static void SetPartialReturnFingerprint(
          object target,
          object value)
        {
            ((PavoPartialReturnModel.TransactionHandle)target).Fingerprint = (string)value;
        }

        /// <summary>
        /// Attaches a partial-return handle to a PartialReturn request. A pair or invoice handle
        /// fails the cast.
        /// </summary>
        internal static void SetPartialReturnHandle(
          object target,
          object value)
        {
            ((PavoPartialReturnModel.PartialReturn)target).TransactionHandle = (PavoPartialReturnModel.TransactionHandle)value;
        }

        /// <summary>
        /// Stores the amount as given. No sign is applied here for a return.
        /// </summary>
        internal static void SetPaymentInformationAmount(
          object target,
          double value)
        {
            ((PavoPartialReturnModel.PaymentInformation)target).Amount = value;
        }

        internal static void SetPaymentInformationIsVoid(
          object target,
          bool value)
        {
            ((PavoPartialReturnModel.PaymentInformation)target).IsVoid = value;
        }

        /// <summary>
        /// Mediator is a raw int, stored without a range check.
        /// </summary>
        internal static void SetPaymentInformationMediator(
          object target,
          int value)
        {
            ((PavoPartialReturnModel.PaymentInformation)target).Mediator = value;
        }

        /// <summary>
        /// Reads Id from a response-side AddedPayment. The result has the type that
        /// SetPaymentInformationRelatedPaymentId accepts.
        /// </summary>
        internal static int GetAddedPaymentId(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoPartialReturnResponse.AddedPayment)source).Id;
        }

        internal static void SetPaymentInformationRelatedPaymentId(
          object target,
          int value)
        {
            ((PavoPartialReturnModel.PaymentInformation)target).RelatedPaymentId = value;
        }

        internal static void SetSaleRefererApp(
          object target,
          object value)
        {
            ((PavoPartialReturnModel.Sale)target).RefererApp = (string)value;
        }

        /// <summary>
        /// Returns Environment.Version, a System.Version object for the running runtime, not a
        /// string. Passing it straight to a setter that casts value to string throws
        /// InvalidCastException, so it has to be turned into text first.
        /// </summary>
        internal static object GetRuntimeVersion()
        {
            return Environment.Version;
        }

        internal static void SetSaleRefererAppVersion(
          object target,
          object value)
        {
            ((PavoPartialReturnModel.Sale)target).RefererAppVersion = (string)value;
        }

        /// <summary>
        /// The email and phone notification flags are separate bools, and each is set
        /// independently.
        /// </summary>
        internal static void SetSaleSendEMailNotification(
          object target,
          bool value)
        {
            ((PavoPartialReturnModel.Sale)target).SendEMailNotification = value;
        }

        internal static void SetSaleSendPhoneNotification(
          object target,
          bool value)
        {
            ((PavoPartialReturnModel.Sale)target).SendPhoneNotification = value;
        }

        /// <summary>
        /// GetDataId and GetDataStatusId read the partial-return Data type. The send-invoice Data
        /// has its own getter, GetResponseDataStatusId.
        /// </summary>
        internal static int GetDataId(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoPartialReturnResponse.Data)source).Id;
        }

        /// <summary>
        /// Accepts the int that GetDataId returns.
        /// </summary>
        internal static void SetSaleRelatedSaleId(
          object target,
          int value)
        {
            ((PavoPartialReturnModel.Sale)target).RelatedSaleId = value;
        }

        /// <summary>
        /// Attaches a partial-return Sale to a PartialReturn request. A send-invoice Sale is a
        /// different type and fails the cast.
        /// </summary>
        internal static void SetPartialReturnSale(
          object target,
          object value)
        {
            ((PavoPartialReturnModel.PartialReturn)target).Sale = (PavoPartialReturnModel.Sale)value;
        }

        internal static int GetDataStatusId(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoPartialReturnResponse.Data)source).StatusId;
        }

        /// <summary>
        /// Same as SerializeToJson but with an explicit Newtonsoft Formatting. Formatting.Indented
        /// adds line breaks and indentation, while Formatting.None gives the compact form.
        /// </summary>
        internal static object SerializeToJsonFormatted(
          object source,
          Formatting formatting)
        {
            return JsonConvert.SerializeObject(source, formatting);
        }

        internal static object GetDataSaleNumber(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoPartialReturnResponse.Data)source).SaleNumber;
        }

        /// <summary>
        /// Reads InvoiceNo from the partial-return FinancialDocument.
        /// GetFinancialDocumentInvoiceNo2 reads the field of the same name from the send-invoice
        /// response type, and the two methods are not interchangeable.
        /// </summary>
        internal static object GetFinancialDocumentInvoiceNo(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoPartialReturnResponse.FinancialDocument)source).InvoiceNo;
        }

        /// <summary>
        /// Send-invoice handle setters. They cast to PavoSendInvoiceModel.TransactionHandle.
        /// </summary>
        internal static void SetSendInvoiceSerialNumber(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.TransactionHandle)target).SerialNumber = (string)value;
        }

        internal static void SetSendInvoiceTransactionDate(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.TransactionHandle)target).TransactionDate = (string)value;
        }

        internal static void SetSendInvoiceTransactionSequence(
          object target,
          int value)
        {
            ((PavoSendInvoiceModel.TransactionHandle)target).TransactionSequence = value;
        }

        internal static void SetSendInvoiceFingerprint(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.TransactionHandle)target).Fingerprint = (string)value;
        }

        internal static void SetSendInvoiceHandle(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.Invoice)target).TransactionHandle = (PavoSendInvoiceModel.TransactionHandle)value;
        }

        /// <summary>
        /// The value must be a PavoSendInvoiceModel.Sale. A partial-return Sale fails the cast.
        /// </summary>
        internal static void SetSendInvoiceSale(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.Invoice)target).Sale = (dalreRex.PaymentSystems.Pavo.PavoSendInvoiceModel.Sale)value;
        }

        /// <summary>
        /// Reads back the Sale attached to an Invoice.
        /// </summary>
        internal static object GetSendInvoiceSale(
          object source)
        {
            return ((PavoSendInvoiceModel.Invoice)source).Sale;
        }

        /// <summary>
        /// Type is a raw int, stored without validation. The same PriceEffect type is accepted both
        /// by the sale and by each sale item.
        /// </summary>
        internal static void SetPriceEffectType(
          object target,
          int value)
        {
            ((PavoSendInvoiceModel.PriceEffect)target).Type = value;
        }

        internal static void SetSalePriceEffect(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.Sale)target).PriceEffect = (dalreRex.PaymentSystems.Pavo.PavoSendInvoiceModel.PriceEffect)value;
        }

        /// <summary>
        /// MainDocumentType is an int, passed through without a check.
        /// </summary>
        internal static void SetSaleMainDocumentType(
          object target,
          int value)
        {
            ((PavoSendInvoiceModel.Sale)target).MainDocumentType = value;
        }

        internal static void SetSendInvoiceRefererApp(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.Sale)target).RefererApp = (string)value;
        }

        /// <summary>
        /// Returns Application.ProductVersion, which is already a string. Unlike GetRuntimeVersion,
        /// its result can go straight to the version setters.
        /// </summary>
        internal static object GetApplicationProductVersion()
        {
            return Application.ProductVersion;
        }

        internal static void SetSendInvoiceRefererAppVersion(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.Sale)target).RefererAppVersion = (string)value;
        }

        internal static void SetSendInvoiceSendPhoneNotification(
          object target,
          bool value)
        {
            ((PavoSendInvoiceModel.Sale)target).SendPhoneNotification = value;
        }

        internal static void SetSaleShowCreditCardMenu(
          object target,
          bool value)
        {
            ((PavoSendInvoiceModel.Sale)target).ShowCreditCardMenu = value;
        }

        /// <summary>
        /// InstallmentCount is stored as given, with no lower or upper bound applied here.
        /// </summary>
        internal static void SetSaleInstallmentCount(
          object target,
          int value)
        {
            ((PavoSendInvoiceModel.Sale)target).InstallmentCount = value;
        }

        /// <summary>
        /// TotalPrice and GrossPrice are set separately, and neither is computed from the items
        /// here.
        /// </summary>
        internal static void SetSaleTotalPrice(
          object target,
          double value)
        {
            ((PavoSendInvoiceModel.Sale)target).TotalPrice = value;
        }

        internal static void SetSaleGrossPrice(
          object target,
          double value)
        {
            ((PavoSendInvoiceModel.Sale)target).GrossPrice = value;
        }

        internal static void SetSaleOrderNo(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.Sale)target).OrderNo = (string)value;
        }

        /// <summary>
        /// CustomerType is a raw int.
        /// </summary>
        internal static void SetCustomerPartyType(
          object target,
          int value)
        {
            ((PavoSendInvoiceModel.CustomerParty)target).CustomerType = value;
        }

        /// <summary>
        /// Each customer-party setter assigns one string. Fields that are never set keep whatever
        /// value the CustomerParty already holds.
        /// </summary>
        internal static void SetCustomerPartyTaxNumber(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.CustomerParty)target).TaxNumber = (string)value;
        }

        internal static void SetCustomerPartyTaxOfficeCode(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.CustomerParty)target).TaxOfficeCode = (string)value;
        }

        internal static void SetCustomerPartyTaxOfficeName(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.CustomerParty)target).TaxOfficeName = (string)value;
        }

        internal static void SetCustomerPartyCountry(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.CustomerParty)target).Country = (string)value;
        }

        internal static void SetCustomerPartyCompanyName(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.CustomerParty)target).CompanyName = (string)value;
        }

        internal static void SetCustomerPartyFirstName(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.CustomerParty)target).FirstName = (string)value;
        }

        internal static void SetCustomerPartyFamilyName(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.CustomerParty)target).FamilyName = (string)value;
        }

        internal static void SetCustomerPartyMiddleName(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.CustomerParty)target).MiddleName = (string)value;
        }

        internal static void SetCustomerPartyAddress(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.CustomerParty)target).Address = (string)value;
        }

        internal static void SetCustomerPartyCity(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.CustomerParty)target).City = (string)value;
        }

        internal static void SetCustomerPartyDistrict(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.CustomerParty)target).District = (string)value;
        }

        /// <summary>
        /// The target property is EMail, with a capital M.
        /// </summary>
        internal static void SetCustomerPartyEmail(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.CustomerParty)target).EMail = (string)value;
        }

        internal static void SetCustomerPartyPhone(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.CustomerParty)target).Phone = (string)value;
        }

        /// <summary>
        /// Attaches a CustomerParty to the send-invoice Sale.
        /// </summary>
        internal static void SetSaleCustomerParty(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.Sale)target).CustomerParty = (PavoSendInvoiceModel.CustomerParty)value;
        }

        /// <summary>
        /// The quantity is a double, so fractional quantities are kept.
        /// </summary>
        internal static void SetSendInvoiceItemQuantity(
          object target,
          double value)
        {
            ((PavoSendInvoiceModel.AddedSaleItem)target).ItemQuantity = value;
        }

        internal static void SetSaleItemName(
          object target,
          object value)
        {
            ((PavoSendInvoiceModel.AddedSaleItem)target).Name = (string)value;
        }

        /// <summary>
        /// The gross, total and unit price amounts on a sale item are each stored as passed. None
        /// of them is derived from ItemQuantity.
        /// </summary>
        internal static void SetSaleItemGrossPrice(object target, double value)
        {
            ((PavoSendInvoiceModel.AddedSaleItem)target).GrossPriceAmount = value;
        }

        internal static void SetSaleItemTotalPrice(object target, double value)
        {
            ((PavoSendInvoiceModel.AddedSaleItem)target).TotalPriceAmount = value;
        }

        internal static void SetSaleItemUnitPrice(object target, double value)
        {
            ((PavoSendInvoiceModel.AddedSaleItem)target).UnitPriceAmount = value;
        }

        internal static void SetSaleItemReservedText(object target, object value)
        {
            ((PavoSendInvoiceModel.AddedSaleItem)target).ReservedText = (string)value;
        }

        internal static void SetSaleItemUnitCode(object target, object value)
        {
            ((PavoSendInvoiceModel.AddedSaleItem)target).UnitCode = (string)value;
        }

        /// <summary>
        /// IsGeneric is a bool flag set directly on the item.
        /// </summary>
        internal static void SetSaleItemIsGeneric(object target, bool value)
        {
            ((PavoSendInvoiceModel.AddedSaleItem)target).IsGeneric = value;
        }

        internal static void SetSaleItemTaxGroupCode(object target, object value)
        {
            ((PavoSendInvoiceModel.AddedSaleItem)target).TaxGroupCode = (string)value;
        }

        internal static void SetSaleItemBarcode(object target, object value)
        {
            ((PavoSendInvoiceModel.AddedSaleItem)target).Barcode = (string)value;
        }

        internal static void SetSaleItemStockReference(object target, object value)
        {
            ((PavoSendInvoiceModel.AddedSaleItem)target).StockReference = (string)value;
        }

        /// <summary>
        /// Attaches a PriceEffect to a single sale item. This is separate from the sale-level
        /// PriceEffect set by SetSalePriceEffect.
        /// </summary>
        internal static void SetSaleItemPriceEffect(object target, object value)
        {
            ((PavoSendInvoiceModel.AddedSaleItem)target).PriceEffect = (PavoSendInvoiceModel.PriceEffect)value;
        }

        internal static void SetReceiptImageEnabled(object target, bool value)
        {
            ((PavoSendInvoiceModel.ReceiptInformation)target).ReceiptImageEnabled = value;
        }

        /// <summary>
        /// ReceiptWidth is a string, so the caller supplies the width as text.
        /// </summary>
        internal static void SetReceiptWidth(object target, object value)
        {
            ((PavoSendInvoiceModel.ReceiptInformation)target).ReceiptWidth = (string)value;
        }

        internal static void SetPrintCustomerReceipt(object target, bool value)
        {
            ((PavoSendInvoiceModel.ReceiptInformation)target).PrintCustomerReceipt = value;
        }

        internal static void SetPrintCustomerReceiptCopy(object target, bool value)
        {
            ((PavoSendInvoiceModel.ReceiptInformation)target).PrintCustomerReceiptCopy = value;
        }

        internal static void SetPrintMerchantReceipt(object target, bool value)
        {
            ((PavoSendInvoiceModel.ReceiptInformation)target).PrintMerchantReceipt = value;
        }

        internal static void SetEnableExchangeRateField(object target, bool value)
        {
            ((PavoSendInvoiceModel.ReceiptInformation)target).EnableExchangeRateField = value;
        }

        /// <summary>
        /// Attaches the ReceiptInformation after its flags have been set through the setters above.
        /// </summary>
        internal static void SetSaleReceiptInformation(object target, object value)
        {
            ((PavoSendInvoiceModel.Sale)target).ReceiptInformation = (PavoSendInvoiceModel.ReceiptInformation)value;
        }

        /// <summary>
        /// Send-invoice payment setters. This PaymentInformation is a different type from the
        /// partial-return one used by SetPaymentInformationAmount.
        /// </summary>
        internal static void SetPaymentMediator(object target, int value)
        {
            ((PavoSendInvoiceModel.PaymentInformation)target).Mediator = value;
        }

        /// <summary>
        /// GivenAmount and Amount are stored separately. Nothing here compares or combines them, so
        /// given 50.0 and amount 42.5 are kept as two values.
        /// </summary>
        internal static void SetPaymentGivenAmount(object target, double value)
        {
            ((PavoSendInvoiceModel.PaymentInformation)target).GivenAmount = value;
        }

        internal static void SetPaymentAmount(object target, double value)
        {
            ((PavoSendInvoiceModel.PaymentInformation)target).Amount = value;
        }

        internal static bool GetInvoiceResponseHasError(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoSendInvoiceResponse.InvoiceResponse)source).HasError;
        }

        internal static object GetInvoiceResponseErrorCode(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoSendInvoiceResponse.InvoiceResponse)source).ErrorCode;
        }

        internal static object GetInvoiceResponseMessage(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoSendInvoiceResponse.InvoiceResponse)source).Message;
        }

        /// <summary>
        /// Returns the TransactionHandle. Its sequence is read by passing this result to
        /// GetTransactionHandleSequence.
        /// </summary>
        internal static object GetInvoiceResponseTransactionHandle(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoSendInvoiceResponse.InvoiceResponse)source).TransactionHandle;
        }

        internal static int GetTransactionHandleSequence(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoSendInvoiceResponse.TransactionHandle)source).TransactionSequence;
        }

        /// <summary>
        /// Returns Data. Its StatusId, SaleNumber and inquiry link are read with the getters that
        /// follow.
        /// </summary>
        internal static object GetInvoiceResponseData(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoSendInvoiceResponse.InvoiceResponse)source).Data;
        }

        internal static int GetResponseDataStatusId(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoSendInvoiceResponse.Data)source).StatusId;
        }

        internal static object GetResponseDataSaleNumber(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoSendInvoiceResponse.Data)source).SaleNumber;
        }

        /// <summary>
        /// Reads the property SaleInquieryLink, spelled that way on the response Data type.
        /// </summary>
        internal static object GetResponseDataSaleInquiryLink(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoSendInvoiceResponse.Data)source).SaleInquieryLink;
        }

        internal static object GetFinancialDocumentInvoiceNo2(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoSendInvoiceResponse.FinancialDocument)source).InvoiceNo;
        }

        internal static object GetFinancialDocumentNo(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoSendInvoiceResponse.FinancialDocument)source).DocumentNo;
        }

        /// <summary>
        /// Returns the document's Type object. Its Name is read by passing it to
        /// GetResponseTypeName.
        /// </summary>
        internal static object GetFinancialDocumentType(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoSendInvoiceResponse.FinancialDocument)source).Type;
        }

        /// <summary>
        /// Expects the Type object from GetFinancialDocumentType, not the FinancialDocument itself.
        /// </summary>
        internal static object GetResponseTypeName(object source)
        {
            return ((dalreRex.PaymentSystems.Pavo.PavoSendInvoiceResponse.Type)source).Name;
        }
    }
}
