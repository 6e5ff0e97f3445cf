namespace Resources
{
    internal static class StringTable
    {
        internal static string QXHWL7QGAPa(int id)
        {
            return string.Empty;
        }

        internal static string GetString(int id)
        {
            return string.Empty;
        }
    }
}
