using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using Ionic.Zip;
using System.Runtime.CompilerServices;

namespace Installer
{
    internal partial class PackageInstaller
    {
        /// <summary>
        /// Creates the directory before verification, which receives it as its target. Returns null
        /// when verification fails or the file has no line at lineIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> PrepareAndReadEntry(object source, object fileName, object directory, int lineIndex)
        {
            if (!Directory.Exists((string)directory))
            {
                Directory.CreateDirectory((string)directory);
            }
            bool verified = Verification.ArchiveValidator.Extract((byte[])source, (string)fileName, (string)directory);
            if (verified)
            {
                return ReadEntryFields(fileName, directory, lineIndex);
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ExtractPackage(object source, object fileName, object directory, bool extract)
        {
            if (!VerifyPackage(source, fileName, directory))
            {
                return;
            }
            if (!extract)
            {
                return;
            }
            // The archive path is plain concatenation, so directory must already end with a
            // separator.
            TryExtractZipFile(ConcatPaths(directory, fileName), directory);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LaunchProcess(object first, object second, object third, object fourth, object fifth, object sixth, object fileName)
        {
            string arguments = "";
            arguments = (string)ConcatThreeStrings(arguments, LookupString(119906), second);
            arguments = (string)ConcatThreeStrings(arguments, LookupString(119938), first);
            arguments = (string)ConcatThreeStrings(arguments, LookupString(119952), third);
            arguments = (string)ConcatThreeStrings(arguments, LookupString(119994), fourth);
            arguments = (string)ConcatThreeStrings(arguments, LookupString(120026), fifth);
            arguments = (string)ConcatThreeStrings(arguments, LookupString(120056), sixth);
            ProcessStartInfo startInfo = new ProcessStartInfo();
            SetFileName(startInfo, fileName);
            SetArguments(startInfo, arguments);
            StartProcess(startInfo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<string> ReadEntryFields(object fileName, object directory, int lineIndex)
        {
            List<string> fields = new List<string>();
            int index = 0;
            // ReadAllLines loads the whole file even though only one line is used.
            foreach (string line in File.ReadAllLines(string.Concat((string)directory, (string)fileName)))
            {
                if (index == lineIndex)
                {
                    string[] parts = line.Split('|');
                    foreach (string part in parts)
                    {
                        fields.Add(part);
                    }

                    return fields;
                }

                index++;
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ExtractZip(object archivePath, object targetDirectory)
        {
            try
            {
                using (ZipFile zip = ZipFile.Read(archivePath.ToString()))
                {
                    if (!EntriesStayInside(zip, targetDirectory.ToString()))
                    {
                        return false;
                    }
                    zip.ExtractAll(targetDirectory.ToString());
                }
            }
            catch (System.Exception)
            {
                return false;
            }

            return true;
        }

        private static bool EntriesStayInside(ZipFile zip, string targetDirectory)
        {
            // An empty target means the current directory, so relative entries are still resolved
            // against a full path.
            string root = Path.GetFullPath(string.IsNullOrEmpty(targetDirectory) ? "." : targetDirectory);
            string rootWithSeparator = root.EndsWith(Path.DirectorySeparatorChar.ToString()) ? root : root + Path.DirectorySeparatorChar;
            foreach (ZipEntry entry in zip)
            {
                // GetFullPath collapses ".." segments, so an entry like "..\x" resolves outside
                // root and fails the prefix test.
                string fullPath = Path.GetFullPath(Path.Combine(root, entry.FileName));
                // Comparison ignores case to match Windows path rules. An entry that resolves to
                // root itself, such as a "./" folder entry, is also allowed.
                if (!fullPath.StartsWith(rootWithSeparator, StringComparison.OrdinalIgnoreCase)
                    && !string.Equals(fullPath.TrimEnd(Path.DirectorySeparatorChar), root.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ApplyUpdateFiles(object prefix, object directory)
        {
            DirectoryInfo directoryInfo = new DirectoryInfo((string)directory);
            FileInfo[] files = (FileInfo[])GetFilesInDirectory(directoryInfo, ConcatPaths(prefix, LookupString(120084)));
            for (int index = 0; index < files.Length; index++)
            {
                FileInfo file = files[index];
                string sourcePath = (string)ConcatPaths(directory, GetFileSystemName(file));
                // Substring starts at prefix length, so the name must be at least as long as
                // prefix. The glob pattern begins with prefix, which ensures that. For prefix
                // "new_", "new_app.dll" becomes "app.dll".
                string targetPath = (string)ConcatThreeStrings(directory, LookupString(3636),
                    SubstringOf(GetFileSystemName(file), GetStringLength(prefix), GetStringLength(GetFileSystemName(file)) - GetStringLength(prefix)));
                // File.Move throws if the target exists, so the old file is deleted first. Between
                // the delete and the move, neither file is at the target path.
                if (FileExists(targetPath))
                {
                    DeleteFile(targetPath);
                }

                MoveFile(sourcePath, targetPath);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PackageInstaller()
        {
            // The library initialisation runs before the instance setup call.
            InitializeLibrary();
            InitializeInstance(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void InitializeInstance(object o) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool VerifyPackage(object source, object fileName, object directory)
        {
            return Verification.ArchiveValidator.Extract((byte[])source, (string)fileName, (string)directory);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatPaths(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TryExtractZipFile(object archivePath, object targetDirectory)
        {
            return ExtractZip(archivePath, targetDirectory);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFileSystemName(object item)
        {
            return ((FileSystemInfo)item).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object text)
        {
            return ((string)text).Length;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubstringOf(object text, int startIndex, int length)
        {
            return ((string)text).Substring(startIndex, length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FileExists(object path)
        {
            // Appending "" turns a null path into an empty string, for which File.Exists returns
            // false instead of throwing.
            return File.Exists(path + "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteFile(object path)
        {
            File.Delete(path.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MoveFile(object sourcePath, object targetPath)
        {
            File.Move(sourcePath.ToString(), targetPath.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeLibrary()
        {
            Startup.Bootstrapper.Ep9UeIizKqTLW();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LookupString(int id)
        {
            return Resources.StringTable.GetString(id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThreeStrings(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFileName(object startInfo, object fileName)
        {
            ((System.Diagnostics.ProcessStartInfo)startInfo).FileName = (string)fileName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetArguments(object startInfo, object arguments)
        {
            ((System.Diagnostics.ProcessStartInfo)startInfo).Arguments = "" + arguments;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartProcess(object startInfo)
        {
            return System.Diagnostics.Process.Start((System.Diagnostics.ProcessStartInfo)startInfo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object OpenZipFile(object archivePath)
        {
            return Ionic.Zip.ZipFile.Read(archivePath.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExtractAllTo(object zip, object targetDirectory)
        {
            ((Ionic.Zip.ZipFile)zip).ExtractAll(targetDirectory.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object item)
        {
            ((System.IDisposable)item).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFilesInDirectory(object directory, object pattern)
        {
            return ((System.IO.DirectoryInfo)directory).GetFiles(pattern.ToString());
        }
    }
}
