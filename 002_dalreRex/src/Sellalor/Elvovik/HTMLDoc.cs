/*
 * Passes HTML document operations (creating components, session URLs, loading scripts, importing
 * HTML, getting safe URLs) through to the HTMLDoc member of an IVirtualUI COM object. The shorter
 * overloads fill in defaults and call the full versions, so each call reaches the COM object in
 * one place. After Dispose, or if null was passed in, the calls do nothing and GetSafeUrl returns
 * an empty string.
 */
namespace Sellalor.Elvovik {
    using System;
using System.Runtime.InteropServices;

    public class HTMLDoc : IHTMLDoc, IDisposable {
        private IVirtualUI virtualUI;

        public HTMLDoc(IVirtualUI virtualUI) {
            this.virtualUI = virtualUI;
        }

        /// <summary>
        /// Releases the COM reference and clears it; later calls become no-ops.
        /// </summary>
        public void Dispose() {
            if (virtualUI != null) {
                Marshal.ReleaseComObject(virtualUI);
            }
            virtualUI = null;
        }

        /// <summary>
        /// Passes the id, the HTML and the window handle on unchanged.
        /// </summary>
        public void CreateComponent(string Id, string Html, IntPtr ReplaceWnd) {
            if (virtualUI != null) {
                virtualUI.HTMLDoc.CreateComponent(Id, Html, ReplaceWnd);
            }
        }

        public void CreateSessionURL(string url, string filename) {
            if (virtualUI != null) {
                virtualUI.HTMLDoc.CreateSessionURL(url, filename);
            }
        }

        /// <summary>
        /// Calls the two-argument overload with an empty filename.
        /// </summary>
        public void LoadScript(string url) {
            LoadScript(url, "");
        }

        public void LoadScript(string url, string filename) {
            if (virtualUI != null) {
                virtualUI.HTMLDoc.LoadScript(url, filename);
            }
        }

        /// <summary>
        /// Calls the two-argument overload with an empty filename.
        /// </summary>
        public void ImportHTML(string url) {
            ImportHTML(url, "");
        }

        public void ImportHTML(string url, string filename) {
            if (virtualUI != null) {
                virtualUI.HTMLDoc.ImportHTML(url, filename);
            }
        }

        /// <summary>
        /// Uses 60 as the default for minutes: GetSafeUrl("a.pdf") becomes GetSafeUrl("a.pdf", 60).
        /// </summary>
        public string GetSafeUrl(string filename) {
            return GetSafeUrl(filename, 60);
        }

        public string GetSafeUrl(string filename, int minutes) {
            // Starts as an empty string, not null, so callers get "" when no COM object is held.
            string result = "";
            if (virtualUI != null) {
                result = virtualUI.HTMLDoc.GetSafeUrl(filename, minutes);
            }
            return result;
        }

    }
}
