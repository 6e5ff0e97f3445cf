namespace lJrM17V8aVXNfnsXpH
{
    public static class DfSpsnnIJu9vmbheYp
    {
        public static string smx4VoLHND(int id)
        {
            return string.Empty;
        }
    }
}
