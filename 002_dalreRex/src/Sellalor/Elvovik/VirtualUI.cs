using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Ui.EventBridge;

namespace Sellalor.Elvovik
{
    public class VirtualUI : Sellalor.Elvovik.VirtualUILibrary, System.IDisposable
    {
        #region Private declarations

        /// <summary>
        /// Matches a stdcall native entry point that fills the IVirtualUI reference through its ref
        /// argument and returns an int status.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int NativeInitDelegate(ref IVirtualUI vui);
        private NativeInitDelegate FNativeInit;
        private static Sellalor.Elvovik.VirtualUI Factory;
        private static bool FactoryTaken = false;
        private IVirtualUI FIVirtualUI;
        private BrowserInfo FBrowserInfo;
        private DevServer FDevServer;
        private HTMLDoc FHTMLDoc;
        private VirtualUiEventSink FEventSink;
        private IConnectionPointContainer FConnectionPointContainer;
        private IConnectionPoint FConnectionPoint;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise; IConnectionPoint.Unadvise needs the same
        /// value to detach the sink.
        /// </summary>
        private int FCookie;
        
        #endregion Private declarations
        
        /// <summary>
        /// Releases virtual UI resources.
        /// </summary>
        public void Dispose()
        {
            // The COM reference is released first. Nulling the fields afterwards turns every later
            // call into a no-op through the null checks, so calling Dispose twice does nothing
            // more.
            if (FIVirtualUI != null) Marshal.ReleaseComObject(FIVirtualUI);
            // The helper objects are disposed through IDisposable, so their fields must be nulled
            // as well. This makes the getters below return null after disposal.
            if (FBrowserInfo != null) ((IDisposable)FBrowserInfo).Dispose();
            if (FDevServer != null) ((IDisposable)FDevServer).Dispose();
            if (FHTMLDoc != null) ((IDisposable)FHTMLDoc).Dispose();
            FIVirtualUI = null;
            FBrowserInfo = null;
            FDevServer = null;
            FHTMLDoc = null;
        }
        
        /// <summary>
        /// *Obsolete. See Start(int).*
        /// </summary>
        public bool Start()
        {
            // 60000 ms is 60 seconds.
            return Start(60000);
        }
        
        /// <summary>
        /// Initializes the Virtual UI and the browser displays its contents.  The method will return after the browser has fully loaded the initial page or after the <i>Timeout</i> period was reached.
        /// </summary>
        /// <param name="timeout">
        /// Amount of time in milliseconds to wait before returning. Pass <a asp-link="Constants/vTimeout" rel="noopener" target="_blank">ztoInfinite</a> to wait indefinitely. The method will return as soon as the main page has fully loaded.
        /// </param>
        public bool Start(int timeout)
        {
            // Returns false without waiting when the COM object is absent, whether before setup or
            // after Dispose. The same null guard makes every method below a no-op or a default
            // value in that state.
            if (FIVirtualUI != null) return FIVirtualUI.Start(timeout);
            return default(bool);
        }
        
        /// <summary>
        /// Stops the Virtual UI.
        /// </summary>
        public void Stop()
        {
            if (FIVirtualUI != null) FIVirtualUI.Stop();
        }
        
        /// <summary>
        /// *Obsolete. See DownloadFile(string,string,string).*
        /// </summary>
        public void DownloadFile(string LocalFilename)
        {
            // Empty strings ask for the defaults described on the three-argument overload: the
            // location is chosen on the client side and the MIME type is computed from the file.
            DownloadFile(LocalFilename, "", "");
        }
        
        /// <summary>
        /// *Obsolete. See DownloadFile(string,string,string).*
        /// </summary>
        public void DownloadFile(string LocalFilename, string RemoteFilename)
        {
            DownloadFile(LocalFilename, RemoteFilename, "");
        }
        
