/*
 * Forwards OnTargets from managed code to a Java object implementing PrisavioOnTargets, and
 * supplies the native entry point that turns a Java onTargets call into a managed OnTargets call.
 * Construction validates the handle and keeps a global reference to the object's runtime class,
 * which OnTargets uses to look up and cache its method ID. The targets map is the only argument
 * converted explicitly. The outgoing path makes a Java Map local reference and deletes it after
 * the call, while the incoming path wraps the Java map without owning it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace IO.Prisavio.Client {
	/// <summary>
	/// Invoker for a Java object implementing PrisavioOnTargets that has no managed peer; each
	/// interface call is forwarded to Java through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/PrisavioOnTargets", DoNotGenerateAcw=true)]
	internal class IPrisavioOnTargetsInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IPrisavioOnTargets {
		/// <summary>
		/// Interface class found once per type; it is used only by the instance-of test in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/PrisavioOnTargets");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPrisavioOnTargetsInvoker); }
		}

		public static new global::IO.Prisavio.Client.IPrisavioOnTargets? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IPrisavioOnTargets> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor stores the handle, so a wrong Java type throws
		/// InvalidCastException with the actual class name and no wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (
						string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
							"io.prisavio.client.PrisavioOnTargets"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared so that disposing twice does not delete the global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPrisavioOnTargetsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is made global so it outlives this JNI frame, and then the
			// local one is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onTargets_Landroid_content_Context_Ljava_util_Map_Lio_prisavio_client_PrisavioOnTargetsCallback_;
		static Delegate GetOnTargets_Landroid_content_Context_Ljava_util_Map_Lio_prisavio_client_PrisavioOnTargetsCallback_Handler ()
		{
			if (cb_onTargets_Landroid_content_Context_Ljava_util_Map_Lio_prisavio_client_PrisavioOnTargetsCallback_ == null)
				cb_onTargets_Landroid_content_Context_Ljava_util_Map_Lio_prisavio_client_PrisavioOnTargetsCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnTargets_Landroid_content_Context_Ljava_util_Map_Lio_prisavio_client_PrisavioOnTargetsCallback_));
			return cb_onTargets_Landroid_content_Context_Ljava_util_Map_Lio_prisavio_client_PrisavioOnTargetsCallback_;
		}

		static void n_OnTargets_Landroid_content_Context_Ljava_util_Map_Lio_prisavio_client_PrisavioOnTargetsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_targets, IntPtr native__callback)
		{
			// All four handles are owned by the Java caller, hence DoNotTransfer; context, targets
			// and callback may be null, while __this is assumed not to be.
			global::IO.Prisavio.Client.IPrisavioOnTargets __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IPrisavioOnTargets> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java Map as an IDictionary keyed by string without taking
			// ownership of the handle.
			global::System.Collections.Generic.IDictionary<string, global::IO.Prisavio.Client.Domain.PrisavioTarget?>? targets = global::Android.Runtime.JavaDictionary<string, global::IO.Prisavio.Client.Domain.PrisavioTarget>.FromJniHandle (native_targets, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IPrisavioOnTargetsCallback? callback = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IPrisavioOnTargetsCallback> (native__callback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnTargets (context, targets, callback);
		}

		IntPtr id_onTargets_Landroid_content_Context_Ljava_util_Map_Lio_prisavio_client_PrisavioOnTargetsCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='PrisavioOnTargets']/method[@name='onTargets' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, io.prisavio.client.domain.PrisavioTarget&gt;'] and parameter[3][@type='io.prisavio.client.PrisavioOnTargetsCallback']]"
		public unsafe void OnTargets (global::Android.Content.Context? context, global::System.Collections.Generic.IDictionary<string, global::IO.Prisavio.Client.Domain.PrisavioTarget?>? targets, global::IO.Prisavio.Client.IPrisavioOnTargetsCallback? callback)
		{
			// The method ID is resolved against the wrapped object's own class on first use and
			// cached in this instance.
			if (id_onTargets_Landroid_content_Context_Ljava_util_Map_Lio_prisavio_client_PrisavioOnTargetsCallback_ == IntPtr.Zero)
				id_onTargets_Landroid_content_Context_Ljava_util_Map_Lio_prisavio_client_PrisavioOnTargetsCallback_ = JNIEnv.GetMethodID (class_ref, "onTargets", "(Landroid/content/Context;Ljava/util/Map;Lio/prisavio/client/PrisavioOnTargetsCallback;)V");
			// The dictionary is turned into a Java Map local reference for the call; context and
			// callback go through JValue directly.
			IntPtr native_targets = global::Android.Runtime.JavaDictionary<string, global::IO.Prisavio.Client.Domain.PrisavioTarget>.ToLocalJniHandle (targets);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (native_targets);
			__args [2] = new JValue (callback);
			JNIEnv.CallVoidMethod (Handle, id_onTargets_Landroid_content_Context_Ljava_util_Map_Lio_prisavio_client_PrisavioOnTargetsCallback_, __args);
			// The map's local reference is released only after CallVoidMethod returns, since Java
			// reads it during the call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_targets);
		}
	}
}
