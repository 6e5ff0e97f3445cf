/*
 * Receives the COM event callbacks declared by IEvents and passes each one, with its arguments, to
 * a stored VirtualUI by calling the matching Raise method on it. ComSourceInterfaces names IEvents
 * as the COM source interface, and AutoDual gives the class a dual COM class interface. The
 * ref-parameter callbacks cast and forward directly, while the others go through static helpers
 * that take the target as object and cast it back. Construction runs
 * Startup2.Bootstrapper.Initialize before the target is stored.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Sellalor.Elvovik;

namespace Ui.EventBridge
{
    [ComSourceInterfaces(typeof(IEvents))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    internal sealed partial class VirtualUiEventSink : IEvents
    {
        /// <summary>
        /// Typed as object and cast to VirtualUI on every callback; if it held any other type, each
        /// callback would throw InvalidCastException.
        /// </summary>
        private object virtualUi;

        /// <summary>
        /// The ref arguments are passed straight through, so changes the handler makes to uploadDir
        /// and handled reach the COM caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnGetUploadDir(ref string uploadDir, ref bool handled)
        {
            ((VirtualUI)virtualUi).RaiseGetUploadDir(ref uploadDir, ref handled);
        }

        /// <summary>
        /// Same ref pass-through as the upload callback, for width, height and handled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnBrowserResize(ref int width, ref int height, ref bool handled)
        {
            ((VirtualUI)virtualUi).RaiseBrowserResize(ref width, ref height, ref handled);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnClose()
        {
            CloseUi(virtualUi);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnReceiveMessage(string message)
        {
            ForwardMessage(virtualUi, message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnDownloadEnd(string fileName)
        {
            NotifyDownloadEnd(virtualUi, fileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnUploadEnd(string fileName)
        {
            NotifyUploadEnd(virtualUi, fileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnRecorderChanged()
        {
            NotifyRecorderChanged(virtualUi);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal VirtualUiEventSink(VirtualUI virtualUi)
        {
            // Runs before virtualUi is assigned, so the field is still null during this call.
            ReleaseSharedState();
            InitializeInstance(this);
            this.virtualUi = virtualUi;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void InitializeInstance(object o) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseUi(object virtualUi)
        {
            ((VirtualUI)virtualUi).RaiseClose();
        }

        /// <summary>
        /// message arrives as object and is cast to string; a null passes the cast and reaches
        /// RaiseReceiveMessage as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForwardMessage(object virtualUi, object message)
        {
            ((VirtualUI)virtualUi).RaiseReceiveMessage((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NotifyDownloadEnd(object virtualUi, object fileName)
        {
            ((VirtualUI)virtualUi).RaiseDownloadEnd((string)fileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NotifyUploadEnd(object virtualUi, object fileName)
        {
            ((VirtualUI)virtualUi).RaiseUploadEnd((string)fileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NotifyRecorderChanged(object virtualUi)
        {
            ((VirtualUI)virtualUi).RaiseRecorderChanged();
        }

        /// <summary>
        /// Only calls Startup2.Bootstrapper.Initialize, and the constructor calls it, so it runs
        /// once for each sink created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReleaseSharedState()
        {
            Startup2.Bootstrapper.Initialize();
        }

    }
}
