using System;

using System.Runtime.CompilerServices;

/** @ingroup Interop 
 * @{
 */
namespace Ralnono {
    /*! \class InvalidResponseException
     * \brief Exception thrown when the card has returned an invalid response
     */
    public class InvalidResponseException : Exception {
        private byte[] _response;

        /*! 
        * \brief
        * \return The invalid response.
        */

        public byte[] response {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _response; }
        }

        /*!
        * \brief Construct a new InvalidResponseException
        * \param response The invalid response
        */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public InvalidResponseException(byte[] response) {
            // Keeps the caller's array itself; Message stays the framework default because no
            // message reaches the base constructor.
            _response = response;
        }

    }
}

/** @} */
