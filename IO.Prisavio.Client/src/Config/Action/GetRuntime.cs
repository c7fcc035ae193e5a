using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using IO.Prisavio.Client.Domain;

namespace IO.Prisavio.Client.Config.Action
{
    /// <summary>
    /// Xamarin.Android specific <see cref="IGetRuntime"/>
    /// decorator pattern implementation that take .NET <see cref="Action"/>s
    /// instead of Java interfaces and instantiators of Java interfaces.
    /// </summary>
    /// @see IGetRuntime
    /// @see ListConfigAction
    public class GetRuntime : ListConfigAction<GetRuntime, IGetRuntime, Java.Lang.String>
    {
        /// <summary>
        /// JNI constructor, do not use.
        /// </summary>
        protected GetRuntime () {}

        /// <inheritdoc />
        public GetRuntime ([NotNull]Action<IRequest, IList<string>> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure = null)
            : base ((request, invalid) =>
            { 
                // Converts the Java strings to .NET strings, preset to the result size. An empty
                // result gives an empty list.
                var valid = new List<string>(invalid.Count);
                foreach (var key in invalid) {
                    // ToString yields the .NET string for each Java.Lang.String. For two keys the
                    // list has two entries in the same order.
                    valid.Add(key.ToString()); 
                }
                // Called only after the whole list is converted, so the app never sees a partial
                // list.
                onSuccess(request, valid);
            },
            onFailure)
        {
        }

        /// <inheritdoc />
        public sealed override string ToString () {
            return Stringify ("GetRuntime");
        }
    }
}
