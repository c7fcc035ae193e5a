using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Object = Java.Lang.Object;

namespace IO.Prisavio.Client
{
    /// A convenience class for the generic list action requests.
    /// 
    /// This class also helps in chunking large data sets that can be requested as a single
    /// callback, or a series of one or many callbacks during the request's lifecycle.
    /// <typeparam name="A">
    /// The arguments class with the constructors defined in the Action static class
    /// </typeparam>
    /// <typeparam name="T">
    /// The type of the result items that this action will request.
    /// </typeparam>
    public class BaseListAction<A, T> : ListActionDelegate, IRequestHandler
        where A: class
        where T: class, IJavaObject
    {

        /// A functional system for handling successful requests that don't expect
        //// any special chunking of item results.
        [MaybeNull]
        private readonly Action<IRequest, IList<T>> onSuccess;
        
        /// A functional system for handling both successful and chunked requests.
        [MaybeNull]
        private readonly Action<BaseListAction<A, T>, IRequest, IList<T>, IChunkedListChunk> onSuccessChunk;

        /// A functional system for handling failed requests.
        [MaybeNull]
        private readonly Action<IManager, IRequest, IFailure> onFailure;
        
        /// Constructor
        /// <param name="arity">
        /// The arity of this list action.
        /// </param>
        /// <param name="arg1">
        /// If arity value is greater than 0 then first argument can be set here fore.
        /// Otherwise null.
        /// </param>
        /// <param name="arg2">
        /// If arity value is greater than 1 then second argument can be set here fore.
        /// Otherwise null.
        /// </param>
        /// <param name="arg3">
        /// If arity value is greater than 2 then third argument can be set here fore.
        /// Otherwise null.
        /// </param>
        protected BaseListAction(int arity, [MaybeNull] Object arg1 = null, [MaybeNull] Object arg2 = null, [MaybeNull] Object arg3 = null) : base(arity)
        {
            // Arguments are set at fixed positions 1 to 3 whatever the arity, so unused positions
            // receive null.
            Arg(1, arg1);
            Arg(2, arg2);
            Arg(3, arg3);
            // InitType runs after the arguments are assigned in every constructor. Keep that order
            // when adding constructors.
            InitType();
        }

        /// Constructor
        /// <param name="arity">
        /// The arity of this list action.
        /// </param>
        /// <param name="arg1">
        /// If arity value is greater than 0 then first argument can be set here fore.
        /// Otherwise null.
        /// </param>
        /// <param name="arg2">
        /// If arity value is greater than 1 then second argument can be set here fore.
        /// Otherwise null.
        /// </param>
        /// <param name="arg3">
        /// If arity value is greater than 2 then third argument can be set here fore.
        /// Otherwise null.
        /// </param>
        /// <param name="onSuccess">
        /// An action for handling a successful requests with an entire list of results,
        /// i.e. which do not support any chunking of item result data.
        /// 
        /// Cannot be null.
        /// </param>
        /// <param name="onFailure">
        /// An action for handling failed requests.
        /// 
        /// May be null.
        /// </param>
        protected BaseListAction(
            int arity,
            [MaybeNull] Object arg1,
            [MaybeNull] Object arg2,
            [MaybeNull] Object arg3,
            [NotNull] Action<IRequest, IList<T>> onSuccess,
            [MaybeNull] Action<IManager, IRequest, IFailure>? onFailure = null) : base(arity)
        {

            if (onSuccess == null)
                OnError("OnSuccess cannot be null", true);

            // onSuccess is stored even after OnError is called for a null value, so whether
            // construction stops here depends on what OnError does with its second argument.
            this.onSuccess = onSuccess;
            this.onFailure = onFailure;
            Arg(1, arg1);
            Arg(2, arg2);
            Arg(3, arg3);
            InitType();

        }

        /// Constructor
        /// <param name="arity">
        /// The arity of this list action.
        /// </param>
        /// <param name="arg1">
        /// If arity value is greater than 0 then first argument can be set here fore.
        /// Otherwise null.
        /// </param>
        /// <param name="arg2">
        /// If arity value is greater than 1 then second argument can be set here fore.
        /// Otherwise null.
        /// </param>
        /// <param name="arg3">
        /// If arity value is greater than 2 then third argument can be set here fore.
        /// Otherwise null.
        /// </param>
        /// <param name="onSuccess">
        /// An action for handling successful requests, potentially chunked into chunks of item results.
        /// 
        /// Cannot be null.
        /// </param>
        /// <param name="onSuccessNull">
        /// Flag that asserts the OnSuccess is null
        /// </param>
        /// <param name="onFailure">
        /// An action for handling failed requests.
        /// 
        /// May be null.
        /// </param>
        protected BaseListAction(
            int arity,
            [MaybeNull] Object arg1,
            [MaybeNull] Object arg2,
            [MaybeNull] Object arg3,
            [NotNull] Action<BaseListAction<A, T>, IRequest, IList<T>, IChunkedListChunk> onSuccess,
            bool onSuccessNull,
            [MaybeNull] Action<IManager, IRequest, IFailure>? onFailure
        ) : base(arity)
        {

            // This overload checks the caller's flag instead of testing the delegate for null.
            // That leaves the delegate type as the only thing that tells it apart from the
            // non-chunked overload.
            if (onSuccessNull)
                OnError("OnSuccess cannot be null", true);

            // The chunked callback is stored even when onSuccessNull is true. The flag, not the
            // delegate itself, decides whether an error is reported.
            onSuccessChunk = onSuccess;
            this.onFailure = onFailure;
            Arg(1, arg1);
            Arg(2, arg2);
            Arg(3, arg3);
            InitType();

        }

        private void InitType()
        {
            // The Java class registered here is derived from the argument type A, not from the
            // item type T.
            InitType(Java.Lang.Class.FromType(typeof(A)));
        }

        internal sealed override void CallOnRequest([NotNull] IRequest request)
        {
            // Every Call* wrapper sends exceptions from app code to OnError. A throwing callback
            // is then reported instead of unwinding into the caller of the wrapper.
            try
            {
                OnRequest(request);
            }
            catch (System.Exception e)
            {
                OnError(e);
            }
        }

        internal sealed override void CallOnRequestOptions(
            [NotNull] IRequest request,
            [NotNull] IRequestOptions options
        ) {
            try
            {
                OnRequestOptions(request, options);
            }
            catch (System.Exception e)
            {
                OnError(e);
            }
        }

        internal sealed override void CallOnAbort([NotNull] IRequest request, bool aborted, IFailure? failure)
        {
            try
            {
                OnAbort(request, aborted, failure);
            }
            catch (System.Exception e)
            {
                OnError(e);
            }
        }

        internal sealed override void CallOnProcessing([NotNull] IRequest request, string update)
        {
            try
            {
                OnProcessing(request, update);
            }
            catch (System.Exception e)
            {
                OnError(e);
            }
        }

        internal sealed override void CallOnCallback(
            [NotNull] IRequest request,
            [NotNull] Object data,
            IChunkedListChunk? chunk,
            [NotNull] int callbackId,
            [NotNull] IActionCallback callback
        ) {
            try
            {
                OnCallback(request, data, chunk, callbackId, callback);
            }
            catch (System.Exception e)
            {
                OnError(e);
            }
        }

        internal sealed override void CallOnSuccess([NotNull] IRequest request, [MaybeNull] Object result)
        {
            try
            {
                // This overload passes the result through untyped and may receive null. The
                // chunked overload below always casts it to a list.
                OnSuccess(request, result);
            }
            catch (System.Exception e)
            {
                OnError(e);
            }
        }

        internal sealed override void CallOnSuccess(
            [NotNull] IRequest request,
            [NotNull] Object result,
            IChunkedListChunk? chunk
        ) {
            try
            {
                // The raw Java result is cast to a JavaList of T before dispatch. A result of
                // another Java type throws here and is reported through OnError.
                OnSuccess(request, result.JavaCast<JavaList<T>>(), chunk);
            }
            catch (System.Exception e)
            {
                OnError(e);
            }
        }

        internal sealed override void CallOnFailure([NotNull] IManager manager, IRequest? request, [NotNull] IFailure failure)
        {
            try
            {
                OnFailure(manager, request, failure);
            }
            catch (System.Exception e)
            {
                OnError(e);
            }
        }

        internal sealed override void CallOnFinal(
            [NotNull] IManager manager,
            Java.Lang.Long? requestCode,
            IRequest? request,
            Object? produced
        ) {
            try
            {
                // OnFinal and OnComplete get the same arguments and separate exception guards, so
                // an error in one does not stop the other from being invoked by its caller.
                OnFinal(manager,requestCode, request, produced);
            }
            catch(System.Exception e)
            {
                OnError(e);
            }
        }

        internal sealed override void CallOnComplete(
            [NotNull] IManager manager,
            Java.Lang.Long? requestCode,
            IRequest? request,
            Object? produced
        ) {
            try
            {
                OnComplete(manager,requestCode, request, produced);
            }
            catch(System.Exception e)
            {
                OnError(e);
            }
        }

        /// A callback method for handling successful (optionally chunked) requests.
        /// <param name="request">The underlying request</param>
        /// <param name="result">
        /// The full or partial (chunked) result, depending on whether or not `chunked`
        /// is non-null.
        /// </param>
        /// <param name="chunk">
        /// Whether or not this result is chunked (and how). Note that the final chunk
        /// produced by a successful request should have the `isLastChunk` value to be
        /// `true`.
        /// </param>
        protected virtual void OnSuccess(
            [NotNull] IRequest request,
            [NotNull] IList<T> result,
            IChunkedListChunk? chunk
        ) {
            // The chunked callback takes precedence. Only one of the two success delegates is set
            // by any constructor, so at most one of them runs.
            if (onSuccessChunk != null)
            {
                // The chunk may be null when the result is the whole list. The callback also
                // receives this action, so it can tell which action produced the chunk.
                onSuccessChunk(this, request, result, chunk);
            }
            else if (onSuccess != null)
            {
                onSuccess(request, result);
            }
            else
            {
                // With neither delegate set, which happens with the first constructor unless a
                // subclass overrides this method, the result is dropped and reported with false as
                // the second argument.
                OnError(this + ": app must handle success: " + request, false);
            }
        }

        public override void OnFailure(
            [NotNull] IManager manager,
            IRequest? request,
            [NotNull] IFailure failure
        ) {
            // Without a failure delegate, handling falls back to the base implementation, so
            // failures are never silently discarded here.
            if (onFailure != null)
                onFailure(manager, request, failure);
            else
                base.OnFailure(manager, request, failure);
        }

    }
}
