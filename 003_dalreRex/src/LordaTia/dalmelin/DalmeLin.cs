/*
 * Wraps three SOAP RPC operations of a remote licensing service in a client proxy that can call
 * each of them either blocking or asynchronously. For every operation, the plain method calls
 * Invoke. The Begin and End pair splits that same call across an IAsyncResult, which must be
 * handed from the Begin method to its matching End method to collect the reply. All calls go to
 * whatever Url holds when they are made, and each reads its single result from the first slot of
 * the returned array as a string.
 */
namespace LordaTia.dalmelin {
    using System;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DalmeLinBinding", Namespace="http://api.vendor.example/v2")]
    public class DalmeLin : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public DalmeLin() {
            // Default endpoint; every Invoke and BeginInvoke below posts to the Url current at
            // call time, so reassigning it redirects all three operations.
            this.Url = "https://api.bellavex.net";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.vendor.example/v2/#activateLicence", RequestNamespace="http://api.vendor.example/v2", ResponseNamespace="http://api.vendor.example/v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("result", DataType="integer")]
        public string activateLicence(string act_type, string serial_nm, string version_nm, string mac_id, string auth_code) {
            // RPC encoding binds arguments to the operation's parts by position, so this order
            // must match the service; a SOAP fault from the server is thrown here as a
            // SoapException instead of being returned.
            object[] results = this.Invoke("activateLicence", new object[] {
                        act_type,
                        serial_nm,
                        version_nm,
                        mac_id,
                        auth_code});
            // Invoke places the return value at index 0, followed by any out parameters, of which
            // this operation has none.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginactivateLicence(string act_type, string serial_nm, string version_nm, string mac_id, string auth_code, System.AsyncCallback callback, object asyncState) {
            // Sends the same request without blocking; callback runs when the reply arrives, and
            // asyncState comes back through the IAsyncResult's AsyncState.
            return this.BeginInvoke("activateLicence", new object[] {
                        act_type,
                        serial_nm,
                        version_nm,
                        mac_id,
                        auth_code}, callback, asyncState);
        }
        
        public string EndactivateLicence(System.IAsyncResult asyncResult) {
            // Blocks until the request started by the matching Begin call completes, then rethrows
            // any transport or SOAP error that request met.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.vendor.example/v2/#checkUsage", RequestNamespace="http://api.vendor.example/v2/", ResponseNamespace="http://api.vendor.example/v2/")]
        [return: System.Xml.Serialization.SoapElementAttribute("result", DataType="integer")]
        public string checkUsage(string serial_nm, string company_list, string sql_servername, string win_user, string bellavex_user) {
            // Same positional packing as activateLicence; no argument is checked here, so empty
            // strings reach the server unchanged.
            object[] results = this.Invoke("checkUsage", new object[] {
                        serial_nm,
                        company_list,
                        sql_servername,
                        win_user,
                        bellavex_user});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegincheckUsage(string serial_nm, string company_list, string sql_servername, string win_user, string bellavex_user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkUsage", new object[] {
                        serial_nm,
                        company_list,
                        sql_servername,
                        win_user,
                        bellavex_user}, callback, asyncState);
        }
        
        public string EndcheckUsage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.vendor.example/v2/#activateAddon", RequestNamespace="http://api.vendor.example/v2/", ResponseNamespace="http://api.vendor.example/v2")]
        [return: System.Xml.Serialization.SoapElementAttribute("result", DataType="integer")]
        public string activateAddon(string serial_nm, string product_code, string vendor_code, string vendor_pass, string version_nm, string mac_id, string auth_code) {
            // Seven positional parts; swapping two of these string arguments still compiles and is
            // caught, if at all, only by the server.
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
        
        public System.IAsyncResult BeginactivateAddon(string serial_nm, string product_code, string vendor_code, string vendor_pass, string version_nm, string mac_id, string auth_code, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of activateAddon; its IAsyncResult is meant for EndactivateAddon.
            return this.BeginInvoke("activateAddon", new object[] {
                        serial_nm,
                        product_code,
                        vendor_code,
                        vendor_pass,
                        version_nm,
                        mac_id,
                        auth_code}, callback, asyncState);
        }
        
        public string EndactivateAddon(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
