using System;

using System.Runtime.CompilerServices;
using Ralnono.Pcsc;

/** @ingroup Interop 
 * @{
 */
namespace Ralnono {
    /*! \class PcscException
     * \brief Throwed when a winscard error returned by the reader driver.
     */
    public class PcscException : Exception {
        private int _errorCode;
        private string _message;

        /*!
        * \brief
        * \return Error code
        */

        public int errorCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _errorCode; }
        }

        /*!
        * \brief
        * \return Error message
        */

        public override string Message {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _message; }
        }

        /*!
        * \brief Constructor
        * \param errCode Winscard error
        */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PcscException(int errCode) {
            _errorCode = errCode;
            // The text is looked up from the code by PcscProvider; errorCode keeps the raw value
            // for callers that branch on it.
            _message = PcscProvider.GetScardErrMsg(errCode);				
        }
        /*!
        * \brief Constructor
        * \param message Error message
        */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PcscException(string message) {
            // This overload leaves errorCode at zero, so zero alone does not identify a driver
            // error.
            _message = message;
        }
    }
}
/** @} */
