/*
 * Exposes the Java static method a of ClientManager, which takes a Kotlin Function1, a
 * Capabilities and a Failure and returns void. The method ID is looked up on the first call and
 * cached. The three arguments are packed into a stack-allocated JValue array in signature order,
 * and each is kept alive until the call returns.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	public abstract partial class ClientManager {
		static IntPtr id_a_Lkotlin_jvm_functions_Function1_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_;
		[global::Android.Runtime.Register ("a", "(Lkotlin/jvm/functions/Function1;Lio/prisavio/client/Capabilities;Lio/prisavio/client/Failure;)V", "")]
		public unsafe static void A (global::Kotlin.Jvm.Functions.IFunction1 p0, global::IO.Prisavio.Client.ICapabilities p1, global::IO.Prisavio.Client.IFailure p2)
		{
			if (id_a_Lkotlin_jvm_functions_Function1_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_a_Lkotlin_jvm_functions_Function1_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Lkotlin/jvm/functions/Function1;Lio/prisavio/client/Capabilities;Lio/prisavio/client/Failure;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The call targets the class rather than an instance; nothing is returned,
				// matching the V at the end of the signature.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Lkotlin_jvm_functions_Function1_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_, __args);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			} finally {
			}
		}

	}
}
