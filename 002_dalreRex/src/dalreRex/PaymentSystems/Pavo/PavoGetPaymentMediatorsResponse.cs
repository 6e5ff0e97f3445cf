/*
 * Describes the shape of a payment-mediators reply as property-only classes with no behavior. Root
 * carries an error flag, code and message, a TransactionHandle and a Data payload. Data holds the
 * PaymentMediator list, and each mediator holds its own list of operation types.
 */
using System;
using System.Collections.Generic;

namespace dalreRex.PaymentSystems.Pavo
{
    public class PavoGetPaymentMediatorsResponse
    {
        public class Data
        {
            /// <summary>
            /// This has no initializer, so the list stays null until something assigns it.
            /// </summary>
            public List<PaymentMediator> PaymentMediators { get; set; }
        }

        public class PaymentMediator
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public int PaymentTypeId { get; set; }
            public bool IsExternal { get; set; }
            public bool IsOffline { get; set; }
            public int MediatorGroupId { get; set; }
            public List<PaymentMediatorOperationType> PaymentMediatorOperationTypes { get; set; }
            public bool allowCurrency { get; set; }
        }

        public class PaymentMediatorOperationType
        {
            public int MediatorId { get; set; }
            public int OperationTypeId { get; set; }
            public double Amount { get; set; }
            public string Description { get; set; }
        }

        public class Root
        {
            public bool HasError { get; set; }
            /// <summary>
            /// Typed as object, so a value of any type, or null, fits here. Callers must test its
            /// runtime type before using it.
            /// </summary>
            public object ErrorCode { get; set; }
            public object Message { get; set; }
            public TransactionHandle TransactionHandle { get; set; }
            public Data Data { get; set; }
        }

        public class TransactionHandle
        {
            public string SerialNumber { get; set; }
            public string Fingerprint { get; set; }
            public int TransactionSequence { get; set; }
            /// <summary>
            /// This handle holds its date as a DateTime.
            /// </summary>
            public DateTime TransactionDate { get; set; }
        }

    }
}
