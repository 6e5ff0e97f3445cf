/*
 * Receives COM events from a JavaScript-object host and passes each one, with its object and its
 * method or property argument, to the JSObject given at construction, which does the handling. The
 * attributes publish IJSObjectEvents as the class's COM event source interface and generate a dual
 * class interface for it.
 */
using System.Runtime.CompilerServices;
using Sellalor.Elvovik;

namespace JSObjectBridge
{
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(Sellalor.Elvovik.IJSObjectEvents))]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    internal sealed partial class JSObjectEventSink : Sellalor.Elvovik.IJSObjectEvents
    {
        /// <summary>
        /// Target of every forwarded event; it is set once in the constructor and held as object,
        /// so the static forwarders cast it back to JSObject.
        /// </summary>
        private object _jsObject;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnExecuteMethod(IJSObject o, IJSMethod m)
        {
            ForwardExecuteMethod(_jsObject, o, m);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnPropertyChange(IJSObject o, IJSProperty p)
        {
            ForwardPropertyChange(_jsObject, o, p);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal JSObjectEventSink(JSObject jsObject)
        {
            StartTracing();
            InitializeInstance(this);
            _jsObject = jsObject;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForwardExecuteMethod(object a, object b, object c) => ((JSObject)a).HandleExecuteMethod((IJSObject)b, (IJSMethod)c);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForwardPropertyChange(object a, object b, object c) => ((JSObject)a).HandlePropertyChange((IJSObject)b, (IJSProperty)c);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartTracing()
        {
            DiagnosticsCore.TraceLogger.Initialize();
        }
    }
}
