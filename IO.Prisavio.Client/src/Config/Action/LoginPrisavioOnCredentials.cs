using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using IO.Prisavio.Client.Domain;

namespace IO.Prisavio.Client.Config.Action
{
    /// <summary>
    /// Xamarin.Android specific <see cref="ILoginPrisavioOnCredentials"/>
    /// decorator pattern implementation that take .NET <see cref="Action"/>s
    /// instead of Java interfaces and instantiators of Java interfaces.
    /// </summary>
    /// @see ILoginPrisavioOnCredentials
    public sealed class LoginPrisavioOnCredentials : CallbackDelegate, ILoginPrisavioOnCredentials
    {
        /// <summary>
        /// Always set by the only constructor. It is invoked each time the library asks for
        /// credentials.
        /// </summary>
        [NotNull]
        private readonly Action<IRequest, LoginPrisavioState, IPrisavioKey, IActionCallback> onCredentials;

        /// <summary>
        /// Creates a LoginPrisavioOnCredentials.
        /// </summary>
        /// <param name="onCredentials">Gets called when credentials are required 
        ///    in order for the library to log in. Errors thrown by it are
        ///    reported through the callback delegate.
        ///</param>
        public LoginPrisavioOnCredentials ([NotNull]Action<IRequest, LoginPrisavioState, IPrisavioKey, IActionCallback> onCredentials)
        {
            this.onCredentials = onCredentials;
        }

        /// <summary>
        /// Explicit implementation, so the Java side calls this rather than the app calling it
        /// directly.
        /// </summary>
        void ILoginPrisavioOnCredentials.OnCredentials (IRequest request, LoginPrisavioState state, IPrisavioKey key, IActionCallback callback) {
            try {
                // The app should answer through the callback. Any exception it throws is caught
                // below.
                onCredentials (request, state, key, callback);
            } catch ( global::System.Exception error) {
                // An exception must not cross back into Java. It is reported through the callback
                // delegate instead.
                this.OnError (error);
            }
        }

        /// <inheritdoc />
        public override string ToString () {
            // The identity hash tells instances apart in logs even if GetHashCode is overridden.
            return "XamarinLoginPrisavioOnCredentials[" + RuntimeHelpers.GetHashCode(this) + "]";
        }
    }
}
