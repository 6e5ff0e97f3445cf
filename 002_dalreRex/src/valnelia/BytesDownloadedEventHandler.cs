/*
 * Declares the handler signature for a bytes-downloaded event: one ByteArgs argument and no
 * sender.
 */
namespace valnelia
{
    public delegate void BytesDownloadedEventHandler(ByteArgs e);
}
