using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction.Action
{
    /// <summary>
    /// Attempts to "undo" the indicated transaction.
    /// <para />
    /// This transaction requires the following acquirer capabilities:
    /// <list type="bullet">
    ///     <item><see cref="AcquirerCapability.ReversalRequested"/></item>
    /// </list>
    /// </summary>
    public class CancellationTransaction : TransactionAction<ICancellationTransaction, Domain.ITransaction>
    {
        /// <summary>
        /// Arity 1 with a request ID that may be null; a null ID means the latest transaction is
        /// targeted. No callbacks are wired.
        /// </summary>
        protected CancellationTransaction(string? requestId = null)
            : base(1, requestId, null, null, null, null)
        {
            RequestId = requestId;
        }

        /// <param name="onSuccess"></param>
        /// <param name="onFailure">
        /// Optional. Called on failure.
        /// </param>
        public CancellationTransaction(
            Action<IRequest, Domain.ITransaction> onSuccess,
            Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure = null)
            : this(0, requestId: null, onSuccess, onFailure)
        {
        }

        /// <param name="requestId">The request ID. If this is <b>nil</b>, the latest transaction done will be attempted to be cancelled.</param>
        /// <param name="onSuccess"></param>
        /// <param name="onFailure">
        /// Optional. Called on failure.
        /// </param>
        public CancellationTransaction(
            string? requestId,
            Action<IRequest, Domain.ITransaction> onSuccess,
            Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure = null)
            : this(1, requestId, onSuccess, onFailure)
        {
        }

        /// <summary>
        /// Arity 0 means no request ID was supplied and 1 means one was passed, even a null one.
        /// onResult is always null, so a cancellation never gives an early result.
        /// </summary>
        private CancellationTransaction(
            int arity,
            string? requestId,
            Action<IRequest, Domain.ITransaction> onSuccess,
            Action<IManager, IRequest, IFailure, Domain.ITransaction>? onFailure)
            : base(arity, requestId, null, null, null, null, onSuccess, onFailure, null)
        {
            // Sets the property ToString reads, where null prints as "latest".
            RequestId = requestId;
        }

        /// <summary>
        /// The request ID.</summary>
        public string? RequestId { get; }

        /// <summary>
        /// A null request ID prints as "latest", in line with cancelling the most recent
        /// transaction.
        /// </summary>
        public sealed override string ToString()
            => Stringify("CancellationTransaction",
                $"request-id: {RequestId ?? "latest"}");
    }
}
