/*
 * Wraps an inner IJSObject and forwards method calls and property reads to it. When no inner
 * object is present, these calls return empty or null results instead. Dispose first unadvises any
 * held connection point using the stored cookie, then releases the COM wrapper and clears the
 * reference, so later calls fall back to those defaults. The internal Raise methods turn
 * notifications into the OnExecuteMethod and OnPropertyChange .NET events, with this wrapper as
 * the sender.
 */
using System;
using System.Runtime.InteropServices;

namespace Sellalor.Elvovik
{
	public class JSObject : VirtualUILibrary, IJSObject, IDisposable
	{
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate int ReleaseFunction(ref IJSObject obj);

		private ReleaseFunction releaseFunction;

		private IJSObject innerObject;

		private JsEventBridge.JsObjectEventSink eventSink;

		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connectionPointContainer;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;

		private int connectionCookie;

		public void Dispose()
		{
			if (connectionPoint != null)
			{
				connectionPoint.Unadvise(connectionCookie);
				// Clearing the point makes a repeated Dispose skip the Unadvise call.
				connectionPoint = null;
				connectionCookie = 0;
			}
			if (innerObject != null)
			{
				Marshal.ReleaseComObject(innerObject);
			}
			// Once this is null, every member below returns its default instead of forwarding.
			innerObject = null;
		}

		public void FireEvent(string Name, IJSArguments Arguments)
		{
			if (innerObject != null)
			{
				innerObject.FireEvent(Name, Arguments);
			}
		}

		public void ApplyChanges()
		{
			if (innerObject != null)
			{
				innerObject.ApplyChanges();
			}
		}

		public void ApplyModel()
		{
			if (innerObject != null)
			{
				innerObject.ApplyModel();
			}
		}

		public string Id
		{
			get
			{
				if (innerObject != null)
				{
					return innerObject.Id;
				}
				// With no inner object, Id reads as an empty string rather than null, and setting
				// it is ignored.
				return "";
			}
			set
			{
				if (innerObject != null)
				{
					innerObject.Id = value;
				}
			}
		}

		public IJSProperties Properties
		{
			get
			{
				if (innerObject != null)
				{
					return innerObject.Properties;
				}
				return null;
			}
		}

		public IJSMethods Methods
		{
			get
			{
				if (innerObject != null)
				{
					return innerObject.Methods;
				}
				return null;
			}
		}

		public IJSEvents Events
		{
			get
			{
				if (innerObject != null)
				{
					return innerObject.Events;
				}
				return null;
			}
		}

		public IJSObjects Objects
		{
			get
			{
				if (innerObject != null)
				{
					return innerObject.Objects;
				}
				return null;
			}
		}

		public event EventHandler<JSExecuteMethodEventArgs> OnExecuteMethod;

		public event EventHandler<JSPropertyChangeEventArgs> OnPropertyChange;

		internal void RaiseExecuteMethod(IJSObject sender, IJSMethod method)
		{
			if (OnExecuteMethod != null)
			{
				// The arguments object is built only when at least one handler is subscribed.
				JSExecuteMethodEventArgs args = new JSExecuteMethodEventArgs();
				args.Sender = sender;
				args.Method = method;
				// Handlers receive this wrapper as sender, while the original COM sender travels
				// in args.Sender.
				OnExecuteMethod.Invoke(this, args);
			}
		}

		internal void RaisePropertyChange(IJSObject sender, IJSProperty prop)
		{
			if (OnPropertyChange != null)
			{
				JSPropertyChangeEventArgs args = new JSPropertyChangeEventArgs();
				args.Sender = sender;
				args.Prop = prop;
				OnPropertyChange.Invoke(this, args);
			}
		}
	}
}
