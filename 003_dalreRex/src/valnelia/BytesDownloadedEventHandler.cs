/*
 * Declares the callback signature for reporting downloaded bytes through a single ByteArgs
 * argument.
 */
namespace valnelia
{
	public delegate void BytesDownloadedEventHandler(ByteArgs e);
}
