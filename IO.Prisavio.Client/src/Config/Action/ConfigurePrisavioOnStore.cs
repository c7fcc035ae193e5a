using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IO.Prisavio.Client.Domain;

namespace IO.Prisavio.Client.Config.Action
{
    /// <summary>
    /// Xamarin.Android specific <see cref="IConfigurePrisavioOnStore"/>
    /// decorator pattern implementation that take .NET <see cref="Action"/>s
    /// instead of Java interfaces and instantiators of Java interfaces.
    /// </summary>
    /// @see IConfigurePrisavioOnStore
    public sealed class ConfigurePrisavioOnStore : CallbackDelegate, IConfigurePrisavioOnStore
    {
        /// <summary>
        /// Always set by the only constructor. It receives the stores together with their chunk.
        /// </summary>
        [NotNull]
        private readonly Action<IRequest, IList<IStore>, IChunkedListChunk, IConfigurePrisavioOnStoreCallback> onStore;
        
        /// <summary>
        /// Creates a ConfigurePrisavioOnStore.
        /// </summary>
        /// <param name="onStore">Gets called with the stores to choose from,
        ///    the chunk they belong to and the callback to answer with.</param>
        public ConfigurePrisavioOnStore (
                [NotNull]Action<IRequest, IList<IStore>, IChunkedListChunk, IConfigurePrisavioOnStoreCallback> onStore) 
        {
            // Stored as given. The constructor does not check for null.
            this.onStore = onStore;
        }

        void IConfigurePrisavioOnStore.OnStore (IRequest request, IList<IStore> stores, IConfigurePrisavioOnStoreCallback callback) {}

        /// <summary>
        /// Passes the chunk on, so the app can tell which part of a chunked store list it has
        /// received.
        /// </summary>
        private void OnStore (IRequest request, IList<IStore> stores, IChunkedListChunk chunk, IConfigurePrisavioOnStoreCallback callback) 
        {
            try {
                // The app answers through the callback with its store choice.
                onStore (request, stores, chunk, callback);
            } catch (global::System.Exception error) {
                // An exception must not reach the Java caller. It is reported through the callback
                // delegate.
                this.OnError (error);
            }
        }

        /// <inheritdoc />
        public override string ToString () {
            // The identity hash distinguishes instances regardless of any GetHashCode override.
            return "XamarinConfigurePrisavioOnStore[" + RuntimeHelpers.GetHashCode(this) + "]";
        }
    }
}
