/*
 * Publishes a Java class's bounds for configuration failure codes, 2000 to 2999 inclusive, as C#
 * constants. Every code in ConfigFailures falls inside this range, from 2000 up to 2950.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config;

[Register ("io/prisavio/client/config/ConfigUtil", DoNotGenerateAcw=true)]
public sealed class ConfigUtil : Java.Lang.Object {
	internal static IntPtr java_class_handle;

	/// <summary>
	/// The class handle is looked up on first access and then read from java_class_handle.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("io/prisavio/client/config/ConfigUtil", ref java_class_handle);
		}
	}

	/// <summary>The value is <c>2999</c>.</summary>
	[Register ("CONFIG_FAILURE_CODE_MAX")]
	public const int ConfigFailureCodeMax = (int) 2999;
	
	/// <summary>The value is <c>2000</c>.</summary>
	[Register ("CONFIG_FAILURE_CODE_MIN")]
	public const int ConfigFailureCodeMin = (int) 2000;

	internal ConfigUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override Type ThresholdType {
		get { return typeof (ConfigUtil); }
	}
}
