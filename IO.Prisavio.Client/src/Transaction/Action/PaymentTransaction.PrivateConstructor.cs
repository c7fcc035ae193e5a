using System;
using Android.Runtime;
using IO.Prisavio.Client.Domain;
using JavaObject = Java.Lang.Object;

namespace IO.Prisavio.Client.Transaction.Action {
    public partial class PaymentTransaction
    {
        /// <summary>
        /// All the public constructors end here; the arity is the number of arguments the caller
        /// gave, and a surcharge is passed to Java as a boxed Boolean.
        /// </summary>
        private PaymentTransaction(
                int arity,
                Amount? amount,
                Scheme? scheme,
                string? posReferenceNumber,
                StoreCard? storeCard,
                bool? surcharge,
                Action<IRequest, Domain.ITransaction> onSuccess,
                Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure,
                Action<IRequest, Domain.ITransaction, IFailure?>? onResult)
            : base(arity, amount, scheme, posReferenceNumber, storeCard, surcharge.HasValue ? (JavaObject) surcharge.Value : null, onSuccess, onFailure, onResult)
        {
            // Sets the properties read by ToString.
            Amount = amount;
            Scheme = scheme;
            PosReferenceNumber = posReferenceNumber;
            StoreCard = storeCard;
            Surcharge = surcharge;
        }
    }
}
