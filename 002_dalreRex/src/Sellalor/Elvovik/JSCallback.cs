/*
 * Wraps a JSMethodCallback delegate in a COM-visible object, so that a COM caller invoking
 * Callback through IJSCallback reaches the delegate with the same parent and method.
 */
using System;

namespace Sellalor.Elvovik
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IJSCallback))]
    public class JSCallback: IJSCallback, IDisposable
    {
        private JSMethodCallback Callback_Method;
        public JSCallback(JSMethodCallback Proc)
        {
            Callback_Method = Proc;
        }

        /// <summary>
        /// Releases nothing and leaves the stored delegate in place.
        /// </summary>
        public void Dispose()
        {
        }

        public void Callback(IJSObject Parent, IJSMethod Method)
        {
            // A null delegate makes Callback do nothing instead of throwing.
            if (Callback_Method != null)
            {
                Callback_Method(Parent, Method);
            }
        }
    }
}
