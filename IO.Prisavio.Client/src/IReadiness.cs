/*
 * Binds a Java readiness snapshot with boolean flags for authenticated, configured, locked,
 * quarantined and ready, plus a creation time and an Age query. It extends IOutput and Java's
 * Comparable, so instances can be ordered by the compareTo the Java object provides. It also
 * implements IJavaPeerable.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util.Concurrent;
using Object = Java.Lang.Object;
using IDisposable = System.IDisposable;
using Integer = Java.Lang.Integer;
using Character = Java.Lang.Character;
using CharSequence = Java.Lang.ICharSequence;
using String = Java.Lang.String;

namespace IO.Prisavio.Client;

[global::Android.Runtime.Register("io/prisavio/client/Readiness", "", "IO.Prisavio.Client.IReadinessInvoker")]
public interface IReadiness : global::IO.Prisavio.Client.IOutput, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Lang.IComparable, global::Java.Interop.IJavaPeerable {

	/// <summary>
	/// Every flag is a primitive boolean (Z), so each read is true or false and never null.
	/// </summary>
	bool Authenticated {
		[global::Android.Runtime.Register ("getAuthenticated", "()Z", "GetGetAuthenticatedHandler:IO.Prisavio.Client.IReadinessInvoker, prisavio-client-xamarin")]
		get;
	}

	bool Configured {
		[global::Android.Runtime.Register ("getConfigured", "()Z", "GetGetConfiguredHandler:IO.Prisavio.Client.IReadinessInvoker, prisavio-client-xamarin")]
		get;
	}

	long Created {
		[global::Android.Runtime.Register ("getCreated", "()J", "GetGetCreatedHandler:IO.Prisavio.Client.IReadinessInvoker, prisavio-client-xamarin")]
		get;
	}

	bool Locked {
		[global::Android.Runtime.Register ("getLocked", "()Z", "GetGetLockedHandler:IO.Prisavio.Client.IReadinessInvoker, prisavio-client-xamarin")]
		get;
	}

	bool Quarantined {
		[global::Android.Runtime.Register ("getQuarantined", "()Z", "GetGetQuarantinedHandler:IO.Prisavio.Client.IReadinessInvoker, prisavio-client-xamarin")]
		get;
	}

	bool Ready {
		[global::Android.Runtime.Register ("getReady", "()Z", "GetGetReadyHandler:IO.Prisavio.Client.IReadinessInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// Age takes a java.util.concurrent.TimeUnit and returns a primitive long, as in
	/// Age(TimeUnit.Seconds). Created is likewise a primitive long read straight from Java.
	/// </summary>
	[global::Android.Runtime.Register ("age", "(Ljava/util/concurrent/TimeUnit;)J", "GetAge_Ljava_util_concurrent_TimeUnit_Handler:IO.Prisavio.Client.IReadinessInvoker, prisavio-client-xamarin")]
	long Age (global::Java.Util.Concurrent.TimeUnit unit);

	/// <summary>
	/// Immutable is a method here, as it is on IFailure and IProcessed.
	/// </summary>
	[global::Android.Runtime.Register ("immutable", "()Z", "GetImmutableHandler:IO.Prisavio.Client.IReadinessInvoker, prisavio-client-xamarin")]
	bool Immutable ();

	/// <summary>
	/// Has the same ToOutput signature as the other IOutput types here.
	/// </summary>
	[global::Android.Runtime.Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler:IO.Prisavio.Client.IReadinessInvoker, prisavio-client-xamarin")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2, string tag);
}
