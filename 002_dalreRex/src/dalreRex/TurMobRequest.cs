/*
 * Looks up a taxpayer by tax or identity number against two remote JSON services and maps the
 * replies onto the nested model classes. Both lookups send the bearer token held in the shared
 * static LastToken. On a 401 (and, for GetGibUser, also a 403) they call GetToken to replace that
 * token, then resend once through SendAgain. GetTurMob turns any failure into an exception with a
 * prefixed message. GetGibUser hides failures by returning an empty model.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace dalreRex
{
    public static class TurMobRequest
    {
        /// <summary>
        /// Shared by every call in the process and replaced wholesale by GetToken. Until the first
        /// successful GetToken its access_token is null, so the first lookups send just "Bearer "
        /// and depend on the 401 path to obtain a token.
        /// </summary>
        public static Token LastToken = new Token();
        /// <summary>
        /// Returns null on a 403, or when a 401 is followed by a failed token fetch. Otherwise it
        /// returns the deserialized body of a 2xx reply and throws on every other outcome.
        /// </summary>
        public static async Task<TurMobModel.TurMobUser> GetTurMob(string vknTckn)
        {
            try
            {
                // A new HttpClient is created and disposed on every call, so no connection or
                // default header is kept between lookups.
                using (HttpClient _client = new HttpClient())
                using (var request = new HttpRequestMessage(HttpMethod.Get, "https://turmobversiyon1.gib.gov.tr/api/dinamik/sorgulama/mukellef/id/" + vknTckn))
                {
                    request.Headers.Add("X-Auth-Token", "turmob");
                    request.Headers.Add("Authorization", "Bearer " + LastToken.access_token);
                    request.Headers.Add("X-Client-Id", "CLIENT_ID_PLACEHOLDER");

                    var response = await _client.SendAsync(request);

                    if (response != null)
                        if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized || response.StatusCode == System.Net.HttpStatusCode.Forbidden)
                        {
                            // A 403 is treated as final here: the token is not renewed and the
                            // caller gets null rather than an exception.
                            if (response.StatusCode == System.Net.HttpStatusCode.Forbidden)
                                return null;
                            if (!await GetToken())
                                return null;
                            // After a fresh token the request is sent once more; a second 401
                            // fails the status check below.
                            response = await SendAgain(_client, request.RequestUri);
                        }
                    // Throws for any non-2xx status, including a second 401 after the retry; the
                    // catch below rewraps it.
                    response.EnsureSuccessStatusCode();

                    var responseString = await response.Content.ReadAsStringAsync();
                    return JsonConvert.DeserializeObject<TurMobModel.TurMobUser>(responseString);
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept, so the original exception type and stack trace are
                // lost to callers.
                throw new Exception("Turmob Hatası: " + ex.Message);
            }
        }

        /// <summary>
        /// Never throws from its own work: blank input, HTTP errors and bad JSON all give a GibUser
        /// whose status and data are null. Callers must null-check status before reading success.
        /// </summary>
        public static async Task<GibUserModel.GibUser> GetGibUser(string vknTckn)
        {
            try
            {
                // Skips the network entirely for null or empty input.
                if (string.IsNullOrEmpty(vknTckn))
                    return new GibUserModel.GibUser();

                using (HttpClient _client = new HttpClient())
                using (var request = new HttpRequestMessage(HttpMethod.Get, "https://earsivportal.efatura.gov.tr/earsiv-services/vknGecerlilikKontrolu?vknTckn=" + vknTckn))
                {
                    request.Headers.Add("X-Auth-Token", "turmob");
                    request.Headers.Add("Authorization", "Bearer " + LastToken.access_token);
                    request.Headers.Add("X-Client-Id", "CLIENT_ID_PLACEHOLDER");

                    var response = await _client.SendAsync(request);

                    if (response != null)
                        if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized || response.StatusCode == System.Net.HttpStatusCode.Forbidden)
                        {
                            await GetToken();
                            // Unlike GetTurMob, a 403 also renews the token here, and the retry
                            // happens even when GetToken reports failure; it is sent once, and a
                            // second 401 or 403 fails the status check below.
                            response = await SendAgain(_client, request.RequestUri);
                        }
                    response.EnsureSuccessStatusCode();
                    var responseString = await response.Content.ReadAsStringAsync();

                    return JsonConvert.DeserializeObject<GibUserModel.GibUser>(responseString);
                }
            }
            catch (Exception ex)
            {
                // Swallows the exception, so a failed lookup looks the same as the blank-input
                // result above.
                return new GibUserModel.GibUser();
            }

        }
        // Sends the lookup once more with a new request carrying the current token.
        private static async Task<HttpResponseMessage> SendAgain(HttpClient client, Uri uri)
        {
            using (var retry = new HttpRequestMessage(HttpMethod.Get, uri))
            {
                retry.Headers.Add("X-Auth-Token", "turmob");
                retry.Headers.Add("Authorization", "Bearer " + LastToken.access_token);
                retry.Headers.Add("X-Client-Id", "CLIENT_ID_PLACEHOLDER");
                return await client.SendAsync(retry);
            }
        }
        /// <summary>
        /// Returns true only for a 200 reply whose body deserializes. A non-success status or any
        /// exception resets LastToken to an empty Token and returns false. A 2xx other than 200
        /// returns false but leaves the old token in place.
        /// </summary>
        public static async Task<bool> GetToken()
        {
            try
            {
                using (HttpClient _client = new HttpClient())
                using (var request = new HttpRequestMessage(HttpMethod.Get, "https://turmob.turkiye.gov.tr/api/v1.0.0/Token/GetApiKey"))
                {
                    // The JSON body is attached to a GET request, with its content type set
                    // explicitly on the content headers.
                    request.Content = new StringContent("{\"basvuruAdi\" : \"turmob\"}");
                    request.Content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json");

                    var response = await _client.SendAsync(request);

                    response.EnsureSuccessStatusCode();
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var responseString = await response.Content.ReadAsStringAsync();

                        // Replaces the shared token object rather than mutating it, so a
                        // concurrent lookup reads either the old token or the new one.
                        LastToken = JsonConvert.DeserializeObject<Token>(responseString);

                        return true;
                    }

                    return false;
                }
            }
            catch (Exception ex)
            {
                // Clearing the token means the next lookup starts without credentials and goes
                // through the 401 renewal path again.
                LastToken = new Token();
                return false;
            }

        }
        /// <summary>
        /// Property names match the JSON keys of the token reply. expires_in is stored, but the
        /// shown code renews only in response to 401 or 403, never by expiry time.
        /// </summary>
        public class Token
        {
            public string access_token { get; set; }
            public string token_type { get; set; }
            public int expires_in { get; set; }
        }
        /// <summary>
        /// Mirrors the reply of the validity check: a status block plus the account data with its
        /// aliases.
        /// </summary>
        public class GibUserModel
        {
            public class GibUser
            {

                public Status status { get; set; }
                public Data data { get; set; }
            }

            public class Status
            {
                public bool success { get; set; }
                public object message { get; set; }
                public object code { get; set; }
            }
            public class Data
            {
                public string identifier { get; set; }
                public string name { get; set; }
                /// <summary>
                /// Being a non-nullable DateTime, a missing value deserializes to DateTime.MinValue
                /// rather than null.
                /// </summary>
                public DateTime firstCreationTime { get; set; }
                public string accountType { get; set; }

                public List<Alias> aliases { get; set; }

                public bool isDisabled { get; set; }
            }
            public class Alias
            {
                public string documentType { get; set; }
                public string alias { get; set; }
                public int aliasType { get; set; }
                public int aliasTypeInt { get; set; }
                public DateTime createdOn { get; set; }
                /// <summary>
                /// Kept as object, so whatever JSON value arrives, null included, is stored without
                /// a type check.
                /// </summary>
                public object deletedOn { get; set; }


            }

        }
        /// <summary>
        /// Mirrors the taxpayer lookup reply. Its Status shape matches GibUserModel.Status, but it
        /// is a separate type.
        /// </summary>
        public class TurMobModel
        {
            public class TurMobUser
            {

                public Status status { get; set; }
                public Data data { get; set; }
            }

            public class Status

            {
                public bool success { get; set; }
                public object message { get; set; }
                public object code { get; set; }
            }


            /// <summary>
            /// Dates and the active flag are kept as strings, so callers must parse them
            /// themselves. Addresses are left as untyped objects.
            /// </summary>
            public class Data
            {
                public string taxId { get; set; }
                public string tckn { get; set; }
                public string name { get; set; }
                public string surname { get; set; }
                public string title { get; set; }
                public string fathersName { get; set; }
                public string taxOfficeName { get; set; }
                public string taxOfficeCode { get; set; }
                public string companyType { get; set; }
                public string isActive { get; set; }
                public List<NaceDefinition> naceDefinition { get; set; }
                public List<object> taxPayerAddress { get; set; }
                public string startDateOfWork { get; set; }
                public string leaveDateOfWork { get; set; }
                public string identityTitle { get; set; }
            }

            public class NaceDefinition
            {
                public string activityName { get; set; }
                public string activityCode { get; set; }
                public string activityItemNo { get; set; }
            }
        }
    }
}
