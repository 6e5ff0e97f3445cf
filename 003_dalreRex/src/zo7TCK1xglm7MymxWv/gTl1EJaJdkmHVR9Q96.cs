/*
 * Wraps an unmanaged library that is loaded at run time. It exposes encryption and decryption of
 * text keyed by a phone number, plus a routine that fetches a code string from the same library.
 * The two public text entry points pass a function name, obtained by id, through CallNative to
 * lMhQxD2phQ. That method loads the library, resolves the export, binds it to a matching delegate,
 * passes a 1024-character buffer by reference and frees the library afterwards. muKQU4dSU3 follows
 * the same load-resolve-call path but returns error messages as strings instead of throwing. Every
 * library name, export name and message comes from DecodeString by numeric id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace zo7TCK1xglm7MymxWv
{
    internal static class gTl1EJaJdkmHVR9Q96
    {
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
        private static extern int LoadLibrary([MarshalAs(UnmanagedType.LPStr)] string fileName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
        private static extern IntPtr GetProcAddress(int library, [MarshalAs(UnmanagedType.LPStr)] string procName);

        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
        private static extern bool FreeLibrary(int library);

        /// <summary>
        /// Each delegate is StdCall with ANSI marshaling, so string arguments and the ref result
        /// cross as single-byte character pointers.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate bool PermanentCodeCallback(ref string ReturnString);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate bool EncryptCallback(string cipherText, string PhoneNumber, ref string ReturnString);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate bool DecryptCallback(string cipherText, string PhoneNumber, ref string ReturnString);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string JNyQwyqA8D(object text, object phoneNumber)
        {
            // Id 97406 is the same id lMhQxD2phQ compares against, so this call takes the
            // EncryptCallback branch.
            return (string)CallNative(DecodeString(97406), text, phoneNumber);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string WYlQcW6NA4(object text, object phoneNumber)
        {
            // Id 97478 differs from 97406, so lMhQxD2phQ falls to its else branch and binds
            // DecryptCallback.
            return (string)CallNative(DecodeString(97478), text, phoneNumber);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string lMhQxD2phQ(object functionName, object text, object phoneNumber)
        {
            // The handle is kept as an int; a zero value means the load failed and is turned into
            // an exception below.
            int library = LoadLibrary((string)DecodeString(97210));
            if ((library == 0))
            {
                throw new Exception((string)FormatOne(DecodeString(97254), DecodeString(97210)));
            }
            // The finally block runs FreeLibrary after a successful load, whether the call returns
            // a result or throws.
            try
            {
                IntPtr procAddress = GetProcAddress(library, (string)functionName);
                bool notFound = IsSamePointer(procAddress, IntPtr.Zero);
                if (notFound)
                {
                    throw new Exception((string)FormatTwo(DecodeString(97314), functionName, DecodeString(97210)));
                }
                // The result buffer is preallocated at 1024 characters and handed to the export by
                // ref. The string returned is whatever the marshaler builds from it, with no
                // trimming here.
                string result = new string('\0', 1024);
                // Any function name other than id 97406 goes through the decrypt delegate, since
                // both delegates share one signature.
                bool isEncrypt = AreEqual(functionName, DecodeString(97406));
                if (isEncrypt)
                {
                    EncryptCallback encrypt = (EncryptCallback)GetDelegate(procAddress, typeof(EncryptCallback));
                    if (!encrypt((string)text, (string)phoneNumber, ref result))
                    {
                        throw new Exception((string)DecodeString(97426));
                    }
                }
                else
                {
                    DecryptCallback decrypt = (DecryptCallback)GetDelegate(procAddress, typeof(DecryptCallback));
                    if (!decrypt((string)text, (string)phoneNumber, ref result))
                    {
                        throw new Exception((string)DecodeString(97426));
                    }
                }
                return result;
            }
            finally
            {
                FreeLibrary(library);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string muKQU4dSU3()
        {
            int library = LoadLibrary((string)DecodeString(97210));
            if (library == 0)
            {
                // Failures come back as ordinary strings, so a caller cannot tell an error message
                // from a returned code by type alone.
                return (string)FormatOne(DecodeString(97254), DecodeString(97210));
            }
            IntPtr procAddress = GetProcAddress(library, (string)DecodeString(97504));
            if (IsSamePointer(procAddress, IntPtr.Zero))
            {
                return (string)FormatTwo(DecodeString(97314), DecodeString(97504), DecodeString(97210));
            }
            string code = new string('\0', 1024);
            PermanentCodeCallback getCode = (PermanentCodeCallback)GetDelegate(procAddress, typeof(PermanentCodeCallback));
            if (!getCode(ref code))
            {
                return (string)DecodeString(97426);
            }
            return code;
        }

        /// <summary>
        /// Casts both arguments to string and compares them by value with ==; two nulls compare
        /// equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AreEqual(object e, object g)
        {
            return ((string)e == (string)g);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatOne(object format, object arg)
        {
            return string.Format((string)format, arg);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatTwo(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DecodeString(int id)
        {
            return lJrM17V8aVXNfnsXpH.DfSpsnnIJu9vmbheYp.smx4VoLHND(id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallNative(object functionName, object text, object phoneNumber)
        {
            return lMhQxD2phQ(functionName, text, phoneNumber);
        }

        /// <summary>
        /// The type passed in must match the export's real signature, because the marshaler cannot
        /// check it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDelegate(IntPtr e, Type g)
        {
            return Marshal.GetDelegateForFunctionPointer(e, g);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsSamePointer(IntPtr e, IntPtr g)
        {
            return (e == g);
        }
    }
}
