/*
 * Unpacks driver packages, reads driver records and starts an installer process. Archive buffers
 * are first passed to ArchiveValidator.Extract with a record name and a directory. getDriverInfo
 * then reads one pipe-separated row from the extracted file, while installDriver can also unzip an
 * inner zip after checking that every entry stays inside the target folder. Paths are built by
 * plain string concatenation, so directory arguments must end with a separator.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Ionic.Zip;
using Resources;
using Verification;

namespace FileTransfer {
    internal class FileOperations {
        public static List<string> getDriverInfo(byte[] Buffer, string RecordName, string tempExtractDir, int rowNo) {
            bool extractStatus = false;
            // Creates the scratch folder before extraction. Only the success flag from Extract
            // decides whether a record is read, and null is returned on failure.
            if (!Directory.Exists(tempExtractDir)) {
                Directory.CreateDirectory(tempExtractDir);
            }
            extractStatus = ArchiveValidator.Extract(Buffer, RecordName, tempExtractDir);

            if (extractStatus) {
                return GetRecord(RecordName, tempExtractDir, rowNo);
            }
            return null;
        }

        public static void installDriver(byte[] Buffer, string zipFileName, string extractDir, bool isExtract) {
            bool extractStatus = ArchiveValidator.Extract(Buffer, zipFileName, extractDir);

            // The inner zip at extractDir + zipFileName is unpacked only when asked and only when
            // the first step succeeded.
            if (isExtract && extractStatus)
            {
                ExtractZip(extractDir + zipFileName, extractDir);
            }
        }

        public static void installerStart(string isPosAutoUpdate, string parameter, string software, string argument4, string argument5, string argument6, string velveVia) {
            var ProInfo = new ProcessStartInfo();

            string txt;

            txt = "";
            var argsList = new List<string>()
            {
                parameter,
                isPosAutoUpdate,
                software,
                argument4,
                argument5,
                argument6
            };

            // Each argument is quoted and padded with spaces, so a value containing spaces stays
            // one argument. The list order puts parameter before isPosAutoUpdate.
            foreach (var arg in argsList){
                txt = txt + " \"" + arg + "\" ";
            }
            ProInfo.FileName = velveVia;
            ProInfo.Arguments = txt;

            Process.Start(ProInfo);
        }

        static List<string> GetRecord(string fileName, string tempExtractDir, int rowNo) {
            List<string> listDriver = new List<string>();
            int i = 0;
            // rowNo is zero-based: with rowNo 2, a third line x|y|z yields [x, y, z]. If the file
            // has fewer lines, null is returned.
            foreach (string allLine in File.ReadAllLines(tempExtractDir + fileName)) {
                if (i == rowNo) {
                    string[] cols = allLine.Split('|');
                    foreach (string col in cols) {
                        listDriver.Add(col);
                    }
                    return listDriver;
                }
                i++;
            }
            return null;
        }

        static bool ExtractZip(string zipFilePath, string directoryPath) {
            try {
                using (ZipFile zip = ZipFile.Read(zipFilePath)) {
                    // Every entry is checked before anything is extracted, so a single entry
                    // escaping the folder leaves the disk untouched and returns false. Read or
                    // extract errors also give false.
                    foreach (ZipEntry entry in zip) {
                        if (!IsInsideDirectory(directoryPath, entry.FileName)) {
                            return false;
                        }
                    }
                    zip.ExtractAll(directoryPath);
                }
            }
            catch (Exception err) {
                return false;
            }
            return true;
        }

        private static bool IsInsideDirectory(string directoryPath, string entryName) {
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(directoryPath) ? "." : directoryPath);
            // The trailing separator stops a sibling such as C:\out2 from passing the prefix test
            // for C:\out. An entry like ..\x.txt resolves to C:\x.txt and fails.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString())) {
                basePath += Path.DirectorySeparatorChar;
            }
            string targetPath = Path.GetFullPath(Path.Combine(basePath, entryName));
            return targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        public static void moveFilesToTemp(string fileName, string directory) {
            DirectoryInfo directoryInfo = new DirectoryInfo(directory);
            // The pattern matches every file whose name starts with fileName + "_".
            FileInfo[] files_ = directoryInfo.GetFiles(fileName + "_*");
            FileInfo[] info = files_;
            for (int i = 0; i < info.Length; i++) {
                FileInfo file = info[i];
                // For fileName log, a file log_1.txt is moved to directory + the table string +
                // _1.txt, replacing any file already at that target.
                string res = directory + file.Name;
                string targetPath = directory + Resources.StringTable.GetString(2086) + file.Name
.Substring(fileName.Length, file.Name.Length - fileName.Length);
                bool fileExist = File.Exists(targetPath);
                if (fileExist){
                    File.Delete(targetPath);
                }
                File.Move(res, targetPath);
            }
        }
    }
}
