using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	/// <summary>
	/// Entry point of the client: creates the client from its options, and returns the client
	/// created before, if any.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='Prisavio']"
	[global::Android.Runtime.Register ("io/prisavio/client/Prisavio", DoNotGenerateAcw=true)]
	public sealed class Prisavio : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/Prisavio", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Prisavio); }
		}

		internal Prisavio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_clientOrNull;
		/// <summary>
		/// The client created by NewClient, or null when there is none yet.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Prisavio']/method[@name='clientOrNull' and count(parameter)=0]"
		[Register ("clientOrNull", "()Lio/prisavio/client/Client;", "")]
		public static unsafe global::IO.Prisavio.Client.IClient? ClientOrNull ()
		{
			if (id_clientOrNull == IntPtr.Zero)
				id_clientOrNull = JNIEnv.GetStaticMethodID (class_ref, "clientOrNull", "()Lio/prisavio/client/Client;");
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IClient> (JNIEnv.CallStaticObjectMethod (class_ref, id_clientOrNull), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_newClient_Lio_prisavio_client_ClientOptions_;
		/// <summary>
		/// Creates the client with the given options; it replaces the client created before.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Prisavio']/method[@name='newClient' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.ClientOptions']]"
		[Register ("newClient", "(Lio/prisavio/client/ClientOptions;)Lio/prisavio/client/Client;", "")]
		public static unsafe global::IO.Prisavio.Client.IClient NewClient (global::IO.Prisavio.Client.ClientOptions options)
		{
			if (id_newClient_Lio_prisavio_client_ClientOptions_ == IntPtr.Zero)
				id_newClient_Lio_prisavio_client_ClientOptions_ = JNIEnv.GetStaticMethodID (class_ref, "newClient", "(Lio/prisavio/client/ClientOptions;)Lio/prisavio/client/Client;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (options);
			var __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IClient> (JNIEnv.CallStaticObjectMethod (class_ref, id_newClient_Lio_prisavio_client_ClientOptions_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (options);
			return __ret!;
		}
	}
}
