/*
 * Nested classes describe a phone-number prompt: Phone holds four top-level string settings plus a
 * list of PDatum entries. Each PDatum describes one input field, and its constructor defaults to a
 * 10-character keypad entry.
 */
using System.Collections.Generic;

namespace dalreRex.PaymentSystems.Verifone
{
    public class EsnekVeriAlPhone
    {
        public class PDatum
        {
            public string InputType { get; set; }
            public string ObjectId { get; set; }
            public string Label { get; set; }
            public string MinChar { get; set; }
            public string MaxChar { get; set; }
            public string EntryType { get; set; }

            public PDatum()
            {
                InputType = "1";
                ObjectId = "DCC001";
                Label = "Thank you for";
                // Equal minimum and maximum of "10" describe a fixed-length field. The lengths are
                // kept as strings, not integers.
                MinChar = "10";
                MaxChar = "10";
                EntryType = "Keypad";

            }
        }

        public class Phone
        {
            public string PT { get; set; }
            public string FPT { get; set; }
            public string R { get; set; }
            public string TMPSec { get; set; }

            /// <summary>
            /// The constructor does not set this list, so it stays null until a caller assigns one.
            /// </summary>
            public List<PDatum> PData { get; set; }

            public Phone()
            {
                PT = "01";
                FPT = "01";
                R = "20";
                TMPSec = "500";
            }
        }
    }
}
