using System;
using System.Runtime.InteropServices;

namespace Ralnono.Readers.Pcsc {
    /// <summary>
    /// A card connected through winscard: sends an Apdu with SCardTransmit and fills in its
    /// answer. A winscard error becomes a PcscException.
    /// </summary>
    public class PcscConnection {
        [StructLayout(LayoutKind.Sequential)]
        private struct SCARD_IO_REQUEST {
            public int dwProtocol;
            public int cbPciLength;
        }

        [DllImport("winscard.dll")]
        private static extern int SCardTransmit(IntPtr hCard, ref SCARD_IO_REQUEST pioSendPci, byte[] pbSendBuffer, int cbSendLength, IntPtr pioRecvPci, byte[] pbRecvBuffer, ref int pcbRecvLength);

        private readonly IntPtr _card;
        private readonly int _protocol;

        public PcscConnection(IntPtr card, int protocol) {
            _card = card;
            _protocol = protocol;
        }

        public void sendCommand(ref Apdu apdu) {
            byte[] command = apdu.GetBytes();
            // Room for the expected data plus the two status bytes.
            byte[] answer = new byte[Math.Max(apdu.lengthExpected, 0) + 2];
            int answerLength = answer.Length;
            SCARD_IO_REQUEST request = new SCARD_IO_REQUEST { dwProtocol = _protocol, cbPciLength = Marshal.SizeOf(typeof(SCARD_IO_REQUEST)) };
            int result = SCardTransmit(_card, ref request, command, command.Length, IntPtr.Zero, answer, ref answerLength);
            if (result != 0)
                throw new PcscException(result);
            apdu.SetAnswer(answer, answerLength);
        }
    }
}
