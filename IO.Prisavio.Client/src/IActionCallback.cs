/*
 * Binds the Java Action.Callback interface to .NET. Each Register attribute ties a member to a
 * Java method name and JNI signature, and to a handler in IActionCallbackInvoker. The two default
 * members let callers pass any IJavaObject by casting it to Java.Lang.Object before calling the
 * bound Invoke.
 */
using System;
using Android.Runtime;
using System.Diagnostics.CodeAnalysis;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/Action$Callback", "", "IO.Prisavio.Client.IActionCallbackInvoker")]
	[Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface IActionCallback : IJavaObject, IDisposable {
		// The JNI signature takes a Request, an int and a String, and returns a boolean.
		[Register ("abort", "(Lio/prisavio/client/Request;ILjava/lang/String;)Z", "GetAbort_Lio_prisavio_client_Request_ILjava_lang_String_Handler:IO.Prisavio.Client.IActionCallbackInvoker, prisavio-client-xamarin")]
		bool Abort (IRequest request, int detailedCode, string reason);

		[Obsolete ("deprecated")]
		[Register ("accept", "(Lio/prisavio/client/Request;Ljava/lang/Object;)Z", "GetAccept_Lio_prisavio_client_Request_Ljava_lang_Object_Handler:IO.Prisavio.Client.IActionCallbackInvoker, prisavio-client-xamarin")]
		bool Accept (IRequest request, Java.Lang.Object value);

		// The descriptor ()J means the Java method takes no arguments and returns a long.
		[Register ("expires", "()J", "GetExpiresHandler:IO.Prisavio.Client.IActionCallbackInvoker, prisavio-client-xamarin")]
		long Expires ();

		[Register ("invoke", "(Lio/prisavio/client/Request;Ljava/lang/Object;)Z", "GetInvoke_Lio_prisavio_client_Request_Ljava_lang_Object_Handler:IO.Prisavio.Client.IActionCallbackInvoker, prisavio-client-xamarin")]
		bool Invoke (IRequest request, Java.Lang.Object value);

		[Register ("responseTo", "()I", "GetResponseToHandler:IO.Prisavio.Client.IActionCallbackInvoker, prisavio-client-xamarin")]
		int ResponseTo ();

		// The boolean from the bound Invoke is discarded because this overload returns void.
		public void Invoke ([NotNull] IRequest request, [NotNull] IJavaObject value) =>
			Invoke (request, value.JavaCast<Java.Lang.Object> ());

		// This default forwards to the bound Invoke, not to the deprecated bound Accept.
		public void Accept ([NotNull] IRequest request, [NotNull] IJavaObject value) =>
			Invoke (request, value.JavaCast<Java.Lang.Object> ());
	}
}
