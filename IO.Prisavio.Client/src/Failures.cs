/*
 * Mirrors a Java holder of integer failure codes as .NET const int values, each tied to its Java
 * field name through RegisterAttribute. The codes fall into bands that follow their names. Every
 * PRISAVIO_ code lies from 400 to 490, the CLIENT_ codes from 100 to 120, and INVALID_USAGE,
 * INVALID_THREAD, INVALID_ARGUMENT and INVALID_STALE from 310 to 330. The only JNI access is the
 * private Instance property.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
    [global::Android.Runtime.RegisterAttribute ("io/prisavio/client/Failures", DoNotGenerateAcw=true)]
	public sealed partial class Failures : global::Java.Lang.Object {
		static global::System.IntPtr INSTANCE_jfieldId;

		/// <summary>
		/// Each constant is copied into callers when they compile. Nothing here reads the Java
		/// fields at run time, so a changed Java value must be edited here and callers rebuilt.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ABORTED")]
		public const int Aborted = 800;

		[global::Android.Runtime.RegisterAttribute ("ATTESTATION")]
		public const int Attestation = 700;

		[global::Android.Runtime.RegisterAttribute ("CANCELLED")]
		public const int Cancelled = 900;

		[global::Android.Runtime.RegisterAttribute ("CLIENT_DOES_NOT_EXIST")]
		public const int ClientDoesNotExist = 110;

		[global::Android.Runtime.RegisterAttribute ("CLIENT_EXISTS")]
		public const int ClientExists = 100;

		[global::Android.Runtime.RegisterAttribute ("CLIENT_INVALID_INTEGRATOR")]
		public const int ClientInvalidIntegrator = 120;

		[global::Android.Runtime.RegisterAttribute ("INSUFFICIENT_PRIVILEGES")]
		public const int InsufficientPrivileges = 300;

		/// <summary>
		/// INVALID_ANDROID_VERSION is 10, far below the 310 to 330 band of the other INVALID_
		/// codes, so a range test for that band does not catch it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("INVALID_ANDROID_VERSION")]
		public const int InvalidAndroidVersion = 10;

		[global::Android.Runtime.RegisterAttribute ("INVALID_ARGUMENT")]
		public const int InvalidArgument = 320;

		[global::Android.Runtime.RegisterAttribute ("INVALID_STALE")]
		public const int InvalidStale = 330;

		[global::Android.Runtime.RegisterAttribute ("INVALID_THREAD")]
		public const int InvalidThread = 315;

		[global::Android.Runtime.RegisterAttribute ("INVALID_USAGE")]
		public const int InvalidUsage = 310;

		[global::Android.Runtime.RegisterAttribute ("NETWORK")]
		public const int Network = 550;

		[global::Android.Runtime.RegisterAttribute ("NO_CONNECTIVITY")]
		public const int NoConnectivity = 540;

		/// <summary>
		/// NO_REQUEST_ID (500) shares the 500s with NO_CONNECTIVITY (540) and NETWORK (550).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("NO_REQUEST_ID")]
		public const int NoRequestId = 500;
		/// <summary>
		/// QUARANTINED (250) sits between UNSUPPORTED_VERSION (200) and INSUFFICIENT_PRIVILEGES
		/// (300).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("QUARANTINED")]
		public const int Quarantined = 250;

		[global::Android.Runtime.RegisterAttribute ("PRISAVIO_BUSY")]
		public const int PrisavioBusy = 430;

		[global::Android.Runtime.RegisterAttribute ("PRISAVIO_CANNOT_CONNECT")]
		public const int PrisavioCannotConnect = 410;

		[global::Android.Runtime.RegisterAttribute ("PRISAVIO_COMMUNICATION_ERROR")]
		public const int PrisavioCommunicationError = 470;

		[global::Android.Runtime.RegisterAttribute ("PRISAVIO_CONNECTION_ERROR")]
		public const int PrisavioConnectionError = 480;

		[global::Android.Runtime.RegisterAttribute ("PRISAVIO_CONNECTION_LOST")]
		public const int PrisavioConnectionLost = 440;

		[global::Android.Runtime.RegisterAttribute ("PRISAVIO_DISCONNECT")]
		public const int PrisavioDisconnect = 490;

		[global::Android.Runtime.RegisterAttribute ("PRISAVIO_ERROR")]
		public const int PrisavioError = 450;

		[global::Android.Runtime.RegisterAttribute ("PRISAVIO_ERROR_MODULE")]
		public const int PrisavioErrorModule = 460;

		[global::Android.Runtime.RegisterAttribute ("PRISAVIO_NOT_READY")]
		public const int PrisavioNotReady = 420;

		[global::Android.Runtime.RegisterAttribute ("PRISAVIO_NO_APP")]
		public const int PrisavioNoApp = 400;

		[global::Android.Runtime.RegisterAttribute ("TIMEOUT")]
		public const int Timeout = 600;

		/// <summary>
		/// UNKNOWN_ERROR is 1, the smallest code. No code here is 0 or negative, so zero never
		/// matches a named failure.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("UNKNOWN_ERROR")]
		public const int UnknownError = 1;

		[global::Android.Runtime.RegisterAttribute ("UNSUPPORTED_VERSION")]
		public const int UnsupportedVersion = 200;
		/// <summary>
		/// FindClass caches the class handle here on the first class_ref read.
		/// </summary>
		internal static new global::System.IntPtr  java_class_handle;
		internal static new global::System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/Failures", ref java_class_handle);
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Failures); }
		}

		/// <summary>
		/// Wraps an existing Java reference; no public constructor is declared.
		/// </summary>
		internal Failures (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Failures']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		private static global::IO.Prisavio.Client.Failures Instance {
			get {
				// Reads the static INSTANCE field of type Failures on every access and caches only
				// its field ID. The property is private, so only this class can reach it.
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lio/prisavio/client/Failures;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Failures> (JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
