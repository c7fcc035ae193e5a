/*
 * Wraps the Java nested class FailureHandler$Factory. Its instance method Of builds an
 * IFailureHandler from an IFailureHandlerOnFailure callback, and the internal Instance property
 * reads the Java static field "a", which holds a Factory object. The class handle is found lazily
 * and shared by ThresholdClass and by every method and field lookup. Wrappers are created only
 * around existing Java references, through the internal constructor.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureHandler.Factory']"
	[Register ("io/prisavio/client/FailureHandler$Factory", DoNotGenerateAcw=true)]
	public sealed class FailureHandlerFactory : global::Java.Lang.Object {


		/// <summary>
		/// Holds the class handle; FindClass fills it through the ref parameter on first access and
		/// returns it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/FailureHandler$Factory", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses ThresholdClass and ThresholdType to tell which Java class
		/// and .NET type this binding level maps.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FailureHandlerFactory); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes ownership of
		/// that reference.
		/// </summary>
		internal FailureHandlerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_of_Lio_prisavio_client_FailureHandlerOnFailure_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureHandler.Factory']/method[@name='of' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.FailureHandlerOnFailure']]"
		[Register ("of", "(Lio/prisavio/client/FailureHandlerOnFailure;)Lio/prisavio/client/FailureHandler;", "")]
		public unsafe global::IO.Prisavio.Client.IFailureHandler Of (global::IO.Prisavio.Client.IFailureHandlerOnFailure onFailure)
		{
			// GetMethodID resolves an instance method. The ID is cached in a static field, so one
			// lookup serves every instance.
			if (id_of_Lio_prisavio_client_FailureHandlerOnFailure_ == IntPtr.Zero)
				id_of_Lio_prisavio_client_FailureHandlerOnFailure_ = JNIEnv.GetMethodID (class_ref, "of", "(Lio/prisavio/client/FailureHandlerOnFailure;)Lio/prisavio/client/FailureHandler;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (onFailure);
			// The call goes through this object's Handle, so Java picks the implementation from
			// the object's runtime class.
			global::IO.Prisavio.Client.IFailureHandler __rsval = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailureHandler> (JNIEnv.CallObjectMethod (Handle, id_of_Lio_prisavio_client_FailureHandlerOnFailure_, __args), JniHandleOwnership.TransferLocalRef);
			// This keeps onFailure's wrapper alive until the Java call that received its handle
			// has returned.
			GC.KeepAlive (onFailure);
			return __rsval;
		}

		static IntPtr instance_jfieldId;

		/// <summary>
		/// The Java field is named "a" and is exposed here as Instance; the field ID is resolved
		/// lazily and cached.
		/// </summary>
		[Register ("a")]
		internal static global::IO.Prisavio.Client.FailureHandlerFactory Instance {
			get {
				if (instance_jfieldId == IntPtr.Zero)
					instance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "a", "Lio/prisavio/client/FailureHandler$Factory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, instance_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.FailureHandlerFactory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
