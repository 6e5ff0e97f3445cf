/*
 * Wraps a COM IJSObject held in jo and forwards each IJSObject member to it, answering with an
 * empty Id or null collections while no object is held. Incoming method calls and property changes
 * reach DoExecuteMethod and DoPropertyChange, which package the sender and item into event
 * arguments and raise OnExecuteMethod or OnPropertyChange with this wrapper as sender. Dispose
 * unhooks the connection point and releases the COM object, after which every forwarding member
 * falls back to its empty result.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;

namespace Sellalor.Elvovik
{
    public class JSObject : VirtualUILibrary, IJSObject, IDisposable
    {
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int _GetObject(ref IJSObject obj);

        _GetObject callback;
        IJSObject jo;
        IConnectionPointContainer cpc;
        IConnectionPoint cp;
        /// <summary>
        /// Token passed to cp.Unadvise in Dispose to remove the connection it identifies.
        /// </summary>
        int cookie;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            if (cp != null)
            {
                // cp is cleared afterwards so calling Dispose again does not unadvise the same
                // cookie twice.
                cp.Unadvise(cookie);
                cp = null;
            }
            cookie = 0;
            if (jo != null)
            {
                // ReleaseComObject decrements the runtime callable wrapper's reference count; jo
                // is nulled after it so later calls on this wrapper take their no-object branch
                // instead of touching the released object.
                Marshal.ReleaseComObject(jo);
            }
            jo = null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FireEvent(string Name, IJSArguments Arguments)
        {
            if(jo != null)
            {
                jo.FireEvent(Name, Arguments);
            }
        }

        public void ApplyChanges()
        {
            if(jo != null)
            {
                jo.ApplyChanges();
            }
        }

        public void ApplyModel()
        {
            if(jo != null)
            {
                jo.ApplyModel();
            }
        }

        public string Id
        {
            get
            {
                // An empty string, not null, is returned when no object is held.
                string s = "";
                if(jo != null)
                {
                    s = jo.Id;
                }
                return s;
            }
            set
            {
                if(jo != null)
                {
                    jo.Id = value;
                }
            }
        }

        public IJSProperties Properties
        {
            get
            {
                IJSProperties p = null;
                if(jo != null)
                {
                    p = jo.Properties;
                }
                return p;
            }
        }

        public IJSMethods Methods
        {
            get
            {
                IJSMethods m = null;
                if(jo != null)
                {
                    m = jo.Methods;
                }
                return m;
            }
        }

        public IJSEvents Events
        {
            get
            {
                IJSEvents e = null;
                if(jo != null)
                {
                    e = jo.Events;
                }
                return e;
            }
        }

        public IJSObjects Objects
        {
            get
            {
                IJSObjects o = null;
                if(jo != null)
                {
                    o = jo.Objects;
                }
                return o;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void DoExecuteMethod(IJSObject Sender, IJSMethod Method)
        {
            JSExecuteMethodEventArgs e = new JSExecuteMethodEventArgs();
            e.Sender = Sender;
            e.Method = Method;
            // The event is raised only if a handler is attached; with none, the arguments are
            // built and dropped.
            if(OnExecuteMethod != null)
            {
                OnExecuteMethod(this, e);
            }
        }

        public event EventHandler<JSExecuteMethodEventArgs> OnExecuteMethod;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void DoPropertyChange(IJSObject Sender, IJSProperty Prop)
        {
            JSPropertyChangeEventArgs e = new JSPropertyChangeEventArgs();
            e.Sender = Sender;
            e.Prop = Prop;
            // As in DoExecuteMethod, handlers receive this wrapper as sender, while the
            // originating IJSObject travels in e.Sender.
            if(OnPropertyChange != null)
            {
                OnPropertyChange(this, e);
            }
        }

        public event EventHandler<JSPropertyChangeEventArgs> OnPropertyChange;
    }
}
