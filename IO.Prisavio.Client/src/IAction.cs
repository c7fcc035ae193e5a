/*
 * Binds the generic Java Action type for managed callers, adding a success callback to the
 * inherited failure-handling interfaces.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using System.Runtime.CompilerServices;

namespace IO.Prisavio.Client
{
    [Register("io/prisavio/client/Action", "", "IO.Prisavio.Client.IActionInvoker")]
    [JavaTypeParameters (new string[]{"R"})]
    public interface IAction : IFailureHandler, IFailureHandlerOnFailure, ICallbackMethod, IJavaObject, IDisposable
    {

        // The result is typed Java.Lang.Object because the Java type parameter R is not carried
        // into this binding.
        [global::Android.Runtime.Register ("onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V", "GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler:IO.Prisavio.Client.IActionInvoker, prisavio-client-xamarin")]
        void OnSuccess (global::IO.Prisavio.Client.IRequest request, global::Java.Lang.Object result);
    }
}
