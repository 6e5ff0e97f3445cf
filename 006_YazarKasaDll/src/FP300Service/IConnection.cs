namespace FP300Service
{
    /// <summary>
    /// A link to the printer, serial or TCP; ToObject gives the port or socket the printer library
    /// talks through.
    /// </summary>
    public interface IConnection
    {
        void Open();

        bool IsOpen { get; }

        void Close();

        int FPUTimeout { get; set; }

        object ToObject();

        int BufferSize { get; set; }
    }
}
