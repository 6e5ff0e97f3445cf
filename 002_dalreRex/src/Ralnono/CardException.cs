using System;

using System.Runtime.CompilerServices;

/** @ingroup Interop 
 * @{
 */
namespace Ralnono {
    /*! \class CardException
     * \brief Base class for all smart card exceptions
     */
    public class CardException : Exception {

        protected byte[] _statusWord;
        protected string _message;

        public byte[] statusWord {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _statusWord; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]

    public CardException(string message, byte[] sw) {
            // Keeps the caller's array itself, so later changes to it show through statusWord.
            _statusWord = sw;
            // Message is overridden to return this, since the base constructor never receives it.
            _message = message;
        }

        /*!
        * \brief A human readable message
        */
        public override string Message {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _message; }
        }

    }
}
/** @} */
