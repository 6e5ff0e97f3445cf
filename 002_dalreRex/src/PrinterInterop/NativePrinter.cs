/*
 * Sends a block of unmanaged bytes to a named Windows printer through the winspool spooler API.
 * SendBytesToPrinter opens the printer, starts a document and a page, writes the bytes, then ends
 * the page, ends the document and closes the handle. Each closing step runs only when its matching
 * start succeeded. The document name and data type come from LoadString resource lookups.
 */
namespace PrinterInterop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal partial class NativePrinter
    {
        /// <summary>
        /// The ANSI entry point is bound explicitly, so the printer name is marshalled as a
        /// single-byte string; SetLastError lets callers read Marshal.GetLastWin32Error after a
        /// false return.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint="OpenPrinterA", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true, CallingConvention=CallingConvention.StdCall)]
        public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string printerName, out IntPtr printerHandle, IntPtr defaults);
        [DllImport("winspool.Drv", EntryPoint="ClosePrinter", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, SetLastError=true)]
        public static extern bool ClosePrinter(IntPtr printerHandle);
        /// <summary>
        /// The level argument tells the spooler which DOC_INFO structure documentInfo holds;
        /// SendBytesToPrinter passes 1, matching the three string fields of DocumentInfo.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint="StartDocPrinterA", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true, CallingConvention=CallingConvention.StdCall)]
        public static extern bool StartDocPrinter(IntPtr printerHandle, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DocumentInfo documentInfo);
        [DllImport("winspool.Drv", EntryPoint="EndDocPrinter", ExactSpelling=true, SetLastError=true, CallingConvention=CallingConvention.StdCall)]
        public static extern bool EndDocPrinter(IntPtr printerHandle);
        [DllImport("winspool.Drv", EntryPoint="StartPagePrinter", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, SetLastError=true)]
        public static extern bool StartPagePrinter(IntPtr printerHandle);
        [DllImport("winspool.Drv", EntryPoint="EndPagePrinter", ExactSpelling=true, SetLastError=true, CallingConvention=CallingConvention.StdCall)]
        public static extern bool EndPagePrinter(IntPtr printerHandle);
        [DllImport("winspool.Drv", EntryPoint="WritePrinter", ExactSpelling=true, CallingConvention=CallingConvention.StdCall, SetLastError=true)]
        public static extern bool WritePrinter(IntPtr printerHandle, IntPtr bytes, int count, out int written);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SendBytesToPrinter(object printerName, IntPtr bytes, int count)
        {
            int written = 0;
            IntPtr printerHandle = new IntPtr(0);
            DocumentInfo documentInfo = new DocumentInfo();
            bool success = false;
            // OutputFile is left null, so the spooler sends the job to the printer rather than to
            // a file.
            documentInfo.DocName = (string) LoadString(0x3c1e2);
            documentInfo.DataType = (string) LoadString(0x3c218);
            // If the printer cannot be opened, the method returns false at once and makes no other
            // spooler call.
            if (OpenPrinter((string) NormalizePrinterName(printerName), out printerHandle, IntPtr.Zero))
            {
                if (StartDocPrinter(printerHandle, 1, documentInfo))
                {
                    if (StartPagePrinter(printerHandle))
                    {
                        // success reflects only WritePrinter, so a failed StartDocPrinter or
                        // StartPagePrinter leaves it false; the results of the End and Close calls
                        // are not checked.
                        success = WritePrinter(printerHandle, bytes, count, out written);
                        EndPagePrinter(printerHandle);
                    }
                    // This runs even when StartPagePrinter failed, so a started document is ended
                    // before ClosePrinter releases the handle.
                    EndDocPrinter(printerHandle);
                }
                ClosePrinter(printerHandle);
            }
            return success;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public NativePrinter()
        {
            InitializeComponents();
            InitializeInstance(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void InitializeInstance(object o) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadString(int id)
        {
            return StringResources.Strings.GetString(id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NormalizePrinterName(object name) => ((string) name).Normalize();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeComponents()
        {
            eu9CZJTA0s6HwDwitXJ.N1PhcCTTI55duKkZIwY.JNosIwMz4pLBb();
        }

        [StructLayout(LayoutKind.Sequential)]
        public partial class DocumentInfo
        {
            /// <summary>
            /// Sequential layout must keep the native DOC_INFO_1 field order of name, output file,
            /// data type, or the spooler reads the wrong strings.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string DocName;
            [MarshalAs(UnmanagedType.LPStr)]
            public string OutputFile;
            [MarshalAs(UnmanagedType.LPStr)]
            public string DataType;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DocumentInfo()
            {
                InitializeFields();
                InitializeInstance(this);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static void InitializeInstance(object o) { }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void InitializeFields()
            {
                eu9CZJTA0s6HwDwitXJ.N1PhcCTTI55duKkZIwY.JNosIwMz4pLBb();
            }

        }
    }
}
