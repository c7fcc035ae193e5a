using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using IO.Prisavio.Client;

namespace IO.Prisavio.Client.Transaction.Action
{
    public partial class ListTransactionAction<S, A, T>
    {
        /// <summary>
        /// All the chunked constructors end here: the chunked success callback gets this action as
        /// its own type S, together with the list and the chunk it belongs to.
        /// </summary>
        protected ListTransactionAction(int arity, [MaybeNull] Java.Lang.Object arg1, [MaybeNull] Java.Lang.Object arg2, [MaybeNull] Java.Lang.Object arg3, [NotNull] System.Action<S, IRequest, IList<T>, IChunkedListChunk> onSuccess, [MaybeNull] System.Action<IManager, IRequest, IFailure> onFailure)
            : base(arity, arg1, arg2, arg3, (action, request, result, chunk) => onSuccess((S) action, request, result, chunk), onSuccess == null, onFailure)
        {
        }
    }
}
