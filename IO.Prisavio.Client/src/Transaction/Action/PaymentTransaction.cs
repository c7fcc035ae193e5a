using System;
using Android.Runtime;
using IO.Prisavio.Client.Domain;
using JavaObject = Java.Lang.Object;

namespace IO.Prisavio.Client.Transaction.Action {
    /// <summary>
    /// Initiates a new payment and passes the amount to the PoS-Provider.
    /// <para />
    /// This transaction requires the following acquirer capabilities:
    /// <list type="bullet">
    ///     <item><see cref="AcquirerCapability.PaymentRequested"/></item>
    /// </list>
    /// </summary>
    public partial class PaymentTransaction :
        TransactionAction<IPaymentTransaction, Domain.ITransaction>,
        IMustRemainInBackground,
        IProcessingAction
    {
        /// <param name="amount">The amount to charge. If the amount is <b>nil</b>, it will be requested via <tt><see cref="IManager.RequestAmount(string?, Action&lt;IRequest&gt;, Action&lt;ICancellation&gt;, Action&lt;IFailure&gt;)"/></tt></param>
        /// <param name="onSuccess"></param>
        /// <param name="onFailure">
        /// Optional. Called on failure.
        /// <para />
        /// On failures failures of type <see cref="IFailure.Type.PaymentFailure"/> and 
        /// <see cref="IFailure.Type.PaymentRejection"/>, it is encouraged to retry the
        /// payment.
        /// </param>
        /// <param name="onResult"></param>
        public PaymentTransaction(
            Amount? amount,
            Action<IRequest, Domain.ITransaction> onSuccess,
            Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure = null,
            Action<IRequest, Domain.ITransaction, IFailure?>? onResult = null)
            : this(1, amount: amount, null, null, null, null, onSuccess, onFailure, onResult)
        {
        }

        /// <param name="amount">A positive amount to charge the card or a negative amount to refund it. If the amount is <b>nil</b>, it will be requested via <tt><see cref="IManager.RequestAmount(string?, Action&lt;IRequest&gt;, Action&lt;ICancellation&gt;, Action&lt;IFailure&gt;)"/></tt></param>
        /// <param name="scheme">The scheme used for this transaction. If the scheme is <b>nil</b>, the payment provider will use the <see cref="Terminal.EnabledSchemes"/> list to determine the scheme.</param>
        /// <param name="onSuccess"></param>
        /// <param name="onFailure">
        /// Optional. Called on failure.
        /// <para />
        /// On failures failures of type <see cref="IFailure.Type.PaymentFailure"/> and 
        /// <see cref="IFailure.Type.PaymentRejection"/>, it is encouraged to retry the
        /// payment.
        /// </param>
        /// <param name="onResult"></param>
        public PaymentTransaction(
            Amount? amount,
            Scheme? scheme,
            Action<IRequest, Domain.ITransaction> onSuccess,
            Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure = null,
            Action<IRequest, Domain.ITransaction, IFailure?>? onResult = null)
            : this(2, amount: amount, scheme: scheme, null, null, null, onSuccess, onFailure, onResult)
        {
        }

        /// <param name="amount">A positive amount to charge the card or a negative amount to refund it. If the amount is <b>nil</b>, it will be requested via <tt><see cref="IManager.RequestAmount(string?, Action&lt;IRequest&gt;, Action&lt;ICancellation&gt;, Action&lt;IFailure&gt;)"/></tt></param>
        /// <param name="scheme">The scheme used for this transaction. If the scheme is <b>nil</b>, the payment provider will use the <see cref="Terminal.EnabledSchemes"/> list to determine the scheme.</param>
        /// <param name="posReferenceNumber">An optional reference number that can be used to link the PoS transaction record with a Prisavio transaction.</param>
        /// <param name="onSuccess"></param>
        /// <param name="onFailure">
        /// Optional. Called on failure.
        /// <para />
        /// On failures failures of type <see cref="IFailure.Type.PaymentFailure"/> and 
        /// <see cref="IFailure.Type.PaymentRejection"/>, it is encouraged to retry the
        /// payment.
        /// </param>
        /// <param name="onResult"></param>
        public PaymentTransaction(
            Amount? amount,
            Scheme? scheme,
            string? posReferenceNumber,
            Action<IRequest, Domain.ITransaction> onSuccess,
            Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure = null,
            Action<IRequest, Domain.ITransaction, IFailure?>? onResult = null)
            : this(3, amount: amount, scheme: scheme, posReferenceNumber: posReferenceNumber, null, null, onSuccess, onFailure, onResult)
        {
        }

        /// <param name="amount">A positive amount to charge the card or a negative amount to refund it. If the amount is <b>nil</b>, it will be requested via <tt><see cref="IManager.RequestAmount(string?, Action&lt;IRequest&gt;, Action&lt;ICancellation&gt;, Action&lt;IFailure&gt;)"/></tt></param>
        /// <param name="scheme">The scheme used for this transaction. If the scheme is <b>nil</b>, the payment provider will use the <see cref="Terminal.EnabledSchemes"/> list to determine the scheme.</param>
        /// <param name="posReferenceNumber">An optional reference number that can be used to link the PoS transaction record with a Prisavio transaction.</param>
        /// <param name="storeCard">This story card's type determines what kind of stored card should be used. Please be aware that if the the card is deleted from the terminal, this transaction will fail.</param>
        /// <param name="onSuccess"></param>
        /// <param name="onFailure">
        /// Optional. Called on failure.
        /// <para />
        /// On failures failures of type <see cref="IFailure.Type.PaymentFailure"/> and 
        /// <see cref="IFailure.Type.PaymentRejection"/>, it is encouraged to retry the
        /// payment.
        /// </param>
        /// <param name="onResult"></param>
        public PaymentTransaction(
            Amount? amount,
            Scheme? scheme,
            string? posReferenceNumber,
            StoreCard? storeCard,
            Action<IRequest, Domain.ITransaction> onSuccess,
            Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure = null,
            Action<IRequest, Domain.ITransaction, IFailure?>? onResult = null)
            : this(4, amount: amount, scheme: scheme, posReferenceNumber: posReferenceNumber, storeCard: storeCard, null, onSuccess, onFailure, onResult)
        {
        }

        /// <param name="amount">A positive amount to charge the card or a negative amount to refund it. If the amount is <b>nil</b>, it will be requested via <tt><see cref="IManager.RequestAmount(string?, Action&lt;IRequest&gt;, Action&lt;ICancellation&gt;, Action&lt;IFailure&gt;)"/></tt></param>
        /// <param name="scheme">The scheme used for this transaction. If the scheme is <b>nil</b>, the payment provider will use the <see cref="Terminal.EnabledSchemes"/> list to determine the scheme.</param>
        /// <param name="posReferenceNumber">An optional reference number that can be used to link the PoS transaction record with a Prisavio transaction.</param>
        /// <param name="storeCard">This story card's type determines what kind of stored card should be used. Please be aware that if the the card is deleted from the terminal, this transaction will fail.</param>
        /// <param name="surcharge">A boolean indicating whether a feedback message saying that the cardholder will be charged a small fee should be included with this payment. Some Scheme implementations may indicate this in a different way than displaying a message, e.g. opening a primary display. Please ensure your cardholders are aware of any condition they agree to hehether interacting with a third-party or not. Please contact the scheme(s) for details.</param>
        /// <param name="onSuccess"></param>
        /// <param name="onFailure">
        /// Optional. Called on failure.
        /// <para />
        /// On failures failures of type <see cref="IFailure.Type.PaymentFailure"/> and 
        /// <see cref="IFailure.Type.PaymentRejection"/>, it is encouraged to retry the
        /// payment.
        /// </param>
        /// <param name="onResult"></param>
        public PaymentTransaction(
            Amount? amount,
            Scheme? scheme,
            string? posReferenceNumber,
            StoreCard? storeCard,
            bool? surcharge,
            Action<IRequest, Domain.ITransaction> onSuccess,
            Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure = null,
            Action<IRequest, Domain.ITransaction, IFailure?>? onResult = null)
            : this(5, amount: amount, scheme: scheme, posReferenceNumber: posReferenceNumber, storeCard: storeCard, surcharge: surcharge, onSuccess, onFailure, onResult)
        {
        }

        /// <summary>
        /// The amount to charge or refund. If the amount is <b>nil</b>, it will be requested via <tt><see cref="IManager.RequestAmount(string?, Action&lt;IRequest&gt;, Action&lt;ICancellation&gt;, Action&lt;IFailure&gt;)"/></tt></summary>
        public Amount? Amount { get; }

        /// <summary>
        /// The scheme used for this transaction. If this attribute is <b>nil</b>,
        /// the payment provider will use the <see cref="Terminal.EnabledSchemes"/>
        /// list to determine the scheme.</summary>
        public Scheme? Scheme { get; }

        /// <summary>
        /// Value specifying an optional reference number that can be used to
        /// link the PoS transaction record with a Prisavio transaction. This attribute will be used
        /// for reconciliation while the acquirer capability <see cref="AcquirerCapability.BackendPosReferenceNumberRequested"/>
        /// is enabled.</summary>
        public string? PosReferenceNumber { get; }

        /// <summary>
        /// The card-entry style used for this transaction.</summary>
        public StoreCard? StoreCard { get; }

        /// <summary>
        /// A boolean indicating whether a feedback message saying that the
        /// cardholder will be charged a small fee should be included with
        /// this payment. Some Scheme implementations may indicate this
        /// in a different way than displaying a message, e.g. opening a
        /// primary display. Please ensure your cardholders are aware of
        /// any condition they agree to hehether interacting with a third-party
        /// or not. Please contact the scheme(s) for details.</summary>
        public bool? Surcharge { get; }

        /// <summary>
        /// Always false for payments, so no intermediate processing updates are promised to the
        /// caller even though the class is an IProcessingAction.
        /// </summary>
        public override bool ProcessingUpdates => false;

        /// <summary>
        /// An early result is reported only when the caller supplied onResult; passing null for it
        /// turns the early-result path off for this payment.
        /// </summary>
        public override bool EarlyResult => onResult != null;

        /// <summary>
        /// Adds nothing beyond the base handler, so the transaction and failure reach onResult
        /// unchanged; the transaction may be null here, unlike in onSuccess.
        /// </summary>
        protected override void OnResult(IRequest request, Domain.ITransaction? transaction, IFailure? failure) {
            base.OnResult(request, transaction, failure);
        }

        /// <summary>
        /// Nulls print as "late" (amount to be asked for later), "default" (scheme taken from the
        /// enabled list) and "none". Store card and surcharge appear only when set. ToLower binds
        /// only to the surcharge fragment, so a surcharge of true prints as "; surcharge: true"
        /// while the other fields keep their case.
        /// </summary>
        public sealed override string ToString()
            => Stringify("PaymentTransaction",
                $"amount: {Amount?.ToString() ?? "late"}; " +
                $"scheme: {Scheme?.ToString() ?? "default"}; " +
                $"pos-ref-num: {PosReferenceNumber ?? "none"}" +
                (StoreCard is null  ? "" : $"; store-card: {StoreCard}") +
                (Surcharge is null  ? "" : $"; surcharge: {Surcharge}").ToLower()
            );
    }
}