        /// <summary>
        /// Allows a file to be downloaded from the server.
        /// </summary>
        /// <param name="LocalFilename">The file that is going to be downloaded.</param>
        /// <param name="RemoteFilename">The path where the file will be stored on the client side. If this parameter is not provided, Elvovik VirtualUI automatically chooses the client side location and notifies the application via the OnDownloadEnd event.</param>
        /// <param name="MimeType">MIME type for the downloaded file. The initial value for the MIME type is automatically obtained by Elvovik VirtualUI based on the file being downloaded. Pass an empty string to use the default mime type computed by VirtualUI.</param>
        public void DownloadFile(string LocalFilename, string RemoteFilename, string MimeType)
        {
            // All three strings are passed to the COM call unchanged; empty strings select the
            // defaults.
            if (FIVirtualUI != null) FIVirtualUI.DownloadFile(LocalFilename, RemoteFilename, MimeType);
        }
        
        /// <summary>
        /// Prints a PDF file through the web browser.
        /// </summary>
        /// <param name="FileName">Path to the PDF file to be printed.</param>
        public void PrintPdf(string FileName)
        {
            if (FIVirtualUI != null) FIVirtualUI.PrintPdf(FileName);
        }
        
        /// <summary>
        /// Previews a PDF file through the web browser.
        /// </summary>
        /// <param name="FileName">Path to the PDF file to be printed.</param>
        public void PreviewPdf(string FileName)
        {
            if (FIVirtualUI != null) FIVirtualUI.PreviewPdf(FileName);
        }
        
        /// <summary>
        /// Opens a dialog showing the url received as parameter.  This dialog allows the user to copy the URL, create an email, or head over to an application taking advantage of the full URL.
        /// </summary>
        /// <param name="Url">The URL of the application</param>
        /// <param name="Caption">The title of the dialog. An empty string will result in the title being set to URL.</param>
        public void OpenLinkDlg(string Url, string Caption)
        {
            if (FIVirtualUI != null) FIVirtualUI.OpenLinkDlg(Url, Caption);
        }
        
        /// <summary>
        /// Sends a message to the web browser.
        /// </summary>
        public void SendMessage(string Data)
        {
            // Data is passed unchanged; the browser receives it only while the COM object exists.
            if (FIVirtualUI != null) FIVirtualUI.SendMessage(Data);
        }
        
        /// <summary>
        /// Allows a file to be executable.  When a file is downloaded, it is marked as NOT EXECUTABLE.  This add-in method will give permissions for a file to be run.
        /// </summary>
        /// <param name="Filename">The absolute path to the file.</param>
        public void AllowExecute(string Filename)
        {
            if (FIVirtualUI != null) FIVirtualUI.AllowExecute(Filename);
        }
        
        /// <summary>
        /// Sets the color depth for a window and its children
        /// </summary>
        /// <param name="Wnd">
        /// A handle to the window that should be taken into account.
        /// </param>
        /// <param name="Classname">
        /// If a child's class name has this text in it, the color depth will change to the one indicated by <i>Quality</i>.
        /// </param>
        /// <param name="Quality">
        /// Any of the following.
        /// - <a asp-link="Constants/ztoizColorDepthOriginal" rel="noopener" target="_blank">ztoizColorDepthOriginal</a> 
        /// - <a asp-link="Constants/ztoizColorDepth1" rel="noopener" target="_blank">ztoizColorDepth1</a> 
        /// - <a asp-link="Constants/ztoizColorDepth2" rel="noopener" target="_blank">ztoizColorDepth2</a> 
        /// - <a asp-link="Constants/ztoizColorDepth4" rel="noopener" target="_blank">ztoizColorDepth4</a> 
        /// - <a asp-link="Constants/ztoizColorDepth8" rel="noopener" target="_blank">ztoizColorDepth8</a> 
        /// - <a asp-link="Constants/ztoizColorDepth16" rel="noopener" target="_blank">ztoizColorDepth16</a> 
        /// - <a asp-link="Constants/ztoizColorDepth24" rel="noopener" target="_blank">ztoizColorDepth24</a> 
        /// - <a asp-link="Constants/ztoizColorDepth32" rel="noopener" target="_blank">ztoizColorDepth32</a>
        /// </param>
        public void SetImageQualityByWnd(long Wnd, string Classname, int Quality)
        {
            // Wnd carries the window handle as a 64-bit value. The Quality value is passed through
            // unchecked.
            if (FIVirtualUI != null) FIVirtualUI.SetImageQualityByWnd(Wnd, Classname, Quality);
        }
        
