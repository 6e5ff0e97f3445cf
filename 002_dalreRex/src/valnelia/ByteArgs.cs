namespace valnelia
{
    /// <summary>
    /// Download progress: bytes received and the full length the server gave (-1 when it gave
    /// none).
    /// </summary>
    public class ByteArgs
    {
        public int downloaded;
        public int total;
    }
}
