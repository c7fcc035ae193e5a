/*
 * Defines a generic action that produces a single value of T, built on BaseAction and marked with
 * ITransactionAction. Each shortcut constructor takes one to five optional Java arguments, sets
 * the arity to that count, sets the remaining of the five slots to null, and passes everything
 * with the callbacks to BaseAction. The callbacks are a required success handler, an optional
 * failure handler that also receives a T, and an optional result handler that gets the value and
 * the failure together. Every lifecycle and outcome override only calls the base implementation.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using IO.Prisavio.Client;
using IO.Prisavio.Client.Domain;
using IO.Prisavio.Client.Transaction.Action;
using Java.Text;
using Java.Lang;
using Java.Util;

namespace IO.Prisavio.Client.Transaction.Action
{
    /// <summary>
    /// A {@code TransactionAction} is a `BaseAction` with the additional requirement that the action
    /// produced value is a `Transaction`.
    /// 
    /// 
    /// Any failure produced by a {@code TransactionAction} should be `IO.Prisavio.Client.Transaction.Detail.TransactionFailure.Code`
    /// instances, and can either be an action failure or a transaction failure.
    /// 
    /// 
    /// For action failures, see `IO.Prisavio.Client.Action.Failure.Code`,
    /// `IO.Prisavio.Client.Client.Failure.Code` and the individual
    /// action types for details.
    /// 
    /// 
    /// For transaction failures, see the list of `TransactionFailure.Code` constants marked with
    /// 'Transaction Failure' for details.
    /// </summary>
    /// <seealso cref= Transaction </seealso>
    /// <seealso cref= IO.Prisavio.Client.Action.Failure.Code#TRANSACTION_FAILED </seealso>
    /// @param <A> action type </param>
    /// @param <T> produced type </param>
    public class TransactionAction<A, T> : BaseAction<A, T>, ITransactionAction where A : class where T : class, Android.Runtime.IJavaObject
    {

        /// <summary>
        /// Arity constructor without callbacks; unlike the list variant, arg1 has no default and
        /// must be supplied, even as null, while arg2 to arg5 default to null.
        /// </summary>
        protected TransactionAction(int arity, [MaybeNull] Java.Lang.Object arg1, [MaybeNull] Java.Lang.Object arg2 = null, [MaybeNull] Java.Lang.Object arg3 = null, [MaybeNull] Java.Lang.Object arg4 = null, [MaybeNull] Java.Lang.Object arg5 = null) : base(arity, arg1, arg2, arg3, arg4, arg5)
        {
        }

        /// <summary>
        /// Single-argument form: arity is 1 and slots two to five are null; onFailure and onResult
        /// default to null, so only a success handler is required.
        /// </summary>
        protected TransactionAction([MaybeNull] Java.Lang.Object arg1, [NotNull] System.Action<IRequest, T> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure, T> onFailure = null, [MaybeNull] System.Action<IRequest, T, IFailure> onResult = null) : base( 1, arg1, null, null, null, null, onSuccess, onFailure, onResult)
        {
        }

        protected TransactionAction([MaybeNull] Java.Lang.Object arg1, [MaybeNull] Java.Lang.Object arg2, [NotNull] System.Action<IRequest, T> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure, T> onFailure = null, [MaybeNull] System.Action<IRequest, T, IFailure> onResult = null) : base( 2, arg1, arg2, null, null, null, onSuccess, onFailure, onResult)
        {
        }

        protected TransactionAction([MaybeNull] Java.Lang.Object arg1, [MaybeNull] Java.Lang.Object arg2, [MaybeNull] Java.Lang.Object arg3, [NotNull] System.Action<IRequest, T> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure, T> onFailure = null, [MaybeNull] System.Action<IRequest, T, IFailure> onResult = null) : base( 3, arg1, arg2, arg3, null, null, onSuccess, onFailure, onResult)
        {
        }

        protected TransactionAction([MaybeNull] Java.Lang.Object arg1, [MaybeNull] Java.Lang.Object arg2, [MaybeNull] Java.Lang.Object arg3, [MaybeNull] Java.Lang.Object arg4, [NotNull] System.Action<IRequest, T> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure, T> onFailure = null, [MaybeNull] System.Action<IRequest, T, IFailure> onResult = null) : base( 4, arg1, arg2, arg3, arg4, null, onSuccess, onFailure, onResult)
        {
        }

        /// <summary>
        /// Five-argument form fills every slot with arity 5, the widest shape these constructors
        /// offer.
        /// </summary>
        protected TransactionAction([MaybeNull] Java.Lang.Object arg1, [MaybeNull] Java.Lang.Object arg2, [MaybeNull] Java.Lang.Object arg3, [MaybeNull] Java.Lang.Object arg4, [MaybeNull] Java.Lang.Object arg5, [NotNull] System.Action<IRequest, T> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure, T> onFailure = null, [MaybeNull] System.Action<IRequest, T, IFailure> onResult = null) : base( 5, arg1, arg2, arg3, arg4, arg5, onSuccess, onFailure, onResult)
        {
        }

        /// <summary>
        /// Explicit-arity form of the same base call that the shortcuts make directly; the arity is
        /// passed on without a check against how many arguments are non-null.
        /// </summary>
        protected TransactionAction(int arity, [MaybeNull] Java.Lang.Object arg1, [MaybeNull] Java.Lang.Object arg2, [MaybeNull] Java.Lang.Object arg3, [MaybeNull] Java.Lang.Object arg4, [MaybeNull] Java.Lang.Object arg5, [NotNull] System.Action<IRequest, T> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure, T> onFailure = null, [MaybeNull] System.Action<IRequest, T, IFailure> onResult = null) : base( arity, arg1, arg2, arg3, arg4, arg5, onSuccess, onFailure, onResult)
        {
        }


        /// <summary>
        /// The request lifecycle overrides below each pass their arguments unchanged to BaseAction,
        /// so request, option, abort and progress behaviour comes entirely from the base.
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
        /// Protected, so code outside the type hierarchy cannot call it; result may be null and
        /// reaches the base unchanged.
        /// </summary>
        protected override void OnSuccess([NotNull] IRequest request, [MaybeNull] T result)
        {
            base.OnSuccess(request, result);
        }

        /// <summary>
        /// Receives the manager, a non-null failure and a value of T that may be null, so a failure
        /// can still carry a value; all four go to the base unchanged.
        /// </summary>
        protected override void OnFailure([NotNull] IManager manager, [MaybeNull] IRequest request, [NotNull] IFailure failure, [MaybeNull] T value)
        {
            base.OnFailure(manager, request, failure, value);
        }

        /// <summary>
        /// Obsolete with error set to false: existing callers compile with a warning that points
        /// them to OnFinal.
        /// </summary>
        [Obsolete("Deprecated as of 1.4.2. Use IO.Prisavio.Client.Transaction.Action.TransactionAction.OnFinal instead.", false)]
        public override void OnComplete([NotNull] IManager manager, [MaybeNull] Java.Lang.Long requestCode, [MaybeNull] IRequest request, [MaybeNull] Java.Lang.Object produced)
        {
            base.OnComplete(manager, requestCode, request, produced);
        }

        /// <summary>
        /// Final hook; requestCode, request and produced may each be null.
        /// </summary>
        public override void OnFinal([NotNull] IManager manager, [MaybeNull] Java.Lang.Long requestCode, [MaybeNull] IRequest request, [MaybeNull] Java.Lang.Object produced)
        {
            base.OnFinal(manager, requestCode, request, produced);
        }

        public override string ToString()
        {
            // Fixed label for Stringify; subclasses that keep this ToString report under this name
            // rather than their own.
            return Stringify("TransactionAction");
        }
    }
}
