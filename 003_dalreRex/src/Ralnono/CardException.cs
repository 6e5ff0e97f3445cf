using System;

namespace Ralnono
{
    /// <summary>
    /// Represents the exception which occurs in the smart card device.
    /// </summary>
    public class CardException : Exception
    {
        protected byte[] _statusWord;
        protected String _message;

        /// <summary>
        /// Status Word returned by the card. This is represented by two bytes.
        /// </summary>
        public byte[] statusWord
        {
            get { return _statusWord; }
        }
        public override String Message
        {
            // Message is overridden to return the stored text, so the base Exception message is
            // never passed the constructor argument and stays at its default.
            get { return _message; }
        }
        /// <summary>
        /// Initializes a new instance of the CardException class.
        /// </summary>
        /// <param name="message">The message to associate with the exception.</param>
        /// <param name="sw">Status word returned by the card. This is represented by two bytes.</param>
        public CardException(String message, byte[] sw)
        {
            _message = message;
            // The array is stored by reference, not copied; a caller that changes it later changes
            // the status word seen here.
            _statusWord = sw;
        }
    }
}
