/*
 * Wraps the Java nested class io/prisavio/client/RequestHandler$Factory, whose instances build
 * IRequestHandler objects through two instance of methods. The class reference is looked up lazily
 * through a property that passes java_class_handle by reference. That lets FindClass store the
 * lookup result there and reuse it. Field and method IDs are cached in static fields on first use.
 * Each of call runs on this wrapper's Handle, wraps the Java result as IRequestHandler, and only
 * then releases its hold on the arguments.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='RequestHandler.Factory']"
	[global::Android.Runtime.Register ("io/prisavio/client/RequestHandler$Factory", DoNotGenerateAcw=true)]
	public sealed class RequestHandlerFactory : global::Java.Lang.Object {


		static IntPtr instance_jfieldId;

		/// <summary>
		/// Only the static field ID is cached; every read fetches the current field value and hands
		/// the new local reference to the wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("a")]
		internal static global::IO.Prisavio.Client.RequestHandlerFactory? Instance {
			get {
				if (instance_jfieldId == IntPtr.Zero)
					instance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "a", "Lio/prisavio/client/RequestHandler$Factory;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.RequestHandlerFactory> (JNIEnv.GetStaticObjectField (class_ref, instance_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Unlike RequestHandler, the class is not resolved at type load; the first access triggers
		/// FindClass, and java_class_handle holds the result afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/RequestHandler$Factory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Internal: peers are created by wrapping existing Java handles, not by calling Java
		/// constructors from C#.
		/// </summary>
		internal RequestHandlerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr java_class_handle;

		/// <summary>
		/// Returns the lazily resolved Factory class reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RequestHandlerFactory); }
		}

		static IntPtr id_of_Lio_prisavio_client_RequestHandlerOnRequest_Lio_prisavio_client_RequestHandlerOnRequestOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='RequestHandler.Factory']/method[@name='of' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.RequestHandlerOnRequest'] and parameter[2][@type='io.prisavio.client.RequestHandlerOnRequestOptions']]"
		[global::Android.Runtime.Register ("of", "(Lio/prisavio/client/RequestHandlerOnRequest;Lio/prisavio/client/RequestHandlerOnRequestOptions;)Lio/prisavio/client/RequestHandler;", "")]
		public unsafe global::IO.Prisavio.Client.IRequestHandler? Of (global::IO.Prisavio.Client.IRequestHandlerOnRequest? onRequest, global::IO.Prisavio.Client.IRequestHandlerOnRequestOptions? onRequestOptions)
		{
			// Resolved with GetMethodID, not GetStaticMethodID, because of is an instance method
			// here and is called on Handle.
			if (id_of_Lio_prisavio_client_RequestHandlerOnRequest_Lio_prisavio_client_RequestHandlerOnRequestOptions_ == IntPtr.Zero)
				id_of_Lio_prisavio_client_RequestHandlerOnRequest_Lio_prisavio_client_RequestHandlerOnRequestOptions_ = JNIEnv.GetMethodID (class_ref, "of", "(Lio/prisavio/client/RequestHandlerOnRequest;Lio/prisavio/client/RequestHandlerOnRequestOptions;)Lio/prisavio/client/RequestHandler;");
			global::System.IntPtr __ret;
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (onRequest);
			__args [1] = new JValue (onRequestOptions);
			__ret = JNIEnv.CallObjectMethod  (Handle, id_of_Lio_prisavio_client_RequestHandlerOnRequest_Lio_prisavio_client_RequestHandlerOnRequestOptions_, __args);
			// The result is wrapped before the KeepAlive calls, so both callback arguments stay
			// reachable until the returned handler exists on the managed side.
			global::IO.Prisavio.Client.IRequestHandler? __result = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler> (__ret, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (onRequest);
			global::System.GC.KeepAlive (onRequestOptions);
			return __result;
		}

		static IntPtr id_of_Lio_prisavio_client_RequestHandlerOnRequestOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='RequestHandler.Factory']/method[@name='of' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.RequestHandlerOnRequestOptions']]"
		[global::Android.Runtime.Register ("of", "(Lio/prisavio/client/RequestHandlerOnRequestOptions;)Lio/prisavio/client/RequestHandler;", "")]
		public unsafe global::IO.Prisavio.Client.IRequestHandler? Of (global::IO.Prisavio.Client.IRequestHandlerOnRequestOptions? p0)
		{
			// One-argument overload with its own cached method ID, taking only the
			// RequestHandlerOnRequestOptions callback.
			if (id_of_Lio_prisavio_client_RequestHandlerOnRequestOptions_ == IntPtr.Zero)
				id_of_Lio_prisavio_client_RequestHandlerOnRequestOptions_ = JNIEnv.GetMethodID (class_ref, "of", "(Lio/prisavio/client/RequestHandlerOnRequestOptions;)Lio/prisavio/client/RequestHandler;");
			global::System.IntPtr __ret;
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			__ret = JNIEnv.CallObjectMethod  (Handle, id_of_Lio_prisavio_client_RequestHandlerOnRequestOptions_, __args);
			// As in the two-argument overload, p0 stays alive until the returned local reference
			// has been wrapped.
			global::IO.Prisavio.Client.IRequestHandler? __result = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler> (__ret, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			return __result;
		}

	}
}
