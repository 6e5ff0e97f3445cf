/*
 * Describes, as .NET interfaces, the COM automation surface of a host: the main control object,
 * browser and client settings, a session recorder, registry and file-system filters, and a bridge
 * for JavaScript objects, methods, properties and values. Each interface is marked
 * InterfaceIsIDispatch, so calls are made late-bound through IDispatch rather than through a
 * vtable. ComVisible(true) makes an interface visible to COM. This is needed where .NET objects
 * that implement it, such as the event, callback and binding interfaces, are handed to the COM
 * side. The enums give explicit numbers because the numbers, not the names, cross the COM
 * boundary.
 */
using System;
using System.Runtime.InteropServices;

namespace Sellalor.Elvovik
{
    /// <summary>
    /// Returned by IBrowserInfo.Orientation, and PORTRAIT is 0, so an unset value of this type
    /// reads as PORTRAIT.
    /// </summary>
    public enum BrowserOrientation
    {
        PORTRAIT = 0,

        LANDSCAPE = 1,
    }

    /// <summary>
    /// Event interface invoked through IDispatch by dispatch id. The DispId on each member is the
    /// number the caller uses, so changing one stops that event from reaching its handler.
    /// </summary>
    [Guid("1C5700BC-2317-4062-B614-0A4E286CFE68")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IEvents
    {
        [DispId(101)]
        void OnGetUploadDir(ref string Directory, ref bool Handled);

        /// <summary>
        /// All three are ref: the handler sees the incoming width, height and maximize flag and can
        /// overwrite any of them before the caller uses them.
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

    [Guid("A5A7F58C-D83C-4C89-872E-0C51A9B5D3B0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLDoc
    {
        void CreateSessionURL(string url, string filename);

        /// <summary>
        /// ReplaceWnd is a window handle passed as IntPtr, unlike the IVirtualUI methods, which
        /// take handles as long.
        /// </summary>
        void CreateComponent(string Id, string Html, IntPtr ReplaceWnd);

        string GetSafeUrl(string filename, int minutes);

        void LoadScript(string url, string filename);

        void ImportHTML(string url, string filename);
    }

    [Guid("ADD570A0-491A-4E40-8120-57B4D1245FD3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IJSCallback
    {
        /// <summary>
        /// Has the same parameters as the JSMethodCallback delegate, so a delegate handler can be
        /// wrapped in an object that implements this interface.
        /// </summary>
        void Callback(IJSObject Parent, IJSMethod Method);
    }

    /// <summary>
    /// Tags the kind of value an IJSValue holds. JSDT_NULL is 0, so a default-initialized field of
    /// this type means the null kind.
    /// </summary>
    public enum IJSDataType
    {
        JSDT_NULL = 0,

        JSDT_STRING = 1,

        JSDT_INT = 2,

        JSDT_BOOL = 3,

        JSDT_FLOAT = 4,

        JSDT_JSON = 5,
    }

    [Guid("C45D6A8F-AD4A-47BB-AC3A-C125D6D5D27E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSMethod
    {
        /// <summary>
        /// AddArgument and OnCall both return IJSMethod, so calls can be chained, e.g.
        /// m.AddArgument("x", IJSDataType.JSDT_INT).OnCall(cb).
        /// </summary>
        IJSMethod AddArgument(string Name, IJSDataType DataType);

        IJSMethod OnCall(IJSCallback Callback);

        string Name { get; set; }

        IJSArguments Arguments { get; }

        IJSValue ReturnValue { get; }
    }

    /// <summary>
    /// Adds a Name to IJSValue, and IJSProperty builds on this.
    /// </summary>
    [Guid("E492419B-00AC-4A91-9AE9-9A82B07E89AE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSNamedValue : IJSValue
    {
        string Name { get; set; }
    }

    [Guid("A3D640E8-CD18-4196-A1A2-C87C82B0F88B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IJSObjectEvents
    {
        [DispId(101)]
        void OnExecuteMethod(IJSObject Sender, IJSMethod Method);

        [DispId(102)]
        void OnPropertyChange(IJSObject Sender, IJSProperty Prop);
    }

    [Guid("1F95C0E9-E7BF-48C9-AA35-88AD0149109B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSProperty : IJSNamedValue, IJSValue
    {
        /// <summary>
        /// OnGet and OnSet take an IJSBinding and return the property, so both can be chained on
        /// one expression.
        /// </summary>
        IJSProperty OnGet(IJSBinding Binding);

        IJSProperty OnSet(IJSBinding Binding);
    }

    [Guid("6DE2E6A0-3C3A-47DC-9A93-928135EDAC90")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSValue
    {
        /// <summary>
        /// DataType holds one of the IJSDataType kinds. The As accessors read or write the value as
        /// one concrete type, next to the untyped RawValue.
        /// </summary>
        IJSDataType DataType { get; set; }

        object RawValue { get; set; }

        string AsString { get; set; }

        int AsInt { get; set; }

        bool AsBool { get; set; }

        float AsFloat { get; set; }

        string AsJSON { get; set; }
    }

    /// <summary>
    /// One entry of IRecTracks, with a name and a position.
    /// </summary>
    [Guid("D4744AE1-70CB-43DD-BEA5-A5310B2E24C6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IRecTrack
    {
        string Name { get; }

        int Position { get; }
    }

    [Guid("D89DA2B6-B7BF-4065-80F5-6D78B331C7DD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IRecorder
    {
        string Filename { get; set; }

        int Position { get; }

        int Count { get; }

        RecorderState State { get; }

        long Options { get; set; }

        /// <summary>
        /// Tracks holds the entries, read by index through IRecTracks.
        /// </summary>
        IRecTracks Tracks { get; }

        void Rec(string Label);

        void Play(int From, int To);

        void Stop();
    }

        [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
        [Guid("AB45B615-9309-471E-A455-3FE93F88E674")]
        [ComVisible(true)]
        public interface IRecTracks
        {
            /// <summary>
            /// The index is typed object, so it crosses COM as a variant, and the kinds of index it
            /// accepts are decided on the COM side.
            /// </summary>
            IRecTrack this[object Index] { get; }
    
            int Count { get; }
        }

    [Guid("4834F840-915B-488B-ADEA-98890A04CEE6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IRegistryFilter
    {
        string User { get; set; }

        string CfgFile { get; set; }

        bool Active { get; set; }
    }

    /// <summary>
    /// Has the same parameters as IJSCallback.Callback.
    /// </summary>
    public delegate void JSMethodCallback(IJSObject Parent, IJSMethod Method);

    /// <summary>
    /// Has the same parameters as IJSBinding.Set.
    /// </summary>
    public delegate void JSPropertySet(IJSObject Parent, IJSProperty Prop);

    /// <summary>
    /// Value kind for IClientSettings.MouseMoveGestureAction, where MM_ACTION_MOVE is 0 and so is
    /// the default.
    /// </summary>
    public enum MouseMoveGestureAction
    {
        MM_ACTION_MOVE = 0,

        MM_ACTION_WHEEL = 1,
    }

    /// <summary>
    /// Value kind for IClientSettings.MouseMoveGestureStyle, where MM_STYLE_RELATIVE is 0 and so is
    /// the default.
    /// </summary>
    public enum MouseMoveGestureStyle
    {
        MM_STYLE_RELATIVE = 0,

        MM_STYLE_ABSOLUTE = 1,
    }

    /// <summary>
    /// Returned by IRecorder.State, and Inactive is 0, so an unset value reads as Inactive.
    /// </summary>
    public enum RecorderState
    {
        Inactive = 0,

        Recording = 1,

        Playing = 2,
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVirtualUI
    {
        bool Start(int Timeout);

        void Stop();

        void DownloadFile(string LocalFilename, string RemoteFilename, string MimeType);

        void PrintPdf(string FileName);

        void PreviewPdf(string FileName);

        void OpenLinkDlg(string Url, string Caption);

        void SendMessage(string Data);

        void AllowExecute(string Filename);

        /// <summary>
        /// Window handles in this interface are passed as long, so they are 64 bits wide on every
        /// platform, unlike the IntPtr handle in IHTMLDoc.CreateComponent.
        /// </summary>
        void SetImageQualityByWnd(long Wnd, string Classname, int Quality);

        void UploadFile(string ServerDirectory);

        /// <summary>
        /// Returns a bool and hands back a file name through the out parameter, while UploadFile
        /// has neither.
        /// </summary>
        bool UploadFileEx(string ServerDirectory, out string FileName);

        void Suspend();

        void Resume();

        void ForceOwnerWindow(long Wnd, bool All);

        bool TakeScreenshot(long Wnd, string FileName);

        void ShowVirtualKeyboard();

        bool Active { get; }

        bool Enabled { get; set; }

        bool DevMode { get; set; }

        bool StdDialogs { get; set; }

        uint Options { get; set; }

        /// <summary>
        /// The helper objects below come back as the host's objects; callers cast them to the
        /// interface they need.
        /// </summary>
        object BrowserInfo { get; }

        /// <summary>
        /// DevServer, HTMLDoc and ClientSettings come back typed as their interfaces, unlike the
        /// object-typed helpers.
        /// </summary>
        IDevServer DevServer { get; }

        IHTMLDoc HTMLDoc { get; }

        IClientSettings ClientSettings { get; }

        object Recorder { get; }

        object FileSystemFilter { get; }

        object RegistryFilter { get; }
    }

    /// <summary>
    /// Only ViewWidth, ViewHeight and CustomData can be set. The other sizes and identity values
    /// are read-only.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBrowserInfo
    {
        int ViewWidth { get; set; }

        int ViewHeight { get; set; }

        int BrowserWidth { get; }

        int BrowserHeight { get; }

        int ScreenWidth { get; }

        int ScreenHeight { get; }

        string Username { get; }

        string IPAddress { get; }

        string UserAgent { get; }

        string UniqueBrowserId { get; }

        string Location { get; }

        string CustomData { get; set; }

        int ScreenResolution { get; }

        BrowserOrientation Orientation { get; }

        string GetCookie(string Name);

        /// <summary>
        /// Expires is passed as a string, not a date, so its format is left to the COM side.
        /// </summary>
        void SetCookie(string Name, string Value, string Expires);

        string SelectedRule { get; }

        string ExtraData { get; }

        string GetExtraDataValue(string Name);
    }

    /// <summary>
    /// The gesture style and action use the MouseMoveGesture enums declared above.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IClientSettings
    {
        MouseMoveGestureStyle MouseMoveGestureStyle { get; set; }

        MouseMoveGestureAction MouseMoveGestureAction { get; set; }

        bool CursorVisible { get; set; }

        int MouseWheelStepValue { get; set; }

        int MouseWheelDirection { get; set; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDevServer
    {
        bool Enabled { get; set; }

        int Port { get; set; }

        bool StartBrowser { get; set; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFileSystemFilter
    {
    }

    /// <summary>
    /// Groups properties, methods, events and child objects under an Id, and FireEvent takes its
    /// arguments as an IJSArguments collection.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSObject
    {
        string Id { get; set; }

        IJSProperties Properties { get; }

        IJSMethods Methods { get; }

        IJSEvents Events { get; }

        IJSObjects Objects { get; }

        void FireEvent(string Name, IJSArguments Arguments);

        void ApplyChanges();

        void ApplyModel();
    }

    /// <summary>
    /// Marked ComVisible because .NET code implements it and passes it to IJSProperty.OnGet or
    /// OnSet. Set has the same parameters as the JSPropertySet delegate.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IJSBinding
    {
        void Set(IJSObject Parent, IJSProperty Prop);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSArguments
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSProperties
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSMethods
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSEvents
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSObjects
    {
    }
}
