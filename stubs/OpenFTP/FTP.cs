// Stand-in for OpenFTP (FTP client library): connects and downloads files through System.Net.FtpWebRequest.
using System.IO;
using System.Net;

namespace OpenFTP
{
    public class FTP
    {
        private string server;
        private NetworkCredential credential;

        public FtpFiles Files { get; private set; }

        public void Connect(string server, string user, string password)
        {
            this.server = server;
            credential = new NetworkCredential(user, password);
            Files = new FtpFiles(this);
        }

        public void Disconnect()
        {
            Files = null;
        }

        internal FtpWebRequest Request(string remoteFile)
        {
            string path = remoteFile.Replace("\\", "/").TrimStart('/');
            var request = (FtpWebRequest)WebRequest.Create("ftp://" + server + "/" + path);
            request.Credentials = credential;
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            return request;
        }
    }

    public class FtpFiles
    {
        private readonly FTP ftp;

        internal FtpFiles(FTP ftp)
        {
            this.ftp = ftp;
        }

        public bool TransferComplete { get; private set; }

        public long TotalBytes { get; private set; }

        public int PercentComplete { get; private set; }

        public void GetFile(string remoteFile, string localFile)
        {
            TransferComplete = false;
            TotalBytes = 0;
            PercentComplete = 0;
            using (var response = ftp.Request(remoteFile).GetResponse())
            using (var input = response.GetResponseStream())
            using (var output = File.Create(localFile))
            {
                byte[] buffer = new byte[8192];
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    output.Write(buffer, 0, read);
                    TotalBytes += read;
                }
            }
            PercentComplete = 100;
            TransferComplete = true;
        }
    }
}
