/*
 * Receives the events of the IJSObjectEvents COM interface and relays each one to the JSObject
 * given at construction. Both handlers pass the stored object into static forwarders. The
 * forwarders cast their arguments back to their real types and call the matching JSObject method,
 * so a wrong type fails with InvalidCastException.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Sellalor.Elvovik;

namespace ScriptBridge
{
    [ComSourceInterfaces(typeof(IJSObjectEvents))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    internal sealed class JSObjectEventSink : IJSObjectEvents
    {
        /// <summary>
        /// This field is typed as object, but only the constructor sets it, from its JSObject
        /// argument.
        /// </summary>
        private object jsObject;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnExecuteMethod(IJSObject Sender, IJSMethod Method)
        {
            ForwardExecuteMethod(jsObject, Sender, Method);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnPropertyChange(IJSObject Sender, IJSProperty Method)
        {
            ForwardPropertyChange(jsObject, Sender, Method);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal JSObjectEventSink(JSObject jso)
        {
            jsObject = jso;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForwardExecuteMethod(object target, object sender, object method)
        {
            ((JSObject)target).ExecuteMethod((IJSObject)sender, (IJSMethod)method);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForwardPropertyChange(object target, object sender, object property)
        {
            ((JSObject)target).PropertyChange((IJSObject)sender, (IJSProperty)property);
        }
    }
}
