using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace IO.Prisavio.Client.Config.Action
{
    public partial class ListConfigAction<S, A, T>
    {
        /// <summary>
        /// The chunked constructors end here: the chunked success callback gets this action as its
        /// own type S, together with the list and the chunk it belongs to.
        /// </summary>
        protected ListConfigAction (int arity, [MaybeNull] global::Java.Lang.Object arg1, [MaybeNull] global::Java.Lang.Object arg2, [NotNull]Action<S, IRequest, IList<T>, IChunkedListChunk> onSuccess, [MaybeNull]Action<IManager, IRequest, IFailure> onFailure)
            : base (arity, arg1, arg2, null, (action, request, result, chunk) => onSuccess ((S) action, request, result, chunk), onSuccess == null, onFailure) {}
    }
}
