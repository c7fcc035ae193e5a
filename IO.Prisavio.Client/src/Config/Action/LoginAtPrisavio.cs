using System;
using System.Diagnostics.CodeAnalysis;
using IO.Prisavio.Client.Domain;
using Android.Util;

namespace IO.Prisavio.Client.Config.Action
{
    /// <summary>
    /// Xamarin.Android specific <see cref="ILoginAtPrisavio"/>
    /// decorator pattern implementation that take .NET <see cref="Action"/>s
    /// instead of Java interfaces and instantiators of Java interfaces.
    /// </summary>
    /// @see ILoginAtPrisavio
    /// @see ConfigAction
    public class LoginAtPrisavio : ConfigAction<ILoginAtPrisavio, Java.Lang.Boolean>, IMustRemainInBackground, IProcessingAction
    {
        /// <summary>
        /// JNI constructor, do not use.
        /// </summary>
        protected LoginAtPrisavio ([NotNull]bool force = false) : base(force)
        {
            // This JNI constructor defaults force to false, unlike LoginPrisavio.
            Force = force;
        }

        /// <inheritdoc />
        public LoginAtPrisavio ([NotNull]Action<IRequest, bool> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure = null, [MaybeNull]Action<IRequest, bool, IFailure> onResult = null)
            : this (false, onSuccess, onFailure, onResult) {}

        /// <inheritdoc />
        public LoginAtPrisavio (bool force, [NotNull]Action<IRequest, bool> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure = null, [MaybeNull]Action<IRequest, bool, IFailure> onResult = null)
            : base (force,
                    (request, loggedInNow) => onSuccess (request, loggedInNow == Java.Lang.Boolean.True), 
                    onFailure,
                    WrapOnResult(onResult))
        {
            // Force is kept for ToString. The base receives the same value.
            Force = force;
        }

        /// <summary>
        /// Turns the .NET bool callback into the Java Boolean form the base expects. A null
        /// callback stays null.
        /// </summary>
        private static Action<IRequest, Java.Lang.Boolean, IFailure> WrapOnResult (System.Action<IRequest, bool, IFailure> onResult) 
        {
            // Only a Java Boolean equal to True maps to true. False and null both give false.
            return onResult != null 
                 ? new Action<IRequest, Java.Lang.Boolean, IFailure>((request, loggedInNow, failure) => onResult(request, loggedInNow == Java.Lang.Boolean.True, failure)) 
                 : null;
        }

        /// <inheritdoc />
        [NotNull]
        public bool Force { get; }
        
        /// <inheritdoc />
        public override bool ProcessingUpdates => false;

        /// <inheritdoc />
        public override bool EarlyResult => onResult != null;

        /// <inheritdoc />
        protected override void OnResult (IRequest request, Java.Lang.Boolean loggedInNow, IFailure failure)
        {
            // Forwards unchanged. The failure may be set together with a result.
            base.OnResult (request, loggedInNow, failure);
        }

        /// <inheritdoc />
        public sealed override string ToString () {
            // Shows force so that log lines for forced and normal logins differ.
            return Stringify ("LoginAtPrisavio",
                              "force: " + Force);
        }
    }
}
