/*
 * Declares the handler signature for APDU transmit events: a sender plus a TransmitApduEventArg.
 */
namespace Ralnono.Readers.Pcsc
{
	public delegate void TransmitApduDelegate(object sender, TransmitApduEventArg e);
}
