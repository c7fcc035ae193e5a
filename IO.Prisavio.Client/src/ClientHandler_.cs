/*
 * Gives ClientHandler static access to its Java counterpart. The Factory property reads the Java
 * static field Factory, and the two Of overloads call the Java static method of with one or two
 * Kotlin function objects. Each field and method ID is resolved on first use and cached in a
 * static field. Results are wrapped as a ClientHandlerFactory or an IClientHandler. Because these
 * are static calls, no factory instance is needed, unlike ClientHandlerFactory.Of.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	public abstract partial class ClientHandler {
		static IntPtr Factory_jfieldId;
		[global::Android.Runtime.Register ("Factory")]
		public unsafe static global::IO.Prisavio.Client.ClientHandlerFactory Factory {
			get {
				// Only the field ID is cached; the field's value is read from Java on every
				// access, so a changed Java field is seen on the next read.
				if (Factory_jfieldId == IntPtr.Zero)
					Factory_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Factory", "Lio/prisavio/client/ClientHandler$Factory;");
				try {
					// TransferLocalRef lets the wrapper release the local reference returned by
					// GetStaticObjectField.
					return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.ClientHandlerFactory> (JNIEnv.GetStaticObjectField (class_ref, Factory_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_of_Lkotlin_jvm_functions_Function3_;
		[global::Android.Runtime.Register ("of", "(Lkotlin/jvm/functions/Function3;)Lio/prisavio/client/ClientHandler;", "")]
		public unsafe static global::IO.Prisavio.Client.IClientHandler Of (global::Kotlin.Jvm.Functions.IFunction3 p0)
		{
			// GetStaticMethodID is used because of is static on the Java class, and the call below
			// passes class_ref rather than an instance handle.
			if (id_of_Lkotlin_jvm_functions_Function3_ == IntPtr.Zero)
				id_of_Lkotlin_jvm_functions_Function3_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Lkotlin/jvm/functions/Function3;)Lio/prisavio/client/ClientHandler;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Like the factory overloads, GC.KeepAlive is called here after the call, so the
				// callback stays reachable until the call returns.
				var __rm = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClientHandler> (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Lkotlin_jvm_functions_Function3_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
			}
		}

		static IntPtr id_of_Lkotlin_jvm_functions_Function3_Lkotlin_jvm_functions_Function2_;
		[global::Android.Runtime.Register ("of", "(Lkotlin/jvm/functions/Function3;Lkotlin/jvm/functions/Function2;)Lio/prisavio/client/ClientHandler;", "")]
		public unsafe static global::IO.Prisavio.Client.IClientHandler Of (global::Kotlin.Jvm.Functions.IFunction3 p0, global::Kotlin.Jvm.Functions.IFunction2 p1)
		{
			if (id_of_Lkotlin_jvm_functions_Function3_Lkotlin_jvm_functions_Function2_ == IntPtr.Zero)
				id_of_Lkotlin_jvm_functions_Function3_Lkotlin_jvm_functions_Function2_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Lkotlin/jvm/functions/Function3;Lkotlin/jvm/functions/Function2;)Lio/prisavio/client/ClientHandler;");
			try {
				// p0 must be the Function3 and p1 the Function2. Swapping them would not match the
				// signature the ID was resolved with.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				var __rm = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClientHandler> (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Lkotlin_jvm_functions_Function3_Lkotlin_jvm_functions_Function2_, __args), JniHandleOwnership.TransferLocalRef);
				// Both callbacks are kept reachable until CallStaticObjectMethod has returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				return __rm;
			} finally {
			}
		}

	}
}
