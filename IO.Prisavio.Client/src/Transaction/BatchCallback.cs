/*
 * Adapts a .NET delegate to a Java BiConsumer. Accept casts the Java list of batches and the
 * failure to managed types, then invokes the delegate. Any exception goes to OnError instead of
 * propagating out of Accept.
 */
using Android.Runtime;
using IO.Prisavio.Client;
using IO.Prisavio.Client.Domain;
using System;
using System.Runtime.CompilerServices;
using Java.Util.Functions;
using System.Diagnostics.CodeAnalysis;

namespace IO.Prisavio.Client.Transaction
{
    [Obsolete("Deprecated as of 1.4.0. Use IO.Prisavio.Client.Callback<IBatch> instead.")]
    public sealed class BatchCallback : CallbackDelegate, IBiConsumer
    {
        /// <summary>
        /// Set once in the constructor and invoked on every Accept call.
        /// </summary>
        [NotNull] private readonly Action<System.Collections.Generic.IList<IBatch>, IFailure> callback;

        public BatchCallback(Action<System.Collections.Generic.IList<IBatch>, IFailure> callback) {
            this.callback = callback;
        }

        public void Accept([MaybeNull] Java.Lang.Object batches, [MaybeNull] Java.Lang.Object failure) {
            try {
                callback.Invoke(batches.JavaCast<JavaList<IBatch>>(), failure.JavaCast<IFailure>());
            }
            catch (Exception e) {
                OnError(e);
            }
        }

        public override string ToString() {
            // RuntimeHelpers.GetHashCode ignores overrides, so the text names the instance, not
            // its contents.
            return $"XamarinBatchCallback[{RuntimeHelpers.GetHashCode(this)}]";
        }
    }
}
