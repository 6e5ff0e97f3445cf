namespace Ralnono.Readers.Pcsc {
    /// <summary>
    /// Receives a sender plus a TransmitApduEventArg for each transmit notification.
    /// </summary>
    public delegate void TransmitApduDelegate(object sender, TransmitApduEventArg e);
}
