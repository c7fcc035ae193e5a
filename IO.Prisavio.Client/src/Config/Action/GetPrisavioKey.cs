using System;
using System.Diagnostics.CodeAnalysis;

namespace IO.Prisavio.Client.Config.Action
{
    /// <summary>
    /// Xamarin.Android specific <see cref="IGetPrisavioKey"/>
    /// decorator pattern implementation that take .NET <see cref="Action"/>s
    /// instead of Java interfaces and instantiators of Java interfaces.
    /// </summary>
    /// @see IGetPrisavioKey
    /// @see ConfigAction
    public class GetPrisavioKey : ConfigAction<IGetPrisavioKey, IPrisavioKey>
    {   
        /// <summary>
        /// JNI constructor, do not use.
        /// </summary>
        protected GetPrisavioKey ([NotNull]IPrisavioKeyType type) : base (type)
        {
            // The key type is passed to the base and also kept for ToString. It is required.
            Type = type;
        }

        /// <inheritdoc />
        public GetPrisavioKey ([NotNull]IPrisavioKeyType type, [NotNull]Action<IRequest, IPrisavioKey> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure = null)
            : base (type, onSuccess, onFailure)
        {
            // The same type goes to the base request and to Type, so the two always match.
            Type = type;
        }
        
        /// <inheritdoc />
        [NotNull]
        public IPrisavioKeyType Type { get; }

        /// <inheritdoc />
        public sealed override string ToString () {
            // Prints the type using its own ToString.
            return Stringify ("GetPrisavioKey",
                              "type: " + this.Type);
        }
    }
}
