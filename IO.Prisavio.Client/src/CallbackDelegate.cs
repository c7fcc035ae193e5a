using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	/// <summary>
	/// Base of the objects that carry app callbacks into Prisavio; errors thrown by app code in a
	/// callback are reported through OnError instead of reaching the Java caller.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='CallbackDelegate']"
	[global::Android.Runtime.Register ("io/prisavio/client/CallbackDelegate", DoNotGenerateAcw=true)]
	public abstract class CallbackDelegate : global::Java.Lang.Object
	{
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/CallbackDelegate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CallbackDelegate); }
		}

		protected CallbackDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='CallbackDelegate']/constructor[@name='CallbackDelegate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CallbackDelegate ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (CallbackDelegate)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_onError_Ljava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CallbackDelegate']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
		public unsafe void OnError (global::Java.Lang.Throwable error)
		{
			if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (error);
			JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, __args);
			GC.KeepAlive (error);
		}

		/// <summary>
		/// Reports an exception thrown by app code in a callback; a .NET exception is wrapped as a
		/// Java Throwable first.
		/// </summary>
		public void OnError (global::System.Exception error)
		{
			OnError (global::Java.Lang.Throwable.FromException (error));
		}

		static IntPtr id_onError_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CallbackDelegate']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("onError", "(Ljava/lang/String;Z)V", "")]
		public unsafe void OnError (string message, bool fatal)
		{
			if (id_onError_Ljava_lang_String_Z == IntPtr.Zero)
				id_onError_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;Z)V");
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_message);
				__args [1] = new JValue (fatal);
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}
}