        /// <summary>
        /// Allows the user to upload a file from its computer to the Local Server.  Elvovik VirtualUI will construct a file explorer interface to allow the user to choose the file.
        /// </summary>
        /// <param name="ServerDirectory">The destination path for the file.</param>
        public void UploadFile(string ServerDirectory)
        {
            if (FIVirtualUI != null) FIVirtualUI.UploadFile(ServerDirectory);
        }
        
        /// <summary>
        /// *Obsolete. See UploadFile(string).*
        /// </summary>
        public void UploadFile()
        {
            // An empty ServerDirectory is passed unchanged to the COM call.
            UploadFile("");
        }
        
        /// <summary>
        /// Allows the user to upload a file from its computer to the Local Server returning if the file was uploaded successfully and the file path.
        /// </summary>
        /// <param name="ServerDirectory">The destination path for the file.</param>
        public bool UploadFileEx(string ServerDirectory, out string FileName)
        {
            // An out parameter must be assigned on every path, so FileName is set to "" when there
            // is no COM object and false is returned.
            if (FIVirtualUI != null)
                return(FIVirtualUI.UploadFileEx(ServerDirectory, out FileName));
            else
                FileName = "";
            return default(bool);
        }
        
        /// <summary>
        /// *Obsolete. See UploadFileEx(string,out string).*
        /// </summary>
        public bool UploadFileEx(out string FileName)
        {
            // An empty ServerDirectory is passed unchanged to the three-argument overload.
            return UploadFileEx("", out FileName);
        }
        
        /// <summary>
        /// Suspends the client browser.
        /// </summary>
        public void Suspend()
        {
            if (FIVirtualUI != null) FIVirtualUI.Suspend();
        }
        
        /// <summary>
        /// Resumes the client browser.
        /// </summary>
        public void Resume()
        {
            if (FIVirtualUI != null) FIVirtualUI.Resume();
        }
        
        /// <summary>
        /// Sets a window as owner of another so that it always appears on top.
        /// </summary>
        /// <param name="Wnd">
        /// A handle to the owner window.
        /// </param>
        /// <param name="All">
        /// True if all windows should get an owner.
        /// </param>
        public void ForceOwnerWindow(long Wnd, bool All)
        {
            // Wnd carries the owner window handle as a 64-bit value.
            if (FIVirtualUI != null) FIVirtualUI.ForceOwnerWindow(Wnd, All);
        }
        
        /// <summary>
        /// Takes a screenshot of a specific window.
        /// </summary>
        /// <param name="Wnd">
        /// The graphical handle to the window to be captured.  Pass 0 to capture the entire screen.
        /// </param>
        /// <param name="FileName">
        /// Path to the image to be created.  A proper extension is needed as Elvovik VirtualUI will make the decision on which image type to save based on this extension. Supported image types are JPG and BMP.
        /// </param>
        public bool TakeScreenshot(long Wnd, string FileName)
        {
            // Returns false when the COM object is absent, the same result as a failed capture.
            if (FIVirtualUI != null)
                return(FIVirtualUI.TakeScreenshot(Wnd, FileName));
            return default(bool);
        }
        
        /// <summary>
        /// Opens the keyboard on the client side.
        /// </summary>
        public void ShowVirtualKeyboard()
        {
            if (FIVirtualUI != null) FIVirtualUI.ShowVirtualKeyboard();
        }

        /// <summary>
        /// Indicates whether the VirtualUI Connection is ready to work.
        /// </summary>
        public bool Active
        {
            get
            {
                // Reads false before setup and after Dispose, so false here does not distinguish
                // "not connected" from "not initialized".
                if (FIVirtualUI != null) return FIVirtualUI.Active;
                return default(bool);
            }
        }
        
