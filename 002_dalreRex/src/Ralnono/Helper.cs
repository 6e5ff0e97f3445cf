using System.Text;

namespace Ralnono {
    public static class Helper {
        /// <summary>
        /// The bytes as upper-case hex pairs, e.g. 90 00 or 9000.
        /// </summary>
        public static string byteAsString(byte[] bytes, bool spaceInBetween) {
            if (bytes == null)
                return "";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++) {
                if (spaceInBetween && i > 0)
                    sb.Append(' ');
                sb.Append(bytes[i].ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
