namespace PrinterInterop
{
    internal static class UkCo0Yly80MCU5o7QM
    {
        internal static class LjGA8sxXX8AnMGyTmr
        {
            internal static string HZNWScVpLU(int id)
            {
                return string.Empty;
            }
        }
    }
}