        /// <summary>
        /// Indicates whether user input is enabled or it is disabled. If disabled, mouse and keyboard events will not be transmitted to the local server.
        /// </summary>
        public bool Enabled
        {
            get
            {
                if (FIVirtualUI != null) return FIVirtualUI.Enabled;
                return default(bool);
            }
            set
            {
                // The assignment is dropped silently while the COM object is absent; it is not
                // stored and replayed later.
                if (FIVirtualUI != null) FIVirtualUI.Enabled = value;
            }
        }
        
        /// <summary>
        /// Is true if the development climate is enabled, otherwise false.
        /// </summary>
        public bool DevMode
        {
            get
            {
                if (FIVirtualUI != null) return FIVirtualUI.DevMode;
                return default(bool);
            }
            set
            {
                if (FIVirtualUI != null) FIVirtualUI.DevMode = value;
            }
        }
        
        /// <summary>
        /// Is true if the StdDialogs flag has been set.
        /// </summary>
        public bool StdDialogs
        {
            get
            {
                if (FIVirtualUI != null) return FIVirtualUI.StdDialogs;
                return default(bool);
            }
            set
            {
                if (FIVirtualUI != null) FIVirtualUI.StdDialogs = value;
            }
        }
        
        /// <summary>
        /// Returns the combination of the StdDialogs flags.
        /// </summary>
        public uint Options
        {
            get
            {
                // Reads 0, no flags set, while the COM object is absent.
                if (FIVirtualUI != null) return FIVirtualUI.Options;
                return default(uint);
            }
            set
            {
                // The assignment is lost while the COM object is absent.
                if (FIVirtualUI != null) FIVirtualUI.Options = value;
            }
        }
        
        /// <summary>
        /// Gets the browser information object.
        /// </summary>
        public BrowserInfo BrowserInfo
        {
            get
            {
                // Returns null after Dispose, because Dispose clears the field.
                return FBrowserInfo;
            }
        }
        
        /// <summary>
        /// Gets the HTML document object.
        /// </summary>
        public HTMLDoc HTMLDoc
        {
            get
            {
                return FHTMLDoc;
            }
        }
        
        /// <summary>
        /// Gets the development server object.
        /// </summary>
        public DevServer DevServer
        {
            get
            {
                return FDevServer;
            }
        }
        
        public IClientSettings ClientSettings
        {
            get
            {
                // Casting the COM property to the interface performs a QueryInterface and throws
                // InvalidCastException if the object does not support it. Returns null while the
                // COM object is absent.
                if (FIVirtualUI != null) return (Sellalor.Elvovik.IClientSettings)FIVirtualUI.ClientSettings;
                return null;
            }
        }
        
        /// <summary>
        /// Gets the Recorder object.
        /// </summary>
        public IRecorder Recorder
        {
            get
            {
                // Same cast and null rule as ClientSettings.
                if (FIVirtualUI != null) return (Sellalor.Elvovik.IRecorder)FIVirtualUI.Recorder;
                return null;
            }
        }
        
        /// <summary>
        /// Gets an interface for filtering the file system operations.
        /// </summary>
        public IFileSystemFilter FileSystemFilter
        {
            get
            {
                // Same cast and null rule as ClientSettings.
                if (FIVirtualUI != null) return (Sellalor.Elvovik.IFileSystemFilter)FIVirtualUI.FileSystemFilter;
                return null;
            }
        }
        
        /// <summary>
        /// Gets an interface for filtering registry operations.
        /// </summary>
        public IRegistryFilter RegistryFilter
        {
            get
            {
                // Same cast and null rule as ClientSettings.
                if (FIVirtualUI != null) return (Sellalor.Elvovik.IRegistryFilter)FIVirtualUI.RegistryFilter;
                return null;
            }
        }

