/*
 * Pairs an IJSObject with an IJSProperty as event data; both start null and any holder may
 * reassign them.
 */
using System;
using System.Diagnostics;

namespace Sellalor.Elvovik
{
    public class JSPropertyChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Hidden from debugger windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IJSObject fSender;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IJSProperty fProp;

        public IJSObject Sender { get => fSender; set => fSender = value; }

        public IJSProperty Prop { get => fProp; set => fProp = value; }

    }
}
