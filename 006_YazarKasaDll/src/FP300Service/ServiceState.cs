namespace FP300Service
{
    /// <summary>
    /// Whether the printer reply being read belongs to a payment step, whose reply has no header
    /// fields.
    /// </summary>
    internal enum ServiceState
    {
        Idle = 0,
        Payment = 1
    }
}
