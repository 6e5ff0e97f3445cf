namespace YazarKasaDll
{
    /// <summary>
    /// Status texts the front class returns instead of a driver result.
    /// </summary>
    internal static class CommonStatus
    {
        /// <summary>
        /// The selected register model has no driver for the requested command.
        /// </summary>
        public const string UndefHardwareModel = "UndefHardwareModel";
    }
}
