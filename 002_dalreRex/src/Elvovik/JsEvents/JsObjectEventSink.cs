/*
 * Receives COM events for a script object and hands each one to the JSObject it was built with.
 * The class is exposed as the COM event source for IJSObjectEvents. Each handler passes its sender
 * and argument through a static helper, which casts them and calls the wrapped object's PTVD64Yrw4
 * or yX5DyWwgLW.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Elvovik.JsEvents
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(Sellalor.Elvovik.IJSObjectEvents))]
    internal sealed partial class JsObjectEventSink : Sellalor.Elvovik.IJSObjectEvents
    {
        /// <summary>
        /// Set only in the constructor, and both handlers forward to it, so an event that arrives
        /// while it is still null ends in a NullReferenceException.
        /// </summary>
        private object jsObject;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnExecuteMethod(Sellalor.Elvovik.IJSObject Sender, Sellalor.Elvovik.IJSMethod Method)
        {
            ExecuteJsMethod(jsObject, Sender, Method);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnPropertyChange(Sellalor.Elvovik.IJSObject Sender, Sellalor.Elvovik.IJSProperty Property)
        {
            ApplyPropertyChange(jsObject, Sender, Property);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal JsObjectEventSink(Sellalor.Elvovik.JSObject jsObject)
        {
            // The AppStarter call and wx9uY5t4ZcHllp7WgNd(this) both run before the field is
            // assigned, so the target is stored last.
            InitializeHost();
            wx9uY5t4ZcHllp7WgNd(this);
            this.jsObject = jsObject;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExecuteJsMethod(object target, object sender, object method)
        {
            ((Sellalor.Elvovik.JSObject)target).PTVD64Yrw4((Sellalor.Elvovik.IJSObject)sender, (Sellalor.Elvovik.IJSMethod)method);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyPropertyChange(object target, object sender, object property)
        {
            ((Sellalor.Elvovik.JSObject)target).yX5DyWwgLW((Sellalor.Elvovik.IJSObject)sender, (Sellalor.Elvovik.IJSProperty)property);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeHost()
        {
            AppCore.AppStarter.QLdmHfUzgBT7S();
        }
    }
}
