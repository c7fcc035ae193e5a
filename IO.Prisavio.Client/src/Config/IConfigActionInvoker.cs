/*
 * Wraps a Java object that implements ConfigAction, so C# can call its onSuccess and onFailure,
 * and routes calls from Java back into managed implementations. The constructor checks the
 * handle's type and keeps a global reference to the object's concrete class. Outgoing calls use
 * that reference to find method IDs, and Dispose releases it. Each outgoing call resolves its
 * method ID once per instance, then passes its arguments as a stack-allocated JValue array. Each
 * incoming n_ callback turns raw handles into managed objects without taking ownership, then
 * forwards the call. The matching Get…Handler method builds that callback's delegate on first use.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace IO.Prisavio.Client.Config;

[global::Android.Runtime.Register ("io/prisavio/client/config/ConfigAction", DoNotGenerateAcw=true)]
internal class IConfigActionInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.Config.IConfigAction {
	
	IntPtr class_ref;

	/// <summary>
	/// Validate runs before the base constructor, so a handle of the wrong Java type throws
	/// InvalidCastException before the wrapper takes ownership of it.
	/// </summary>
	public IConfigActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference, which is only valid within the current JNI
		// call. It is made global so it survives on this instance, and the local one is deleted
		// right away.
		IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
		class_ref = JNIEnv.NewGlobalRef(local_ref);
		JNIEnv.DeleteLocalRef(local_ref);
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override Type ThresholdType {
		get { return typeof (IConfigActionInvoker); }
	}

	protected override void Dispose (bool disposing)
	{
		// Setting class_ref to zero after the delete lets a second Dispose skip DeleteGlobalRef.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// This holds the marshalling delegate for onSuccess, created lazily by the handler method
	/// below and then reused.
	/// </summary>
	static Delegate? cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
	static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
	{
		if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
			cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_);
		return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
	}

	/// <summary>
	/// The references come from the Java caller, which still owns them, so DoNotTransfer keeps the
	/// wrappers from releasing them.
	/// </summary>
	static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
	{
		var envObject = Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var request = Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
		var result = Java.Lang.Object.GetObject<Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer)!;
		envObject.OnSuccess (request, result);
	}
#pragma warning restore 0169

	IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
	public unsafe void OnSuccess (global::IO.Prisavio.Client.IRequest request, Java.Lang.Object? result)
	{
		// The method ID is looked up on this instance's concrete class and cached in the field
		// above.
		if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
			id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
		// Only result is turned into a local handle here, while request goes into its JValue
		// directly. That local handle is deleted once the call returns.
		IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (request);
		__args [1] = new JValue (native_result);
		JNIEnv.CallVoidMethod (Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
		JNIEnv.DeleteLocalRef (native_result);
	}

	static Delegate? cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
	static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
	{
		if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
			cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
		return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
	}

	/// <summary>
	/// The three arguments are unwrapped with DoNotTransfer, and the call reaches the managed
	/// object through the IFailureHandler interface.
	/// </summary>
	static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
	{
		var envObject = Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var manager = Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer)!;
		var request = Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
		var failure = Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer)!;
		((global::IO.Prisavio.Client.IFailureHandler) envObject).OnFailure (manager, request, failure);
	}
#pragma warning restore 0169

	IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
	/// <summary>
	/// No handles are created for the arguments here, so nothing needs deleting after
	/// CallVoidMethod.
	/// </summary>
	public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
	{
		if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
			id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (manager);
		__args [1] = new JValue (request);
		__args [2] = new JValue (failure);
		JNIEnv.CallVoidMethod (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
	}

	/// <summary>
	/// This handle is resolved once, when the type is initialized, and is used only by Validate to
	/// check incoming handles.
	/// </summary>
	static new readonly nint java_class_ref = JNIEnv.FindClass ("io/prisavio/client/config/ConfigAction");

	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.config.ConfigAction"));
		return handle;
	}

	/// <summary>
	/// This returns the managed IConfigAction for the handle, with transfer deciding whether the
	/// wrapper owns the reference.
	/// </summary>
	public static new global::IO.Prisavio.Client.Config.IConfigAction GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigAction> (handle, transfer)!;
	}

}
