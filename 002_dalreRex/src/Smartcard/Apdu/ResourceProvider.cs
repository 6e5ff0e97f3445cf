namespace Smartcard.Apdu
{
    internal static class ResourceProvider
    {
        internal static class DefaultResources
        {
            internal static string ayPrXgIdN1(int id)
            {
                return string.Empty;
            }
        }
    }
}
