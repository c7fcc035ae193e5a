/*
 * Declares the managed peer of the Java class io/prisavio/client/ClientHandler. Its only
 * constructor is internal, so other assemblies cannot derive from it.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	[Register ("io/prisavio/client/ClientHandler", DoNotGenerateAcw=true)]
	public abstract partial class ClientHandler : Java.Lang.Object {
		/// <summary>
		/// Looked up once when the type is initialized; the static Factory and Of members in the
		/// other partial part resolve their IDs against this handle.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/ClientHandler");
		internal ClientHandler () {}
	}
}
