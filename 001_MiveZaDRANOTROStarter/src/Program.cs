using System;
using System.Diagnostics;
using System.IO;

namespace MiveZaDRANOTROStarter
{
    class Program
    {
        static void Main(string[] args)
        {
            // Stays empty if neither executable exists, and then Process.Start throws.
            var currentApp = "";

            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\privaTo.exe"))
            {
                currentApp = @"privaTo.exe";
            }

            // Checked after privaTo so ralsaNix wins when both exist.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\ralsaNix.exe"))
            {
                currentApp = @"ralsaNix.exe";
            }

            var myProcess = new ProcessStartInfo
            {
                FileName = currentApp
            };
            Process.Start(myProcess);
        }
    }
}
