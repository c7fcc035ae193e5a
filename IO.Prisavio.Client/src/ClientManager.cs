/*
 * Declares the managed peer of the Java class io/prisavio/client/ClientManager. Its only
 * constructor is internal.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	[Register ("io/prisavio/client/ClientManager", DoNotGenerateAcw=true)]
	public abstract partial class ClientManager : Java.Lang.Object {
		static IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/ClientManager");
		internal ClientManager () {}
	}
}
