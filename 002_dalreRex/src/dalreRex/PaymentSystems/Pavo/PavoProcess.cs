using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace dalreRex.PaymentSystems.Pavo
{
   /// <summary>
   /// Thin client for the local terminal server. Every method posts one JSON body to one endpoint
   /// and parses the reply into that endpoint's response type. They share the same flow: the
   /// timeout comes from the field, any non-success status throws, and a 2xx status other than 200
   /// yields null.
   /// </summary>
   public class PavoProcess
   {     
      /// <summary>
      /// Request timeout in seconds, read at the start of every call. Zero or a negative value is
      /// rejected by HttpClient.Timeout, and that error is rethrown as a plain Exception.
      /// </summary>
      public int timeout;
      public PavoProcess()
      {
          // The default gives the customer up to a minute at the terminal before the sale request
          // is cancelled.
          timeout = 60;         
          
      }
      /// <summary>
      /// This is static, so changing it redirects every instance at once. Each endpoint path is
      /// appended as-is, so both this value and the paths decide the final URL.
      /// </summary>
      public static string baseUrl = "http://127.0.0.1:8797/pos/";

      // ödeme fonksiyonu
      public async Task<PavoSendInvoiceResponse.InvoiceResponse> CompleteSale(PavoSendInvoiceModel.Invoice pavoSendInvoiceModel)
      {
         try
         {
            // A new client is built on every call, so the timeout set below applies to this
            // request only. Changing the timeout field after construction takes effect on the next
            // call.
            HttpClient httpClient = new HttpClient();
            {

               // A request that runs past this many seconds is cancelled, and the cancellation
               // reaches the caller through the catch below as a plain Exception.
               httpClient.Timeout = TimeSpan.FromSeconds(timeout);
               // HTTP isteği oluşturuyoruz
               HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, baseUrl + "/v1/payment/sale");
               // JSON verisini hazırlıyoruz
               string jsonData = JsonConvert.SerializeObject(pavoSendInvoiceModel);
               // StringContent nesnesini oluşturuyoruz
               StringContent content = new StringContent(jsonData, null, "application/json");

               // The body is serialized with default JsonConvert settings, so null members are
               // written out as null rather than left out.
               request.Content = content;

               // HTTP POST isteğini gönderiyoruz
               HttpResponseMessage response = await httpClient.SendAsync(request);

               // Yanıtı okuyup işliyoruz
               response.EnsureSuccessStatusCode();
               // İstek başarılı mı kontrol ediyoruz
               if (response.StatusCode == System.Net.HttpStatusCode.OK)
               {
                  // Asenkron olarak JSON içeriği okuyoruz
                  Task<string> jsonR = response.Content.ReadAsStringAsync();
                  string r = null;
               // JSON yanıtını parçaları okuyup işliyoruz
               r = await jsonR;
                  // Reached only for status 200, because EnsureSuccessStatusCode above has already
                  // thrown for any non-2xx. An empty body deserializes to null, and a body that
                  // does not match the shape throws and is rethrown as a plain Exception.
                  PavoSendInvoiceResponse.InvoiceResponse PavoSendInvoiceResponse = JsonConvert.DeserializeObject<PavoSendInvoiceResponse.InvoiceResponse>(r);
                  return PavoSendInvoiceResponse;
               }
               else
               {
                  // Reached only for a 2xx status other than 200, such as 201 or 204. Callers must
                  // treat null as "no usable answer", not as a failure with details.
                  return null;
               }
            }

         }
         catch (Exception ex)
         {

            // Only the message survives here. Callers always get a base Exception, so they cannot
            // tell a timeout, an HTTP error status or a JSON parse failure apart by type, and the
            // original stack trace is dropped.
            throw new Exception(ex.Message);
         }
      }

      
      // iade
      public async Task<PavoPartialReturnResponse.PartialReturnResponse> PartialReturn(PavoPartialReturnModel.PartialReturn pavoSendPartialReturn)
      {
         try
         {
            // Uses the same per-call client and timeout rules as CompleteSale.
            HttpClient httpClient = new HttpClient();
            {

               httpClient.Timeout = TimeSpan.FromSeconds(timeout);
               // HTTP isteği oluşturuyoruz
               HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, baseUrl + "/v1/payment/partialReturn");
               // JSON verisini hazırlıyoruz
               string jsonData = JsonConvert.SerializeObject(pavoSendPartialReturn);
               // StringContent nesnesini oluşturuyoruz
               StringContent content = new StringContent(jsonData, null, "application/json");

               request.Content = content;

               // HTTP POST isteğini gönderiyoruz
               HttpResponseMessage response = await httpClient.SendAsync(request);

               // Yanıtı okuyup işliyoruz
               response.EnsureSuccessStatusCode();

               // İstek başarılı mı kontrol ediyoruz
               if (response.StatusCode == System.Net.HttpStatusCode.OK)
               {
                  // Asenkron olarak JSON içeriği okuyoruz
                  Task<string> jsonR = response.Content.ReadAsStringAsync();
                  string r = null;
                  // JSON yanıtını parçaları okuyup işliyoruz
                  r = await jsonR;
                  // A partial return answers with its own response type. PavoGetPartialSaleResult
                  // reads its reply into this same type.
                  PavoPartialReturnResponse.PartialReturnResponse pavoPartialReturnResponse = JsonConvert.DeserializeObject<PavoPartialReturnResponse.PartialReturnResponse>(r);
                  return pavoPartialReturnResponse;
               }
               else
               {
                  return null;
               }
            }

         }
         catch (Exception ex)
         {

            throw new Exception(ex.Message);
         }
      }

      //Cihaz Eşleştirme
      public async Task<PavoPairResponse.PairResponse> Pairing(PavoPairModel.Pair pavoPairModel)
      {
         try
         {
            // Pairing goes to the paymentMediator handshake endpoint rather than the payment
            // endpoints. It follows the same flow and null rule as the other calls.
            HttpClient httpClient = new HttpClient();
            {

               httpClient.Timeout = TimeSpan.FromSeconds(timeout);
               // HTTP isteği oluşturuyoruz
               HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, baseUrl + "/v1/paymentMediator/handshake");
               // JSON verisini hazırlıyoruz
               string jsonData = JsonConvert.SerializeObject(pavoPairModel);
               // StringContent nesnesini oluşturuyoruz
               StringContent content = new StringContent(jsonData, null, "application/json");

               request.Content = content;


               // HTTP POST isteğini gönderiyoruz
               HttpResponseMessage response = await httpClient.SendAsync(request);

               // Yanıtı okuyup işliyoruz
               response.EnsureSuccessStatusCode();

               // İstek başarılı mı kontrol ediyoruz
               if (response.StatusCode == System.Net.HttpStatusCode.OK)
               {
                  // Asenkron olarak JSON içeriği okuyoruz
                  Task<string> jsonR = response.Content.ReadAsStringAsync();
               string r = null;
               // JSON yanıtını parçaları okuyup işliyoruz
               r = await jsonR;

                  // As in the other calls, only a 200 reply reaches this point.
                  PavoPairResponse.PairResponse pairResponse = JsonConvert.DeserializeObject<PavoPairResponse.PairResponse>(r);

                  return pairResponse;
               }
               else
               {
                  return null;
               }
            }


         }
         catch (Exception ex)
         {

            throw new Exception(ex.Message);
         }
      }
      // Pavo cihazının e gönderilen invoice detailları cihaz onay istediği için bu fonksiyon ile true false geliyo true işlem görüldü false gitmedi dalrerex ye bildiriyoruz
      public async Task<PavoReportResponse.ReportRespons> TransactionPrint(PavoReportModel.Report pavoReportModel)
      {
         try
         {
            HttpClient httpClient = new HttpClient();
            {

               httpClient.Timeout = TimeSpan.FromSeconds(timeout);
               // HTTP isteği oluşturuyoruz
               HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, baseUrl + "/v1/payment/report");
               // JSON verisini hazırlıyoruz
               string jsonData = JsonConvert.SerializeObject(pavoReportModel);
               // StringContent nesnesini oluşturuyoruz
               StringContent content = new StringContent(jsonData, null, "application/json");

               request.Content = content;


               // HTTP POST isteğini gönderiyoruz
               HttpResponseMessage response = await httpClient.SendAsync(request);

               // Yanıtı okuyup işliyoruz
               response.EnsureSuccessStatusCode();
               // İstek başarılı mı kontrol ediyoruz
               if (response.StatusCode == System.Net.HttpStatusCode.OK)
               {
                  // Asenkron olarak JSON içeriği okuyoruz
                  Task<string> jsonR = response.Content.ReadAsStringAsync();
                  string r = null;
                  // JSON yanıtını parçaları okuyup işliyoruz
                  r = await jsonR;
                  // A null result here can mean an empty body as well as a non-200 2xx status.
                  PavoReportResponse.ReportRespons pavoReportResponse = JsonConvert.DeserializeObject<PavoReportResponse.ReportRespons>(r);
                  return pavoReportResponse;
               }
               else
               {
                  return null;
               }
            }
         }
         catch (Exception ex)
         {

            throw new Exception(ex.Message);
         }
      }

      // paymentMediator login
      public async Task<PavoLoginLogoutResponse.LoginLogout> PavoLogin(PavoLoginModel.Login pavoLoginModel)
      {
         try
         {
            // Login, like logout, is parsed into the shared LoginLogout response type.
            HttpClient httpClient = new HttpClient();
            {

               httpClient.Timeout = TimeSpan.FromSeconds(timeout);
               // HTTP isteği oluşturuyoruz
               HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, baseUrl + "/v1/paymentMediator/login");
               // JSON verisini hazırlıyoruz
               string jsonData = JsonConvert.SerializeObject(pavoLoginModel);
               // StringContent nesnesini oluşturuyoruz
               StringContent content = new StringContent(jsonData, null, "application/json");

               request.Content = content;


               // HTTP POST isteğini gönderiyoruz
               HttpResponseMessage response = await httpClient.SendAsync(request);

               // Yanıtı okuyup işliyoruz
               response.EnsureSuccessStatusCode();
               // İstek başarılı mı kontrol ediyoruz
               if (response.StatusCode == System.Net.HttpStatusCode.OK)
               {
                  // Asenkron olarak JSON içeriği okuyoruz
                  Task<string> jsonR = response.Content.ReadAsStringAsync();
                  string r = null;
                  // JSON yanıtını parçaları okuyup işliyoruz
                  r = await jsonR;
                  PavoLoginLogoutResponse.LoginLogout pavoLoginLogoutResponse = JsonConvert.DeserializeObject<PavoLoginLogoutResponse.LoginLogout>(r);
                  return pavoLoginLogoutResponse;
               }
               else
               {
                  return null;
               }
            }
         }
         catch (Exception ex)
         {

            throw new Exception(ex.Message);
         }
      }

      /// <summary>
      /// Queries the outcome of a sale through sale/getResult, but reads the reply with the partial
      /// return response shape. Fields that are not in that shape are ignored on deserialization.
      /// </summary>
      public async Task<PavoPartialReturnResponse.PartialReturnResponse> PavoGetPartialSaleResult(PavoGetSaleResultModel.SaleResult pavoLogoutModel)
      {
         try
         {
            HttpClient httpClient = new HttpClient();
            {

               httpClient.Timeout = TimeSpan.FromSeconds(timeout);
               // HTTP isteği oluşturuyoruz
               HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, baseUrl + "/v1/payment/sale/getResult");
               // JSON verisini hazırlıyoruz
               string jsonData = JsonConvert.SerializeObject(pavoLogoutModel);
               // StringContent nesnesini oluşturuyoruz
               StringContent content = new StringContent(jsonData, null, "application/json");

               request.Content = content;


               // HTTP POST isteğini gönderiyoruz
               HttpResponseMessage response = await httpClient.SendAsync(request);

               // Yanıtı okuyup işliyoruz
               response.EnsureSuccessStatusCode();
               // İstek başarılı mı kontrol ediyoruz
               if (response.StatusCode == System.Net.HttpStatusCode.OK)
               {
                  // Asenkron olarak JSON içeriği okuyoruz
                  Task<string> jsonR = response.Content.ReadAsStringAsync();
                  string r = null;
                  // JSON yanıtını parçaları okuyup işliyoruz
                  r = await jsonR;
                  // This must stay in step with the shape that PartialReturn uses, because both
                  // methods deserialize into the same type.
                  PavoPartialReturnResponse.PartialReturnResponse pavoPartialReturnResponse = JsonConvert.DeserializeObject<PavoPartialReturnResponse.PartialReturnResponse>(r);
                  return pavoPartialReturnResponse;
               }
               else
               {
                  return null;
               }
            }
         }
         catch (Exception ex)
         {

            throw new Exception(ex.Message);
         }
      }


      // cihaz tipine gore firmaları listeliyoruz
      public async Task<PavoGetPaymentMediatorsResponse.Root> PavoGetPavoGetPaymentMediators(PavoGetSaleResultModel.TransactionHandle transactionHandle)
      {
         try
         {
            HttpClient httpClient = new HttpClient();
            {

               httpClient.Timeout = TimeSpan.FromSeconds(timeout);
               // HTTP isteği oluşturuyoruz
               HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, baseUrl + "/v1/paymentMediator/getPaymentMediators");
               // JSON verisini hazırlıyoruz
               string jsonData = JsonConvert.SerializeObject(transactionHandle);
               // StringContent nesnesini oluşturuyoruz
               StringContent content = new StringContent(jsonData, null, "application/json");

               request.Content = content;


               // HTTP POST isteğini gönderiyoruz
               HttpResponseMessage response = await httpClient.SendAsync(request);

               // Yanıtı okuyup işliyoruz
               response.EnsureSuccessStatusCode();
               // İstek başarılı mı kontrol ediyoruz
               if (response.StatusCode == System.Net.HttpStatusCode.OK)
               {
                  // Asenkron olarak JSON içeriği okuyoruz
                  Task<string> jsonR = response.Content.ReadAsStringAsync();
                  string r = null;
                  // JSON yanıtını parçaları okuyup işliyoruz
                  r = await jsonR;
                  // A list the server sends empty still parses to a Root, so callers must check
                  // the contents as well as null.
                  PavoGetPaymentMediatorsResponse.Root PavoGetPaymentMediators = JsonConvert.DeserializeObject<PavoGetPaymentMediatorsResponse.Root>(r);
                  return PavoGetPaymentMediators;
               }
               else
               {
                  return null;
               }
            }
         }
         catch (Exception ex)
         {

            throw new Exception(ex.Message);
         }
      }

      // paymentMediator logout
      public async Task<PavoLoginLogoutResponse.LoginLogout> PavoLogout(PavoLogoutModel.Logout pavoLogoutModel)
      {
         try
         {
            // Logout uses the same per-call client as the other methods. A timeout here surfaces
            // as a plain Exception, just like a failed sale.
            HttpClient httpClient = new HttpClient();
            {

               httpClient.Timeout = TimeSpan.FromSeconds(timeout);
               // HTTP isteği oluşturuyoruz
               HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, baseUrl + "/v1/paymentMediator/logout");
               // JSON verisini hazırlıyoruz
               string jsonData = JsonConvert.SerializeObject(pavoLogoutModel);
               // StringContent nesnesini oluşturuyoruz
               StringContent content = new StringContent(jsonData, null, "application/json");

               request.Content = content;


               // HTTP POST isteğini gönderiyoruz
               HttpResponseMessage response = await httpClient.SendAsync(request);

               // Yanıtı okuyup işliyoruz
               response.EnsureSuccessStatusCode();
               // İstek başarılı mı kontrol ediyoruz
               if (response.StatusCode == System.Net.HttpStatusCode.OK)
               {
                  // Asenkron olarak JSON içeriği okuyoruz
                  Task<string> jsonR = response.Content.ReadAsStringAsync();
                  string r = null;
                  // JSON yanıtını parçaları okuyup işliyoruz
                  r = await jsonR;
                  // Parsed into the same type that login uses, so any change to LoginLogout
                  // affects both calls.
                  PavoLoginLogoutResponse.LoginLogout pavoLoginLogoutResponse = JsonConvert.DeserializeObject<PavoLoginLogoutResponse.LoginLogout>(r);
                  return pavoLoginLogoutResponse;
               }
               else
               {
                  return null;
               }
            }
         }
         catch (Exception ex)
         {

            // As in every method, the original exception type is lost at this point.
            throw new Exception(ex.Message);
         }
      }
   }
}
