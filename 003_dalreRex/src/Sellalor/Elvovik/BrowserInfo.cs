/*
 * Wraps an IVirtualUI COM object and forwards each browser property, cookie call and extra-data
 * lookup to its BrowserInfo member. While no object is held, because null was passed in or Dispose
 * has run, reads return fixed defaults (0, an empty string or PORTRAIT) and writes do nothing.
 * Dispose releases the COM reference once and clears it, so every later call takes the default
 * path.
 */
#pragma warning disable

namespace Sellalor.Elvovik
{
    using System;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using System.IO.Compression;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Runtime.InteropServices;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using PopCalc.Library;
    using Ionic.Zip;
    using System.Net;

    public class BrowserInfo : IBrowserInfo, IDisposable
    {
        #region interface implementation

        /// <summary>
        /// Stores the reference as given, with no null check; passing null gives an instance whose
        /// members all return defaults and ignore writes.
        /// </summary>
        public BrowserInfo(IVirtualUI virtualUI)
        {
            this.virtualUI = virtualUI;
        }

        /// <summary>
        /// Releases this wrapper's hold through Marshal.ReleaseComObject, which expects a
        /// runtime-callable wrapper, then clears the field so a repeated Dispose skips the release.
        /// </summary>
        public void Dispose()
        {
            if (this.virtualUI != null)
            {
                Marshal.ReleaseComObject(this.virtualUI);
                this.virtualUI = null;
            }
        }

        public int ViewWidth
        {
            get
            {
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.ViewWidth;
                else
                    return 0;
            }
            // Writes are forwarded only while the object is held; after Dispose the value is
            // silently dropped, so a following read returns 0 rather than what was just set.
            set
            {
                if (virtualUI != null)
                    virtualUI.BrowserInfo.ViewWidth = value;
            }
        }

        public int ViewHeight
        {
            get
            {
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.ViewHeight;
                else
                    return 0;
            }
            set
            {
                if (virtualUI != null)
                    virtualUI.BrowserInfo.ViewHeight = value;
            }
        }

        public int BrowserWidth
        {
            get
            {
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.BrowserWidth;
                else
                    return 0;
            }
        }

        public int BrowserHeight
        {
            get
            {
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.BrowserHeight;
                else
                    return 0;
            }
        }

        public int ScreenWidth
        {
            get
            {
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.ScreenWidth;
                else
                    return 0;
            }
        }

        public int ScreenHeight
        {
            get
            {
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.ScreenHeight;
                else
                    return 0;
            }
        }

        public string Username
        {
            get
            {
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.Username;
                else
                    return "";
            }
        }

        public string IPAddress
        {
            get
            {
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.IPAddress;
                else
                    return "";
            }
        }

        public string UserAgent
        {
            get
            {
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.UserAgent;
                else
                    return "";
            }
        }

        public string UniqueBrowserId
        {
            get
            {
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.UniqueBrowserId;
                else
                    return "";
            }
        }

        public string Location
        {
            get
            {
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.Location;
                else
                    return "";
            }
        }

        public string CustomData
        {
            get
            {
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.CustomData;
                else
                    return "";
            }
            // Like the view size setters, this one is skipped when no object is held.
            set
            {
                if (virtualUI != null)
                    virtualUI.BrowserInfo.CustomData = value;
            }
        }

        public int ScreenResolution
        {
            get
            {
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.ScreenResolution;
                else
                    return 0;
            }
        }

        public BrowserOrientation Orientation
        {
            get
            {
                // With no object held this returns PORTRAIT, a real enum value, so callers cannot
                // tell it from an actual portrait reading.
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.Orientation;
                else
                    return BrowserOrientation.PORTRAIT;
            }
        }

        /// <summary>
        /// Returns an empty string when no object is held, which reads the same as an empty cookie
        /// value from the underlying call.
        /// </summary>
        public string GetCookie(string Name)
        {
            if (virtualUI != null)
                return virtualUI.BrowserInfo.GetCookie(Name);
            else
                return "";
        }

        /// <summary>
        /// All three strings, including Expires, go to the underlying call as given; nothing is
        /// parsed or checked here, and the call is skipped when no object is held.
        /// </summary>
        public void SetCookie(string Name, string Value, string Expires)
        {
            if (virtualUI != null)
                virtualUI.BrowserInfo.SetCookie(Name, Value, Expires);
        }

        public string SelectedRule
        {
            get
            {
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.SelectedRule;
                else
                    return "";
            }
        }

        public string ExtraData
        {
            get
            {
                if (virtualUI != null)
                    return virtualUI.BrowserInfo.ExtraData;
                else
                    return "";
            }
        }

        /// <summary>
        /// Looks up one named value through the underlying object; returns an empty string when no
        /// object is held.
        /// </summary>
        public string GetExtraDataValue(string Name)
        {
            if (virtualUI != null)
                return virtualUI.BrowserInfo.GetExtraDataValue(Name);
            else
                return "";
        }
        #endregion
        /// <summary>
        /// The only state in the class: set by the constructor, cleared by Dispose, and tested
        /// before each forwarded call.
        /// </summary>
        private IVirtualUI virtualUI;
	}
}
