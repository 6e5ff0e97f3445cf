namespace CardReaders
{
    internal static class StringResolver
    {
        internal static class UAxAtWPiVkqc9Lm67o
        {
            internal static string uOAOkGVLZo(int id)
            {
                return string.Empty;
            }
        }
    }
}
