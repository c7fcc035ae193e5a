using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace IO.Prisavio.Client
{
    /// <summary>
    /// Xamarin.Android specific <see cref="IRequestHandlerOnRequest"/>
    /// decorator pattern implementation that takes a .NET <see cref="Action"/>
    /// instead of a Java interface; used by <see cref="IManager"/>.RequestFor.
    /// </summary>
    public sealed class RequestForCallback : CallbackDelegate, IRequestHandlerOnRequest
    {
        [NotNull]
        private readonly Action<IRequest> callback;

        /// <summary>
        /// Creates a RequestForCallback.
        /// </summary>
        /// <param name="callback">Gets called with the request once it has been created.</param>
        public RequestForCallback ([NotNull] Action<IRequest> callback)
        {
            this.callback = callback;
        }

        /// <summary>
        /// Passes the new request on to the app callback; exceptions thrown there go to OnError,
        /// not back to Java.
        /// </summary>
        public void OnRequest ([NotNull] IRequest request)
        {
            try {
                callback (request);
            } catch (global::System.Exception e) {
                OnError (e);
            }
        }

        /// <inheritdoc />
        public override string ToString () {
            return "XamarinRequestForCallback[" + RuntimeHelpers.GetHashCode (this) + "]";
        }
    }
}
