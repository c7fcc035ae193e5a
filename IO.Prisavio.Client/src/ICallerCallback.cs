/*
 * Binds a Java callback that receives one outcome as a result object plus a Failure.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using System.Runtime.CompilerServices;

namespace IO.Prisavio.Client
{
    [Register("io/prisavio/client/CallerCallback", "", "IO.Prisavio.Client.ICallerCallbackInvoker")]
    [JavaTypeParameters (new string[]{"T"})]
    public interface ICallerCallback : IJavaObject, IDisposable
    {

        // Result and failure arrive together in one void invoke; result is untyped
        // Java.Lang.Object since T is not carried over.
        [global::Android.Runtime.Register ("invoke", "(Ljava/lang/Object;Lio/prisavio/client/Failure;)V", "GetInvoke_Ljava_lang_Object_Lio_prisavio_client_Failure_Handler:IO.Prisavio.Client.ICallerCallbackInvoker, prisavio-client-xamarin")]
        void Invoke (global::Java.Lang.Object result, global::IO.Prisavio.Client.IFailure failure);
    }
}
