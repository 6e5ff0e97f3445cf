/*
 * Sends command APDUs to a smart card through the PC/SC connection inherited from PcscReader and
 * turns failing status words into CardException. GetUid and ExchangeApdu follow one path: they
 * check pcscConnection, fill an Apdu with a five-byte header, optional data and an expected
 * length, send it by ref, test the status word and return the response bytes. GetStatusMessage
 * maps a status word to the text used in those exceptions, with the text fetched by integer key
 * from Resources.StringTable. Every read or write of an Apdu member goes through a static
 * object-typed wrapper.
 */
namespace qGbhpEI6RLWZvYv4q9
{
    internal class RalnonoCardReader : global::Ralnono.Readers.Pcsc.PcscReader
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RalnonoCardReader()
        {
            global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.RunModuleInit();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] GetUid(byte parameter)
        {
            // pcscConnection is inherited from PcscReader. Without a connection no APDU is built,
            // and a plain Exception is thrown carrying a table string.
            if (this.pcscConnection == null)
            {
                throw new global::System.Exception((string)global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.LookupString(135464));
            }

            global::Ralnono.Readers.Pcsc.Apdu apdu = new global::Ralnono.Readers.Pcsc.Apdu();
            // FF CA is the PC/SC GET DATA command that the reader itself answers. parameter goes
            // in P1 and selects the data item, and the trailing Le of 00 requests the full
            // available length.
            global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.SetApduCommand(apdu, new byte[]
            {
                0xFF,
                0xCA,
                parameter,
                0,
                0
            });
            // lengthExpected is set to 255, in line with the open Le in the header.
            global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.SetExpectedLength(apdu, 255);

            this.pcscConnection.sendCommand(ref apdu);

            // Only the exact pair 90 00 counts as success. Any other status, such as 6A 81, throws
            // with both the message and the raw status bytes.
            if (!global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.HasStatusWord(apdu, new byte[]
            {
                0x90,
                0
            }))
            {
                throw new global::Ralnono.CardException(
                    this.GetStatusMessage((byte[])global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.GetStatusWord(apdu)),
                    (byte[])global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.GetStatusWord(apdu));
            }

            return (byte[])global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.GetResponse(apdu);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ExchangeApdu(int caseType, byte cla, byte ins, byte p1, byte p2, byte p3, byte expectedLength, byte[] data)
        {
            if (this.pcscConnection == null)
            {
                throw new global::System.Exception((string)global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.LookupString(135464));
            }

            global::Ralnono.Readers.Pcsc.Apdu apdu = new global::Ralnono.Readers.Pcsc.Apdu();

            // caseType 1 puts expectedLength in the fifth header byte. Every other value puts p3
            // there instead. For example, caseType 1 with cla 0, ins 0xB0, p1 0, p2 0 and
            // expectedLength 16 builds 00 B0 00 00 10.
            switch (caseType)
            {
                case 1:
                    global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.SetApduCommand(apdu, new byte[]
                    {
                        cla,
                        ins,
                        p1,
                        p2,
                        expectedLength
                    });
                    break;

                default:
                    global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.SetApduCommand(apdu, new byte[]
                    {
                        cla,
                        ins,
                        p1,
                        p2,
                        p3
                    });
                    break;
            }

            // data is attached in every case, including case 1, and the header byte is not
            // computed from its length, so callers must pass a p3 that matches.
            global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.SetData(apdu, data);
            global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.SetExpectedLength(apdu, expectedLength);

            this.pcscConnection.sendCommand(ref apdu);

            // Unlike GetUid, only the first status byte is tested. 0x90 with any second byte, such
            // as 90 01, passes, while 61 10 or 6C 20 throw CardException.
            if (((byte[])global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.GetStatusWord(apdu))[0] != 144)
            {
                throw new global::Ralnono.CardException(
                    this.GetStatusMessage((byte[])global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.GetStatusWord(apdu)),
                    (byte[])global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.GetStatusWord(apdu));
            }

            return (byte[])global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.GetResponse(apdu);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetStatusMessage(byte[] statusWord)
        {
            // A status word shorter than two bytes gets a fixed message before either byte is
            // indexed, which keeps the comparisons below in range.
            if (statusWord.Length < 2)
            {
                return (string)global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.LookupString(135544);
            }

            // 106, 129 is 6A 81 and 99, 0 is 63 00; each of these two pairs maps to its own table
            // string.
            if (statusWord[0] == 106 && statusWord[1] == 129)
            {
                return (string)global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.LookupString(135612);
            }

            if (statusWord[0] == 99 && statusWord[1] == 0)
            {
                return (string)global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.LookupString(135676);
            }

            // Any other status word is rendered by Helper.byteAsString with spaceInBetween false
            // and placed between two table strings. For example, 6F 00 appears between that prefix
            // and suffix.
            return (string)global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.ConcatStrings(
                global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.LookupString(135722),
                global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.ToHexString(statusWord, false),
                global::qGbhpEI6RLWZvYv4q9.RalnonoCardReader.LookupString(18728));
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RunModuleInit()
        {
            // Runs Startup.Bootstrapper.Ep9UeIizKqTLW each time a reader is constructed. Nothing
            // it returns is used here.
            global::Startup.Bootstrapper.Ep9UeIizKqTLW();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupString(int a)
        {
            // Returns the entry stored under key a in Resources.StringTable, and callers cast it
            // to string.
            return global::Resources.StringTable.QXHWL7QGAPa(a);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetApduCommand(object a, object b)
        {
            ((global::Ralnono.Readers.Pcsc.Apdu)a).setCommand((byte[])b);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetExpectedLength(object a, int value)
        {
            ((global::Ralnono.Readers.Pcsc.Apdu)a).lengthExpected = value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasStatusWord(object a, object b)
        {
            // statusWordEqualTo compares the status word received after sendCommand with the
            // expected bytes in b.
            return ((global::Ralnono.Readers.Pcsc.Apdu)a).statusWordEqualTo((byte[])b);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStatusWord(object a)
        {
            return ((global::Ralnono.Readers.Pcsc.Apdu)a).statusWord;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResponse(object a)
        {
            return ((global::Ralnono.Readers.Pcsc.Apdu)a).response;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetData(object a, object b)
        {
            ((global::Ralnono.Readers.Pcsc.Apdu)a).data = (byte[])b;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToHexString(object a, bool spaceInBetween)
        {
            return global::Ralnono.Helper.byteAsString((byte[])a, spaceInBetween);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object a, object b, object c)
        {
            return string.Concat((string)a, (string)b, (string)c);
        }
    }
}
