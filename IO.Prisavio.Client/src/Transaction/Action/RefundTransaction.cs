using System;
using Android.Runtime;
using IO.Prisavio.Client.Domain;
using JavaObject = Java.Lang.Object;

namespace IO.Prisavio.Client.Transaction.Action
{
    /// <summary>
    /// Initiates a new refund and passes the amount to the PoS-Provider.
    /// <para />
    /// This transaction requires the following acquirer capabilities:
    /// <list type="bullet">
    ///     <item><see cref="AcquirerCapability.RefundRequested"/></item>
    /// </list>
    /// </summary>
    public class RefundTransaction : TransactionAction<IRefundTransaction, Domain.ITransaction>, IMustRemainInBackground, IProcessingAction
    {
        /// <summary>
        /// Passes arity 3 and no callbacks to the base, matching the three optional values. The
        /// store card and surcharge slots are always null because refunds carry neither.
        /// </summary>
        protected RefundTransaction(Amount? amount, Scheme? scheme = null, string? posReferenceNumber = null)
            : base(3, amount, scheme, posReferenceNumber, null, null)
        {
            // The properties are assigned here as well as in the base call because this class
            // declares its own Amount, Scheme and PosReferenceNumber, and only these assignments
            // fill them.
            Amount = amount;
            Scheme = scheme;
            PosReferenceNumber = posReferenceNumber;
        }

        /// <param name="amount">The amount to refund. If the amount is <b>nil</b>, it will be requested via <tt><see cref="IManager.RequestAmount(string?, Action&lt;IRequest&gt;, Action&lt;ICancellation&gt;, Action&lt;IFailure&gt;)"/></tt></param>
        /// <param name="onSuccess"></param>
        /// <param name="onFailure">
        /// Optional. Called on failure.
        /// </param>
        /// <param name="onResult"></param>
        public RefundTransaction(
                Amount? amount,
                Action<IRequest, Domain.ITransaction> onSuccess,
                Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure = null,
                Action<IRequest, Domain.ITransaction, IFailure?>? onResult = null)
            : this(1, amount: amount, null, null, onSuccess, onFailure, onResult)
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
        public RefundTransaction(
                Amount? amount,
                Scheme? scheme,
                Action<IRequest, Domain.ITransaction> onSuccess,
                Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure = null,
                Action<IRequest, Domain.ITransaction, IFailure?>? onResult = null)
            : this(2, amount: amount, scheme: scheme, null, onSuccess, onFailure, onResult)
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
        public RefundTransaction(
                Amount? amount,
                Scheme? scheme,
                string? posReferenceNumber,
                Action<IRequest, Domain.ITransaction> onSuccess,
                Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure = null,
                Action<IRequest, Domain.ITransaction, IFailure?>? onResult = null)
            : this(3, amount: amount, scheme: scheme, posReferenceNumber: posReferenceNumber, onSuccess, onFailure, onResult)
        {
        }

        /// <summary>
        /// Every public constructor funnels through here. Arity gives the number of leading values
        /// the caller supplied, from 1 to 3, and the two null slots stand for the store card and
        /// surcharge that refunds never send.
        /// </summary>
        private RefundTransaction(
                int arity,
                Amount? amount,
                Scheme? scheme,
                string? posReferenceNumber,
                Action<IRequest, Domain.ITransaction> onSuccess,
                Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure,
                Action<IRequest, Domain.ITransaction, IFailure?>? onResult)
            : base(arity, amount, scheme, posReferenceNumber, null, null, onSuccess, onFailure, onResult)
        {
            // Sets the properties read by ToString; leaving these out would make every field print
            // as its null fallback.
            Amount = amount;
            Scheme = scheme;
            PosReferenceNumber = posReferenceNumber;
        }

        /// <summary>
        /// The amount to refund. If the amount is <b>nil</b>,
        /// it will be requested via <tt><see cref="IManager.RequestAmount(string?, Action&lt;IRequest&gt;, Action&lt;ICancellation&gt;, Action&lt;IFailure&gt;)"/></tt></summary>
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
        /// Always false: a refund promises no intermediate processing updates.
        /// </summary>
        public override bool ProcessingUpdates => false;

        /// <summary>
        /// True only when onResult was given, so a refund built without it waits for the final
        /// success or failure callbacks.
        /// </summary>
        public override bool EarlyResult => onResult != null;

        /// <summary>
        /// Forwards unchanged; the transaction may be null when a failure arrives before one
        /// exists.
        /// </summary>
        protected override void OnResult(IRequest request, Domain.ITransaction? transaction, IFailure? failure) {
            base.OnResult(request, transaction, failure);
        }

        /// <summary>
        /// Uses the same null fallbacks as a payment, "late", "default" and "none", so log lines
        /// read alike for both.
        /// </summary>
        public sealed override string ToString()
            => Stringify("RefundTransaction",
                $"amount: {Amount?.ToString() ?? "late"}; " +
                $"scheme: {Scheme?.ToString() ?? "default"}; " +
                $"pos-ref-num: {PosReferenceNumber ?? "none"}"
            );
    }
}
