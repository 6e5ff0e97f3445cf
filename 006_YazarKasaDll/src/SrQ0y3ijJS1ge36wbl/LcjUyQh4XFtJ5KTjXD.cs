using System.Runtime.CompilerServices;

namespace SrQ0y3ijJS1ge36wbl
{
    /// <summary>
    /// Keeps the last result code the fiscal printer returned.
    /// </summary>
    internal static class LcjUyQh4XFtJ5KTjXD
    {
        internal static uint LastErrorCode;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void kuTWjvtlA(uint errorCode)
        {
            LastErrorCode = errorCode;
        }
    }
}
