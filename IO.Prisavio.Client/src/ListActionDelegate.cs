/*
 * Exposes the Java ListActionDelegate class, a subclass of ActionDelegate, to managed code. The
 * constructor creates the Java object and picks the creation path by runtime type. The exact type
 * uses a cached constructor ID on this class, while a managed subclass creates its own Java peer
 * by signature. CallOnSuccess calls the Java method, and the static n_ method with its cached
 * delegate carries Java calls back into a managed override of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace IO.Prisavio.Client {
	/// <summary>
	///   A list action delegate.
	/// </summary>
	/// <java-name>
	/// io/prisavio/client/ListActionDelegate
	/// </java-name>
	[global::Android.Runtime.Register ("io/prisavio/client/ListActionDelegate", DoNotGenerateAcw=true)]
	public class ListActionDelegate : global::IO.Prisavio.Client.ActionDelegate {
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// FindClass with the ref field looks up the class on first access and returns the cached
		/// handle afterwards; the new modifier hides the base class's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/ListActionDelegate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ListActionDelegate); }
		}

		/// <summary>
		/// Used when a Java instance already exists and only the managed wrapper is needed;
		/// transfer says whether the wrapper takes over the handle.
		/// </summary>
		protected ListActionDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ListActionDelegate']/constructor[@name='ListActionDelegate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		internal unsafe ListActionDelegate (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so creating another one
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass deriving from ListActionDelegate needs a Java object of its own
			// peer class, so creation goes by that type and the signature instead of the fixed
			// constructor ID.
			if (GetType () != typeof (ListActionDelegate)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			// For the exact type, the constructor ID on ListActionDelegate is fetched once and
			// shared by all instances.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		static Delegate? cb_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_;
		/// <summary>
		/// Builds the marshalling delegate for n_CallOnSuccess once and returns the cached one on
		/// later calls.
		/// </summary>
		static Delegate GetCallOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_Handler ()
		{
			if (cb_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ == null)
				cb_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_CallOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_));
			return cb_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_;
		}

		/// <summary>
		/// Entry point that Java calls on a managed subclass's peer; it wraps the incoming handles
		/// without taking ownership and dispatches to the managed CallOnSuccess, which may be
		/// overridden.
		/// </summary>
		static void n_CallOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result, IntPtr native_chunk)
		{
			global::IO.Prisavio.Client.ListActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ListActionDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest? request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IChunkedListChunk? chunk = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkedListChunk> (native_chunk, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CallOnSuccess (request, result, chunk);
		}

		static IntPtr id_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ListActionDelegate']/method[@name='callOnSuccess' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.Request&lt;T&gt;'] and parameter[2][@type='T'] and parameter[3][@type='io.prisavio.client.ChunkedList.Chunk&lt;T&gt;?']]"
		[Register ("callOnSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;Lio/prisavio/client/ChunkedList$Chunk;)V", "GetCallOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_Handler")]
		internal virtual unsafe void CallOnSuccess (global::IO.Prisavio.Client.IRequest? request, global::Java.Lang.Object? result, global::IO.Prisavio.Client.IChunkedListChunk? chunk)
		{
			// Method ID on this class, resolved once and shared by every instance for the virtual
			// path.
			if (id_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ == IntPtr.Zero)
				id_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ = JNIEnv.GetMethodID (class_ref, "callOnSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;Lio/prisavio/client/ChunkedList$Chunk;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (request);
			__args [1] = new JValue (result);
			__args [2] = new JValue (chunk);
			// When this object is exactly a ListActionDelegate, an ordinary virtual call lets Java
			// pick the implementation.
			if (((object) this).GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_, __args);
				return;
			}
			// For a managed subclass, a virtual call would land back in its override through Java
			// and recurse. The Java method of this class is therefore called nonvirtually, which
			// is how a base call from an override reaches the Java code.
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callOnSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;Lio/prisavio/client/ChunkedList$Chunk;)V"), __args);
			// Keeps the argument wrappers reachable until the Java call has finished, so their
			// handles are not collected mid-call.
			global::System.GC.KeepAlive (request);
			global::System.GC.KeepAlive (result);
			global::System.GC.KeepAlive (chunk);
		}
	}
}
