using Android.Runtime;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Object = Java.Lang.Object;

namespace IO.Prisavio.Client
{
    /// <summary>
    /// A default request handler implementation with no-op operations for all the methods.
    /// This class can serve as an entry point for extending the request handler implementation.
    /// </summary>
    public class DefaultRequestHandler : Object, IRequestHandler
    {
        /// OnRequest default implementation with no-op operation.
        /// <param name="request">The underlying request</param>
        public virtual void OnRequest([NotNull] IRequest request) { }

        /// OnRequestOptions default implementation with no-op operation.
        /// <param name="request">The underlying request</param>
        /// <param name="options">The underlying request's options</param>
        public virtual void OnRequestOptions(
            [NotNull] IRequest request,
            [NotNull] IRequestOptions options
        ) { }

        /// OnAbort default implementation with no-op operation.
        /// <param name="request">The underlying request</param>
        /// <param name="aborted">Whether or not the request was aborted</param>
        /// <param name="failure">A failure indicating the termination (if any)</param>
        public virtual void OnAbort([NotNull] IRequest request, bool aborted, IFailure? failure) { }

        /// OnProcessing default implementation with no-op operation.
        /// <param name="request">The underlying request</param>
        /// <param name="update">A short processing information update that may be displayed to the user</param>
        public virtual void OnProcessing([NotNull] IRequest request, string update) { }

        /// OnFinal default implementation with no-op operation.
        /// <param name="manager">The underlying manager</param>
        /// <param name="requestCode">The underlying request code</param>
        /// <param name="request">A request instance, which may be null</param>
        /// <param name="produced">The underlying producer</param>
        /// <remarks>
        /// In some rare cases the request instance might be null, i.e. when a request
        /// is canceled by request code via the
        /// <see cref="Request{Action}.Cancel(System.Int64)"/> method.
        /// </remarks>
        public virtual void OnFinal(
            [NotNull] IManager manager,
            Java.Lang.Long? requestCode,
            IRequest? request,
            Object? produced
        ) { }

        /// OnComplete default implementation with no-op operation.
        /// <param name="manager">The underlying manager</param>
        /// <param name="requestCode">The underlying request code</param>
        /// <param name="request">A null-checked request</param>
        /// <param name="produced">The underlying producer</param>
        /// <remarks>
        /// In some rare cases the request instance might be null, i.e. when a request
        /// is canceled by request code via the
        /// <see cref="Request{Action}.Cancel(System.Int64)"/> method.
        /// </remarks>
        [Obsolete("Deprecated as of 1.4.2. Use IO.Prisavio.Client.DefaultRequestHandler.OnFinal instead.", false)]
        public virtual void OnComplete(
            [NotNull] IManager manager,
            Java.Lang.Long? requestCode,
            IRequest? request,
            Object? produced
        ) { }

        /// <summary>
        /// Gets a string representation of the default request handler instance.
        /// </summary>
        /// <returns>
        /// The string representation of this request handler.
        /// </returns>
        public override string ToString()
        {
            // RuntimeHelpers.GetHashCode gives the identity hash, so the text stays the same for
            // each instance even if a subclass overrides GetHashCode or Equals. Two instances can
            // still share a hash.
            return "XamarinRequestHandler["+RuntimeHelpers.GetHashCode(this)+"]";
        }

    }
}
