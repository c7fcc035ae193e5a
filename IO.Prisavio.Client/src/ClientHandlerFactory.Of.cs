/*
 * Lets managed code call the instance methods named of on the Java nested class
 * ClientHandler$Factory. These methods take Kotlin function objects and return a ClientHandler.
 * Each call resolves the Java method ID on first use and caches it in a static field. It then
 * packs the arguments into a stack-allocated JValue array, invokes the method on this object's
 * Handle, and wraps the returned reference as an IClientHandler. The factory instance itself comes
 * from the static fields read in the other partial parts.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	public sealed partial class ClientHandlerFactory {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref field looks the class up only while java_class_handle is
				// still zero, so later reads of class_ref reuse the stored handle.
				return JNIEnv.FindClass ("io/prisavio/client/ClientHandler$Factory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClientHandlerFactory); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this peer takes over the
		/// reference passed in.
		/// </summary>
		internal ClientHandlerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_of_Lkotlin_jvm_functions_Function3_;
		[global::Android.Runtime.Register ("of", "(Lkotlin/jvm/functions/Function3;)Lio/prisavio/client/ClientHandler;", "")]
		public unsafe global::IO.Prisavio.Client.IClientHandler Of (global::Kotlin.Jvm.Functions.IFunction3 p0)
		{
			// A zero ID means the method has not been looked up yet; after the first call the
			// cached ID is reused.
			if (id_of_Lkotlin_jvm_functions_Function3_ == IntPtr.Zero)
				id_of_Lkotlin_jvm_functions_Function3_ = JNIEnv.GetMethodID (class_ref, "of", "(Lkotlin/jvm/functions/Function3;)Lio/prisavio/client/ClientHandler;");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// wrapper, so no separate DeleteLocalRef is needed.
				global::IO.Prisavio.Client.IClientHandler __ret = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClientHandler> (JNIEnv.CallObjectMethod (Handle, id_of_Lkotlin_jvm_functions_Function3_, __args), JniHandleOwnership.TransferLocalRef);
				// Keeps the callback object reachable until Java has returned, because only its
				// raw handle sits in __args.
				GC.KeepAlive (p0);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_of_Lkotlin_jvm_functions_Function3_Lkotlin_jvm_functions_Function2_;
		[global::Android.Runtime.Register ("of", "(Lkotlin/jvm/functions/Function3;Lkotlin/jvm/functions/Function2;)Lio/prisavio/client/ClientHandler;", "")]
		public unsafe global::IO.Prisavio.Client.IClientHandler Of (global::Kotlin.Jvm.Functions.IFunction3 onConnect, global::Kotlin.Jvm.Functions.IFunction2 onCapabilities)
		{
			if (id_of_Lkotlin_jvm_functions_Function3_Lkotlin_jvm_functions_Function2_ == IntPtr.Zero)
				id_of_Lkotlin_jvm_functions_Function3_Lkotlin_jvm_functions_Function2_ = JNIEnv.GetMethodID (class_ref, "of", "(Lkotlin/jvm/functions/Function3;Lkotlin/jvm/functions/Function2;)Lio/prisavio/client/ClientHandler;");
			try {

				// Same steps as the one-argument overload. onConnect goes in slot 0 and
				// onCapabilities in slot 1, matching the order of Function3 and Function2 in the
				// JNI signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (onConnect);
				__args [1] = new JValue (onCapabilities);
				global::IO.Prisavio.Client.IClientHandler __ret = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClientHandler> (JNIEnv.CallObjectMethod (Handle, id_of_Lkotlin_jvm_functions_Function3_Lkotlin_jvm_functions_Function2_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (onConnect);
				GC.KeepAlive (onCapabilities);
				return __ret;
			} finally {
			}
		}

	}
}
