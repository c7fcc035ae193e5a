using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction.Action
{
    /// <summary>
    /// Attempts to resolve the indicated pending (transaction).
    /// <para />
    /// This transaction requires the following acquirer capabilities:
    /// <list type="bullet">
    ///     <item><see cref="AcquirerCapability.PendingRequested"/></item>
    /// </list>
    /// </summary>
    public class ProcessPendingTransaction : TransactionAction<IProcessPendingTransaction, Domain.ITransaction>, IMustRemainInBackground, IProcessingAction
    {
        /// <summary>
        /// Arity 1 with no callbacks; a null request ID leaves the choice of pending transaction to
        /// the host.
        /// </summary>
        protected ProcessPendingTransaction(string? requestId = null)
            : base(1, requestId, null, null, null, null)
        {
            RequestId = requestId;
        }

        /// <param name="onSuccess"></param>
        /// <param name="onFailure">
        /// Optional. Called on failure.
        /// </param>
        /// <param name="onResult"></param>
        public ProcessPendingTransaction(
            Action<IRequest, Domain.ITransaction> onSuccess,
            Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure = null,
            Action<IRequest, Domain.ITransaction, IFailure?>? onResult = null)
            : this(0, requestId: null, onSuccess, onFailure, onResult)
        {
        }

        /// <param name="requestId">The request ID. If this is <b>nil</b>, the transaction will try to process the first pending transaction that the host can find.</param>
        /// <param name="onSuccess"></param>
        /// <param name="onFailure">
        /// Optional. Called on failure.
        /// </param>
        /// <param name="onResult"></param>
        public ProcessPendingTransaction(
                string? requestId,
                Action<IRequest, Domain.ITransaction> onSuccess,
                Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure = null,
                Action<IRequest, Domain.ITransaction, IFailure?>? onResult = null)
            : this(1, requestId, onSuccess, onFailure, onResult)
        {
        }

        /// <summary>
        /// Arity 0 is used by the constructor that takes no request ID, and 1 when one is passed,
        /// null included. Both store the ID the same way.
        /// </summary>
        private ProcessPendingTransaction(
                int arity,
                string? requestId,
                Action<IRequest, Domain.ITransaction> onSuccess,
                Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure,
                Action<IRequest, Domain.ITransaction, IFailure?>? onResult)
            : base(arity, requestId, null, null, null, null, onSuccess, onFailure, onResult)
        {
            // Assigned here so ToString and callers can read the target; null prints as "first".
            RequestId = requestId;
        }

        /// <summary>
        /// The request ID.</summary>
        public string? RequestId { get; }


        /// <summary>
        /// Always false: processing a pending transaction promises no intermediate processing
        /// updates.
        /// </summary>
        public override bool ProcessingUpdates => false;

        /// <summary>
        /// True only when onResult was supplied, which turns on the early-result callback.
        /// </summary>
        public override bool EarlyResult => onResult != null;

        /// <summary>
        /// Forwards unchanged; the transaction may be null, for example when the host finds no
        /// pending transaction.
        /// </summary>
        protected override void OnResult(IRequest request, Domain.ITransaction? transaction, IFailure? failure) {
            base.OnResult(request, transaction, failure);
        }

        /// <summary>
        /// A null request ID prints as "first", matching the host picking the first pending
        /// transaction it finds.
        /// </summary>
        public sealed override string ToString()
            => Stringify("ProcessPendingTransaction",
                $"request-id: {RequestId ?? "first"}");
    }
}
