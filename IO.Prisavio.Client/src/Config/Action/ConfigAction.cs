using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using IO.Prisavio.Client;
using IO.Prisavio.Client.Domain;

namespace IO.Prisavio.Client.Config.Action
{
    /// <summary>
    /// A {@code ConfigAction} is a `BaseAction` related to Prisavio's configuration process
    /// (log in, choose the store, get keys, capabilities and runtime information).
    ///
    /// Its failure callback gets the manager, the request and the failure; the produced value is
    /// not passed to it.
    /// </summary>
    /// <seealso cref= IConfigAction </seealso>
    /// @param <A> action type </param>
    /// @param <T> produced type </param>
    public abstract class ConfigAction<A, T> : BaseAction<A, T>, IConfigAction where A : class where T : class, Android.Runtime.IJavaObject
    {
        /// <summary>
        /// Passes the arity and up to two arguments to BaseAction with no callbacks (JNI constructors).
        /// </summary>
        protected ConfigAction(int arity, [MaybeNull] Java.Lang.Object arg1, [MaybeNull] Java.Lang.Object arg2) : base(arity, arg1, arg2)
        {
        }

        /// <summary>
        /// Lets the caller set the arity and up to two arguments; onSuccess is required, while
        /// onFailure and onResult may be left null.
        /// </summary>
        protected ConfigAction(int arity, [MaybeNull] Java.Lang.Object arg1, [MaybeNull] Java.Lang.Object arg2, [NotNull] System.Action<IRequest, T> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure> onFailure = null, [MaybeNull] System.Action<IRequest, T, IFailure> onResult = null) : base(arity, arg1, arg2, null, null, null, onSuccess, ToOnFailure(onFailure), onResult)
        {
        }

        /// <summary>
        /// An action with no arguments.
        /// </summary>
        protected ConfigAction([NotNull] System.Action<IRequest, T> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure> onFailure = null, [MaybeNull] System.Action<IRequest, T, IFailure> onResult = null) : this(0, null, null, onSuccess, onFailure, onResult)
        {
        }

        /// <summary>
        /// An action whose one argument is its force flag (log in even when logged in already).
        /// </summary>
        protected ConfigAction(bool force) : base(1, force)
        {
        }

        protected ConfigAction(bool force, [NotNull] System.Action<IRequest, T> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure> onFailure = null, [MaybeNull] System.Action<IRequest, T, IFailure> onResult = null) : this(1, force, null, onSuccess, onFailure, onResult)
        {
        }

        /// <summary>
        /// An action whose one argument is a key type.
        /// </summary>
        protected ConfigAction([NotNull] IPrisavioKeyType type) : base(1, (Java.Lang.Object) type)
        {
        }

        protected ConfigAction([NotNull] IPrisavioKeyType type, [NotNull] System.Action<IRequest, T> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure> onFailure = null, [MaybeNull] System.Action<IRequest, T, IFailure> onResult = null) : this(1, (Java.Lang.Object) type, null, onSuccess, onFailure, onResult)
        {
        }

        /// <summary>
        /// The failure callback of a config action takes no produced value, so the value that
        /// BaseAction passes is dropped.
        /// </summary>
        private static System.Action<IManager, IRequest, IFailure, T> ToOnFailure(System.Action<IManager, IRequest, IFailure> onFailure)
        {
            if (onFailure == null)
                return null;
            return (manager, request, failure, value) => onFailure(manager, request, failure);
        }

        /// <summary>
        /// The name is passed as a literal, so subclasses that want their own name must override
        /// this method.
        /// </summary>
        public override string ToString()
        {
            return Stringify("ConfigAction");
        }
    }
}
