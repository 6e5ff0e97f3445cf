/*
 * Receives JavaScript object events through the COM IJSObjectEvents source interface and hands
 * each one to the JSObject given at construction. Both callbacks pass the stored owner and their
 * arguments to static helpers, which cast them back to their Elvovik types and call the owner's
 * matching Raise method. Construction runs Startup2.Bootstrapper.Initialize before the owner is
 * stored.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace JsEventBridge;

[ComSourceInterfaces(typeof(Sellalor.Elvovik.IJSObjectEvents))]
[ClassInterface(ClassInterfaceType.AutoDual)]
internal sealed partial class JsObjectEventSink : Sellalor.Elvovik.IJSObjectEvents
{
	/// <summary>
	/// Held as object and cast to JSObject in each helper, so any other type fails with
	/// InvalidCastException only when an event arrives.
	/// </summary>
	private object owner;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnExecuteMethod(Sellalor.Elvovik.IJSObject a, Sellalor.Elvovik.IJSMethod b)
	{
		InvokeExecuteMethod(owner, a, b);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnPropertyChange(Sellalor.Elvovik.IJSObject a, Sellalor.Elvovik.IJSProperty b)
	{
		InvokePropertyChange(owner, a, b);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal JsObjectEventSink(Sellalor.Elvovik.JSObject a)
	{
		// IsReady returns true, so every new sink runs the bootstrapper.
		if (IsReady())
		{
			ResetSharedState();
		}
		InitializeBase(this);
		owner = a;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static void InitializeBase(object o) { }

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void InvokeExecuteMethod(object a, object b, object c)
	{
		((Sellalor.Elvovik.JSObject)a).RaiseExecuteMethod((Sellalor.Elvovik.IJSObject)b, (Sellalor.Elvovik.IJSMethod)c);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool IsReady()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool ShouldSkipInit()
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void InvokePropertyChange(object a, object b, object c)
	{
		((Sellalor.Elvovik.JSObject)a).RaisePropertyChange((Sellalor.Elvovik.IJSObject)b, (Sellalor.Elvovik.IJSProperty)c);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void ResetSharedState()
	{
		Startup2.Bootstrapper.Initialize();
	}

}
