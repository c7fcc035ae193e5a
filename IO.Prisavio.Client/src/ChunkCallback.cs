using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace IO.Prisavio.Client
{
    /// <summary>
    /// Xamarin.Android specific <see cref="IChunkCallback"/>
    /// decorator pattern implementation that takes a .NET delegate
    /// instead of a Java interface.
    /// </summary>
    /// @param <T> element type </param>
    public sealed class ChunkCallback<T> : CallbackDelegate, IChunkCallback where T : class, IJavaObject
    {
        [NotNull]
        private readonly Func<T, bool, IChunkedListChunk, bool> callback;

        /// <summary>
        /// Creates a ChunkCallback that visits every element.
        /// </summary>
        public ChunkCallback ([NotNull] Action<T, bool, IChunkedListChunk> callback)
            : this ((element, lastInChunk, chunk) => { callback (element, lastInChunk, chunk); return true; })
        {
        }

        /// <summary>
        /// Creates a ChunkCallback; returning false from the callback stops the processing.
        /// </summary>
        public ChunkCallback ([NotNull] Func<T, bool, IChunkedListChunk, bool> callback)
        {
            this.callback = callback;
        }

        /// <summary>
        /// Passes the element, cast to T, on to the app callback; an exception thrown there goes to
        /// OnError and stops the processing.
        /// </summary>
        public bool Invoke ([MaybeNull] Java.Lang.Object element, bool lastInChunk, [MaybeNull] IChunkedListChunk chunk)
        {
            try {
                return callback (element.JavaCast<T> (), lastInChunk, chunk);
            } catch (global::System.Exception e) {
                OnError (e);
                return false;
            }
        }

        /// <inheritdoc />
        public override string ToString () {
            return "XamarinChunkCallback[" + RuntimeHelpers.GetHashCode (this) + "]";
        }
    }
}
