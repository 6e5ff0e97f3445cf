namespace dalreRex
{
    internal static class Genel
    {
        /// <summary>
        /// Gives the text to store or compare, with null read as an empty string.
        /// </summary>
        internal static string MySqlStrVerifyNull(string value)
        {
            return value ?? string.Empty;
        }
    }
}
