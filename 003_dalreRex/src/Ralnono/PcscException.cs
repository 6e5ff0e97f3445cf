using System;

using Ralnono.Pcsc;

namespace Ralnono
{
    /// <summary>
    /// Represents the exception thrown by a PC/SC error.
    /// </summary>
    public class PcscException : Exception
    {
        private int _errorCode;
        private String _message;

        /// <summary>
        /// Gets the error code of the Pcsc exception.
        /// </summary>
        public int errorCode
        {
            get { return _errorCode; }
        }

        /// <summary>
        /// Overridden so the looked-up or given text is reported, since the base constructor
        /// receives no message.
        /// </summary>
        public override String Message
        {
            get { return _message; }
        }

        /// <summary>
        /// Initializes a new instance of the PcscException class with the specified error code.
        /// </summary>
        /// <param name="errCode">Error code of the PC/SC exception.</param>
        public PcscException(int errCode)
        {
            // The text comes from PcscProvider for this code, and Message returns whatever that
            // lookup gives.
            _message = (String) PcscProvider.GetScardErrMsg(errCode);
            _errorCode = errCode;
        }

        /// <summary>
        /// Initializes a new instance of the PcscException class with the specified error message.
        /// </summary>
        /// <param name="message">Error message of the PC/SC exception.</param>
        public PcscException(String message)
        {
            // This constructor leaves errorCode at zero, so zero here does not mean a PC/SC code
            // was supplied.
            _message = message;
        }
    }
}
