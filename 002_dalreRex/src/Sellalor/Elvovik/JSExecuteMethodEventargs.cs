/*
 * Pairs an IJSObject with an IJSMethod as event data; both properties are read-write and null
 * until set.
 */
using System;
using System.Diagnostics;

namespace Sellalor.Elvovik
{
    public class JSExecuteMethodEventArgs : EventArgs
    {
        /// <summary>
        /// The debugger shows only the properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IJSObject fSender;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IJSMethod fMethod;

        public IJSObject Sender { get => fSender; set => fSender= value; }

        public IJSMethod Method { get => fMethod; set => fMethod =value; }

    }
}