        /// <summary>
        /// Backing lists for the public events. Only Factory's lists receive handlers, because the
        /// accessors forward every other instance to Factory. The Raise methods read these lists,
        /// so raising on a non-Factory instance finds them empty.
        /// </summary>
        private event System.EventHandler<BrowserResizeEventArgs> FOnBrowserResize;
        private event System.EventHandler<GetUploadDirEventArgs> FOnGetUploadDir;
        private event System.EventHandler<CloseArgs> FOnClose;
        private event System.EventHandler<ReceiveMessageArgs> FOnReceiveMessage;
        private event System.EventHandler<DownloadEndArgs> FOnDownloadEnd;
        private event System.EventHandler<UploadEndArgs> FOnUploadEnd;
        private event System.EventHandler<RecorderChangedArgs> FOnRecorderChanged;

        /// <summary>
        /// The browser instructions will vary when a browser window is resized. Elvovik VirtualUI detects change on the size of the user's browser and notifies the Windows session of the new re-sizing event. This event is fired when it happens.
        /// </summary>
        public event System.EventHandler<BrowserResizeEventArgs> OnBrowserResize
        {
            add
            {
                // Handlers added to any instance other than Factory are forwarded to Factory's
                // lists, so all events are served by Factory alone. Factory must be set before any
                // handler is added to another instance; if it is null, Factory != this is true and
                // dereferencing it throws NullReferenceException. The same forwarding applies to
                // every event below.
                if (Factory != this) Factory.OnBrowserResize += value;
                else FOnBrowserResize += value;
            }
            remove
            {
                if (Factory != this) Factory.OnBrowserResize -= value;
                else FOnBrowserResize -= value;
            }
        }
        
        /// <summary>
        /// Event fired when a user requests a file to be uploaded to the local server.  If this event is not handled by the application, Elvovik VirtualUI will upload the file to the directory pointed by the &lt;k&gt;&lt;alink type="setting" name="KUserDirectory"/&gt;&lt;/k&gt; setting on the local computer under the &lt;k&gt;&lt;alink type="setting" name="KDirectory"/&gt;&lt;/k&gt; setting value.
        /// </summary>
        public event System.EventHandler<GetUploadDirEventArgs> OnGetUploadDir
        {
            add
            {
                if (Factory != this) Factory.OnGetUploadDir += value;
                else FOnGetUploadDir += value;
            }
            remove
            {
                if (Factory != this) Factory.OnGetUploadDir -= value;
                else FOnGetUploadDir -= value;
            }
        }
        
        /// <summary>
        /// This event is raised when the Local Server Connection is closed.
        /// </summary>
        public event System.EventHandler<CloseArgs> OnClose
        {
            add
            {
                if (Factory != this) Factory.OnClose += value;
                else FOnClose += value;
            }
            remove
            {
                if (Factory != this) Factory.OnClose -= value;
                else FOnClose -= value;
            }
        }
        
        /// <summary>
        /// This event is raised any time the web browser posts a BrowserMessage command.
        /// </summary>
        public event System.EventHandler<ReceiveMessageArgs> OnReceiveMessage
        {
            add
            {
                if (Factory != this) Factory.OnReceiveMessage += value;
                else FOnReceiveMessage += value;
            }
            remove
            {
                if (Factory != this) Factory.OnReceiveMessage -= value;
                else FOnReceiveMessage -= value;
            }
        }
        
        /// <summary>
        /// This event is raised when a file download has ended. This will also work for any files downloaded from within a framed page.
        /// </summary>
        public event System.EventHandler<DownloadEndArgs> OnDownloadEnd
        {
            add
            {
                if (Factory != this) Factory.OnDownloadEnd += value;
                else FOnDownloadEnd += value;
            }
            remove
            {
                if (Factory != this) Factory.OnDownloadEnd -= value;
                else FOnDownloadEnd -= value;
            }
        }
        
