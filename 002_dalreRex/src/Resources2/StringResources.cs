namespace Resources2
{
    internal static class StringResources
    {
        internal static string GetString(int id)
        {
            return string.Empty;
        }
    }
}
