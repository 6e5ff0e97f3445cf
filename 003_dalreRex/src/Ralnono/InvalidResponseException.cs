using System;

namespace Ralnono
{
    /// <summary>
    /// Represents the exception that is thrown when the smart card sent an invalid response.
    /// </summary>
    public class InvalidResponseException : Exception
    {
        private byte[] _response;
        /// <summary>
        /// Invalid response sent by the card.
        /// </summary>
        public byte[] response { get { return _response; } }

        /// <summary>
        /// Initializes a new instance of the InvalidResponseException class with a 
        /// specified error response sent by the card.
        /// </summary>
        /// <param name="response">Response sent by the card.</param>
        public InvalidResponseException(byte[] response) {
            // The reference is kept as given, so changes the caller makes to this array afterwards
            // show through the response property.
            _response = response;
        }
    }
}
