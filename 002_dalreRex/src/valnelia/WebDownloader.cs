/*
 * Downloads baseUrl plus fileName through WebRequest, reads the whole response into memory in
 * 1024-byte chunks while raising the static BytesDownloaded event, then writes the bytes to
 * targetFolder plus fileName. The write happens only if that path resolves inside the folder's
 * directory. Any exception along the way, including from event handlers, makes DownloadFile return
 * false.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace valnelia
{
    class WebDownloader
    {
        public static bool DownloadFile(object baseUrl, object fileName, object targetFolder)
        {
            byte[] data;
            System.Net.WebRequest request;
            System.Net.WebResponse response;
            System.IO.Stream responseStream;
            byte[] buffer;
            int totalBytes;
            valnelia.ByteArgs args;
            System.IO.MemoryStream memoryStream;
            System.IO.FileStream fileStream;
            int bytesRead;
            try
            {
                data = new byte[0];
                request = System.Net.WebRequest.Create(string.Concat((string)baseUrl, (string)fileName));
                response = request.GetResponse();
                responseStream = response.GetResponseStream();
                buffer = new byte[1024];
                // ContentLength is a long and is -1 when the server sends no length, so totalBytes
                // can be -1 here and in every report.
                totalBytes = (int)response.ContentLength;
                args = new valnelia.ByteArgs();
                args.downloaded = 0;
                args.total = totalBytes;
                if (BytesDownloaded != null)
                {
                    BytesDownloaded(args);
                }
                memoryStream = new System.IO.MemoryStream();
                do
                {
                    bytesRead = responseStream.Read(buffer, 0, buffer.Length);
                    if (bytesRead != 0)
                    {
                        memoryStream.Write(buffer, 0, bytesRead);
                        // This is the size of the current chunk, not a running total: 2500 bytes
                        // are reported as 1024, 1024 and 452.
                        args.downloaded = bytesRead;
                        args.total = totalBytes;
                        if (BytesDownloaded != null)
                        {
                            BytesDownloaded(args);
                        }
                    }
                } while (!(bytesRead == 0));
                // The last report sets downloaded equal to total to mark completion.
                args.downloaded = totalBytes;
                args.total = totalBytes;
                if (BytesDownloaded != null)
                {
                    BytesDownloaded(args);
                }
                data = memoryStream.ToArray();
                responseStream.Close();
                memoryStream.Close();
                // The check runs only after the full download, so a rejected path still costs the
                // transfer but writes nothing.
                if (!IsInsideTargetFolder((string)targetFolder, (string)fileName))
                {
                    return false;
                }
                // FileMode.Create overwrites an existing file of the same name.
                fileStream = new System.IO.FileStream(string.Concat((string)targetFolder, (string)fileName), System.IO.FileMode.Create);
                fileStream.Write(data, 0, data.Length);
                fileStream.Close();
                return true;
            }
            catch (Exception )
            {
                return false;
            }
        }
        private static bool IsInsideTargetFolder(string targetFolder, string fileName)
        {
            string folder = targetFolder ?? string.Empty;
            // Appending "_" before GetDirectoryName picks the base: "C:\out\" becomes "C:\out\_"
            // and yields "C:\out", while "C:\out" becomes "C:\out_" and yields "C:\".
            string baseDir = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(folder + "_"));
            if (baseDir == null)
            {
                return false;
            }
            baseDir = baseDir.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            string targetPath = System.IO.Path.GetFullPath(string.Concat(folder, fileName));
            // The comparison ignores case, and the length test rejects a target that resolves to
            // the base directory itself.
            return targetPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) && targetPath.Length > baseDir.Length;
        }
        /// <summary>
        /// Static, so one set of handlers receives reports from every download.
        /// </summary>
        public static event valnelia.BytesDownloadedEventHandler BytesDownloaded;
    }
}
