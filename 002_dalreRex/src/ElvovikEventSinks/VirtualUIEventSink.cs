/*
 * Forwards COM event callbacks from the Elvovik component to a VirtualUI instance. The class is
 * exposed as the COM event source for IEvents, and each callback hands its arguments straight to
 * the matching Raise method. Because the ref parameters are passed on as ref, any change made
 * there to uploadDir, width, height or handled flows back to the COM caller.
 */
using System.Runtime.InteropServices;
using Sellalor.Elvovik;

namespace ElvovikEventSinks {
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(IEvents))]
    internal sealed class VirtualUIEventSink : IEvents {
        /// <summary>
        /// Every callback dereferences this without a check, so the constructor must receive a
        /// non-null instance before events arrive.
        /// </summary>
        private VirtualUI virtualUI;

        internal VirtualUIEventSink(VirtualUI virtualUI) {
            this.virtualUI = virtualUI;
        }

        public void OnGetUploadDir(ref string uploadDir, ref bool handled) {
            virtualUI.RaiseGetUploadDir(ref uploadDir, ref handled);
        }

        public void OnBrowserResize(ref int width, ref int height, ref bool handled) {
            virtualUI.RaiseBrowserResize(ref width, ref height, ref handled);
        }

        public void OnClose() {
            virtualUI.RaiseClose();
        }

        public void OnReceiveMessage(string data) {
            virtualUI.RaiseReceiveMessage(data);
        }

        public void OnDownloadEnd(string fileName) {
            virtualUI.RaiseDownloadEnd(fileName);
        }

        public void OnUploadEnd(string fileName) {
            virtualUI.RaiseUploadEnd(fileName);
        }

        public void OnRecorderChanged() {
            virtualUI.RaiseRecorderChanged();
        }
    }
}
