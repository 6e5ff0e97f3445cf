using System.Runtime.CompilerServices;

namespace FiscalPrinterInterop
{
    /// <summary>
    /// Keeps the last result code the fiscal printer returned.
    /// </summary>
    internal static class LastErrorCodeStore
    {
        internal static uint LastErrorCode;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Store(uint errorCode)
        {
            LastErrorCode = errorCode;
        }
    }
}
