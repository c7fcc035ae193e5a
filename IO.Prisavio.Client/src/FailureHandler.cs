/*
 * Exposes the Java class io/prisavio/client/FailureHandler to .NET through JNI: the static Factory
 * property reads a Java static field, and the static Of method calls a Java static method that
 * turns an IFailureHandlerOnFailure callback into an IFailureHandler. The class handle is looked
 * up once when the type initializes, and each field or method ID is looked up on first use and
 * then reused. FailureHandlerConsts is marked Obsolete with error set to true, so any use of it
 * fails to compile.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureHandler']"
	[global::System.Obsolete ("Use the 'FailureHandler' type. This type will be removed in a future release.", true)]
	[Register ("io/prisavio/client/FailureHandler", DoNotGenerateAcw=true)]
	public abstract class FailureHandlerConsts : global::IO.Prisavio.Client.FailureHandler {

		/// <summary>
		/// The private constructor, together with the abstract modifier, means no instance of this
		/// type can be created.
		/// </summary>
		private FailureHandlerConsts ()
		{
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureHandler']"
	[Register ("io/prisavio/client/FailureHandler", DoNotGenerateAcw=true)]
	public abstract class FailureHandler : global::Java.Lang.Object {

		internal FailureHandler ()
		{
		}

		/// <summary>
		/// Resolved once at type initialization and shared by Factory and Of for every ID lookup
		/// and call.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/FailureHandler");

		static IntPtr Factory_jfieldId;
		[Register ("Factory")]
		public static global::IO.Prisavio.Client.FailureHandlerFactory Factory {
			get {
				// A zero ID means it has not been looked up yet; after the first read the cached
				// ID is reused.
				if (Factory_jfieldId == IntPtr.Zero)
					Factory_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Factory", "Lio/prisavio/client/FailureHandler$Factory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Factory_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, which frees it. Because each read fetches the Java field again, a value
				// changed on the Java side is seen on the next access.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.FailureHandlerFactory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_of_Lio_prisavio_client_FailureHandlerOnFailure_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureHandler']/method[@name='of' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.FailureHandlerOnFailure']]"
		[Register ("of", "(Lio/prisavio/client/FailureHandlerOnFailure;)Lio/prisavio/client/FailureHandler;", "")]
		public static unsafe global::IO.Prisavio.Client.IFailureHandler Of (global::IO.Prisavio.Client.IFailureHandlerOnFailure p0)
		{
			// The static method ID is cached in the same lazy way as the field ID above.
			if (id_of_Lio_prisavio_client_FailureHandlerOnFailure_ == IntPtr.Zero)
				id_of_Lio_prisavio_client_FailureHandlerOnFailure_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Lio/prisavio/client/FailureHandlerOnFailure;)Lio/prisavio/client/FailureHandler;");
			// The single argument goes into a one-slot JValue array on the stack, in the order
			// given by the JNI signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::IO.Prisavio.Client.IFailureHandler __rsval = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailureHandler> (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Lio_prisavio_client_FailureHandlerOnFailure_, __args), JniHandleOwnership.TransferLocalRef);
			// Only p0's handle is in __args, so KeepAlive stops its managed wrapper from being
			// collected before the Java call has returned.
			global::System.GC.KeepAlive (p0);
			return __rsval;
		}

	}
}
