using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Java.Lang;

namespace IO.Prisavio.Client.Config.Action
{
    /// <summary>
    /// Xamarin.Android specific list config action
    /// decorator pattern implementation that take .NET <see cref="Action"/>s
    /// instead of Java interfaces and instantiators of Java interfaces.
    /// </summary>
    /// @see BaseListAction
    public partial class ListConfigAction<S, A, T> : BaseListAction<A, T>, IConfigAction where S : ListConfigAction<S, A, T> where A : class where T : class, Android.Runtime.IJavaObject

    {
        /// <summary>
        /// JNI constructor, do not use.
        /// </summary>
        protected ListConfigAction () : base (0, null, null, null) {}

        /// <summary>
        /// JNI constructor, do not use.
        /// </summary>
        protected ListConfigAction (int arity, [MaybeNull] global::Java.Lang.Object arg1 = default, [MaybeNull] global::Java.Lang.Object arg2 = default) 
            : base (arity, arg1, arg2, null)
        {}

        /// <summary>
        /// Creates a ListConfigAction.
        /// </summary>
        /// <param name="onSuccess">Gets called when ths request
        ///    has succeeded and its configuration data is available.</param>
        /// <param name="onFailure">Gets called when this request has failed.</param>
        protected ListConfigAction ([NotNull]Action<IRequest, IList<T>> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure)
            : this (0, null, null, onSuccess, onFailure)
        {
        }
        
        /// <summary>
        /// JNI constructor, do not use.
        /// </summary>
        protected ListConfigAction (int arity, [MaybeNull]  global::Java.Lang.Object arg1, [MaybeNull]  global::Java.Lang.Object arg2, [NotNull]Action<IRequest, IList<T>> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure) 
            : base(arity, arg1, arg2, null, onSuccess, onFailure) {}

        /// <summary>
        ///  Creates a ListConfigAction whose success callback also receives
        ///  the action itself and the <see cref="IChunkedListChunk"/> of the result.
        /// </summary>
        /// <param name="onSuccess">Gets called when ths request
        ///    has succeeded and its configuration data is available.</param>
        /// <param name="onFailure">Gets called when this request has failed.</param>
        protected ListConfigAction ([NotNull]Action<S, IRequest, IList<T>, IChunkedListChunk> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure) 
            : this (0, null, null, onSuccess, onFailure)
        {
        }
        
        /// <inheritdoc />
        public override void OnRequest ([NotNull]IRequest request)
        {
            // Forwards unchanged to the base. An override in a subclass should keep calling
            // through, or the base handling of the request is skipped.
            base.OnRequest (request);
        }

        /// <inheritdoc />
        public override void OnRequestOptions ([NotNull]IRequest request, [NotNull]IRequestOptions options)
        {
            // Forwards unchanged to the base, which receives the options before the request is
            // sent.
            base.OnRequestOptions (request, options);
        }

        /// <inheritdoc />
        public override void OnAbort ([NotNull]IRequest request, bool aborted, [MaybeNull]IFailure failure)
        {
            // The failure may be null, for example when the abort carries no failure. It is passed
            // on as given.
            base.OnAbort (request, aborted, failure);
        }

        /// <inheritdoc />
        public override void OnProcessing ([NotNull]IRequest request, string update)
        {
            // Forwards each processing update unchanged to the base.
            base.OnProcessing (request, update);
        }

        /// <inheritdoc />
        protected override void OnSuccess ([NotNull]IRequest request, [NotNull]IList<T> result, [MaybeNull]IChunkedListChunk chunk)
        {
            // The chunk may be null, for example when the result is not part of a chunked list.
            // The base decides which success callback receives it.
            base.OnSuccess (request, result, chunk);
        }

        /// <inheritdoc />
        public override void OnFailure ([NotNull]IManager manager, [MaybeNull]IRequest request, [NotNull]IFailure failure)
        {
            // The request may be null here, so a failure callback must not assume one exists.
            base.OnFailure (manager, request, failure);
        }

        /// <summary>
        /// Kept only for callers that still override it. OnFinal is the hook to use now.
        /// </summary>
        [Obsolete ("Deprecated as of 1.4.2. Use IO.Prisavio.Client.Config.Action.ListConfigAction.OnFinal instead.", false)]
        public override void OnComplete ([NotNull]IManager manager, 
                                         [MaybeNull]global::Java.Lang.Long requestCode, 
                                         [MaybeNull]IRequest request,
                                         [MaybeNull]global::Java.Lang.Object produced) 
        {
            // Forwards unchanged, so overriding either this or OnFinal keeps the base behaviour.
            base.OnComplete (manager, requestCode, request, produced);
        }

        /// <inheritdoc />
        public override void OnFinal ([NotNull]IManager manager, [MaybeNull]global::Java.Lang.Long requestCode, [MaybeNull]IRequest request, [MaybeNull]global::Java.Lang.Object produced)
        {
            // Receives the manager, request code, request and produced value, any of which except
            // the manager may be null.
            base.OnFinal (manager, requestCode, request, produced);
        }

        /// <inheritdoc />
        public override string ToString () {
            // The name given here is the label that Stringify prints.
            return Stringify ("ListConfigAction");
        }
    }
}
