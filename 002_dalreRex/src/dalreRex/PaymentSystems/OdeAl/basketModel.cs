/*
 * Plain data classes describing a basket document, its customer, items, prices and payment
 * options, plus the bodies of an access-token request and response. Every type has only public
 * get/set properties and an empty public constructor, with no behaviour or validation. Property
 * names are lower camel case, so a serializer that uses property names as keys, such as
 * Newtonsoft.Json by default, maps them unchanged.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace dalreRex.PaymentSystems.OdeAl
{
    /// <summary>
    /// Static, so it cannot be instantiated; outside code reaches the types through it, for example
    /// basketModel.Basket.
    /// </summary>
    public static class basketModel
    {
        public class Customer
        {
            public string referenceCode { get; set; }
            public string type { get; set; }
            public string title { get; set; }
            public string name { get; set; }
            public string surname { get; set; }
            public string taxOffice { get; set; }
            public string taxNumber { get; set; }
            public string identityNumber { get; set; }
            public string gsmNumber { get; set; }
            public string email { get; set; }
            public string city { get; set; }
            public string town { get; set; }
            public string address { get; set; }
            /// <summary>
            /// The explicit parameterless constructor lets code create an empty instance and fill
            /// properties one by one; no property gets a default value.
            /// </summary>
            public Customer()
            { }
        }

        public class Item
        {
            /// <summary>
            /// A double, so fractional quantities such as 1.5 can be stored.
            /// </summary>
            public double quantity { get; set; }
            public Product product { get; set; }
            public Item()
            { }
        }

        public class PaymentOption
        {
            public double amount { get; set; }
            public string type { get; set; }
            public PaymentOption()
            { }
        }

        public class Price
        {
            public double grossPrice { get; set; }
            /// <summary>
            /// An int, so only whole ratio values can be held, unlike grossPrice.
            /// </summary>
            public int vatRatio { get; set; }
            public Price()
            { }
        }

        public class Product
        {
            public string unitCode { get; set; }
            public string name { get; set; }
            public string referenceCode { get; set; }
            /// <summary>
            /// Each product carries its own Price, separate from the basket-level Price on Basket.
            /// </summary>
            public Price price { get; set; }
            public Product()
            { }
        }

        public class ReceiptInfo
        {
            public string key1 { get; set; }
            public string key2 { get; set; }
            public ReceiptInfo()
            { }
        }

        public class Basket
        {
            public string status { get; set; }
            public string documentDate { get; set; }
            public string pdfUrl { get; set; }
            public string type { get; set; }
            public string number { get; set; }
            /// <summary>
            /// Kept alongside the string status, and nothing here checks that the two agree.
            /// </summary>
            public int statusEnumValue { get; set; }
            public string referenceCode { get; set; }
            public string externalDeviceKey { get; set; }
            public ReceiptInfo receiptInfo { get; set; }
            public string customInfo { get; set; }
            public Customer customer { get; set; }
            public Price price { get; set; }
            /// <summary>
            /// The constructor does not create this list or paymentOptions, so both stay null until
            /// assigned.
            /// </summary>
            public List<Item> items { get; set; }
            public List<PaymentOption> paymentOptions { get; set; }
            public Basket()
            { }
        }

        /// <summary>
        /// Holds login credentials and user details, while the reply is modelled by
        /// AccessTokenResponseBody.Root.
        /// </summary>
        public class AccessToken
        {
            public string eMail { get; set; }
            public string password { get; set; }
            public string name { get; set; }
            public string surname { get; set; }
            public string mobilePhone { get; set; }
            public string customerIdentity { get; set; }
            public AccessToken()
            { }
        }

        public class StatusReferenceCode
        {
            public string referenceCode { get; set; }
            public StatusReferenceCode()
            { }
        }


        /// <summary>
        /// Its nested Customer has the same simple name as basketModel.Customer but different
        /// fields, so code that uses both must qualify the names.
        /// </summary>
        public static class AccessTokenResponseBody
        {

            public class Customer
            {
                public string identity { get; set; }
                public string title { get; set; }
                public Customer()
                { }
            }

            public class Root
            {
                /// <summary>
                /// Success flag returned alongside the result, resultEnumValue and
                /// resultMessageCode fields.
                /// </summary>
                public bool isSucceed { get; set; }
                public string accessToken { get; set; }
                public string refreshToken { get; set; }
                public string result { get; set; }
                public int resultEnumValue { get; set; }
                public string resultMessageCode { get; set; }
                /// <summary>
                /// Stays null unless assigned, because the constructor does not create the list.
                /// </summary>
                public List<Customer> customers { get; set; }
                public UserInfo userInfo { get; set; }
                public Root()
                { }
            }

            public class UserInfo
            {
                public string name { get; set; }
                public string surname { get; set; }
                public string loggedCustomerIdentity { get; set; }
                public string loggedCustomerTitle { get; set; }
                public UserInfo()
                { }
            }
        }
    }
}
