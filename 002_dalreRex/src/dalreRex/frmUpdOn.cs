using System.Diagnostics;
using System.IO;

namespace dalreRex
{
    /// <summary>
    /// Applies a program update: copies the new file over the old one and starts the updater.
    /// </summary>
    internal static class frmUpdOn
    {
        /// <summary>
        /// Copies kaynak to hedef (overwriting it), then starts the updater program guncelleyici with
        /// the argument parametre when that program exists. klasor, programAdi and programYolu name the
        /// program folder, the program file and its full path for the updater.
        /// </summary>
        internal static void dosyaKopyala(string kaynak, string hedef, string klasor, string programAdi, string programYolu, string parametre, string guncelleyici)
        {
            File.Copy(kaynak, hedef, true);
            if (File.Exists(guncelleyici))
            {
                Process.Start(guncelleyici, parametre);
            }
        }
    }
}
