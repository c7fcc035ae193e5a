using System;
using System.Diagnostics.CodeAnalysis;
using IO.Prisavio.Client.Domain;

namespace IO.Prisavio.Client.Config.Action
{
    /// <summary>
    /// Xamarin.Android specific <see cref="IGetStore"/>
    /// decorator pattern implementation that take .NET <see cref="Action"/>s
    /// instead of Java interfaces and instantiators of Java interfaces.
    /// </summary>
    /// @see IGetStore
    /// @see ConfigAction
    public class GetStore : ConfigAction<IGetStore, IStore>
    {
        /// <summary>
        /// JNI constructor, do not use.
        /// </summary>
        protected GetStore () : base (0, null, null) {}

        /// <summary>
        /// JNI constructor, do not use.
        /// </summary>
        protected GetStore ([NotNull]string acquirerStoreId) : base (1, acquirerStoreId, null)
        {
            // Arity 1 places the acquirer store id in the first argument and leaves the second
            // empty. For "A1" the base receives (1, "A1", null).
            AcquirerStoreId = acquirerStoreId;
        }

        /// <summary>
        /// JNI constructor, do not use.
        /// </summary>
        protected GetStore ([NotNull]long storeId) : base (2, null, storeId)
        {
            // Arity 2 places the store id in the second argument. For 42 the base receives (2,
            // null, 42).
            StoreId = storeId;
        }

        /// <inheritdoc />
        public GetStore ([NotNull]Action<IRequest, IStore> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure = null)
            : base (0, null, null, onSuccess, onFailure)
        {
        }

        /// <inheritdoc />
        public GetStore ([NotNull]string acquirerStoreId, [NotNull]Action<IRequest, IStore> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure = null)
            : base (1, acquirerStoreId, null, onSuccess, onFailure)
        {
            // Kept so that ToString and callers can see the selector. At most one of
            // AcquirerStoreId and StoreId is set.
            AcquirerStoreId = acquirerStoreId;
        }

        /// <inheritdoc />
        public GetStore ([NotNull]long storeId, [NotNull]Action<IRequest, IStore> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure = null)
            : base (2, null, storeId, onSuccess, onFailure)
        {
            // The long is stored as long?, so StoreId is null only when the store was not chosen
            // by id.
            StoreId = storeId;
        }

        /// <inheritdoc />
        [MaybeNull]
        public string AcquirerStoreId { get; }

        /// <inheritdoc />
        [MaybeNull]
        public long? StoreId { get; }

        /// <inheritdoc />
        public sealed override string ToString () {
            // AcquirerStoreId takes precedence over StoreId. When neither is set, an empty detail
            // is passed, as for arity 0.
            return Stringify ("GetStore", 
                              (AcquirerStoreId != null) ? "acquirer-store-id: '" + AcquirerStoreId + "'" :
                              StoreId != null ? "store-id: " + StoreId :
                              "");
        }
    }
}
