/*
 * Sends APDU commands to a smart card over the base reader's PC/SC connection and turns failing
 * status words into CardException. GetCardUid and SendApduCommand follow the same path. Each
 * checks the connection, builds an Apdu, and sets its command bytes, data and expected length
 * through small cast-and-forward helpers. Each then sends the Apdu, tests the status word and
 * returns the response bytes. DescribeStatusWord maps a status word to the message text used in
 * the exception.
 */
using System;
using System.Security.Cryptography;
using Ralnono;
using Ralnono.Readers;
using Ralnono.Readers.Pcsc;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace Smartcard.Apdu
{
    internal class PcscCardReader : PcscReader
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PcscCardReader()
        {
            Initialize();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] GetCardUid(byte MsgLength)
        {
            // Both commands stop before building an Apdu when pcscConnection, a field of the base
            // reader, is null, so a connection must already be open.
            if (pcscConnection == null)
            {
                throw new System.Exception((string)GetMessage(119916));
            }
            Ralnono.Readers.Pcsc.Apdu apdu = new Ralnono.Readers.Pcsc.Apdu();
            // The command bytes are 255, 202, MsgLength, 0 and 0 in that order, and the expected
            // response length is set to 255.
            SetCommandBytes(apdu, new byte[5]
            {
                255,
                202,
                MsgLength,
                0,
                0
            });
            SetExpectedLength(apdu, 255);
            pcscConnection.sendCommand(ref apdu);
            // Only the exact status word 144, 0 (0x90 0x00) is accepted. Any other pair is turned
            // into text by DescribeStatusWord and is carried, along with the raw bytes, in the
            // CardException.
            if (!CheckStatusWord(apdu, new byte[2]
            {
                144,
                0
            }))
            {
                throw new CardException(DescribeStatusWord((byte[])GetStatusWord(apdu)), (byte[])GetStatusWord(apdu));
            }
            return (byte[])GetResponse(apdu);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] SendApduCommand(int range, byte header_cla, byte header_ins, byte header_p1, byte header_p2, byte Lc, byte P3, byte[] data)
        {
            if (pcscConnection == null)
            {
                throw new System.Exception((string)GetMessage(119916));
            }
            Ralnono.Readers.Pcsc.Apdu apdu = new Ralnono.Readers.Pcsc.Apdu();
            // range selects the fifth command byte: P3 when range is 1, Lc otherwise. For example,
            // range 2 with Lc 8 and P3 16 gives CLA, INS, P1, P2, 8, while the expected length is
            // still 16.
            if (range == 1)
            {
                SetCommandBytes(apdu, new byte[5]
                {
                    header_cla,
                    header_ins,
                    header_p1,
                    header_p2,
                    P3
                });
            }
            else
            {
                SetCommandBytes(apdu, new byte[5]
                {
                    header_cla,
                    header_ins,
                    header_p1,
                    header_p2,
                    Lc
                });
            }
            // data is attached in both branches, and the expected length is always P3, whichever
            // value went into the header.
            SetData(apdu, data);
            SetExpectedLength(apdu, P3);
            pcscConnection.sendCommand(ref apdu);
            // Only the first status byte is tested, so 144 followed by any second byte counts as
            // success; both 144, 0 and 144, 5 return the response.
            if (((byte[])GetStatusWord(apdu))[0] != 144)
            {
                throw new CardException(DescribeStatusWord((byte[])GetStatusWord(apdu)), (byte[])GetStatusWord(apdu));
            }
            return (byte[])GetResponse(apdu);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string DescribeStatusWord(byte[] Sw)
        {
            string cardExceptionMessage;
            // The checks run in order, and the length test comes first, so the indexing below
            // cannot go out of range. A null array throws NullReferenceException at this test.
            if (Sw.Length < 2)
            {
                cardExceptionMessage = (string)GetMessage(119996);
            }
            else if (Sw[0] == 106 && Sw[1] == 129)
            {
                cardExceptionMessage = (string)GetMessage(120064);
            }
            else if (Sw[0] == 99 && Sw[1] == 0)
            {
                cardExceptionMessage = (string)GetMessage(120128);
            }
            else
            {
                // Any other word gets a generic message with the bytes rendered by
                // Helper.byteAsString without spaces. For example, 106, 130 misses the 106, 129
                // case on its second byte and ends up here.
                cardExceptionMessage = (string)ConcatStrings(GetMessage(120174), BytesToString(Sw, false), GetMessage(15794));
            }
            return cardExceptionMessage;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
            AppCore.AppStarter.QLdmHfUzgBT7S();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMessage(int id)
        {
            return ResourceProvider.DefaultResources.GetString(id);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCommandBytes(object apdu, object command)
        {
            ((Ralnono.Readers.Pcsc.Apdu)apdu).setCommand((byte[])command);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExpectedLength(object apdu, int value)
        {
            ((Ralnono.Readers.Pcsc.Apdu)apdu).lengthExpected = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckStatusWord(object apdu, object expected)
        {
            return ((Ralnono.Readers.Pcsc.Apdu)apdu).statusWordEqualTo((byte[])expected);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStatusWord(object apdu)
        {
            return ((Ralnono.Readers.Pcsc.Apdu)apdu).statusWord;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResponse(object apdu)
        {
            return ((Ralnono.Readers.Pcsc.Apdu)apdu).response;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetData(object apdu, object data)
        {
            ((Ralnono.Readers.Pcsc.Apdu)apdu).data = (byte[])data;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BytesToString(object bytes, bool spaceInBetween)
        {
            return Helper.byteAsString((byte[])bytes, spaceInBetween);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second, object third)
        {
            return (string)first + (string)second + (string)third;
        }
    }
}
