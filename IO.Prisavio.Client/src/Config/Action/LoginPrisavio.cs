/*
 * Wraps a login config request so that .NET delegates receive its results. The Java Boolean
 * outcome becomes a bool by comparing it with Java.Lang.Boolean.True before onSuccess runs.
 * Requests for credentials arrive through OnCallback, which dispatches on the callback id, unpacks
 * a Pair into state and key, and passes them to the onCredentials delegate. The app then answers
 * through the IActionCallback it is given. Force goes to the base and is also kept for display.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using IO.Prisavio.Client.Domain;
using Android.Util;
using Android.Runtime;

namespace IO.Prisavio.Client.Config.Action
{
    /// <summary>
    /// Xamarin.Android specific <see cref="ILoginPrisavio"/>
    /// decorator pattern implementation that take .NET <see cref="Action"/>s
    /// instead of Java interfaces and instantiators of Java interfaces.
    /// </summary>
    /// @see ILoginPrisavio
    /// @see ConfigAction
    public class LoginPrisavio : ConfigAction<ILoginPrisavio, Java.Lang.Boolean>, IProcessingAction
    {
        /// <summary>
        /// OnCallback handles only this id, and any other id is reported through OnError instead of
        /// being thrown.
        /// </summary>
        private const int CredentialsCallbackId = 210;

        /// <summary>
        /// JNI constructor, do not use.
        /// </summary>
        protected LoginPrisavio ([NotNull]bool force = true) : base(force)
        {
            // This JNI constructor defaults force to true, while the public constructor without a
            // force argument passes false.
            Force = force;
        }

        /// <inheritdoc />
        public LoginPrisavio ([NotNull]Action<IRequest, LoginPrisavioState, IPrisavioKey, IActionCallback> onCredentials, [NotNull]Action<IRequest, bool> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure = null)
            : this (false, onCredentials, onSuccess, onFailure) {}

        /// <inheritdoc />
        public LoginPrisavio ([NotNull]bool force, [NotNull]Action<IRequest, LoginPrisavioState, IPrisavioKey, IActionCallback> onCredentials, [NotNull]Action<IRequest, bool> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure = null)
            : base (force,
                    (request, loggedInNow) => onSuccess (request, loggedInNow == Java.Lang.Boolean.True), 
                    onFailure)
        {
            Force = force;
            // The JNI constructors leave this unset, so a credentials request then ends in the
            // "app must handle credentials" error.
            this.onCredentials = onCredentials;
        }

        /// <inheritdoc />
        [NotNull]
        public bool Force { get; }

        /// <summary>
        /// MaybeNull because it is never assigned on the JNI construction path.
        /// </summary>
        [MaybeNull]
        private readonly Action<IRequest, LoginPrisavioState, IPrisavioKey, IActionCallback> onCredentials;
        
        /// <inheritdoc />
        public override bool ProcessingUpdates => false;

        /// <inheritdoc />
        internal override sealed void OnCallback ([NotNull]IRequest request, [NotNull]Java.Lang.Object stateAndKey, [MaybeNull]IChunkedListChunk chunk, [NotNull]int callbackId, [NotNull]IActionCallback callback)
        {
            if (callbackId == CredentialsCallbackId) {
                // The payload is a Java Pair: First holds the LoginPrisavioState and Second holds
                // the IPrisavioKey.
                var data = stateAndKey.JavaCast<Pair>();
                // Both halves are cast before dispatch, and the call goes through the virtual
                // OnCredentials so that a subclass can take over the handling.
                this.OnCredentials (request, data.First.JavaCast<LoginPrisavioState>(), data.Second.JavaCast<IPrisavioKey>(), callback);
            } else {
                // The message names this action through ToString and the id, for example ":
                // unsupported callback: 7".
                this.OnError (this + ": unsupported callback: " + callbackId, false);
            }
        }

        /// <summary>
        /// Gets called when credentials are required; reports an error if no handler was given.
        /// </summary>
        protected virtual void OnCredentials ([NotNull]IRequest request, [NotNull]LoginPrisavioState state, [NotNull]IPrisavioKey key, [NotNull]IActionCallback callback) {
            // A null delegate means no handler was given at construction.
            if (onCredentials != null) {
                onCredentials (request, state, key, callback);
            } else {
                // The request is reported as an error with no answer through the callback.
                this.OnError(this + ": app must handle credentials: " + request, false);
            }
        }

        /// <inheritdoc />
        public sealed override string ToString () {
            // Shows the force flag, for example "force: False" when built without one.
            return Stringify ("LoginPrisavio",
                              "force: " + Force);
        }
    }
}
