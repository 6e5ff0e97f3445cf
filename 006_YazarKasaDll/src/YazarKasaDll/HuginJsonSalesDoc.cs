/*
 * Plain data types for a sales document: a list of fiscal items, per-item adjustments, payment
 * entries and end-of-receipt options. Each type exposes public fields with defaults and has no
 * methods, so callers fill the fields and whatever reads these types sees them exactly as set.
 */
using System.Collections.Generic;

namespace YazarKasaDll
{
    internal class HuginJsonSalesDoc
    {
        public class EndOfReceipt
        {
            /// <summary>
            /// By default the receipt is closed and the barcode flag is off, so Barcode can stay
            /// unset.
            /// </summary>
            public bool CloseReceiptFlag = true;
            public bool BarcodeFlag = false;
            public object Barcode;
        }

        public enum AdjustmentType
        {
            /// <summary>
            /// Numbered as the printer's adjustment types, so serialized numeric values must keep
            /// these numbers.
            /// </summary>
            Discount = 2,
            PercentDiscount = 3
        }

        public class Adjustment
        {
            /// <summary>
            /// Defaults to Discount (2), and PercentDiscount (3) is the only other shown value.
            /// </summary>
            public AdjustmentType Type = AdjustmentType.Discount;
            public decimal Amount;
            public int percentage;
            public object NoteLine1;
            public object NoteLine2;
        }

        public class JSONItem
        {
            public int Id;
            public decimal Quantity;
            public decimal Price;
            public object Name;
            public object Barcode;
            public int DeptId;
            public int Status;
            /// <summary>
            /// Typed as object and null by default, so an item has no adjustment until something is
            /// assigned, and any type, such as an Adjustment, can be stored here.
            /// </summary>
            public object Adj = null;
            public object NoteLine1;
            public object NoteLine2;
        }

        public enum PaymentKind
        {
            Cash = 0,
            Card = 1
        }

        public class PaymentInfo
        {
            public PaymentKind Type = PaymentKind.Cash;
            public int Index;
            public decimal PaidTotal = 0.00m;
            public int SequenceNo;
            public bool viaByEFT;
        }

        public class JSONDocument
        {
            /// <summary>
            /// Starts as an empty list, so items can be added without first checking for null.
            /// </summary>
            public List<JSONItem> FiscalItems = new List<JSONItem>();
        }
    }
}
