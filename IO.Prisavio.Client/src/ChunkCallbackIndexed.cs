using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace IO.Prisavio.Client
{
    /// <summary>
    /// Xamarin.Android specific <see cref="IChunkCallbackIndexed"/>
    /// decorator pattern implementation that takes a .NET delegate
    /// instead of a Java interface.
    /// </summary>
    /// @param <T> element type </param>
    public sealed class ChunkCallbackIndexed<T> : CallbackDelegate, IChunkCallbackIndexed where T : class, IJavaObject
    {
        [NotNull]
        private readonly Func<T, bool, IChunkedListChunk, int, bool> callback;

        /// <summary>
        /// Creates a ChunkCallbackIndexed that visits every element.
        /// </summary>
        public ChunkCallbackIndexed ([NotNull] Action<T, bool, IChunkedListChunk, int> callback)
            : this ((element, lastInChunk, chunk, i) => { callback (element, lastInChunk, chunk, i); return true; })
        {
        }

        /// <summary>
        /// Creates a ChunkCallbackIndexed; returning false from the callback stops the processing.
        /// </summary>
        public ChunkCallbackIndexed ([NotNull] Func<T, bool, IChunkedListChunk, int, bool> callback)
        {
            this.callback = callback;
        }

        /// <summary>
        /// Passes the element, cast to T, and its index on to the app callback; an exception thrown
        /// there goes to OnError and stops the processing.
        /// </summary>
        public bool Invoke ([MaybeNull] Java.Lang.Object element, bool lastInChunk, [MaybeNull] IChunkedListChunk chunk, int i)
        {
            try {
                return callback (element.JavaCast<T> (), lastInChunk, chunk, i);
            } catch (global::System.Exception e) {
                OnError (e);
                return false;
            }
        }

        /// <inheritdoc />
        public override string ToString () {
            return "XamarinChunkCallbackIndexed[" + RuntimeHelpers.GetHashCode (this) + "]";
        }
    }
}
