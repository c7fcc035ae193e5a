/*
 * Defines a generic action whose success result is a list of T, built on BaseListAction and marked
 * with ITransactionAction. Constructors turn up to three optional Java arguments into an arity
 * count plus three fixed slots, set unused slots to null, and pass them with the callbacks to the
 * base. Two success-callback shapes are accepted: one receives the request and the list, and the
 * other also receives the action typed as S and an IChunkedListChunk. Each lifecycle override here
 * only calls the base, so all dispatch behaviour comes from BaseListAction.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using IO.Prisavio.Client;
using IO.Prisavio.Client.Domain;
using IO.Prisavio.Client.Transaction.Action;

namespace IO.Prisavio.Client.Transaction.Action
{

    /// <summary>
    /// A `ListTransactionAction` is a `TransactionAction` with the additional requirement that the produced
    /// value is a `Transaction`.
    /// 
    /// 
    /// Any failure produced by a `ListTransactionAction` should be
    /// `IO.Prisavio.Client.Transaction.Detail.TransactionFailure.Code` instances, and
    /// can either be action failures or transaction failures.
    /// 
    /// 
    /// For action failures, see `IO.Prisavio.Client.Action.Failure.Code`,
    /// `IO.Prisavio.Client.Client.Failure.Code` and the individual
    /// action types for details.
    /// 
    /// 
    /// For transaction failures, see the list of `IO.Prisavio.Client.Transaction.Detail.TransactionFailure.Code`
    /// constants marked with 'Transaction Failure' for details.
    /// </summary>
    /// <seealso cref= Transaction </seealso>
    /// <seealso cref= IO.Prisavio.Client.Action.Failure.Code#TRANSACTION_FAILED </seealso>
    /// @param <S> capture type </param>
    /// @param <A> action type </param>
    /// @param <T> produced type </param>
    public partial class ListTransactionAction<S, A, T> : BaseListAction<A, T>, ITransactionAction where S : ListTransactionAction<S, A, T> where A : class where T : class, Android.Runtime.IJavaObject
    {

        /// <summary>
        /// Arity constructor without callbacks; arity is passed on as given and is not checked here
        /// against how many of arg1 to arg3 are non-null, so passing 2 with only arg1 set reaches
        /// BaseListAction exactly that way.
        /// </summary>
        protected ListTransactionAction(int arity, [MaybeNull] Java.Lang.Object arg1 = null, [MaybeNull] Java.Lang.Object arg2 = null, [MaybeNull] Java.Lang.Object arg3 = null) : base(arity, arg1, arg2, arg3)
        {
        }

        /// <summary>
        /// Each plain success-callback constructor passes an arity equal to the number of
        /// positional arguments it takes (zero here) and sets every unused slot to null; onSuccess
        /// must be non-null, while onFailure may be null.
        /// </summary>
        protected ListTransactionAction([NotNull] System.Action<IRequest, IList<T>> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure> onFailure) : this(0, null, null, null, onSuccess, onFailure)
        {
        }

        protected ListTransactionAction([MaybeNull] Java.Lang.Object arg1, [NotNull] System.Action<IRequest, IList<T>> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure> onFailure) : this(1, arg1, null, null, onSuccess, onFailure)
        {
        }

        protected ListTransactionAction([MaybeNull] Java.Lang.Object arg1, [MaybeNull] Java.Lang.Object arg2, [NotNull] System.Action<IRequest, IList<T>> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure> onFailure) : this(2, arg1, arg2, null, onSuccess, onFailure)
        {
        }

        protected ListTransactionAction([MaybeNull] Java.Lang.Object arg1, [MaybeNull] Java.Lang.Object arg2, [MaybeNull] Java.Lang.Object arg3, [NotNull] System.Action<IRequest, IList<T>> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure> onFailure) : this(3, arg1, arg2, arg3, onSuccess, onFailure)
        {
        }

        /// <summary>
        /// Shared target of the four plain success constructors; it passes every value unchanged to
        /// the matching BaseListAction constructor.
        /// </summary>
        protected ListTransactionAction(int arity, [MaybeNull] Java.Lang.Object arg1, [MaybeNull] Java.Lang.Object arg2, [MaybeNull] Java.Lang.Object arg3, [NotNull] System.Action<IRequest, IList<T>> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure> onFailure) : base(arity, arg1, arg2, arg3, onSuccess, onFailure)
        {
        }

        /// <summary>
        /// Chunk-aware form: the success callback also receives the action typed as S and an
        /// IChunkedListChunk, and the self-referencing constraint on S lets that be the concrete
        /// subclass. As in the plain forms, arity counts the supplied arguments, so it is zero
        /// here.
        /// </summary>
        protected ListTransactionAction([NotNull] System.Action<S, IRequest, IList<T>, IChunkedListChunk> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure> onFailure) : this(0, null, null, null, onSuccess, onFailure)
        {
        }

        protected ListTransactionAction([MaybeNull] Java.Lang.Object arg1, [NotNull] System.Action<S, IRequest, IList<T>, IChunkedListChunk> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure> onFailure) : this(1, arg1, null, null, onSuccess, onFailure)
        {
        }

        protected ListTransactionAction([MaybeNull] Java.Lang.Object arg1, [MaybeNull] Java.Lang.Object arg2, [NotNull] System.Action<S, IRequest, IList<T>, IChunkedListChunk> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure> onFailure) : this(2, arg1, arg2, null, onSuccess, onFailure)
        {
        }

        protected ListTransactionAction([MaybeNull] Java.Lang.Object arg1, [MaybeNull] Java.Lang.Object arg2, [MaybeNull] Java.Lang.Object arg3, [NotNull] System.Action<S, IRequest, IList<T>, IChunkedListChunk> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure> onFailure) : this(3, arg1, arg2, arg3, onSuccess, onFailure)
        {
        }

        /// <summary>
        /// From here down, the lifecycle overrides add no behaviour: each passes its arguments
        /// unchanged to BaseListAction, so changes to request, option, abort or progress handling
        /// belong in the base or in a further override.
        /// </summary>
        public override void OnRequest([NotNull] IRequest request)
        {
            base.OnRequest(request);
        }

        public override void OnRequestOptions([NotNull] IRequest request, [NotNull] IRequestOptions options)
        {
            base.OnRequestOptions(request, options);
        }

        public override void OnAbort([NotNull] IRequest request, bool aborted, [MaybeNull] IFailure failure)
        {
            base.OnAbort(request, aborted, failure);
        }

        public override void OnProcessing([NotNull] IRequest request, string update)
        {
            base.OnProcessing(request, update);
        }

        /// <summary>
        /// Obsolete with error set to false, so existing callers still compile and only get a
        /// warning that points them to OnFinal.
        /// </summary>
        [Obsolete("Deprecated as of 1.4.2. Use IO.Prisavio.Client.Transaction.Action.ListTransactionAction.OnFinal instead.", false)]
        public override void OnComplete([NotNull] IManager manager, [MaybeNull] Java.Lang.Long requestCode, [MaybeNull] IRequest request, [MaybeNull] Java.Lang.Object produced)
        {
            base.OnComplete(manager, requestCode, request, produced);
        }

        /// <summary>
        /// Final delivery hook; requestCode, request and produced may each be null and are passed
        /// on as they are.
        /// </summary>
        public override void OnFinal([NotNull] IManager manager, [MaybeNull] Java.Lang.Long requestCode, [MaybeNull] IRequest request, [MaybeNull] Java.Lang.Object produced)
        {
            base.OnFinal(manager, requestCode, request, produced);
        }

        public override string ToString()
        {
            // Passes a fixed label to Stringify, so a subclass that does not override ToString
            // reports itself under this name.
            return Stringify("ListTransactionAction");
        }
    }
}
