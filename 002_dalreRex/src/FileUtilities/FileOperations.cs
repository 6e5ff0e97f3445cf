/*
 * Sets up a local folder from an archive result and reads settings from it, unpacks archives while
 * rejecting entries that would land outside the target folder, renames prefixed files in a
 * directory, and starts an external program with a command line built from resource strings. Paths
 * are joined by plain string concatenation throughout, so folder arguments need their own trailing
 * separator. ValidateArchive gates both the read path and the extract path: when it returns false,
 * nothing is read or unpacked.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace FileUtilities
{
    internal partial class FileOperations
    {
        /// <summary>
        /// Creates folder c if it is missing before ValidateArchive runs with it. Returns the
        /// fields of line e of file c+b, or null when validation fails or the file has fewer than
        /// e+1 lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> ValidateAndReadEntries(object a, object b, object c, int e)
        {
            bool sonuc = false;

            if (!Directory.Exists((string)c))
            {
                Directory.CreateDirectory((string)c);
            }

            sonuc = ValidateArchive(a, b, c);
            if (sonuc)
            {
                return ReadEntryLine(b, c, e);
            } else
            {
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ExtractWithValidation(object a, object b, object c, bool e)
        {
            // The extraction depends on e and on the download result in sonuc, so a failed
            // download never leads to an attempt to unpack whatever file is at the path.
            bool sonuc = ValidateArchive(a, b, c);
            if (e && sonuc)
            {
                // GETFILEDIR: BEGIN
                String path = (String)CombinePaths(c, b); // GETFILEDIR: END

                // UNZIPFILE: BEGIN
                bool statuszip = ExtractArchive(path, c); // UNZIPFILE: END
            }
        }

        /// <summary>
        /// Builds one argument string by appending a resource-string prefix, looked up by its fixed
        /// id, before each argument in the order b, a, c, e, g, i; j becomes the executable. Each
        /// argument is cast to string, so a non-string argument throws InvalidCastException, while
        /// null adds nothing because string.Concat treats null as empty. The started Process is
        /// neither kept nor waited on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LaunchProcessWithArguments(object a, object b, object c, object e, object g, object i, object j)
        {
            // STARTPROCESS: BEGIN
            String CommandToExecute = "";
            CommandToExecute = (String)ConcatThree(CommandToExecute, GetResourceString(121188), b);
            CommandToExecute = (String)ConcatThree(CommandToExecute, GetResourceString(121220), a);
            CommandToExecute = (String)ConcatThree(CommandToExecute, GetResourceString(121234), c);
            CommandToExecute = (String)ConcatThree(CommandToExecute, GetResourceString(121276), e);
            CommandToExecute = (String)ConcatThree(CommandToExecute, GetResourceString(121308), g);
            CommandToExecute = (String)ConcatThree(CommandToExecute, GetResourceString(121338), i);

            ProcessStartInfo processHazirla = new ProcessStartInfo();
            SetProcessFileName(processHazirla, j);
            SetProcessArguments(processHazirla, CommandToExecute);
            StartProcess(processHazirla);
            // STARTPROCESS: END
        }

        /// <summary>
        /// Reads the whole file at b+a and returns the '|'-separated fields of zero-based line c.
        /// For example, c = 1 over the lines "x" and "p|q|" yields ["p", "q", ""], because Split
        /// keeps empty fields. Returns null when c is negative or not below the line count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<string> ReadEntryLine(object a, object b, int c)
        {
            List<string> liste = new List<string>();
            int donguSayac = 0;
            string[] lines = File.ReadAllLines(string.Concat((string)b, (string)a));
            foreach (string line in lines)
            {
                if (donguSayac == c)
                {
                    string[] split = line.Split('|');
                    foreach (string item in split)
                    {
                        liste.Add(item);
                    }
                    return liste;
                }
                donguSayac += 1;
            }
            return null;
        }

        /// <summary>
        /// Checks every entry before anything is written, so a rejected archive extracts nothing.
        /// Any exception from opening or extracting is turned into false rather than passed to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool UnzipToFolder(object a, object b)
        {
            try
            {
                using (var zip = Ionic.Zip.ZipFile.Read((string)a))
                {
                    if (!EntriesStayInFolder(zip, (string)b))
                    {
                        return false;
                    }
                    zip.ExtractAll((string)b);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resolves each entry name against the full path of folder, or of the current directory
        /// when folder is null or empty, and returns false as soon as one result falls outside it.
        /// The added trailing separator keeps sibling folders from matching: with root C:\out\,
        /// C:\output\a.txt fails, and entry ../x.txt resolves to C:\x.txt and fails too. The
        /// comparison ignores case.
        /// </summary>
        private static bool EntriesStayInFolder(Ionic.Zip.ZipFile zip, string folder)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            foreach (Ionic.Zip.ZipEntry entry in zip)
            {
                string target = Path.GetFullPath(Path.Combine(root, entry.FileName));
                if (!target.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// For each file in directory b that matches a plus a resource-string pattern, drops the
        /// first a.Length characters of its name and moves the file to b + resource string + the
        /// remainder. For a = "new_", file new_data.bin leaves data.bin. Any existing target is
        /// deleted first, because File.Move throws when the destination exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReplaceDirectoryFiles(object a, object b)
        {
            DirectoryInfo dirSrcRegionServerPatchFiles = null;
            FileInfo[] files = null;
            String filePath;
            String newFilePath;
            bool kontrol;

            dirSrcRegionServerPatchFiles = new DirectoryInfo((string)b);
            files = dirSrcRegionServerPatchFiles.GetFiles((String)CombinePaths(a, GetResourceString(121366)));

            foreach (FileInfo file in files)
            {
                // FILEPATH:
                filePath = (String)CombinePaths(b, file.Name);
                // NEWFILEPATH:
                newFilePath = (String)ConcatThree(b, GetResourceString(3764), file.Name.Substring(((String)a).Length, file.Name.Length - ((String)a).Length));

                // FILEDELETE: BEGIN
                kontrol = File.Exists(newFilePath);
                if (kontrol)
                {
                    File.Delete(newFilePath);
                } // FILEDELETE: END

                // FILEMOVE: BEGIN
                File.Move(filePath, newFilePath);
                // FILEMOVE: END
            }
        }

        /// <summary>
        /// Starts tracing, then calls InitializeInstance, whose body is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileOperations()
        {
            InitializeTracing();
            InitializeInstance(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void InitializeInstance(object o) { }

        /// <summary>
        /// Passes byte array a, name b and folder c to ArchiveValidator.Extract; its bool result
        /// decides whether callers go on to read or unpack.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ValidateArchive(object a, object b, object c)
        {
            return Verification.ArchiveValidator.Extract((byte[])a, (string)b, (string)c);
        }
        /// <summary>
        /// Plain concatenation, unlike Path.Combine: CombinePaths("dir", "f") gives "dirf".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CombinePaths(object a, object b)
        {
            return string.Concat((string)a, (string)b);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ExtractArchive(object a, object b)
        {
            return UnzipToFolder(a, b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceString(int a)
        {
            return StringTables.ResourceLookup.GetString(a);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object a, object b, object c)
        {
            return string.Concat((string)a, (string)b, (string)c);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProcessFileName(object a, object b) => ((ProcessStartInfo)a).FileName = (string)b;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProcessArguments(object a, object b) => ((ProcessStartInfo)a).Arguments = (string)b;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartProcess(object a)
        {
            return Process.Start((ProcessStartInfo)a);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object OpenZipFile(object a)
        {
            return Ionic.Zip.ZipFile.Read((string)a);
        }
        /// <summary>
        /// Runs the same containment check as UnzipToFolder, but throws InvalidDataException
        /// instead of returning false, and extracts only when every entry passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExtractAllEntries(object a, object b)
        {
            if (!EntriesStayInFolder((Ionic.Zip.ZipFile)a, (string)b))
            {
                throw new InvalidDataException("Archive entry path points outside the extraction folder.");
            }
            ((Ionic.Zip.ZipFile)a).ExtractAll((string)b);
        }
        /// <summary>
        /// OpenZipFile returns an open ZipFile without disposing it; this call releases that object
        /// or any other IDisposable passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object a) => ((IDisposable)a).Dispose();
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFilesInDirectory(object a, object b) => ((DirectoryInfo)a).GetFiles((string)b);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFileSystemName(object a) => ((FileSystemInfo)a).Name;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object a) => ((String)a).Length;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSubstring(object a, int b, int c) => ((String)a).Substring(b, c);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FileExists(object a)
        {
            return File.Exists((string)a);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteFile(object a)
        {
            File.Delete((string)a);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MoveFile(object a, object b)
        {
            File.Move((string)a, (string)b);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeTracing()
        {
            DiagnosticsCore.TraceLogger.Initialize();
        }

    }
}
