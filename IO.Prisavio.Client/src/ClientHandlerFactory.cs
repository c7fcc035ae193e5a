/*
 * Reads the Java static field a of ClientHandler$Factory, looking up its field ID on first use,
 * and wraps the stored Java object as a ClientHandlerFactory. The class handle comes from
 * class_ref in the other partial part.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	[global::Android.Runtime.Register ("io/prisavio/client/ClientHandler$Factory", DoNotGenerateAcw=true)]
	public partial class ClientHandlerFactory : Java.Lang.Object {
		static IntPtr instance_jfieldId;
		[global::Android.Runtime.Register ("a")]
		internal unsafe static global::IO.Prisavio.Client.ClientHandlerFactory Instance {
			get {
				if (instance_jfieldId == IntPtr.Zero)
					instance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "a", "Lio/prisavio/client/ClientHandler$Factory;");
				try {
					return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.ClientHandlerFactory> (JNIEnv.GetStaticObjectField (class_ref, instance_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
