/*
 * Receives the callbacks of the Sellalor.Elvovik.IEvents interface and forwards each one, with its
 * arguments unchanged, to a method of the VirtualUI instance given at construction. The ref
 * parameters are passed straight through, so whatever the VirtualUI method writes into them goes
 * back to the caller raising the event.
 */
using System.Windows.Forms;
using Sellalor.Elvovik;


namespace VirtualUiBridge
{
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [
    System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(Sellalor.Elvovik.IEvents))
    ]


    sealed class VirtualUiEventSink : Sellalor.Elvovik.IEvents
    {
        /// <summary>
        /// Typed as object and cast back to VirtualUI on every call; the constructor is its only
        /// writer, so a null argument there surfaces later as a NullReferenceException in a
        /// handler.
        /// </summary>
        object owner;

        public void OnGetUploadDir(ref string directory, ref bool handled)
        {
            ((VirtualUI)owner).WZEEAXt2O8(ref directory, ref handled);
        }

        public void OnBrowserResize(ref int width, ref int height, ref bool handled)
        {
            ((VirtualUI)owner).BfDEqiaIyX(ref width, ref height, ref handled);
        }

        public void OnClose()
        {
            ((VirtualUI)owner).sBZE6lhRKV();
        }

        public void OnReceiveMessage(string data)
        {
            ((VirtualUI)owner).v8NEJTOSrk(data);
        }

        public void OnDownloadEnd(string fileName)
        {
            ((VirtualUI)owner).oRbEfuWGNr(fileName);
        }

        public void OnUploadEnd(string fileName)
        {
            ((VirtualUI)owner).UySEk7ufQo(fileName);
        }

        public void OnRecorderChanged()
        {
            ((VirtualUI)owner).DfBEGG41jW();
        }

        internal VirtualUiEventSink(VirtualUI virtualUI)
        {
            owner = virtualUI;
        }
    }
}
