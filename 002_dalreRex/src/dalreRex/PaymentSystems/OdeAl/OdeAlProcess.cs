using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;

namespace dalreRex.PaymentSystems.OdeAl
{
	public static class OdeAlProcess
	{
		/// <summary>
		/// Shared by all calls in the process. BasketTransfer and GetBasketStatus send whatever
		/// value is here, so GetToken must have succeeded first. Until then they send an empty
		/// string.
		/// </summary>
		internal static string BearerToken;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetToken(string VeMail, string Vpassrowd, string VcustomerIdentity)
		{
			try
			{
				basketModel.AccessToken accessToken = new basketModel.AccessToken();
				SetCustomerIdentity(accessToken, VcustomerIdentity);
				SetEMail(accessToken, VeMail);
				SetPassword(accessToken, Vpassrowd);
				// These three fields are fixed values from the resource table, not caller input.
				// Only identity, e-mail and password vary per call.
				SetMobilePhone(accessToken, GetString(329010));
				SetName(accessToken, GetString(116234));
				SetSurname(accessToken, GetString(329034));
				HttpClient httpClient = new HttpClient();
				HttpRequestMessage request = new HttpRequestMessage((HttpMethod)GetPostMethod(), GetString(329050));
				AddHeader(GetRequestHeaders(request), GetString(329154), GetString(329170));
				// With a null encoding, StringContent uses UTF-8. The literal supplies the media
				// type.
				StringContent content = new StringContent((string)SerializeToJson(accessToken), (Encoding)null, GetString(329194));
				SetRequestContent(request, content);
				// A new HttpClient is created per call, and the async send is blocked on
				// synchronously. The calling thread waits for the full round trip.
				HttpResponseMessage response = httpClient.SendAsync(request).GetAwaiter().GetResult();
				EnsureSuccessStatus(response);
				string responseBody = ((HttpContent)GetResponseContent(response)).ReadAsStringAsync().GetAwaiter().GetResult();
				// If the body does not match the expected shape, the access token read below may
				// be null. The stored header value is then only the prefix.
				basketModel.AccessTokenResponseBody.Root root = JsonConvert.DeserializeObject<basketModel.AccessTokenResponseBody.Root>(responseBody);
				// The stored value is a fixed prefix plus the token, but the method returns the
				// token alone. Callers that hold the return value do not get the header form.
				BearerToken = (string)ConcatStrings(GetString(329230), GetAccessToken(root));
				return (string)GetAccessToken(root);
			}
			catch (Exception innerException)
			{
				// Login failures of any kind, whether network, HTTP status or JSON, share this
				// fixed message. Inspect the inner exception for the cause.
				throw new Exception(GetString(329248), innerException);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static basketModel.Basket BasketTransfer(basketModel.Basket basket)
		{
			// This starts empty so the catch always has a message. Failures before any response
			// body is read surface as an exception with an empty message.
			string text = "";
			try
			{
				HttpClient httpClient = new HttpClient();
				HttpRequestMessage request = new HttpRequestMessage((HttpMethod)GetPostMethod(), GetString(329282));
				AddHeader(GetRequestHeaders(request), GetString(137920), BearerToken);
				StringContent content = new StringContent((string)SerializeToJson(basket), (Encoding)null, GetString(329194));
				SetRequestContent(request, content);
				HttpResponseMessage response = httpClient.SendAsync(request).GetAwaiter().GetResult();
				bool isOk = GetStatusCode(response) == HttpStatusCode.OK;
				if (!isOk)
				{
					// Any status other than 200, including other 2xx codes, is treated as failure.
					// The server's body becomes the exception text, and the catch below re-wraps
					// it with that same text.
					text = ((HttpContent)GetResponseContent(response)).ReadAsStringAsync().GetAwaiter().GetResult();
					throw new Exception(text);
				}
				EnsureSuccessStatus(response);
				// This body is not parsed. It is kept only so that a failure in the following
				// status lookup carries the transfer response as its message.
				text = ((HttpContent)GetResponseContent(response)).ReadAsStringAsync().GetAwaiter().GetResult();
				// The basket returned comes from a second status request for the same reference
				// code, not from the transfer response. A failure in that call is rewrapped again
				// below with the transfer's response text as the message.
				return (basketModel.Basket)CallGetBasketStatus(GetReferenceCode(basket));
			}
			catch (Exception innerException)
			{
				throw new Exception(text, innerException);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static basketModel.Basket GetBasketStatus(string VreferenceCode)
		{
			try
			{
				basketModel.StatusReferenceCode statusReferenceCode = new basketModel.StatusReferenceCode();
				SetReferenceCode(statusReferenceCode, VreferenceCode);
				HttpClient httpClient = new HttpClient();
				HttpRequestMessage request = new HttpRequestMessage((HttpMethod)GetPostMethod(), GetString(329398));
				// Unlike the transfer request, this one sends the same extra header as the login
				// request in addition to the bearer header.
				AddHeader(GetRequestHeaders(request), GetString(329154), GetString(329170));
				AddHeader(GetRequestHeaders(request), GetString(137920), BearerToken);
				StringContent content = new StringContent((string)SerializeToJson(statusReferenceCode), (Encoding)null, GetString(329194));
				SetRequestContent(request, content);
				HttpResponseMessage response = httpClient.SendAsync(request).GetAwaiter().GetResult();
				bool isOk = GetStatusCode(response) == HttpStatusCode.OK;
				if (!isOk)
				{
					string errorText = ((HttpContent)GetResponseContent(response)).ReadAsStringAsync().GetAwaiter().GetResult();
					throw new Exception(errorText);
				}
				EnsureSuccessStatus(response);
				string responseBody = ((HttpContent)GetResponseContent(response)).ReadAsStringAsync().GetAwaiter().GetResult();
				return JsonConvert.DeserializeObject<basketModel.Basket>(responseBody);
			}
			catch (Exception innerException)
			{
				// Every failure, including server error text from a non-200 reply, is replaced by
				// one fixed message. The details remain only in the inner exception.
				throw new Exception(GetString(329516), innerException);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static OdeAlProcess()
		{
			// Runs once per application domain, before any member is used. InitializeLibrary must
			// run before BearerToken is assigned or any literal is resolved.
			InitializeLibrary();
			BearerToken = "";
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCustomerIdentity(object a, object b)
		{
			((basketModel.AccessToken)a).customerIdentity = (string)b;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetEMail(object a, object b)
		{
			((basketModel.AccessToken)a).eMail = (string)b;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPassword(object a, object b)
		{
			((basketModel.AccessToken)a).password = (string)b;
		}

		/// <summary>
		/// Returns text by numeric key from the embedded string table. Every URL, header name and
		/// message in this class comes through here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static string GetString(int a)
		{
			return Resources2.StringResources.GetString(a);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMobilePhone(object a, object b)
		{
			((basketModel.AccessToken)a).mobilePhone = (string)b;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetName(object a, object b)
		{
			((basketModel.AccessToken)a).name = (string)b;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSurname(object a, object b)
		{
			((basketModel.AccessToken)a).surname = (string)b;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPostMethod()
		{
			return HttpMethod.Post;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRequestHeaders(object a)
		{
			return ((HttpRequestMessage)a).Headers;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddHeader(object a, object b, object c)
		{
			((HttpHeaders)a).Add((string)b, (string)c);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object SerializeToJson(object a)
		{
			return JsonConvert.SerializeObject(a);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRequestContent(object a, object b)
		{
			((HttpRequestMessage)a).Content = (HttpContent)b;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object EnsureSuccessStatus(object a)
		{
			// Throws HttpRequestException for any non-2xx status. It returns the same response, so
			// the result can be ignored.
			return ((HttpResponseMessage)a).EnsureSuccessStatusCode();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetResponseContent(object a)
		{
			return ((HttpResponseMessage)a).Content;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAccessToken(object a)
		{
			return ((basketModel.AccessTokenResponseBody.Root)a).accessToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object a, object b)
		{
			return string.Concat((string)a, (string)b);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static HttpStatusCode GetStatusCode(object a)
		{
			return ((HttpResponseMessage)a).StatusCode;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetReferenceCode(object a)
		{
			return ((basketModel.Basket)a).referenceCode;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object CallGetBasketStatus(object a)
		{
			// A thin wrapper so that BasketTransfer can chain into the status lookup. It has the
			// same failure behaviour as GetBasketStatus.
			return GetBasketStatus((string)a);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetReferenceCode(object a, object b)
		{
			((basketModel.StatusReferenceCode)a).referenceCode = (string)b;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void InitializeLibrary()
		{
			Startup2.Bootstrapper.uj3vWEezK0GwS();
		}
	}
}
