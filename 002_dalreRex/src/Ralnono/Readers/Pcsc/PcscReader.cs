namespace Ralnono.Readers.Pcsc {
    /// <summary>
    /// Receives a sender plus a TransmitApduEventArg for each transmit notification.
    /// </summary>
    public delegate void TransmitApduDelegate(object sender, TransmitApduEventArg e);

    /// <summary>
    /// Base of the card readers: holds the connection to the card, null until one is made.
    /// </summary>
    public class PcscReader {
        protected PcscConnection pcscConnection;
    }

    public class TransmitApduEventArg : System.EventArgs {
    }
}
