/*
 * Binds a Java failure object that carries codes, messages, version strings, request identifiers,
 * an optional Throwable and a value, plus ways to turn it into a FailureException. Its members
 * mirror Java getters and methods one to one through Register attributes routed to
 * IFailureInvoker. It extends IOutput alongside the descriptor, processed and readiness types.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;
using IDisposable = System.IDisposable;
using Integer = Java.Lang.Integer;
using Character = Java.Lang.Character;
using CharSequence = Java.Lang.ICharSequence;
using String = Java.Lang.String;
using Void = Java.Lang.Void;

namespace IO.Prisavio.Client;

[global::Android.Runtime.Register("io/prisavio/client/Failure", "", "IO.Prisavio.Client.IFailureInvoker")]
public interface IFailure : IO.Prisavio.Client.IOutput, global::Android.Runtime.IJavaObject, global::System.IDisposable {

	/// <summary>
	/// CallbackId and DetailedCode are boxed Java.Lang.Integer (Ljava/lang/Integer;) and may be
	/// null. Code is a primitive int (I) and always carries a number.
	/// </summary>
	global::Java.Lang.Integer CallbackId {
		[global::Android.Runtime.Register ("getCallbackId", "()Ljava/lang/Integer;", "GetGetCallbackIdHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
		get;
	}

	int Code {
		[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
		get;
	}

	global::Java.Lang.Integer DetailedCode {
		[global::Android.Runtime.Register ("getDetailedCode", "()Ljava/lang/Integer;", "GetGetDetailedCodeHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// Error is a Java.Lang.Throwable reference and may be null.
	/// </summary>
	global::Java.Lang.Throwable Error {
		[global::Android.Runtime.Register ("getError", "()Ljava/lang/Throwable;", "GetGetErrorHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
		get;
	}

	string FailureMessage {
		[global::Android.Runtime.Register ("getFailureMessage", "()Ljava/lang/String;", "GetGetFailureMessageHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
		get;
	}

	string FullVersion {
		[global::Android.Runtime.Register ("getFullVersion", "()Ljava/lang/String;", "GetGetFullVersionHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// Message and FailureMessage bind two distinct Java getters, getMessage and getFailureMessage,
	/// so they need not return the same text.
	/// </summary>
	string Message {
		[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
		get;
	}

	IO.Prisavio.Client.Tier Origin {
		[global::Android.Runtime.Register ("getOrigin", "()Lio/prisavio/client/Tier;", "GetGetOriginHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// RequestCode is a boxed java.lang.Long and RequestId a string, and either can be null.
	/// </summary>
	global::Java.Lang.Long RequestCode {
		[global::Android.Runtime.Register ("getRequestCode", "()Ljava/lang/Long;", "GetGetRequestCodeHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
		get;
	}

	string RequestId {
		[global::Android.Runtime.Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
		get;
	}

	global::Java.Lang.Object Value {
		[global::Android.Runtime.Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
		get;
	}

	string Version {
		[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// The two AsFailureException overloads differ only by JNI signature: one takes no argument and
	/// one takes a Request. Each overload has its own connector, so Java resolves them separately.
	/// </summary>
	[global::Android.Runtime.Register ("asFailureException", "()Lio/prisavio/client/FailureException;", "GetAsFailureExceptionHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
	IO.Prisavio.Client.FailureException AsFailureException ();

	[global::Android.Runtime.Register ("asFailureException", "(Lio/prisavio/client/Request;)Lio/prisavio/client/FailureException;", "GetAsFailureException_Lio_prisavio_client_Request_Handler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
	IO.Prisavio.Client.FailureException AsFailureException (global::IO.Prisavio.Client.IRequest request);

	/// <summary>
	/// Get takes a java.lang.Class and returns the erased Java generic R as Java.Lang.Object.
	/// Callers convert the result to the type they asked for.
	/// </summary>
	[global::Android.Runtime.Register ("get", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGet_Ljava_lang_Class_Handler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
	global::Java.Lang.Object Get (global::Java.Lang.Class type);

	[global::Android.Runtime.Register ("immutable", "()Z", "GetImmutableHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
	bool Immutable ();

	/// <summary>
	/// The method is declared to return java.lang.Void, whose only Java value is null, so the
	/// managed return carries no data.
	/// </summary>
	[global::Android.Runtime.Register ("raiseFailureException", "(Lio/prisavio/client/Request;)Ljava/lang/Void;", "GetRaiseFailureException_Lio_prisavio_client_Request_Handler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
	global::Java.Lang.Void RaiseFailureException (global::IO.Prisavio.Client.IRequest request);

	/// <summary>
	/// Shares its JNI signature with the ToOutput of IDescriptor, IProcessed and IReadiness, so one
	/// IOutputType can be passed to any of them.
	/// </summary>
	[global::Android.Runtime.Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2, string tag);
}
