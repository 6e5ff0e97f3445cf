using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Ionic.Zip;

namespace FileUtilities
{
    class FileHelper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> ReadFields(object source, object fileName, object directory, int lineIndex)
        {
            bool isValid = false;
            // The folder is created before validation, so it exists even when null is returned.
            if (!Directory.Exists((string)directory))
            {
                Directory.CreateDirectory((string)directory);
            }
            isValid = Verification.ArchiveValidator.Extract((byte[])source, (string)fileName, (string)directory);
            if (isValid == true)
            {
                return ReadLineFields(fileName, directory, lineIndex);
            }
            else
            {
                // Null means validation failed, the same as a missing line from ReadLineFields, so
                // callers cannot tell the two apart.
                return null;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ExtractArchive(object source, object fileName, object directory, bool extract)
        {
            bool isValid = Verification.ArchiveValidator.Extract((byte[])source, (string)fileName, (string)directory);

            if (extract == true && isValid)
            {
                ExtractZip((string)directory + (string)fileName, directory);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LaunchProcess(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object executablePath)
        {
            string arguments = "";
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = (string)executablePath;
            // The arguments are appended in the order arg2, arg1, arg3 to arg6, each after its
            // label. The values are not quoted, so spaces inside a value split it into separate
            // arguments.
            arguments += Resources2.StringResources.GetString(121188) + (string)arg2;
            arguments += Resources2.StringResources.GetString(121220) + (string)arg1;
            arguments += Resources2.StringResources.GetString(121234) + (string)arg3;
            arguments += Resources2.StringResources.GetString(121276) + (string)arg4;
            arguments += Resources2.StringResources.GetString(121308) + (string)arg5;
            arguments += Resources2.StringResources.GetString(121338) + (string)arg6;
            startInfo.Arguments = arguments;
            // Process.Start returns at once and does not wait for the program to exit.
            Process.Start(startInfo);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static List<string> ReadLineFields(object fileName, object directory, int lineIndex)
        {
            List<string> fields = new List<string>();
            int currentIndex = 0;
            // The path is plain concatenation, so the directory must end with a separator.
            string[] lines = System.IO.File.ReadAllLines((string)directory + (string)fileName);
            foreach (string line in lines)
            {
                // The line index is zero-based. An index past the last line falls through and
                // returns null.
                if (currentIndex == lineIndex)
                {
                    // An empty line still yields one empty field, and a line with no pipe yields
                    // the whole line as its only field.
                    string[] parts = line.Split('|');
                    foreach (string part in parts)
                    {
                        fields.Add(part);
                    }
                    return fields;
                }
                currentIndex++;
            }
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool ExtractZip(object zipPath, object targetDirectory)
        {
            try
            {
                using (ZipFile zip = ZipFile.Read((string)zipPath))
                {
                    string targetText = (string)targetDirectory;
                    string basePath = string.IsNullOrEmpty(targetText) ? Directory.GetCurrentDirectory() : Path.GetFullPath(targetText);
                    foreach (ZipEntry entry in zip)
                    {
                        // Every entry is checked before anything is written, so one entry that
                        // resolves outside the target folder rejects the whole archive and
                        // extracts nothing.
                        if (!IsInsideDirectory(basePath, entry.FileName))
                        {
                            return false;
                        }
                    }
                    zip.ExtractAll(targetText);
                }
            }
            catch (Exception)
            {
                // Any read or extract failure becomes false instead of an exception. The caller in
                // ExtractArchive discards this result.
                return false;
            }
            return true;
        }
        private static bool IsInsideDirectory(string basePath, string entryName)
        {
            string baseFull = basePath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            // The separator is added before comparing so that a sibling such as "C:\data2" is not
            // taken as inside "C:\data". The comparison ignores case.
            string entryFull = Path.GetFullPath(Path.Combine(baseFull + Path.DirectorySeparatorChar, entryName)).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return string.Equals(entryFull, baseFull, StringComparison.OrdinalIgnoreCase)
                || entryFull.StartsWith(baseFull + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }
        public static void ProcessDirectoryFiles(object prefix, object directory)
        {
            string prefixText = (string)prefix;
            string directoryText = (string)directory;
            DirectoryInfo directoryInfo = new DirectoryInfo(directoryText);
            // Only the top level of the directory is searched, not subfolders.
            FileInfo[] files = directoryInfo.GetFiles(prefixText + Resources2.StringResources.GetString(121366));
            for (int index = 0; index < files.Length; index++)
            {
                FileInfo file = files[index];
                string sourcePath = directoryText + file.Name;
                // The name prefix is cut off. For example, prefix "new" turns "newprice.txt" into
                // "price.txt". The directory text must already end with a separator.
                string targetPath = directoryText + Resources2.StringResources.GetString(3764) + file.Name.Substring(prefixText.Length, file.Name.Length - prefixText.Length);
                if (File.Exists(targetPath))
                {
                    File.Delete(targetPath);
                }
                File.Move(sourcePath, targetPath);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FileHelper()
        {
            Startup2.Bootstrapper.uj3vWEezK0GwS();
        }

    }
}
