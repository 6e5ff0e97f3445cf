using System.IO;

namespace Verification
{
    internal static class ArchiveValidator
    {
        /// <summary>
        /// Writes a downloaded file (a driver or package archive) as directory + fileName, so
        /// directory must end with a separator. False when there is nothing to write.
        /// </summary>
        public static bool Extract(byte[] buffer, string fileName, string directory)
        {
            if (buffer == null || buffer.Length == 0)
                return false;
            File.WriteAllBytes(directory + fileName, buffer);
            return true;
        }
    }
}
