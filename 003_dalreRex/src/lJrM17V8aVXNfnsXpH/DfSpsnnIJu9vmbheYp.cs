namespace lJrM17V8aVXNfnsXpH
{
    internal static class DfSpsnnIJu9vmbheYp
    {
        internal static string smx4VoLHND(int id)
        {
            return string.Empty;
        }
    }
}
