using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PrireRio;

namespace NativeInterop
{
    /// <summary>
    /// Loads SdInclude.dll on each call. Encryption failures throw, while the disconnect reports
    /// failures as returned text.
    /// </summary>
    internal static class NativeCaller
    {
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern int LoadLibrary([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]string fileName);
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern IntPtr GetProcAddress(int module, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]string procName);
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern bool FreeLibrary(int module);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string InvokeNativeFunction(object functionName, object cipherText, object phoneNumber)
        {
            int module = default(int);
            string returnString = default(string);
            StringTransformDelegate transform = default(StringTransformDelegate);
            AlternateStringTransformDelegate alternateTransform = default(AlternateStringTransformDelegate);
            // A zero handle means the library could not be loaded, so nothing needs freeing before
            // the throw.
            module = LoadLibrary("SdInclude.dll");
            if (module == 0)
            {
                throw new Exception(string.Format("Cannot find {0}", "SdInclude.dll"));
            }
            try
            {
                // A functionName that is not a string fails this cast inside the try, so the
                // library is still freed.
                IntPtr procAddress = GetProcAddress(module, (string)functionName);
                bool failed = default(bool);
                if (procAddress == IntPtr.Zero)
                {
                    throw new Exception(string.Format("Cannot find {0} in {1}", functionName, "SdInclude.dll"));
                }
                // The 1024-character buffer is passed by ref as an ANSI string for the native
                // function to write its result into.
                returnString = new string('\0', 1024);
                // Only the exact name "cidEncrypt" takes this branch. Every other exported name
                // goes through the alternate delegate, which has the same signature.
                if ((string)functionName == "cidEncrypt")
                {
                    transform = (StringTransformDelegate)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(StringTransformDelegate));
                    failed = !transform((string)cipherText, (string)phoneNumber, ref returnString);
                    if (failed)
                    {
                        // A false return from the native function is raised with the message
                        // "null" and carries no further detail.
                        throw new Exception("null");
                    }
                }
                else
                {
                    alternateTransform = (AlternateStringTransformDelegate)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(AlternateStringTransformDelegate));
                    failed = !alternateTransform((string)cipherText, (string)phoneNumber, ref returnString);
                    if (failed)
                    {
                        throw new Exception("null");
                    }
                }
            }
            finally
            {
                // Runs on success and on every throw after the load, so the library is unloaded
                // once the call ends. The delegates must not be used after this.
                FreeLibrary(module);
            }
            return returnString;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string CallPrimaryFunction(object cipherText, object phoneNumber)
        {
            return InvokeNativeFunction("cidEncrypt", cipherText, phoneNumber);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string CallSecondaryFunction(object cipherText, object phoneNumber)
        {
            return InvokeNativeFunction("DllCidEncrypt", cipherText, phoneNumber);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string QueryNativeString()
        {
            int module = LoadLibrary("SdInclude.dll");
            if (module.Equals(0))
            {
                // Errors here come back as text, so callers can tell them from device output only
                // by content.
                return string.Format("Cannot find {0}", "SdInclude.dll");
            }
            IntPtr procAddress = GetProcAddress(module, "DllDisconnectDevice");
            if (procAddress == IntPtr.Zero)
            {
                return string.Format("Cannot find {0} in {1}", "DllDisconnectDevice", "SdInclude.dll");
            }
            string returnString = new string('\0', 1024);
            StringOutDelegate disconnect = (StringOutDelegate)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(StringOutDelegate));
            // A false result returns the literal text "null" instead of throwing.
            if (disconnect(ref returnString))
            {
                return returnString;
            }
            else
            {
                return "null";
            }
        }
        /// <summary>
        /// StdCall with ANSI strings. These signatures must match the library's exports, or the
        /// stack and strings are corrupted.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private delegate bool StringTransformDelegate(string cipherText, string PhoneNumber, ref string ReturnString);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private delegate bool AlternateStringTransformDelegate(string cipherText, string PhoneNumber, ref string ReturnString);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private delegate bool StringOutDelegate(ref string ReturnString);
    }
}
