/*
 * Declares the COM contracts and enums that a host and a browser-side UI use to call each other.
 * IEvents and IJSObjectEvents are event interfaces called back through IDispatch. IJSCallback
 * receives the owning IJSObject and the IJSMethod being run. IJSMethod exposes its Arguments and
 * an IJSValue ReturnValue. IJSValue exposes a DataType tag alongside RawValue and typed As*
 * accessors.
 */
using System;
using System.Runtime.InteropServices;

namespace Sellalor.Elvovik
{
	public enum BrowserOrientation
	{
		PORTRAIT = 0,
		LANDSCAPE = 1
	}

	/// <summary>
	/// ComVisible(true) exposes this event interface to COM, so an unmanaged source can call into a
	/// managed implementation.
	/// </summary>
	[ComVisible(true)]
	[Guid("1C5700BC-2317-4062-B614-0A4E286CFE68")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IEvents
	{
		/// <summary>
		/// DispIds 101 to 107 fix the member numbers that IDispatch callers invoke, so changing
		/// them breaks event delivery. The ref parameters let the handler write a directory and a
		/// Handled flag back to the caller.
		/// </summary>
		[DispId(101)]
		void OnGetUploadDir(ref string Directory, ref bool Handled);

		/// <summary>
		/// The ref parameters let the handler pass a changed width, height or maximized flag back
		/// to the caller.
		/// </summary>
		[DispId(102)]
		void OnBrowserResize(ref int Width, ref int Height, ref bool ResizeMaximized);

		[DispId(103)]
		void OnClose();

		[DispId(104)]
		void OnReceiveMessage(string Data);

		[DispId(105)]
		void OnDownloadEnd(string Filename);

		[DispId(106)]
		void OnRecorderChanged();

		[DispId(107)]
		void OnUploadEnd(string Filename);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("A5A7F58C-D83C-4C89-872E-0C51A9B5D3B0")]
	public interface IHTMLDoc
	{
		void CreateSessionURL(string url, string filename);

		void CreateComponent(string Id, string Html, IntPtr ReplaceWnd);

		string GetSafeUrl(string filename, int minutes);

		void LoadScript(string url, string filename);

		void ImportHTML(string url, string filename);
	}

	[Guid("ADD570A0-491A-4E40-8120-57B4D1245FD3")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IJSCallback
	{
		void Callback(IJSObject Parent, IJSMethod Method);
	}

	/// <summary>
	/// Each tag from JSDT_STRING to JSDT_JSON pairs with one As* accessor on IJSValue. JSDT_NULL
	/// has no accessor.
	/// </summary>
	public enum IJSDataType
	{
		JSDT_NULL = 0,
		JSDT_STRING = 1,
		JSDT_INT = 2,
		JSDT_BOOL = 3,
		JSDT_FLOAT = 4,
		JSDT_JSON = 5
	}

	[Guid("C45D6A8F-AD4A-47BB-AC3A-C125D6D5D27E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IJSMethod
	{
		/// <summary>
		/// Both builders return IJSMethod, so a definition can chain AddArgument calls and then
		/// OnCall.
		/// </summary>
		IJSMethod AddArgument(string Name, IJSDataType DataType);

		IJSMethod OnCall(IJSCallback Callback);

		string Name { get; set; }

		IJSArguments Arguments { get; }

		IJSValue ReturnValue { get; }
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("E492419B-00AC-4A91-9AE9-9A82B07E89AE")]
	public interface IJSNamedValue : IJSValue
	{
		string Name { get; set; }
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("A3D640E8-CD18-4196-A1A2-C87C82B0F88B")]
	[ComVisible(true)]
	public interface IJSObjectEvents
	{
		/// <summary>
		/// These DispIds repeat IEvents' numbers without clashing, because each dispatch interface
		/// has its own number space.
		/// </summary>
		[DispId(101)]
		void OnExecuteMethod(IJSObject Sender, IJSMethod Method);

		[DispId(102)]
		void OnPropertyChange(IJSObject Sender, IJSProperty Prop);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("1F95C0E9-E7BF-48C9-AA35-88AD0149109B")]
	public interface IJSProperty : IJSNamedValue, IJSValue
	{
		/// <summary>
		/// Both return IJSProperty, so getter and setter bindings can be chained on one property.
		/// </summary>
		IJSProperty OnGet(IJSBinding Binding);

		IJSProperty OnSet(IJSBinding Binding);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("6DE2E6A0-3C3A-47DC-9A93-928135EDAC90")]
	public interface IJSValue
	{
		IJSDataType DataType { get; set; }

		object RawValue { get; set; }

		string AsString { get; set; }

		int AsInt { get; set; }

		bool AsBool { get; set; }

		float AsFloat { get; set; }

		string AsJSON { get; set; }
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("4834F840-915B-488B-ADEA-98890A04CEE6")]
	[ComVisible(true)]
	public interface IRegistryFilter
	{
		string User { get; set; }

		string CfgFile { get; set; }

		bool Active { get; set; }
	}

	/// <summary>
	/// Has the same parameter shape as IJSObjectEvents.OnPropertyChange, so a method of this form
	/// can serve as either.
	/// </summary>
	public delegate void JSPropertySet(IJSObject Parent, IJSProperty Prop);

	public enum MouseMoveGestureAction
	{
		MM_ACTION_MOVE = 0,
		MM_ACTION_WHEEL = 1
	}

	public enum MouseMoveGestureStyle
	{
		MM_STYLE_RELATIVE = 0,
		MM_STYLE_ABSOLUTE = 1
	}

	/// <summary>
	/// Has three mutually exclusive recorder modes. OnRecorderChanged carries no argument, so the
	/// handler must read the state elsewhere.
	/// </summary>
	public enum RecorderState
	{
		Inactive = 0,
		Recording = 1,
		Playing = 2
	}
}
