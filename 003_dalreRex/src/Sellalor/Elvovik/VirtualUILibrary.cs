/*
 * Finds and loads a native library once per process. The constructor first runs runtime setup. If
 * no handle is held yet, it asks LoadLibraryPath for a directory taken from a registry value,
 * appends a file name and keeps the handle in the static LibHandle, which every instance shares.
 * LoadLibraryPath tries registry key paths read from an INI file next to the application, then
 * fixed key paths under HKEY_LOCAL_MACHINE.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;

namespace Sellalor.Elvovik
{
	public partial class VirtualUILibrary
	{
		/// <summary>
		/// Zero means nothing is loaded yet. After a successful load, later constructors skip
		/// loading. A failed LoadLibrary leaves zero, so the next constructor tries again.
		/// </summary>
		protected static IntPtr LibHandle;

		[DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
		private static extern IntPtr LoadLibrary(string p0);

		[DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
		protected static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

		[DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
		private static extern bool FreeLibrary(IntPtr p0);

		[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
		private static extern int GetPrivateProfileString(string p0, string p1, string p2, StringBuilder p3, int p4, string p5);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VirtualUILibrary()
		{
			InitializeRuntime();
			InitializeInstance(this);

			if (LibHandle == IntPtr.Zero)
			{
				string libraryPath = LoadLibraryPath();
				if (libraryPath != null)
				{
					// When no key or value is found the path is null, nothing is loaded and the
					// handle stays zero.
					LibHandle = LoadLibrary(libraryPath + GetString(98016));
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string LoadLibraryPath()
		{
			RegistryKey registryKey = null;
			string iniFile = AppDomain.CurrentDomain.BaseDirectory + GetString(98070);

			if (File.Exists(iniFile))
			{
				StringBuilder firstKey = new StringBuilder(1024);
				StringBuilder secondKey = new StringBuilder(1024);

				GetPrivateProfileString(GetString(98090), GetString(98104), "", firstKey, firstKey.Capacity, iniFile);
				GetPrivateProfileString(GetString(98090), GetString(98118), "", secondKey, secondKey.Capacity, iniFile);

				// The first INI entry is tried before the second. The second is used only if the
				// first is empty or names no existing key.
				if (firstKey.ToString() != "" && registryKey == null)
				{
					string keyName = firstKey.ToString();
					// When the name starts with the looked-up string, exactly one leading
					// character is dropped before the key is opened under HKEY_LOCAL_MACHINE.
					if (keyName.StartsWith(GetString(2288)))
					{
						keyName = keyName.Substring(1);
					}
					registryKey = Registry.LocalMachine.OpenSubKey(keyName, false);
				}

				if (secondKey.ToString() != "" && registryKey == null)
				{
					string keyName = secondKey.ToString();
					if (keyName.StartsWith(GetString(2288)))
					{
						keyName = keyName.Substring(1);
					}
					registryKey = Registry.LocalMachine.OpenSubKey(keyName, false);
				}
			}

			// The fixed key paths are tried in order, and the first that opens is used.
			if (registryKey == null)
			{
				registryKey = Registry.LocalMachine.OpenSubKey(GetString(98132), false);
			}
			if (registryKey == null)
			{
				registryKey = Registry.LocalMachine.OpenSubKey(GetString(98272), false);
			}
			if (registryKey == null)
			{
				registryKey = Registry.LocalMachine.OpenSubKey(GetString(98388), false);
			}
			if (registryKey == null)
			{
				registryKey = Registry.LocalMachine.OpenSubKey(GetString(98520), false);
			}

			if (registryKey == null)
			{
				return null;
			}

			// An 8-byte IntPtr means a 64-bit process, so a different value name is read. A
			// missing value yields null.
			if (IntPtr.Size == 8)
			{
				return (string)registryKey.GetValue(GetString(98628), null);
			}
			return (string)registryKey.GetValue(GetString(98658), null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static VirtualUILibrary()
		{
			InitializeRuntime();
			LibHandle = IntPtr.Zero;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeRuntime()
		{
			RuntimeSupport.Initializer.Initialize();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetString(int id)
		{
			return (string)StringDecryption.StringTable.Decrypt(id);
		}
	}
}
