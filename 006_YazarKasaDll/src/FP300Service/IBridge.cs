namespace FP300Service
{
    /// <summary>
    /// The side that owns the printer connection; CPResponse writes its messages through it.
    /// </summary>
    public interface IBridge
    {
        void Log(string log);

        void Log();
    }
}
