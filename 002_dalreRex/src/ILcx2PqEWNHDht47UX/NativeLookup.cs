/*
 * Loads a native library whose name comes from GetResourceString, resolves an exported function by
 * name, and calls it through a delegate built from the function pointer, returning the text that
 * the function passes back. LookupPrimary and LookupSecondary each pass a fixed export name
 * through ForwardLookup into CallLookup. CallLookup throws on any failure and frees the library in
 * its finally block. ReadNativeText loads the same library for a no-argument export but reports
 * failures as returned message strings instead of exceptions. No state is kept between calls, and
 * each call loads the library again.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ILcx2PqEWNHDht47UX
{
    internal static class NativeLookup
    {
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
        private static extern int LoadLibrary([MarshalAs(UnmanagedType.LPStr)] string libraryName);
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
        private static extern IntPtr GetProcAddress(int hLib, [MarshalAs(UnmanagedType.LPStr)] string procName);
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
        private static extern bool FreeLibrary(int hLib);
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string CallLookup(object procName, object cipherText, object phoneNumber)
        {
            // The handle comes back as an int, and 0 means the load failed, which is checked next.
            int library = LoadLibrary((string)GetResourceString(117406));
            if (library == 0)
            {
                // The format string takes the library name as its single argument.
                throw new Exception((string)FormatString(GetResourceString(117450), GetResourceString(117406)));
            }
            // The library handle exists from here on, so the finally block frees it whether the
            // call returns or throws; a failed load throws before this point and frees nothing.
            try
            {
                IntPtr procedure = GetProcAddress(library, (string)procName);
                if (HandleEquals(procedure, IntPtr.Zero))
                {
                    // This format takes two arguments, the export name and then the library name.
                    throw new Exception((string)FormatStringWithArgs(GetResourceString(117510), procName, GetResourceString(117406)));
                }
                // A 1024-character buffer of NUL characters is passed by ref, and the native
                // function's output comes back through that same reference.
                string returnString = new string('\0', 1024);
                // The delegate type depends only on procName. The name with id 117602, which
                // LookupPrimary passes, selects LookupDelegate, and any other name selects
                // AltLookupDelegate; both have the same signature.
                if (StringsEqual(procName, GetResourceString(117602)))
                {
                    LookupDelegate lookup = (LookupDelegate)MarshalDelegate(procedure, TypeFromHandle(typeof(LookupDelegate).TypeHandle));
                    // A false return from the native function becomes an exception carrying string
                    // 117622, so callers never see a partial result.
                    if (!lookup((string)cipherText, (string)phoneNumber, ref returnString))
                    {
                        throw new Exception((string)GetResourceString(117622));
                    }
                }
                else
                {
                    AltLookupDelegate lookup = (AltLookupDelegate)MarshalDelegate(procedure, TypeFromHandle(typeof(AltLookupDelegate).TypeHandle));
                    if (!lookup((string)cipherText, (string)phoneNumber, ref returnString))
                    {
                        throw new Exception((string)GetResourceString(117622));
                    }
                }
                // The string is returned as the delegate left it, without trimming.
                return returnString;
            }
            finally
            {
                FreeLibrary(library);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupPrimary(object cipherText, object phoneNumber)
        {
            // Export 117602 makes CallLookup take its LookupDelegate branch.
            return (string)ForwardLookup(GetResourceString(117602), cipherText, phoneNumber);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupSecondary(object cipherText, object phoneNumber)
        {
            // Export 117674 takes the AltLookupDelegate branch as long as its text differs from
            // that of 117602.
            return (string)ForwardLookup(GetResourceString(117674), cipherText, phoneNumber);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadNativeText()
        {
            int library = LoadLibrary((string)GetResourceString(117406));
            if (library == 0)
            {
                // Unlike CallLookup, failures here come back as ordinary strings, so a caller
                // cannot tell an error message from real output by its type.
                return (string)FormatString(GetResourceString(117450), GetResourceString(117406));
            }
            IntPtr procedure = GetProcAddress(library, (string)GetResourceString(117700));
            if (HandleEquals(procedure, IntPtr.Zero))
            {
                return (string)FormatStringWithArgs(GetResourceString(117510), GetResourceString(117700), GetResourceString(117406));
            }
            string returnMessage = new string('\0', 1024);
            ReadTextDelegate readText = (ReadTextDelegate)MarshalDelegate(procedure, TypeFromHandle(typeof(ReadTextDelegate).TypeHandle));
            // A false return yields the same message text, 117622, that CallLookup throws.
            if (!readText(ref returnMessage))
            {
                return (string)GetResourceString(117622);
            }
            return returnMessage;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceString(int id)
        {
            // Every resource id in this class resolves through this one call; callers cast the
            // object to string.
            return PWITTsGS0jZ0sNfgfE.BomaDtXROiTpiJjsFA.evAkHq6t0N(id);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatString(object format, object arg0)
        {
            return string.Format((string)format, arg0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HandleEquals(IntPtr left, IntPtr right)
        {
            return left == right;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatStringWithArgs(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsEqual(object left, object right)
        {
            // String equality here compares by value, ordinally; two nulls compare equal.
            return (string)left == (string)right;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type TypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object MarshalDelegate(IntPtr pointer, Type delegateType)
        {
            // A zero pointer makes this throw, which is why both callers test for IntPtr.Zero
            // first.
            return Marshal.GetDelegateForFunctionPointer(pointer, delegateType);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ForwardLookup(object procName, object cipherText, object phoneNumber)
        {
            return CallLookup(procName, cipherText, phoneNumber);
        }
        /// <summary>
        /// Ansi marshaling passes strings as single-byte character pointers, with the StdCall
        /// convention.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate bool ReadTextDelegate(ref string ReturnString);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate bool LookupDelegate(string cipherText, string PhoneNumber, ref string ReturnString);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate bool AltLookupDelegate(string cipherText, string PhoneNumber, ref string ReturnString);
    }
}
