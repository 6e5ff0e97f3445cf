/*
 * Calls a remote SOAP service over HTTP for three licensing operations: activating a licence,
 * reporting usage, and activating an add-on. Each operation comes in three forms that share the
 * request machinery inherited from SoapHttpClientProtocol: a blocking method that calls Invoke, a
 * Begin method that starts the same request with BeginInvoke and returns an IAsyncResult, and an
 * End method that takes that IAsyncResult and unpacks the reply. The constructor sets the default
 * endpoint, and callers can reassign Url before making calls. Every reply is read from its first
 * result element and returned as a string.
 */
namespace LordaTia.dalmelin {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DalmeLinBinding", Namespace="http://api.bellavex.example/v2")]
    public class DalmeLin : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public DalmeLin() {
            // Sets the default endpoint. Assign Url after construction to send later requests
            // somewhere else.
            this.Url = "http://api.bellavex.example:80/soap/index";
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.bellavex.example/v2/#activateLicence", RequestNamespace="http://api.bellavex.example/v2", ResponseNamespace="http://api.bellavex.example/v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("result", DataType="integer")]
        public string activateLicence(string act_type, string serial_nm, string version_nm, string mac_id, string auth_code) {
            // Invoke matches this array to the method's parameters by position, so the order must
            // stay the same as in the signature. A SOAP fault comes back as a SoapException thrown
            // from this call.
            object[] results = this.Invoke("activateLicence", new object[] {
                        act_type,
                        serial_nm,
                        version_nm,
                        mac_id,
                        auth_code});
            // The first element of the reply holds the result value. If that element is null, the
            // cast returns null rather than throwing.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginactivateLicence(string act_type, string serial_nm, string version_nm, string mac_id, string auth_code, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The callback runs when the request
            // finishes, and the returned handle must be passed to EndactivateLicence to get the
            // result or any error.
            return this.BeginInvoke("activateLicence", new object[] {
                        act_type,
                        serial_nm,
                        version_nm,
                        mac_id,
                        auth_code}, callback, asyncState);
        }

        /// <remarks/>
        public string EndactivateLicence(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the request started by BeginactivateLicence to finish and
            // rethrows any failure that happened during it.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.bellavex.example/v2/#checkUsage", RequestNamespace="http://api.bellavex.example/v2/", ResponseNamespace="http://api.bellavex.example/v2/")]
        [return: System.Xml.Serialization.SoapElementAttribute("result", DataType="integer")]
        public string checkUsage(string serial_nm, string company_list, string sql_servername, string win_user, string bellavex_user) {
            // The positional rule from activateLicence applies here too: these five values must
            // stay in signature order.
            object[] results = this.Invoke("checkUsage", new object[] {
                        serial_nm,
                        company_list,
                        sql_servername,
                        win_user,
                        bellavex_user});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegincheckUsage(string serial_nm, string company_list, string sql_servername, string win_user, string bellavex_user, System.AsyncCallback callback, object asyncState) {
            // The array must list the values in the same order as checkUsage, because both build
            // the same request.
            return this.BeginInvoke("checkUsage", new object[] {
                        serial_nm,
                        company_list,
                        sql_servername,
                        win_user,
                        bellavex_user}, callback, asyncState);
        }

        /// <remarks/>
        public string EndcheckUsage(System.IAsyncResult asyncResult) {
            // Waits for the request from BegincheckUsage to finish and returns its first result
            // element, rethrowing any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.bellavex.example/v2/#activateAddon", RequestNamespace="http://api.bellavex.example/v2/", ResponseNamespace="http://api.bellavex.example/v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("result", DataType="integer")]
        public string activateAddon(string serial_nm, string product_code, string vendor_code, string vendor_pass, string version_nm, string mac_id, string auth_code) {
            // There are seven values, again in signature order. vendor_pass is sent in the SOAP
            // body alongside the others.
            object[] results = this.Invoke("activateAddon", new object[] {
                        serial_nm,
                        product_code,
                        vendor_code,
                        vendor_pass,
                        version_nm,
                        mac_id,
                        auth_code});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginactivateAddon(string serial_nm, string product_code, string vendor_code, string vendor_pass, string version_nm, string mac_id, string auth_code, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("activateAddon", new object[] {
                        serial_nm,
                        product_code,
                        vendor_code,
                        vendor_pass,
                        version_nm,
                        mac_id,
                        auth_code}, callback, asyncState);
        }

        /// <remarks/>
        public string EndactivateAddon(System.IAsyncResult asyncResult) {
            // Completes a request started by BeginactivateAddon; it blocks if that request is
            // still running.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
