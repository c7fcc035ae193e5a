using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace IO.Prisavio.Client
{
    /// <summary>
    /// Xamarin.Android specific <see cref="ICallerCallback"/>
    /// decorator pattern implementation that takes a .NET <see cref="Action"/>
    /// instead of a Java interface.
    /// </summary>
    /// @param <T> produced type </param>
    public class Callback<T> : CallbackDelegate, ICallerCallback where T : class, IJavaObject
    {
        [NotNull]
        private readonly Action<T, IFailure> callback;

        /// <summary>
        /// Creates a Callback.
        /// </summary>
        /// <param name="callback">Gets called with the produced value, or with the failure.</param>
        public Callback ([NotNull] Action<T, IFailure> callback)
        {
            this.callback = callback;
        }

        /// <summary>
        /// Passes the result, cast to T, and the failure on to the app callback; exceptions thrown
        /// there go to OnError, not back to Java.
        /// </summary>
        public void Invoke ([MaybeNull] Java.Lang.Object result, [MaybeNull] IFailure failure)
        {
            try {
                callback (result.JavaCast<T> (), failure);
            } catch (global::System.Exception e) {
                OnError (e);
            }
        }

        /// <inheritdoc />
        public override string ToString () {
            return "XamarinCallback[" + RuntimeHelpers.GetHashCode (this) + "]";
        }
    }
}
