/*
 * Exposes a JSMethodCallback delegate to COM through the IJSCallback interface, so COM callers
 * invoking Callback reach the wrapped delegate with the same two arguments.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Sellalor.Elvovik
{
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
    [ComDefaultInterface(typeof(IJSCallback))]
    public class JSCallback : IJSCallback, IDisposable
    {
        private JSMethodCallback methodCallback;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public JSCallback(JSMethodCallback Proc)
        {
            methodCallback = Proc;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Callback(IJSObject Parent, IJSMethod Method)
        {
            // A null delegate given to the constructor makes Callback a silent no-op.
            if (methodCallback != null)
            {
                methodCallback(Parent, Method);
            }
        }
    }
}
