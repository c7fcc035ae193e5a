/*
 * Exposes static members of the Java class io/prisavio/client/RequestHandler to C#: a read-only
 * Factory field and two static of methods. Both of methods return an IRequestHandler built on the
 * Java side from callback objects. Each member resolves its JNI field or method ID the first time
 * it is used and caches it in a static field. They all work against the class reference found when
 * the type loads. The returned local references are handed to the wrappers with TransferLocalRef,
 * so the wrappers own them.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	[global::Android.Runtime.Register ("io/prisavio/client/RequestHandler", DoNotGenerateAcw=true)]
	public abstract class RequestHandler : global::Java.Lang.Object {

		/// <summary>
		/// The internal constructor means no code outside this assembly can subclass or create a
		/// RequestHandler directly.
		/// </summary>
		internal RequestHandler ()
		{
		}

		/// <summary>
		/// Cached static field ID for Factory; zero until first read.
		/// </summary>
		static IntPtr Factory_jfieldId;

		[global::Android.Runtime.Register ("Factory")]
		public static global::IO.Prisavio.Client.RequestHandlerFactory? Factory {
			// Only the field ID is cached; the field value is read from Java on every access.
			// GetStaticObjectField returns a new local reference, which TransferLocalRef hands to
			// the wrapper.
			get {
				if (Factory_jfieldId == IntPtr.Zero)
					Factory_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Factory", "Lio/prisavio/client/RequestHandler$Factory;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.RequestHandlerFactory> (JNIEnv.GetStaticObjectField (class_ref, Factory_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr id_of_Lio_prisavio_client_RequestHandlerOnRequest_Lio_prisavio_client_RequestHandlerOnRequestOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='RequestHandler']/method[@name='of' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.RequestHandlerOnRequest'] and parameter[2][@type='io.prisavio.client.RequestHandlerOnRequestOptions']]"
		[global::Android.Runtime.Register ("of", "(Lio/prisavio/client/RequestHandlerOnRequest;Lio/prisavio/client/RequestHandlerOnRequestOptions;)Lio/prisavio/client/RequestHandler;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequestHandler? Of (global::IO.Prisavio.Client.IRequestHandlerOnRequest? p0, global::IO.Prisavio.Client.IRequestHandlerOnRequestOptions? p1)
		{
			// The static method ID is resolved once against class_ref and reused on later calls.
			if (id_of_Lio_prisavio_client_RequestHandlerOnRequest_Lio_prisavio_client_RequestHandlerOnRequestOptions_ == IntPtr.Zero)
				id_of_Lio_prisavio_client_RequestHandlerOnRequest_Lio_prisavio_client_RequestHandlerOnRequestOptions_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Lio/prisavio/client/RequestHandlerOnRequest;Lio/prisavio/client/RequestHandlerOnRequestOptions;)Lio/prisavio/client/RequestHandler;");
			global::System.IntPtr native_result;
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Like the Factory overloads, GC.KeepAlive follows this call, so p0 and p1 stay
			// reachable until it returns.
			native_result = JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Lio_prisavio_client_RequestHandlerOnRequest_Lio_prisavio_client_RequestHandlerOnRequestOptions_, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			// The returned local reference is owned by the wrapper via TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler>(native_result, JniHandleOwnership.TransferLocalRef);
		}


		static IntPtr id_of_Lio_prisavio_client_RequestHandlerOnRequestOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='RequestHandler']/method[@name='of' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.RequestHandlerOnRequestOptions']]"
		[global::Android.Runtime.Register ("of", "(Lio/prisavio/client/RequestHandlerOnRequestOptions;)Lio/prisavio/client/RequestHandler;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequestHandler? Of (global::IO.Prisavio.Client.IRequestHandlerOnRequestOptions? p0)
		{
			// One-argument overload: it takes only the RequestHandlerOnRequestOptions callback and
			// caches its own method ID separately from the two-argument form.
			if (id_of_Lio_prisavio_client_RequestHandlerOnRequestOptions_ == IntPtr.Zero)
				id_of_Lio_prisavio_client_RequestHandlerOnRequestOptions_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Lio/prisavio/client/RequestHandlerOnRequestOptions;)Lio/prisavio/client/RequestHandler;");
			global::System.IntPtr native_result;
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// p0 is kept alive until this call returns, for the same reason as in the two-argument
			// overload.
			native_result = JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Lio_prisavio_client_RequestHandlerOnRequestOptions_, __args);
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler>(native_result, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static class reference set at type initialization and shared by every member above.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/RequestHandler");

	}
}
