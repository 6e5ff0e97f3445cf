/*
 * Finds a native library's location and loads it once per process. GetRegistryPath reads two
 * candidate subkey paths from an INI file in the application directory, then falls back to four
 * fixed subkeys under HKEY_LOCAL_MACHINE, and reads a path value picked by process bitness. The
 * constructor calls it only while the shared static LibHandle is zero and passes that path plus a
 * looked-up suffix to LoadLibrary. All names come from StringResources by numeric id.
 */
using Resources2;
using Microsoft.Win32;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Sellalor.Elvovik
{
    public partial class VirtualUILibrary
    {
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
        private static extern IntPtr LoadLibrary(string s);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
        protected static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
        private static extern Boolean FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Shared by every instance and stays IntPtr.Zero until a load succeeds, so a failed
        /// LoadLibrary, which returns zero, lets the next constructor try again.
        /// </summary>
        protected static IntPtr LibHandle;

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key,
           string defaultValue, StringBuilder value, int size, string fileName);

        private static string LookupString(int id)
        {
            return StringResources.GetString(id);
        }

        private static string GetRegistryPath()
        {
            RegistryKey thinKey = null;
            string thinIniPath = AppDomain.CurrentDomain.BaseDirectory + LookupString(121426);

            if (File.Exists(thinIniPath))
            {
                StringBuilder sb = new StringBuilder(1024);
                StringBuilder sbAlt = new StringBuilder(1024);
                // A missing file entry leaves the buffer empty through the "" default; longer
                // values are cut to the 1024-character buffer.
                GetPrivateProfileString(LookupString(121446), LookupString(121460), "", sb, sb.Capacity, thinIniPath);
                GetPrivateProfileString(LookupString(121446), LookupString(121474), "", sbAlt, sbAlt.Capacity, thinIniPath);

                if (sb.ToString() != "" && thinKey == null)
                {
                    string tirApp = sb.ToString();
                    // Drops the first character when the value starts with the looked-up prefix,
                    // before opening it as a subkey path.
                    if (tirApp.StartsWith(LookupString(3764)))
                    {
                        tirApp = tirApp.Substring(1);
                    }
                    thinKey = Registry.LocalMachine.OpenSubKey(tirApp, false);
                }

                // The alternate INI value is tried only if the first was empty or named no subkey
                // that could be opened.
                if (sbAlt.ToString() != "" && thinKey == null)
                {
                    string tirAppAlt = sbAlt.ToString();
                    if (tirAppAlt.StartsWith(LookupString(3764)))
                    {
                        tirAppAlt = tirAppAlt.Substring(1);
                    }
                    thinKey = Registry.LocalMachine.OpenSubKey(tirAppAlt, false);
                }
            }

            // Fixed fallbacks are tried in order and the first subkey that opens wins, so either
            // INI entry takes precedence over all of them.
            if (thinKey == null)
            {
                thinKey = Registry.LocalMachine.OpenSubKey(LookupString(121488), false);
            }
            if (thinKey == null)
            {
                thinKey = Registry.LocalMachine.OpenSubKey(LookupString(121628), false);
            }
            if (thinKey == null)
            {
                thinKey = Registry.LocalMachine.OpenSubKey(LookupString(121744), false);
            }
            if (thinKey == null)
            {
                thinKey = Registry.LocalMachine.OpenSubKey(LookupString(121876), false);
            }

            string thinPath = null;
            if (thinKey != null)
            {
                // IntPtr.Size is 8 only in a 64-bit process, so the value name read follows the
                // process bitness.
                if (IntPtr.Size == 8)
                {
                    // GetValue returns null when the value is absent, making the method return
                    // null; a non-string value throws InvalidCastException at the cast.
                    thinPath = (string)thinKey.GetValue(LookupString(121984), null);
                }
                else
                {
                    thinPath = (string)thinKey.GetValue(LookupString(122014), null);
                }
            }

            return thinPath;
        }

        static VirtualUILibrary()
        {
            LibHandle = IntPtr.Zero;
        }

        public VirtualUILibrary()
        {
            InitializeBase(this);
            if (LibHandle == IntPtr.Zero)
            {
                string thinPath = GetRegistryPath();
                // With no key or value found, nothing is loaded and LibHandle stays zero.
                if (thinPath is object)
                {
                    LibHandle = LoadLibrary(thinPath + LookupString(121372));
                }
            }
        }

        static void InitializeBase(object o) { }
    }
}
