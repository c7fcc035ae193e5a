using System;
using System.Diagnostics.CodeAnalysis;

namespace IO.Prisavio.Client.Config.Action
{
    /// <summary>
    /// Xamarin.Android specific <see cref="IGetCapabilities"/>
    /// decorator pattern implementation that take .NET <see cref="Action"/>s
    /// instead of Java interfaces and instantiators of Java interfaces.
    /// </summary>
    public class GetCapabilities : ConfigAction<IGetCapabilities, ICapabilities>
    {
        /// <summary>
        /// JNI constructor, do not use.
        /// </summary>
        protected GetCapabilities () : base (0, null, null) {}

        /// <inheritdoc />
        public GetCapabilities ([NotNull]Action<IRequest, ICapabilities> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure = null)
            : base (onSuccess, onFailure)
        {
        }

        /// <inheritdoc />
        public sealed override string ToString () {
            // No selector is shown because this request takes no arguments, arity 0.
            return Stringify ("GetCapabilities");
        }
    }
}
