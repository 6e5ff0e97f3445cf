/*
 * COM event sink that receives execute-method and property-change notifications for a script
 * object and forwards each one, unchanged, to the JSObject given at construction. The constructor
 * runs the shared startup initializer and a setup call on itself, and only then stores the owner.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Sellalor.Elvovik;
namespace JsObjectEvents
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(IJSObjectEvents))]
    internal sealed partial class JsObjectEventSink : IJSObjectEvents
    {
        /// <summary>
        /// Holds the constructor's JSObject as object; the static forwarders cast it back.
        /// </summary>
        private object owner;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnExecuteMethod(IJSObject obj, IJSMethod js_method)
        {
            ForwardExecuteMethod(owner, obj, js_method);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnPropertyChange(IJSObject obj, IJSProperty js_prop)
        {
            ForwardPropertyChange(owner, obj, js_prop);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal JsObjectEventSink(JSObject jsObject)
        {
            // This is the same initializer that KioskProgram.Main calls at startup.
            RunStartupInitializer();
            MEsN5JJq0cOZBroVXEq(this);
            owner = jsObject;
        }
        /// <summary>
        /// The cast throws InvalidCastException if target is not a JSObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForwardExecuteMethod(object target, object obj, object method) => ((JSObject)target).Rk88XSksuK((IJSObject)obj, (IJSMethod)method);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForwardPropertyChange(object target, object obj, object property) => ((JSObject)target).tcV8I0cCY4((IJSObject)obj, (IJSProperty)property);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunStartupInitializer()
        {
            KIPckgCoCQKMcvD2SjI.StartupInitializer.sMTCk9IzN1UX0();
        }
    }
}
