/*
 * Exposes a COM-visible binding. Its Set call passes a parent object and a property to the
 * JSPropertySet delegate supplied at construction.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

namespace Sellalor.Elvovik
{
	[ComVisible(true)]
	[ComDefaultInterface(typeof(IJSBinding))]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class JSBinding : IJSBinding, IDisposable
	{
		private JSPropertySet propertySetProc;

		public JSBinding(JSPropertySet Proc)
		{
			propertySetProc = Proc;
		}

		public void Dispose()
		{
		}

		public void Set(IJSObject Parent, IJSProperty Prop)
		{
			// With a null delegate, Set does nothing.
			if (propertySetProc != null)
			{
				propertySetProc.Invoke(Parent, Prop);
			}
		}
	}
}
