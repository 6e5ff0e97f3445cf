using System;

namespace Ralnono.Readers.Pcsc {
    /// <summary>
    /// One command to a card and its answer: the five header bytes (CLA INS P1 P2 P3), the data
    /// sent after them, how many answer bytes are expected, and after sending the answer data
    /// and the two status bytes.
    /// </summary>
    public class Apdu {
        private byte[] _command = new byte[0];

        public byte[] data;

        public int lengthExpected;

        public byte[] response = new byte[0];

        public byte[] statusWord = new byte[0];

        public void setCommand(byte[] command) {
            _command = command ?? new byte[0];
        }

        /// <summary>
        /// The bytes that go to the card: the header followed by the data, if any.
        /// </summary>
        internal byte[] GetBytes() {
            int dataLength = data == null ? 0 : data.Length;
            byte[] bytes = new byte[_command.Length + dataLength];
            Array.Copy(_command, bytes, _command.Length);
            if (dataLength > 0)
                Array.Copy(data, 0, bytes, _command.Length, dataLength);
            return bytes;
        }

        /// <summary>
        /// Splits a card answer into response data and the status word (its last two bytes).
        /// </summary>
        internal void SetAnswer(byte[] answer, int length) {
            if (length < 2) {
                response = new byte[0];
                statusWord = new byte[length];
                Array.Copy(answer, statusWord, length);
                return;
            }
            response = new byte[length - 2];
            Array.Copy(answer, response, length - 2);
            statusWord = new byte[] { answer[length - 2], answer[length - 1] };
        }

        public bool statusWordEqualTo(byte[] sw) {
            if (statusWord == null || sw == null || statusWord.Length != sw.Length)
                return false;
            for (int i = 0; i < sw.Length; i++) {
                if (statusWord[i] != sw[i])
                    return false;
            }
            return true;
        }
    }
}
