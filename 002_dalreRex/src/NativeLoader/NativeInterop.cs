using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace NativeLoader
{
    /// <summary>
    /// Wraps one native companion library that is loaded on each call and freed afterwards, so no
    /// module handle outlives a call.
    /// </summary>
    static class NativeInterop
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
        static extern int LoadLibrary([MarshalAs(UnmanagedType.LPStr)] string fileName);

        [DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
        static extern IntPtr GetProcAddress(int module, [MarshalAs(UnmanagedType.LPStr)] string procName);

        [DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
        static extern bool FreeLibrary(int module);

        /// <summary>
        /// Loads the library, resolves the export named by functionName and calls it with the two
        /// inputs. It returns the filled buffer and throws if the load, the lookup or the call
        /// fails.
        /// </summary>
        public static string InvokeNativeFunction(object functionName, object gizlilesifrelenenveri, object PhoneNumber)
        {
            // LoadLibrary is declared to return int, so zero is the only failure value checked
            // here.
            int library = LoadLibrary((string)LookupText(117382));
            if (library == 0)
                throw new Exception((string)FormatText(LookupText(117426), LookupText(117382)));

            // The finally block frees the library even when the export is missing or the call
            // returns false.
            try
            {
                IntPtr function = GetProcAddress(library, (string)functionName);

                if (IsSameHandle(function, IntPtr.Zero))
                    throw new Exception((string)FormatTextWithTwoArgs(LookupText(117486), functionName, LookupText(117382)));

                // This is a 1024-character buffer of NULs handed to the native side by reference.
                // The result is whatever string the marshaller builds from it.
                var veri = new string('\0', 1024);

                // The name that QueryPrimary passes selects the PhoneLookup signature. Every other
                // name, including the one from QueryFallback, goes through PhoneLookupAlt.
                if (AreStringsEqual(functionName, LookupText(117578)))
                {
                    var lookup = (PhoneLookup)MarshalDelegate(function,
                        TypeFromHandle(typeof(PhoneLookup).TypeHandle));

                    if (!lookup((string)gizlilesifrelenenveri, (string)PhoneNumber, ref veri))
                        throw new Exception((string)LookupText(117598));
                }
                else
                {
                    var lookupAlt = (PhoneLookupAlt)MarshalDelegate(function,
                        TypeFromHandle(typeof(PhoneLookupAlt).TypeHandle));

                    if (!lookupAlt((string)gizlilesifrelenenveri, (string)PhoneNumber, ref veri))
                        throw new Exception((string)LookupText(117598));
                }

                return veri;
            }
            finally
            {
                FreeLibrary(library);
            }
        }


        /// <summary>
        /// This forwards to InvokeNativeFunction, so failures surface as exceptions.
        /// </summary>
        public static string QueryPrimary(object cipherText, object phoneNumber) =>
            (string)ForwardInvoke(LookupText(117578), cipherText, phoneNumber);


        public static string QueryFallback(object cipherText, object phoneNumber) =>
            (string)ForwardInvoke(LookupText(117650), cipherText, phoneNumber);


        /// <summary>
        /// Unlike InvokeNativeFunction, this returns error text instead of throwing, so callers
        /// cannot tell a failure from a value by the return type alone.
        /// </summary>
        public static string ReadSystemValue()
        {
            // The library is never freed on any path here, so each call adds another load
            // reference.
            int library = LoadLibrary((string)LookupText(117382));

            if (library == 0)
                return (string)FormatText(LookupText(117426), LookupText(117382));

            IntPtr function = GetProcAddress(library, (string)LookupText(117676));

            if (IsSameHandle(function, IntPtr.Zero))
                return (string)FormatTextWithTwoArgs(LookupText(117486), LookupText(117676),
                    LookupText(117382));

            string s = new string('\0', 1024);

            var readString =
                (ReadStringDelegate)MarshalDelegate(function, TypeFromHandle(typeof(ReadStringDelegate).TypeHandle));

            if (!readString(ref s))
                return (string)LookupText(117598);

            return s;
        }

        internal static object LookupText(int a) => StringResources.Strings.GetString(a);
        internal static object FormatText(object a, object c) => string.Format((string)a, c);
        internal static bool IsSameHandle(IntPtr a, IntPtr c) => a == c;

        internal static object FormatTextWithTwoArgs(object a, object c, object e) =>
            string.Format((string)a, c, e);

        internal static bool AreStringsEqual(object a, object c) => (string)a == (string)c;
        internal static Type TypeFromHandle(RuntimeTypeHandle a) => Type.GetTypeFromHandle(a);
        internal static object MarshalDelegate(IntPtr a, Type c) => Marshal.GetDelegateForFunctionPointer(a, c);
        internal static object ForwardInvoke(object a, object c, object e) => InvokeNativeFunction(a, c, e);


        /// <summary>
        /// Exports are called as stdcall with ANSI strings, and a false return means failure.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        delegate bool PhoneLookup(string cipherText, string PhoneNumber, ref string ReturnString);

        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        delegate bool PhoneLookupAlt(string cipherText, string PhoneNumber, ref string ReturnString);

        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        delegate bool ReadStringDelegate(ref string ReturnString);
    }
}
