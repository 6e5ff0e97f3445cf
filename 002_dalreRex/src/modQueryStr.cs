/// <summary>
/// Statement parts for the order movement rows.
/// </summary>
internal static class modQueryStr
{
    /// <summary>
    /// The movement table of an order line is named after its kind; the fixed part the other build
    /// adds to the kind is hidden and stands nowhere, so it stays empty.
    /// </summary>
    internal static object InsQTab96(string Opr)
    {
        return Opr;
    }
}
