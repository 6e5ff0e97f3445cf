/*
 * Extends the PC/SC reader with two command senders and a status-word describer, so a failed card
 * reply surfaces as an exception carrying a description and the raw status. Each sender builds an
 * Apdu through the static helpers, sends it over the inherited pcscConnection, checks the returned
 * status word and, on failure, passes it to DescribeStatusWord to build the CardException message.
 * Calls need an open connection, since both senders throw when pcscConnection is null. User-facing
 * text comes from LookupMessage by numeric id rather than from literals.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using Ralnono.Readers.Pcsc;
using System.Windows.Forms;

namespace CardApduCommands
{
    /// <summary>
    /// Wraps the RALNONO PC/SC reader, adding card commands and turning error statuses into readable
    /// exceptions.
    /// </summary>
    internal class ApduCardReader : PcscReader
    {

        /// <summary>
        /// Constructor
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ApduCardReader()
            : base()
        {
            // Runs after the base constructor, so the base reader is set up before this step.
            InitializeDependencies();
        }



        #region Public Methods

        /// <summary>
        /// Sends the GET DATA command to the card
        /// </summary>
        /// <param name="mode">P1 of the GET DATA command</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] GetData(byte mode)
        {
            // Fails before any Apdu is built if no connection is open.
            if (base.pcscConnection == null)
            {
                throw new Exception((string)LookupMessage(140330));
            }

            Ralnono.Readers.Pcsc.Apdu apdu = new Ralnono.Readers.Pcsc.Apdu();
            // The five header bytes are CLA FF, INS CA, P1 from mode, P2 00 and a trailing 00; for
            // mode 0x00 this sends FF CA 00 00 00.
            SetCommand(apdu, new byte[] { 0xff, 0xCA, mode, 0x00, 0x00 });
            // Allows up to 255 response bytes, so the reply length is left to the card.
            SetExpectedLength(apdu, 255);

            base.pcscConnection.sendCommand(ref apdu);

            // Only the exact status 90 00 counts as success here; 90 01 would throw.
            if (!HasStatusWord(apdu, new byte[] { 0x90, 0 }))
            {
                // The status word is read twice, once for the description and once to attach the
                // raw bytes to the exception.
                throw new Ralnono.CardException(DescribeStatusWord((byte[])GetStatusWord(apdu)), (byte[])GetStatusWord(apdu));
            }

            return (byte[])GetResponse(apdu);
        }

        /// <summary>
        /// Interface for direct commands
        /// </summary>
        /// <param name="apduCase">Command case; 1 sends the expected length instead of the input length</param>
        /// <param name="cla">Command class</param>
        /// <param name="ins">Command instruction</param>
        /// <param name="p1">Parameter 1</param>
        /// <param name="p2">Parameter 2</param>
        /// <param name="lc">Length of input data</param>
        /// <param name="le">Length of expected output data</param>
        /// <param name="dataIn">Input data</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ExchangeData(int apduCase, byte cla, byte ins, byte p1, byte p2, byte lc, byte le, byte[] dataIn)
        {
            if (base.pcscConnection == null)
            {
                throw new Exception((string)LookupMessage(140330));
            }

            Ralnono.Readers.Pcsc.Apdu apdu = new Ralnono.Readers.Pcsc.Apdu();

            // Picks the fifth header byte: with apduCase 1, le=0x10 and lc=0x05 it ends in 0x10;
            // any other case value puts lc there instead.
            if (apduCase == 1)
            {
                SetCommand(apdu, new byte[] { cla, ins, p1, p2, le });
            }
            else
            {
                SetCommand(apdu, new byte[] { cla, ins, p1, p2, lc });
            }

            // Data is attached whatever the case, so callers pass the intended dataIn even when
            // the command carries no input.
            SetData(apdu, dataIn);
            SetExpectedLength(apdu, le);

            base.pcscConnection.sendCommand(ref apdu);

            // Only the first status byte is tested, so any 90xx reply, such as 90 01, is treated
            // as success, which is looser than GetData's check.
            if (((byte[])GetStatusWord(apdu))[0] != 0x90)
            {
                throw new Ralnono.CardException(DescribeStatusWord((byte[])GetStatusWord(apdu)), (byte[])GetStatusWord(apdu));
            }

            return (byte[])GetResponse(apdu);
        }

        /// <summary>
        /// Returns a human readable explanation (ISO7816) of the error
        /// </summary>
        /// <param name="status">Response status code</param>
        /// <returns>Description of the status word</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string DescribeStatusWord(byte[] status)
        {
            // Guards the indexing below, so a status shorter than two bytes gets its own message
            // instead of an index exception.
            if (status.Length < 2)
            {
                return (string)LookupMessage(140410);
            }

            // Specific two-byte pairs are matched before the generic fallback, and the first match
            // wins.
            if (status[0] == 0x6a && status[1] == 0x81)
            {
                return (string)LookupMessage(140478);
            }

            if (status[0] == 0x63 && status[1] == 0x00)
            {
                return (string)LookupMessage(140542);
            }

            // Any other status, such as 6A 82, is formatted as a prefix message, the status bytes
            // via byteAsString with spacing off, and a suffix message.
            return (string)ConcatStrings(LookupMessage(140588), ToHexString(status, false), LookupMessage(18958));
        }

        #endregion
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeDependencies()
        {
            Startup2.Bootstrapper.uj3vWEezK0GwS();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupMessage(int id)
        {
            return Resources2.StringResources.McssC4qyjRi(id);
        }
        /// <summary>
        /// These helpers take object parameters and cast to Apdu or byte[], so passing the wrong
        /// type fails with an InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCommand(object apdu, object command)
        {
            ((Ralnono.Readers.Pcsc.Apdu)apdu).setCommand((byte[])command);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetExpectedLength(object apdu, int value)
        {
            ((Ralnono.Readers.Pcsc.Apdu)apdu).lengthExpected = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasStatusWord(object apdu, object statusWord)
        {
            return ((Ralnono.Readers.Pcsc.Apdu)apdu).statusWordEqualTo((byte[])statusWord);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStatusWord(object apdu)
        {
            return ((Ralnono.Readers.Pcsc.Apdu)apdu).statusWord;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResponse(object apdu)
        {
            return ((Ralnono.Readers.Pcsc.Apdu)apdu).response;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetData(object apdu, object data)
        {
            ((Ralnono.Readers.Pcsc.Apdu)apdu).data = (byte[])data;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToHexString(object bytes, bool spaceInBetween)
        {
            return Ralnono.Helper.byteAsString((byte[])bytes, spaceInBetween);
        }
        /// <summary>
        /// A null argument contributes an empty string to the concatenation rather than throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }
    }
}
