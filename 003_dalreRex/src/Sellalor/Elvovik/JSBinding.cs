/*
 * Exposes a JSPropertySet delegate to COM as the IJSBinding interface, so a caller holding this
 * binding can push a property change on a parent object back into managed code by calling Set.
 */
using System.Runtime.InteropServices;
using System;

namespace Sellalor.Elvovik
{
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
    [ComDefaultInterface(typeof(IJSBinding))]
    public class JSBinding : IJSBinding, IDisposable
    {
        private JSPropertySet proc;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public JSBinding(JSPropertySet Proc)
        {
            this.proc = Proc;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispose()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Set(IJSObject Parent, IJSProperty Prop)
        {
            // Set does nothing when no delegate was supplied.
            if (proc != null)
            {
                proc(Parent, Prop);
            }
        }
    }
}
