/*
 * Nested data holders for a point-of-sale flow: an invoice with a status and total, an account
 * with a privilege level and lock state, line items grouped in a cart, and a session with sign-in
 * flags. Each type holds only public fields and a constructor that sets starting values, and
 * nothing here changes them later, so callers own every state change.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace YazarKasaDll
{
    class PosModels
    {
        /// <summary>
        /// Explicit numbers keep stored or compared values stable, and zero means Completed, not
        /// Draft.
        /// </summary>
        public enum Status : int
        {
            Completed = 0,
            Cancelled = 1,
            Draft = 2,
        }
        /// <summary>
        /// Backed by uint, with Standard at 0 rising to Administrator at 2.
        /// </summary>
        public enum Level : uint
        {
            Standard = 0,
            Elevated = 1,
            Administrator = 2,
        }
        public class Invoice
        {
            public PosModels.Status CurrentStatus;
            public decimal Total;
            public int Quantity;
            public object Reference;
            public object Memo;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Invoice()
            {
                // A new invoice starts as Draft, even though Completed is the enum's zero default
                // that an unset field would have held.
                CurrentStatus = Status.Draft;
                Total = default(decimal);
                Quantity = 0;
            }
        }
        public class Account
        {
            public PosModels.Level AccountLevel;
            public int Attempts;
            public decimal Balance;
            public int Version;
            public bool IsLocked;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Account()
            {
                // A new account starts at the lowest level, unlocked, with no attempts and a zero
                // balance.
                AccountLevel = Level.Standard;
                Attempts = 0;
                Balance = 0.00m;
                Version = 0;
                IsLocked = false;
            }
        }
        public class LineItem
        {
            public int LineNumber;
            public decimal UnitPrice;
            public decimal Discount;
            public object Sku;
            public object Description;
            public int Count;
            public int Index;
            public object Label;
            public object Tag;
            public object Comment;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public LineItem()
            {
                // Only Label is set here; every other field keeps its default, null for object
                // fields and zero for numbers.
                Label = null;
            }
        }
        public class Session
        {
            public bool IsAuthenticated;
            public bool IsExpired;
            public object Data;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Session()
            {
                // A new session starts out not signed in and not expired, so callers must set this
                // flag themselves once sign-in has happened.
                IsAuthenticated = false;
                IsExpired = false;
            }
        }
        public class Cart
        {
            public List<PosModels.LineItem> Items;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Cart()
            {
                // Created here so a new cart holds an empty list rather than null, ready for items
                // to be added at once.
                Items = new List<LineItem>();
            }
        }
    }
}
