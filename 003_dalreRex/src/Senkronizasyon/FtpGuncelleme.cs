/*
 * Fetches files from a folder or an ftp/http address into a local folder, then reads one
 * '|'-separated row from a fetched text file, unpacks a fetched zip archive, renames files, or
 * starts an external program. The public methods call ftpDosyaKopyala first, and their paths are
 * joined by plain string concatenation, so folder arguments need their trailing separator.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ionic.Zip;
using System.Diagnostics;

namespace Senkronizasyon
{
    class FtpGuncelleme  //ftp program güncelleme
    {
        public static List<string> dosyaAktarZip(string sourceFilePath, string cihazAdı, string destinationFilePath, int cihazSatirNo)
        {
            var agDurumu = false;

            // The target folder is created before the copy because File.Copy and DownloadFile do
            // not create missing folders.
            if (!Directory.Exists(destinationFilePath))
            {
                Directory.CreateDirectory(destinationFilePath);
            }

            agDurumu = ftpDosyaKopyala(sourceFilePath, cihazAdı, destinationFilePath);
            // A failed copy gives null, the same result as a row number past the end of the file,
            // so callers cannot tell the two cases apart.
            if (agDurumu == false)
            {
                return null;
            }
            else
            {
                return ftpGelenVeriAyirZip(cihazAdı, destinationFilePath, cihazSatirNo);
            }           
        }

        public static void zipDosyaAktarVeAc(string sourceFilePath, string zipDosyaAdi, string destinationFilePath, bool isProgramUpdate)
        {
            ftpDosyaKopyala(sourceFilePath, zipDosyaAdi, destinationFilePath);
            // The archive is unpacked into the folder it was copied to, so its entries land beside
            // the zip.
            if (isProgramUpdate)
            {
                zipDosyasiAc(destinationFilePath + zipDosyaAdi, destinationFilePath);
            }
        }

        public static void programCalistir(string deger1, string deger2, string deger3, string deger4, string deger5, string deger6, string programYolu)
        {
            var cmd = "";
            cmd += " -o ";
            cmd += deger2;
            cmd += "ftp://";
            cmd += deger1;
            cmd += ":";
            cmd += deger3;
            cmd += "@";
            cmd += deger4;
            cmd += "/";
            cmd += deger5;
            cmd += "";
            cmd += deger6;
            var processStartInfo = new ProcessStartInfo();
            processStartInfo.FileName = programYolu;
            processStartInfo.Arguments = cmd;
            Process.Start(processStartInfo);
        }

        /// <summary>
        /// rowNumber counts from 0. For rowNumber 1 and the lines "a|b" and "c||d", the result is
        /// ["c", "", "d"], and empty fields are kept.
        /// </summary>
        private static List<string> ftpGelenVeriAyirZip(string cihazAdi, string filePath, int rowNumber)
        {
            List<string> veriler = new List<string>();
            int i = 0;
            foreach (var item in File.ReadAllLines(filePath + cihazAdi))
            {
                if (i == rowNumber)
                {
                    string[] dataList = item.Split('|');
                    foreach (var liste in dataList)
                    {
                        veriler.Add(liste);
                    }
                    return veriler;
                }
                i++;
            }
            return null;
        }

        private static bool zipDosyasiAc(string sourcePath, string destinationPath)
        {
            try
            {
                // Any failure while reading or extracting gives false instead of an exception.
                using (ZipFile zip = ZipFile.Read(sourcePath))
                {
                    zip.ExtractAll(destinationPath);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies sourcePath + dosyaAdi to destinationPath + dosyaAdi, replacing an older copy. The
        /// source may be a folder path or an ftp:// or http:// address. False when it cannot be
        /// fetched.
        /// </summary>
        private static bool ftpDosyaKopyala(string sourcePath, string dosyaAdi, string destinationPath)
        {
            try
            {
                // WebException and IOException become false. Other exceptions, such as those from
                // a null path, still reach the caller.
                if (sourcePath.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase) || sourcePath.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                {
                    using (System.Net.WebClient client = new System.Net.WebClient())
                        client.DownloadFile(sourcePath + dosyaAdi, destinationPath + dosyaAdi);
                }
                else
                {
                    File.Copy(sourcePath + dosyaAdi, destinationPath + dosyaAdi, true);
                }
                return true;
            }
            catch (System.Net.WebException)
            {
                return false;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public static void dosyaAdlariniDuzenle(string sourcePath, string destPath)

        {
            DirectoryInfo dy = new DirectoryInfo(destPath);
            // sourcePath is used as a file-name prefix pattern rather than a folder. destPath must
            // end with a separator so that destPath + file.Name names the file.
            FileInfo[] files = dy.GetFiles(sourcePath + "*");
            foreach (FileInfo file in files)
            {
                string filePath = destPath + file.Name;
                // The prefix is removed from the name, so with the prefix "yeni_" the file
                // "yeni_app.exe" becomes "app.exe". Any existing "app.exe" is deleted first so
                // that File.Move does not fail.
                string yeniFilePath = destPath + "/" + file.Name.Substring(sourcePath.Length, file.Name.Length - sourcePath.Length);
                if (File.Exists(yeniFilePath))
                {
                    File.Delete(yeniFilePath);
                }
                File.Move(filePath, yeniFilePath);
            }
        }
    }
}
