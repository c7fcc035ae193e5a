/*
 * Two types share the Java name io/prisavio/client/config/LaunchPrisavio. LaunchPrisavioConsts is
 * abstract, has only a private constructor and is marked obsolete with error set to true, so code
 * that names it fails to compile. ILaunchPrisavioInvoker wraps a Java instance as ILaunchPrisavio:
 * the constructor validates the handle and takes a global reference to its runtime class, and
 * Dispose releases it. Managed calls to OnSuccess and OnFailure resolve the Java method once and
 * invoke it. The static n_ methods, exposed through cached delegates, carry Java calls back into a
 * managed implementation.
 */
using System;
using Android.Runtime;
using IO.Prisavio.Client;

namespace IO.Prisavio.Client.Config {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='LaunchPrisavio']"
	[Register ("io/prisavio/client/config/LaunchPrisavio", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'LaunchPrisavio' type. This type will be removed in a future release.", error: true)]
	public abstract class LaunchPrisavioConsts : global::IO.Prisavio.Client.Config.LaunchPrisavio {

		/// <summary>
		/// With no other constructor, the type can be neither instantiated nor subclassed outside
		/// its own body.
		/// </summary>
		private LaunchPrisavioConsts ()
		{
		}
	}

	[global::Android.Runtime.Register ("io/prisavio/client/config/LaunchPrisavio", DoNotGenerateAcw=true)]
	internal partial class ILaunchPrisavioInvoker : global::Java.Lang.Object, ILaunchPrisavio {

		/// <summary>
		/// Resolved once per type and used only by Validate, so a handle that is not a
		/// LaunchPrisavio throws InvalidCastException during construction.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/config/LaunchPrisavio");

		/// <summary>
		/// Reports the instance's concrete Java class, the same reference the method ID lookups
		/// use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILaunchPrisavioInvoker); }
		}

		/// <summary>
		/// Owned global reference: the constructor creates it, Dispose deletes it and then sets it
		/// to zero.
		/// </summary>
		IntPtr class_ref;

		public static ILaunchPrisavio GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILaunchPrisavio> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so the type check finishes before the base
		/// class records the handle; a wrong type throws InvalidCastException naming both classes.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.config.LaunchPrisavio"));
			return handle;
		}

		/// <summary>
		/// The zero check plus reset keep repeated Dispose calls from deleting the global reference
		/// again; base disposal runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILaunchPrisavioInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in this JNI frame, so it is copied to a
			// global reference before the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate and caches it statically, so every caller after the first
		/// shares one instance.
		/// </summary>
		static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_));
			return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// Receives onSuccess from Java; DoNotTransfer leaves each reference owned by the calling
		/// frame, and result arrives as a plain Java.Lang.Object.
		/// </summary>
		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.ILaunchPrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			var result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (request, result);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID; zero means OnSuccess has not yet resolved it.
		/// </summary>
		IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		public unsafe void OnSuccess (global::IO.Prisavio.Client.IRequest request, global::Java.Lang.Object result)
		{
			if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// A local reference is made for result and deleted after CallVoidMethod returns, so
			// repeated calls do not accumulate local references.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_result);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_result);
		}

		static Delegate cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the success handler, but over the three-argument marshaller.
		/// </summary>
		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_));
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Receives onFailure from Java and wraps manager, request and failure as borrowed
		/// references before forwarding them.
		/// </summary>
		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.ILaunchPrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var manager = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			var request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			var failure = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (manager, request, failure);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID; zero means OnFailure has not yet resolved it.
		/// </summary>
		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
		{
			// The method ID is resolved from class_ref, so this must not run after Dispose has set
			// class_ref to zero.
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}
	}
}
