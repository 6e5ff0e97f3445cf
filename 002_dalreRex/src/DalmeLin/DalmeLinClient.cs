/*
 * Wraps a SOAP web service for licence, add-on and stock operations, each sent as an authenticated
 * HTTP POST. Each public operation puts its arguments into a dictionary of element names and
 * values, sends it through SendRequest, and reads the reply XML, mostly through ParseIntResponse.
 * All operations except CheckUsage add a "code" field made by GenerateAuthCode from the serial
 * number or barcode. Endpoint, credentials and timeout are fixed per instance and shared by every
 * call, so Timeout must be set before a request to affect it.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Web.Services;
using System.Xml;
namespace DalmeLin
{
    public class DalmeLinClient
    {        
        /// <summary>
        /// Empty or null constructor arguments are replaced with built-in defaults, so these three
        /// fields are never null or empty after construction.
        /// </summary>
        private string ServiceUrl, Username, Password;
        /// <summary>
        /// Request timeout in milliseconds, passed unchanged to HttpWebRequest.Timeout; the
        /// constructor sets 30000, which is 30 seconds.
        /// </summary>
        private int _timeout;
        public DalmeLinClient(string serviceUrl = null, string username = null, string password = null)
        {
            ServiceUrl = string.IsNullOrEmpty(serviceUrl) ? "https://licence-service.example/WebServiceExternal.asmx" : serviceUrl;
            Username = string.IsNullOrEmpty(username) ? "YOUR_SERVICE_USERNAME" : username;
            Password = string.IsNullOrEmpty(password) ? "YOUR_SERVICE_PASSWORD" : password;
            _timeout = 30000;
        }
        /// <summary>
        /// No range check is made here; a negative value other than Timeout.Infinite is rejected by
        /// HttpWebRequest when the next request is built, and that error surfaces as SendRequest's
        /// wrapped exception.
        /// </summary>
        public int Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }
        /// <summary>
        /// Hashes the serial number with a fixed suffix appended and returns the 16-byte MD5 digest
        /// as 32 lowercase hex characters. The server receives this in the "code" element alongside
        /// the same serial number. A null serialNumber concatenates as an empty string, so it still
        /// yields a hash.
        /// </summary>
        public string GenerateAuthCode(string serialNumber)
        {
            using (MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(serialNumber + "YOUR_AUTH_SALT"));
                StringBuilder sb = new StringBuilder();
                // The "x2" format keeps two digits per byte, so a byte of 10 becomes "0a" rather
                // than "a" and the length stays 32.
                for (int i = 0; i < hash.Length; i++)
                    sb.Append(hash[i].ToString("x2"));
                return sb.ToString();
            }            
        }                
        /// <summary>
        /// Builds a SOAP 1.1 envelope whose body element is named after methodName and holds one
        /// child per dictionary entry, in the dictionary's enumeration order. It then posts the
        /// envelope and returns the raw response text. Any failure, including an HTTP error status
        /// raised by GetResponse, is rethrown as a general Exception that keeps the original as
        /// InnerException.
        /// </summary>
        private string SendRequest(string methodName, System.Collections.Generic.Dictionary<string, string> ps)
        {
            try
            {
                StringBuilder body = new StringBuilder();
                body.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                body.Append("<soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">");
                body.Append("<soap:Body>");
                body.Append("<"+methodName+" xmlns=\"http://tempuri.org/\">");
                foreach (var p in ps)
                    body.AppendFormat("<{0}>{1}</{0}>", p.Key, System.Security.SecurityElement.Escape(p.Value));                
                body.AppendFormat("</{0}>", methodName);                
                body.Append("</soap:Body>");
                body.Append("</soap:Envelope>");
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ServiceUrl);
                request.Method = "POST";
                request.ContentType = "text/xml";
                // The SOAPAction header must match the service namespace plus the operation name,
                // the same pair used for the body element above.
                request.Headers.Add("SOAPAction", "http://tempuri.org/" + methodName);
                request.Timeout = _timeout;
                // Basic credentials are the UTF-8 bytes of "user:pass" in Base64, added by hand so
                // the header is present on the first request rather than after a challenge.
                string authHeader = Username + ":" + Password;
                authHeader = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(authHeader));
                request.Headers.Add("Authorization", "Basic " + authHeader);
                request.PreAuthenticate = true;
                // ContentLength must be the UTF-8 byte count, not the string length; a character
                // such as "ü" takes two bytes, so using body.Length would cut the body short.
                byte[] data = System.Text.Encoding.UTF8.GetBytes(body.ToString());
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(data, 0, data.Length);
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    return reader.ReadToEnd();
            }
            catch (Exception ex)
            {
                throw new Exception("Web servis çağrısı sırasında hata: " + ex.Message, ex);
            }
        }        
        /// <summary>
        /// Loads the reply and finds the first element named tagName in the service namespace at
        /// any depth. It returns that element's text as an int. A missing element, malformed XML or
        /// non-integer text all end in the same wrapped exception.
        /// </summary>
        private int ParseIntResponse(string xml, string tagName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);                
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
                nsmgr.AddNamespace("bellavex", "http://tempuri.org/");
                XmlNode node = doc.SelectSingleNode("//bellavex:"+tagName, nsmgr);
                if (node != null)
                    return int.Parse(node.InnerText);
                // This exception is raised inside the try, so the catch below wraps it once more
                // and the final message carries both texts.
                throw new Exception("Geçersiz web servis yanıtı");
            }
            catch (Exception ex)
            {
                throw new Exception("Web servis yanıtı işlenirken hata->" + ex.Message, ex);
            }            
        }                
        /// <summary>
        /// Sends the activation fields under the positional element names the service expects and
        /// returns the service's integer result code as-is.
        /// </summary>
        public int ActivateLicence(string actType, string serialNumber, string versionNumber, string macId)
        {
            string authCode = GenerateAuthCode(serialNumber);
            var ps = new System.Collections.Generic.Dictionary<string, string>()
            {
                { "p1", actType },
                { "p0", serialNumber },
                { "p4", versionNumber },
                { "p5", macId },
                { "code", authCode }
            }            
            // The element names are what the service binds by; the dictionary's insertion order
            // differs from their numbering and is not what identifies them.
            ;
            string response = SendRequest("ActivateLicence", ps);
            return ParseIntResponse(response, "ActivateLicenceResult");
        }
        public int LicenceStatus(string serialNumber)
        {
            string authCode = GenerateAuthCode(serialNumber);
            var ps = new System.Collections.Generic.Dictionary<string, string>()
            {
                { "p0", serialNumber },
                { "code", authCode }
            }
            ;
            string response = SendRequest("LicenceStatus", ps);
            return ParseIntResponse(response, "LicenceStatusResult");
        }
        /// <summary>
        /// The flag is sent as the text "true" or "false", the lowercase form XML Schema uses for
        /// booleans.
        /// </summary>
        public int LicenceControl(string serialNumber, bool initial = false)
        {
            string authCode = GenerateAuthCode(serialNumber);
            var ps = new System.Collections.Generic.Dictionary<string, string>()
            {
                { "p0", serialNumber },
                { "code", authCode },
                { "p1", initial ? "true" : "false" }
            }
            ;
            string response = SendRequest("LicenceControl", ps);
            return ParseIntResponse(response, "LicenceControlResult");
        }
        public DateTime? CheckLicenceExpiry(string serialNumber)
        {                        
            string authCode = GenerateAuthCode(serialNumber);
            var ps = new System.Collections.Generic.Dictionary<string, string>()
            {
                { "p0", serialNumber },
                { "code", authCode }
            }            
            ;
            string response = SendRequest("CheckLicenceExpiry", ps);
            int ret = ParseIntResponse(response, "CheckLicenceExpiryResult");
            // The reply is read as seconds since 1970-01-01 UTC. Codes 400, 401 and 402 and any
            // value of zero or below give null. For example, 86400 becomes 1970-01-02 00:00 UTC
            // with DateTimeKind.Utc.
            if(ret==400 || ret==401 || ret==402)
                return null;
            else if (ret > 0)
                return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(ret);
            return null;
        }
        /// <summary>
        /// Unlike the other operations, this request carries no "code" element, only the five
        /// positional fields.
        /// </summary>
        public int CheckUsage(string serialNumber, string companyList, string sqlServerName, string winUser, string bellavexUser)
        {
            var ps = new System.Collections.Generic.Dictionary<string, string>()
            {
                { "p0", serialNumber },
                { "p1", companyList },
                { "p2", sqlServerName },
                { "p3", winUser },
                { "p4", bellavexUser }
            }
            ;
            string response = SendRequest("CheckUsage", ps);
            return ParseIntResponse(response, "CheckUsageResult");
        }
        public int ActivateAddon(string serialNumber, string productCode, string vendorCode, string vendorPass, string versionNumber, string macId)
        {            
            string authCode = GenerateAuthCode(serialNumber);
            var ps = new System.Collections.Generic.Dictionary<string, string>()
            {
                { "p0", serialNumber },
                { "p1", productCode },
                { "p2", vendorCode },
                { "p3", vendorPass },
                { "p4", versionNumber },
                { "p5", macId },
                { "code", authCode }
            }
            ;
            string response = SendRequest("ActivateAddon", ps);
            return ParseIntResponse(response, "ActivateAddonResult");
        }
        /// <summary>
        /// Unlike ParseIntResponse, a missing LicenceAddonsResult element yields 0 instead of an
        /// exception. A missing LicenceAddonsResponse yields an empty string. Only malformed XML or
        /// non-integer result text reach the catch.
        /// </summary>
        public LicenceAddonsResult LicenceAddons(string serialNumber)
        {
            string authCode = GenerateAuthCode(serialNumber);
            var ps = new System.Collections.Generic.Dictionary<string, string>()
            {
                { "p0", serialNumber },
                { "code", authCode }
            }
            ;
            string response = SendRequest("LicenceAddons", ps);
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(response);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
                nsmgr.AddNamespace("bellavex", "http://tempuri.org/");
                XmlNode node = doc.SelectSingleNode("//bellavex:LicenceAddonsResult", nsmgr);
                int result = node != null ? int.Parse(node.InnerText) : 0;
                // LicenceAddonsResponse is the response wrapper, which contains
                // LicenceAddonsResult, so its InnerText is the concatenated text of all its
                // descendants, including the result digits.
                node = doc.SelectSingleNode("//bellavex:LicenceAddonsResponse", nsmgr);
                string resp = node != null ? node.InnerText : "";
                return new LicenceAddonsResult() { Result = result, Response = resp };
            }
            catch (Exception ex)
            {
                throw new Exception("Web servis yanıtı işlenirken hata->" + ex.Message, ex);
            }            
        }
        /// <summary>
        /// Requests a stock record keyed by barcode, which is also what the auth code is hashed
        /// from. Each field of the reply is copied into a new StockInfo only when its element
        /// exists, so absent elements leave that property unset. Only the result code is parsed as
        /// a number; all other values stay as raw text.
        /// </summary>
        public StockInfo GetStock(string barcode)
        {
            string authCode = GenerateAuthCode(barcode);
            var ps = new System.Collections.Generic.Dictionary<string, string>()
            {
                { "p0", barcode },
                { "code", authCode }
            }
            ;
            string response = SendRequest("GetStock", ps);
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(response);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
                nsmgr.AddNamespace("bellavex", "http://tempuri.org/");
                XmlNode node = doc.SelectSingleNode("//bellavex:GetStockResult", nsmgr);
                StockInfo ret = new StockInfo();
                bool any = node!=null;
                if (any) ret.Result = int.Parse(node.InnerText);
                node = doc.SelectSingleNode("//bellavex:STOK_ADI", nsmgr);
                bool nodeNotNull = node!=null;
                if(nodeNotNull)ret.Name = node.InnerText;//STOK ADI
                node = doc.SelectSingleNode("//bellavex:ST_OLCUBR", nsmgr);
                any = node!=null;
                if(any)ret.Unit = node.InnerText;//BİRİM
                node = doc.SelectSingleNode("//bellavex:ST_BORANI", nsmgr);
                bool y = node!=null;
                if (y)ret.BuyRatio = node.InnerText;
                node = doc.SelectSingleNode("//bellavex:ST_SORANI", nsmgr);
                bool tests = node!=null;
                if (tests)ret.SellRatio = node.InnerText;
                node = doc.SelectSingleNode("//bellavex:STOK_GRUP", nsmgr);
                bool r = node!=null;
                if (r)ret.GroupCode = node.InnerText;//STOK GRUP KODU            
                node = doc.SelectSingleNode("//bellavex:STOK_OZEL", nsmgr);
                bool s = node!=null;
                if (s)ret.SpecCode = node.InnerText;//STOK ÖZELLİK KODU
                node = doc.SelectSingleNode("//bellavex:ST_ALFIY", nsmgr);
                bool o = node!=null;
                if (o)ret.BuyPrice = node.InnerText;//ALIŞ FİYATI
                node = doc.SelectSingleNode("//bellavex:ST_SATFIY", nsmgr);
                bool p = node!=null;
                if (p)ret.SellPrice = node.InnerText;//SATIŞ FİYATI
                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception("Web servis yanıtı işlenirken hata->" + ex.Message, ex);
            }            
        }
        /// <summary>
        /// Sends the nine stock fields in p0 to p8 with an auth code derived from the barcode, and
        /// returns the AddStockResult integer.
        /// </summary>
        public int AddStock(string barcode, string name, string unit, string buyRatio, string sellRatio, string groupCode, string specCode, string buyPrice, string sellPrice)
        {
            string authCode = GenerateAuthCode(barcode);
            var ps = new System.Collections.Generic.Dictionary<string, string>()
            {
                { "p0", barcode },
                { "p1", name },
                { "p2", unit },
                { "p3", buyRatio },
                { "p4", sellRatio },
                { "p5", groupCode },
                { "p6", specCode },
                { "p7", buyPrice },
                { "p8", sellPrice },
                { "code", authCode }
            }
            ;
            string response = SendRequest("AddStock", ps);
            return ParseIntResponse(response, "AddStockResult");
        }
    }
}
