/*
 * Mirrors a Java class's integer failure codes as C# constants and binds its static INSTANCE field
 * through JNI. The class_ref getter resolves the Java class and caches it in java_class_handle.
 * The Instance getter relies on that handle to look up the field ID once and read the field. All
 * codes shown lie between 2000 and 2950.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config;

[Register ("io/prisavio/client/config/ConfigFailures", DoNotGenerateAcw=true)]
public sealed class ConfigFailures : Java.Lang.Object {
	internal static IntPtr java_class_handle;

	internal static IntPtr class_ref {
		get {
			// FindClass fills java_class_handle on first use, so later reads reuse the cached
			// handle.
			return JNIEnv.FindClass ("io/prisavio/client/config/ConfigFailures", ref java_class_handle);
		}
	}

	[Register ("INSTANCE")]
	static ConfigFailures Instance {
		get {
			// The field ID is fetched once and kept in INSTANCE_jfieldId, because it stays fixed
			// for the class.
			if (INSTANCE_jfieldId == IntPtr.Zero)
				INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lio/prisavio/client/config/ConfigFailures;");
			// GetStaticObjectField returns a local reference, which TransferLocalRef hands to the
			// wrapper to release.
			return GetObject<ConfigFailures>(JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId), JniHandleOwnership.TransferLocalRef)!;
		}
	}
	static IntPtr INSTANCE_jfieldId;
	
	/// <summary>The value is <c>2900</c>.</summary>
	[Register ("AUTHENTICATION_REQUIRED")]
	public const int AuthenticationRequired = (int) 2900;
	
	/// <summary>The value is <c>2950</c>.</summary>
	[Register ("CONFIGURATION_REQUIRED")]
	public const int ConfigurationRequired = (int) 2950;
	
	/// <summary>The value is <c>2000</c>.</summary>
	[Obsolete ("deprecated")]
	[Register ("LOGIN_FAILED")]
	public const int LoginFailed = (int) 2000;
	
	/// <summary>The value is <c>2300</c>.</summary>
	[Register ("LOGIN_FAILURE")]
	public const int LoginFailure = (int) 2300;
	
	/// <summary>The value is <c>2200</c>.</summary>
	[Register ("LOGIN_INCOMPLETE")]
	public const int LoginIncomplete = (int) 2200;
	
	/// <summary>The value is <c>2000</c>.</summary>
	[Register ("LOGIN_INVALID_CREDENTIALS")]
	public const int LoginInvalidCredentials = (int) 2000;
	
	/// <summary>The value is <c>2100</c>.</summary>
	[Register ("LOGIN_LOCKED")]
	public const int LoginLocked = (int) 2100;
	
	/// <summary>The value is <c>2400</c>.</summary>
	[Register ("STORE_NOT_FOUND")]
	public const int StoreNotFound = (int) 2400;

	/// <summary>
	/// This constructor wraps an existing Java reference, with transfer deciding who releases it.
	/// </summary>
	internal ConfigFailures (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override Type ThresholdType {
		get { return typeof (ConfigFailures); }
	}
}
