/*
 * Defines a configuration action whose callbacks get the request together with an IStore on
 * success, or a failure, and passes them to the ConfigAction base. The action never processes
 * updates, and only asks for an early result when a result callback is given.
 */
using Android.Runtime;
using IO.Prisavio.Client;
using IO.Prisavio.Client.Config;
using IO.Prisavio.Client.Domain;
using System;
using System.Diagnostics.CodeAnalysis;
namespace IO.Prisavio.Client.Config.Action
{
    public class ConfigureAtPrisavio : ConfigAction<IConfigureAtPrisavio, IStore>, IMustRemainInBackground, IProcessingAction, IAction, IFailureHandler, IFailureHandlerOnFailure, ICallbackMethod, IJavaObject, IDisposable
    {
        protected ConfigureAtPrisavio() : base(0, null, null)
        {
        }
        public ConfigureAtPrisavio([NotNull] Action<IRequest, IStore> onSuccess, [MaybeNull] Action<IManager, IRequest, IFailure> onFailure = null, [MaybeNull] Action<IRequest, IStore, IFailure> onResult = null) : base(onSuccess, onFailure, onResult)
        {
        }
        public override bool ProcessingUpdates => false;
        /// <summary>
        /// True only when an onResult callback was supplied, so passing just onSuccess and
        /// onFailure leaves this false.
        /// </summary>
        public override bool EarlyResult => onResult != null;
        /// <summary>
        /// Adds nothing to the base handling; store and failure may each be null here.
        /// </summary>
        protected override void OnResult([NotNull] IRequest request, [MaybeNull] IStore store, [MaybeNull] IFailure failure)
        {
            base.OnResult(request, store, failure);
        }
        /// <summary>
        /// Sealed, so subclasses keep the same label for this action.
        /// </summary>
        public sealed override string ToString()
        {
            return Stringify("ConfigureAtPrisavio");
        }
    }
}
