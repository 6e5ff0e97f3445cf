namespace Smartcard.Apdu
{
    internal static class ResourceProvider
    {
        internal static class DefaultResources
        {
            internal static string GetString(int id)
            {
                return string.Empty;
            }
        }
    }
}
