/*
 * Binds a Java record of a processed request: the action class that handled it, its request id and
 * code, its state, its completion time and durations, and three sets of callback statistics. Like
 * the other IOutput types it offers ToOutput and Immutable. Cancellable and Completed are
 * primitives and always hold values, while Duration, DurationTotal and RequestCode are boxed
 * Java.Lang.Long and may be null.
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

namespace IO.Prisavio.Client;

[global::Android.Runtime.Register("io/prisavio/client/Processed", "", "IO.Prisavio.Client.IProcessedInvoker")]
public interface IProcessed : global::IO.Prisavio.Client.IOutput, global::Android.Runtime.IJavaObject, global::System.IDisposable {

	/// <summary>
	/// Action is a java.lang.Class, a Java class object rather than a managed System.Type.
	/// </summary>
	global::Java.Lang.Class Action {
		[global::Android.Runtime.Register ("getAction", "()Ljava/lang/Class;", "GetGetActionHandler:IO.Prisavio.Client.IProcessedInvoker, prisavio-client-xamarin")]
		get;
	}

	bool Cancellable {
		[global::Android.Runtime.Register ("getCancellable", "()Z", "GetGetCancellableHandler:IO.Prisavio.Client.IProcessedInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// Completed is a primitive long (J). Duration and DurationTotal are boxed Longs, so a missing
	/// duration shows up as null rather than zero.
	/// </summary>
	long Completed {
		[global::Android.Runtime.Register ("getCompleted", "()J", "GetGetCompletedHandler:IO.Prisavio.Client.IProcessedInvoker, prisavio-client-xamarin")]
		get;
	}

	global::Java.Lang.Long Duration {
		[global::Android.Runtime.Register ("getDuration", "()Ljava/lang/Long;", "GetGetDurationHandler:IO.Prisavio.Client.IProcessedInvoker, prisavio-client-xamarin")]
		get;
	}

	global::Java.Lang.Long DurationTotal {
		[global::Android.Runtime.Register ("getDurationTotal", "()Ljava/lang/Long;", "GetGetDurationTotalHandler:IO.Prisavio.Client.IProcessedInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// ExecStats, RespStats and WaitStats each return an ICallbackStats from the Meta namespace,
	/// bound to three separate Java getters.
	/// </summary>
	IO.Prisavio.Client.Meta.ICallbackStats ExecStats {
		[global::Android.Runtime.Register ("getExecStats", "()Lio/prisavio/client/meta/CallbackStats;", "GetGetExecStatsHandler:IO.Prisavio.Client.IProcessedInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// RequestCode is a boxed Long and RequestId a string, mirroring the same pair on IFailure.
	/// </summary>
	global::Java.Lang.Long RequestCode {
		[global::Android.Runtime.Register ("getRequestCode", "()Ljava/lang/Long;", "GetGetRequestCodeHandler:IO.Prisavio.Client.IProcessedInvoker, prisavio-client-xamarin")]
		get;
	}

	string RequestId {
		[global::Android.Runtime.Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler:IO.Prisavio.Client.IProcessedInvoker, prisavio-client-xamarin")]
		get;
	}

	IO.Prisavio.Client.Meta.ICallbackStats RespStats {
		[global::Android.Runtime.Register ("getRespStats", "()Lio/prisavio/client/meta/CallbackStats;", "GetGetRespStatsHandler:IO.Prisavio.Client.IProcessedInvoker, prisavio-client-xamarin")]
		get;
	}

	IO.Prisavio.Client.RequestState State {
		[global::Android.Runtime.Register ("getState", "()Lio/prisavio/client/RequestState;", "GetGetStateHandler:IO.Prisavio.Client.IProcessedInvoker, prisavio-client-xamarin")]
		get;
	}

	IO.Prisavio.Client.Meta.ICallbackStats WaitStats {
		[global::Android.Runtime.Register ("getWaitStats", "()Lio/prisavio/client/meta/CallbackStats;", "GetGetWaitStatsHandler:IO.Prisavio.Client.IProcessedInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// Immutable is a method here (Java immutable()Z), not a property, and it returns a primitive
	/// boolean.
	/// </summary>
	[global::Android.Runtime.Register ("immutable", "()Z", "GetImmutableHandler:IO.Prisavio.Client.IProcessedInvoker, prisavio-client-xamarin")]
	bool Immutable ();

	/// <summary>
	/// Has the same ToOutput signature as the other IOutput types, so one IOutputType value works
	/// across all of them.
	/// </summary>
	[global::Android.Runtime.Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler:IO.Prisavio.Client.IProcessedInvoker, prisavio-client-xamarin")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2, string tag);
}
