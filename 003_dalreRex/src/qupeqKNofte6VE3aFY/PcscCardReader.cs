/*
 * Sends APDU commands over the PC/SC connection inherited from PcscReader and turns failing status
 * words into CardException. GetData builds the fixed FF CA command, and SendApdu builds a header
 * from caller values. Both throw if no connection is open and use GetErrorMessage to word a
 * failure, so a connection must exist before either is called.
 */
using System;
using System.Runtime.CompilerServices;
using Ralnono.Readers.Pcsc;
using Ralnono;
using pEYyy3q6sV6DN5mPbRj;
using lJrM17V8aVXNfnsXpH;

namespace qupeqKNofte6VE3aFY
{
    internal class PcscCardReader : PcscReader
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PcscCardReader()
        {
            iMjITgqqmNCaTKJuGb3.CdnGrYoznwquW();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] GetData(byte parameter)
        {
            if (pcscConnection == null)
            {
                throw new Exception((string)DfSpsnnIJu9vmbheYp.smx4VoLHND(99784));
            }
            Apdu apdu = new Apdu();
            // Header FF CA P1 00 00 is the PC/SC Get Data command; parameter picks the item the
            // reader returns, for example 0x00 for the card UID.
            apdu.setCommand(new byte[]
            {
                byte.MaxValue,
                202,
                parameter,
                0,
                0
            });
            // An expected length of 255 asks for up to 255 response bytes.
            apdu.lengthExpected = byte.MaxValue;
            pcscConnection.sendCommand(ref apdu);
            // Only the exact status 90 00 counts as success; anything else throws with the raw
            // status word attached.
            if (!apdu.statusWordEqualTo(new byte[]
            {
                144,
                0
            }))
            {
                throw new CardException(GetErrorMessage(apdu.statusWord), apdu.statusWord);
            }
            return apdu.response;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] SendApdu(int caseType, byte cla, byte ins, byte p1, byte p2, byte lc, byte le, byte[] data)
        {
            if (pcscConnection == null)
            {
                throw new Exception((string)DfSpsnnIJu9vmbheYp.smx4VoLHND(99784));
            }
            Apdu apdu = new Apdu();
            // Case 1 puts le in the fifth header byte, so no data length is sent; every other
            // caseType puts lc there, which should match data.
            switch (caseType)
            {
                case 1:
                    apdu.setCommand(new byte[]
                    {
                        cla,
                        ins,
                        p1,
                        p2,
                        le
                    });
                    break;
                default:
                    apdu.setCommand(new byte[]
                    {
                        cla,
                        ins,
                        p1,
                        p2,
                        lc
                    });
                    break;
            }
            apdu.data = data;
            apdu.lengthExpected = le;
            pcscConnection.sendCommand(ref apdu);
            // Only SW1 is tested, so 90 with any SW2 is accepted.
            if (apdu.statusWord[0] != 144)
            {
                throw new CardException(GetErrorMessage(apdu.statusWord), apdu.statusWord);
            }
            return apdu.response;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetErrorMessage(byte[] statusWord)
        {
            // A status word shorter than two bytes gets a generic message before any indexing.
            if (statusWord.Length < 2)
            {
                return (string)DfSpsnnIJu9vmbheYp.smx4VoLHND(99864);
            }
            if (statusWord[0] == 106 && statusWord[1] == 129)
            {
                return (string)DfSpsnnIJu9vmbheYp.smx4VoLHND(99932);
            }
            if (statusWord[0] == 99 && statusWord[1] == 0)
            {
                return (string)DfSpsnnIJu9vmbheYp.smx4VoLHND(99996);
            }
            // Any other status falls through to a message built around its bytes as text, for
            // example 6D 00.
            return string.Concat((string)DfSpsnnIJu9vmbheYp.smx4VoLHND(100042), Helper.byteAsString(statusWord, false), (string)DfSpsnnIJu9vmbheYp.smx4VoLHND(16296));
        }
    }
}