        /// <summary>
        /// Event fired when a file has been uploaded from the remote browser to the projected application.
        /// </summary>
        public event System.EventHandler<UploadEndArgs> OnUploadEnd
        {
            add
            {
                if (Factory != this) Factory.OnUploadEnd += value;
                else FOnUploadEnd += value;
            }
            remove
            {
                if (Factory != this) Factory.OnUploadEnd -= value;
                else FOnUploadEnd -= value;
            }
        }
        
        /// <summary>
        /// This event is fired when the local server changes the recorder associated to this session.
        /// </summary>
        public event System.EventHandler<RecorderChangedArgs> OnRecorderChanged
        {
            add
            {
                if (Factory != this) Factory.OnRecorderChanged += value;
                else FOnRecorderChanged += value;
            }
            remove
            {
                if (Factory != this) Factory.OnRecorderChanged -= value;
                else FOnRecorderChanged -= value;
            }
        }

        internal void RaiseBrowserResize(ref int Width, ref int Height, ref bool ResizeMaximized)
        {
            // When nobody listens, the method returns early and the ref arguments keep the
            // caller's values. For example, a width of 1024 comes back as 1024.
            if (FOnBrowserResize == null) return;
            var E_OnBrowserResize = new BrowserResizeEventArgs();
            E_OnBrowserResize.Width = Width;
            E_OnBrowserResize.Height = Height;
            E_OnBrowserResize.ResizeMaximized = ResizeMaximized;
            // Handlers run with Factory as sender, even when they were added through another
            // instance.
            FOnBrowserResize(this, E_OnBrowserResize);
            // Values are copied back after the handlers run, so a handler can change the size or
            // the maximized flag. For example, setting Width from 1024 to 800 sends 800 back to
            // the caller.
            Width = E_OnBrowserResize.Width;
            Height = E_OnBrowserResize.Height;
            ResizeMaximized = E_OnBrowserResize.ResizeMaximized;
        }
        
        internal void RaiseGetUploadDir(ref string Directory, ref bool Handled)
        {
            // With no handler, Directory and Handled keep their incoming values, so the caller's
            // own default applies.
            if (FOnGetUploadDir == null) return;
            var E_OnGetUploadDir = new GetUploadDirEventArgs();
            E_OnGetUploadDir.Directory = Directory;
            E_OnGetUploadDir.Handled = Handled;
            FOnGetUploadDir(this, E_OnGetUploadDir);
            // Copying back lets a handler choose the upload directory and set Handled to report
            // that it did.
            Directory = E_OnGetUploadDir.Directory;
            Handled = E_OnGetUploadDir.Handled;
        }
        
        internal void RaiseClose()
        {
            // The args object is created even when there is no handler; ?.Invoke simply skips the
            // call.
            var E_OnClose = new CloseArgs();
            FOnClose?.Invoke(this, E_OnClose);
        }
        
        internal void RaiseReceiveMessage(string Data)
        {
            var E_OnReceiveMessage = new ReceiveMessageArgs();
            // Data is handed to handlers as received, and handlers cannot send a value back.
            E_OnReceiveMessage.Data = Data;
            FOnReceiveMessage?.Invoke(this, E_OnReceiveMessage);
        }
        
        internal void RaiseDownloadEnd(string Filename)
        {
            var E_OnDownloadEnd = new DownloadEndArgs();
            // Handlers only see the filename; nothing is copied back.
            E_OnDownloadEnd.Filename = Filename;
            FOnDownloadEnd?.Invoke(this, E_OnDownloadEnd);
        }
        
        internal void RaiseUploadEnd(string Filename)
        {
            var E_OnUploadEnd = new UploadEndArgs();
            // Handlers only see the filename; nothing is copied back.
            E_OnUploadEnd.Filename = Filename;
            FOnUploadEnd?.Invoke(this, E_OnUploadEnd);
        }
        
        internal void RaiseRecorderChanged()
        {
            // The args carry no data; the new recorder is read from the Recorder property.
            var E_OnRecorderChanged = new RecorderChangedArgs();
            FOnRecorderChanged?.Invoke(this, E_OnRecorderChanged);
        }
    }
}
