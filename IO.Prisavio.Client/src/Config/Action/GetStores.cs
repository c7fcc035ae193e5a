/*
 * Wraps a store-listing config request so that .NET delegates receive the resulting stores. Each
 * constructor picks one of three request shapes and passes it to the ListConfigAction base as an
 * arity plus up to two arguments: arity 0 takes no argument, arity 1 takes a query string and
 * arity 2 takes a linked flag. Success delegates come in two forms: a plain (request, stores) one,
 * or one that also gets this action and the IChunkedListChunk of the result. Query and Linked copy
 * the argument so that ToString can describe the request, and no constructor sets both.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using IO.Prisavio.Client.Domain;

namespace IO.Prisavio.Client.Config.Action
{
    /// <summary>
    /// Xamarin.Android specific <see cref="IGetStores"/>
    /// decorator pattern implementation that take .NET <see cref="Action"/>s
    /// instead of Java interfaces and instantiators of Java interfaces.
    /// </summary>
    /// @see IGetStores
    /// @see ListConfigAction
    public class GetStores : ListConfigAction<GetStores, IGetStores, IStore>
    {
        /// <summary>
        /// JNI constructor, do not use.
        /// </summary>
        protected GetStores () {}

        /// <summary>
        /// JNI constructor, do not use.
        /// </summary>
        protected GetStores (string query) : base (1, query, null)
        {
            // Linked stays null here, so ToString reports the query.
            Query = query;
        }

        /// <summary>
        /// JNI constructor, do not use.
        /// </summary>
        protected GetStores (bool linked) : base (2, null, linked)
        {
            // Even false becomes a non-null bool?, so ToString prints "linked: False" rather than
            // no detail.
            Linked = linked;
        }
    
        /// <inheritdoc />
        public GetStores ([NotNull]Action<IRequest, IList<IStore>> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure)
            : base (onSuccess, onFailure)
        {
        }

        /// <inheritdoc />
        public GetStores (string query, [NotNull]Action<IRequest, IList<IStore>> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure = null)
            : base (1, query, null, onSuccess, onFailure)
        {
            // A null query is still sent as arity 1, but Query is then null and ToString shows no
            // detail.
            Query = query;
        }

        /// <inheritdoc />
        public GetStores (bool linked, [NotNull]Action<IRequest, IList<IStore>> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure = null)
            : base (2, null, linked, onSuccess, onFailure)
        {
            // Keeps the flag that was sent as the second base argument in arity 2.
            Linked = linked;
        }
    
        /// <inheritdoc />
        public GetStores ([NotNull]Action<GetStores, IRequest, IList<IStore>, IChunkedListChunk> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure = null)
            : base (onSuccess, onFailure)
        {
        }

        /// <inheritdoc />
        public GetStores (string query, [NotNull]Action<GetStores, IRequest, IList<IStore>, IChunkedListChunk> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure = null)
            : base (1, query, null, onSuccess, onFailure)
        {
            // Same shape as the arity-1 constructor above, but with the chunk-aware success
            // delegate.
            Query = query;
        }

        /// <inheritdoc />
        public GetStores (bool linked, [NotNull]Action<GetStores, IRequest, IList<IStore>, IChunkedListChunk> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure = null)
            : base (2, null, linked, onSuccess, onFailure)
        {
            // Same shape as the arity-2 constructor above, but with the chunk-aware success
            // delegate.
            Linked = linked;
        }

        /// <inheritdoc />
        [MaybeNull]
        public string Query { get; }

        /// <inheritdoc />
        [MaybeNull]
        public bool? Linked { get; }

        /// <inheritdoc />
        public sealed override string ToString () {
            // Query wins over Linked, and null is passed as the detail when neither is set, as
            // with the arity-0 constructors.
            return Stringify ("GetStores", 
                              (Query != null) ? "query: '" + Query + "'" :
                              (Linked != null) ? "linked: " + Linked :
                              null);
        }
    }
}
