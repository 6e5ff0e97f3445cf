/*
 * Exposes the DevServer settings of an IVirtualUI object, which is handled as a COM object, by
 * passing each Enabled, Port and StartBrowser read or write through to it. Every accessor checks
 * the stored reference first. Once Dispose has released and cleared that reference, or if null was
 * passed in, reads return false or 0 and writes do nothing.
 */
namespace Sellalor.Elvovik {
    using System;
using System.Runtime.InteropServices;

    public class DevServer : IDevServer, IDisposable {
        private IVirtualUI virtualUI;

        public DevServer(IVirtualUI virtualUI) {
            this.virtualUI = virtualUI;
        }

        /// <summary>
        /// Releases the held COM reference and sets the field to null, so a second call skips the
        /// release and later property calls fall back to their defaults.
        /// </summary>
        public void Dispose() {
            if (virtualUI != null) {
                Marshal.ReleaseComObject(virtualUI);
            }
            virtualUI = null;
        }

        public bool Enabled {
            get {
                // Stays false when no COM object is held.
                bool result = false;
                if (virtualUI != null) {
                    result = virtualUI.DevServer.Enabled;
                }
                return result;
            }
            set {
                // Without a COM object the value is dropped and no error is raised.
                if (virtualUI != null) {
                    virtualUI.DevServer.Enabled = value;
                }
            }
        }

        public int Port {
            get {
                // Stays 0 when no COM object is held.
                int result = 0;
                if (virtualUI != null) {
                    result = virtualUI.DevServer.Port;
                }
                return result;
            }
            set {
                if (virtualUI != null) {
                    virtualUI.DevServer.Port = value;
                }
            }
        }

        public bool StartBrowser {
            get {
                // Same fallback as Enabled: false without a COM object.
                bool result = false;
                if (virtualUI != null) {
                    result = virtualUI.DevServer.StartBrowser;
                }
                return result;
            }
            set {
                if (virtualUI != null) {
                    virtualUI.DevServer.StartBrowser = value;
                }
            }
        }

    }
}
