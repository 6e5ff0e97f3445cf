/*
 * Sends command APDUs over the inherited PC/SC connection and checks their status words. Each
 * public command first checks pcscConnection, builds an Apdu through the small static helpers, and
 * sends it with sendCommand. It then either returns the response bytes or throws
 * Ralnono.CardException, whose message comes from DescribeStatus. GetData sends a fixed header and
 * accepts only 90 00, while Transmit takes every header byte from the caller and accepts any
 * status whose first byte is 90.
 */
using System;

using Ralnono.Readers.Pcsc;

namespace CardReaders
{
    /// <summary>
    /// Sends APDUs through the inherited PC/SC connection and turns status words other than success
    /// into Ralnono.CardException.
    /// </summary>
    class ContactlessCardReader : PcscReader
    {
        /// <summary>
        /// Only calls the shared AppStartup initializer; everything about the connection comes from
        /// PcscReader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ContactlessCardReader()
        {
            Initialize();
        }

        /// <summary>
        /// Sends the header FF CA P1 00 00 with the caller's byte as P1 and returns the response
        /// bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] GetData(byte parameter)
        {
            // A null connection fails here, before any Apdu is built.
            if (pcscConnection == null)
                throw new System.Exception((string)GetString(119752));

            Apdu apdu = new Apdu();
            SetCommand(apdu, new byte[5] { byte.MaxValue, 202, parameter, 0, 0 });
            SetLengthExpected(apdu, 255);
            pcscConnection.sendCommand(ref apdu);

            // Both status bytes must match, so 90 01 is rejected here although Transmit would
            // accept it.
            if (!StatusWordEquals(apdu, new byte[2] { 144, 0 }))
                throw new Ralnono.CardException(DescribeStatus((byte[])GetStatusWord(apdu)), (byte[])GetStatusWord(apdu));

            return (byte[])GetResponse(apdu);
        }

        /// <summary>
        /// Builds a command from caller-supplied header bytes, attaches data and returns the
        /// response; commandType decides what fills the fifth header byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] Transmit(int commandType, byte cla, byte ins, byte p1, byte p2, byte p3, byte lengthExpected, byte[] data)
        {
            if (pcscConnection == null)
                throw new System.Exception((string)GetString(119752));

            Apdu apdu = new Apdu();
            switch (commandType)
            {
                // For type 1 the fifth byte is lengthExpected and p3 is ignored: cla 00, ins B0,
                // p1 00, p2 00, p3 9 and lengthExpected 16 give the header 00 B0 00 00 10.
                case 1:
                    SetCommand(apdu, new byte[5] { cla, ins, p1, p2, lengthExpected });
                    break;
                // Any other value, including 0 and negatives, uses p3 as the fifth byte.
                default:
                    SetCommand(apdu, new byte[5] { cla, ins, p1, p2, p3 });
                    break;
            }
            // data is assigned as given, with no copy or length check in this method.
            SetData(apdu, data);
            SetLengthExpected(apdu, lengthExpected);
            pcscConnection.sendCommand(ref apdu);

            // Only the first status byte is checked, so 90 00 and 90 xx both succeed and any other
            // first byte throws; an empty status word would throw IndexOutOfRangeException
            // instead.
            if (((byte[])GetStatusWord(apdu))[0] != 144)
                throw new Ralnono.CardException(DescribeStatus((byte[])GetStatusWord(apdu)), (byte[])GetStatusWord(apdu));

            return (byte[])GetResponse(apdu);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string DescribeStatus(byte[] statusWord)
        {
            string message;
            // Checked first so the indexed tests below never read past a short array. The words 6A
            // 81 and 63 00 get fixed texts, and any other word is rendered between two resource
            // strings.
            if (statusWord.Length < 2)
                message = (string)GetString(119832);
            else if (statusWord[0] == 106 && statusWord[1] == 129)
                message = (string)GetString(119900);
            else if (statusWord[0] == 99 && statusWord[1] == 0)
                message = (string)GetString(119964);
            else
                message = (string)ConcatThree(GetString(120010), ByteArrayToString(statusWord, false), GetString(15864));
            return message;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
            AppStartup.Initializer.YLbHNmRzvN9MI();
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetString(int a)
        {
            return StringResolver.Strings.GetString(a);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCommand(object a, object c)
        {
            ((Apdu)a).setCommand((byte[])c);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLengthExpected(object a, int value)
        {
            ((Apdu)a).lengthExpected = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StatusWordEquals(object a, object c)
        {
            return ((Apdu)a).statusWordEqualTo((byte[])c);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStatusWord(object a)
        {
            return ((Apdu)a).statusWord;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResponse(object a)
        {
            return ((Apdu)a).response;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetData(object a, object c)
        {
            ((Apdu)a).data = (byte[])c;
        }

        /// <summary>
        /// The false argument asks byteAsString for no separator between bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ByteArrayToString(object a, bool spaceInBetween)
        {
            return Ralnono.Helper.byteAsString((byte[])a, spaceInBetween);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object a, object c, object e)
        {
            return string.Concat((string)a, (string)c, (string)e);
        }
    }
}
