/*
 * Bridges five Java callback interfaces to their .NET counterparts over JNI, in both directions.
 * For calls from .NET into Java, each invoker first checks that an incoming Java reference
 * implements its interface. It then keeps a global reference to the object's runtime class and
 * looks up each method ID on that class the first time the member is used, caching the ID per
 * instance. For calls from Java into .NET, the n_ callbacks turn raw JNI handles back into managed
 * peers without taking ownership and forward to the interface member. Every class frees its class
 * reference in Dispose and zeroes the field, so a repeated Dispose does not free it twice.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	/// <summary>
	/// Wraps a Java object implementing io/prisavio/client/Chunkable so .NET code can call it
	/// through IChunkable. DoNotGenerateAcw means no Java peer class is generated for this type,
	/// because it only forwards calls to an existing Java instance.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("io/prisavio/client/Chunkable", DoNotGenerateAcw=true)]
	internal class IChunkableInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IChunkable {
		/// <summary>
		/// Holds a global JNI reference to the wrapped object's runtime class, not to the Chunkable
		/// interface itself, and every method ID below is resolved against it. It is zero until the
		/// constructor has run and again after Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Exposes the class captured in the constructor as this wrapper's threshold class. It
		/// reads as zero once Dispose has cleared class_ref.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IChunkableInvoker); }
		}

		/// <summary>
		/// Returns the existing managed peer for the handle when there is one, otherwise a wrapper
		/// for it. The transfer value decides whether the caller's JNI reference is taken over or
		/// left with the caller.
		/// </summary>
		public static global::IO.Prisavio.Client.IChunkable? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkable> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle whose object does not
		/// implement Chunkable throws InvalidCastException before the base class takes the
		/// reference. The message names the object's actual Java class, for example a class that
		/// implements only ChunkCallback.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"io.prisavio.client.Chunkable"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base class releases the object handle.
		/// Zeroing the field afterwards makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IChunkableInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only for the current native
			// frame. It is promoted to a global reference so later calls from other frames or
			// threads can use it, and the local reference is dropped at once so it does not hold a
			// local-reference slot.
			var __o = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__o);
			JNIEnv.DeleteLocalRef (__o);
		}

		/// <summary>
		/// Delegate for Java's getChunked callback, built on the first request and then reused. The
		/// _JniMarshal_PP_Z cast fixes the native shape as two pointers in and a boolean out.
		/// </summary>
		static Delegate? cb_getChunked;
#pragma warning disable 0169
		static Delegate GetGetChunkedHandler ()
		{
			if (cb_getChunked == null)
				cb_getChunked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetChunked);
			return cb_getChunked;
		}

		/// <summary>
		/// Entry point when Java calls getChunked on an object whose implementation is managed.
		/// native__this is resolved to its peer with DoNotTransfer because the reference belongs to
		/// the calling Java frame, and the property value goes back as the JNI boolean.
		/// </summary>
		static bool n_GetChunked (nint jnienv, nint native__this)
		{
			global::IO.Prisavio.Client.IChunkable __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Chunked;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID for getChunked, where zero means it has not been resolved yet.
		/// Because it is resolved against this instance's class_ref, the ID is not shared between
		/// instances.
		/// </summary>
		nint id_getChunked;
		public bool Chunked {
			get {
				if (id_getChunked == IntPtr.Zero)
					id_getChunked = JNIEnv.GetMethodID (class_ref, "getChunked", "()Z");
				// CallBooleanMethod dispatches virtually on the wrapped object, so the Java
				// implementation's own getChunked decides the result.
				return JNIEnv.CallBooleanMethod  (Handle, id_getChunked);
			}
		}

		static Delegate? cb_getProcessChunkAttempted;
#pragma warning disable 0169
		static Delegate GetGetProcessChunkAttemptedHandler ()
		{
			if (cb_getProcessChunkAttempted == null)
				cb_getProcessChunkAttempted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProcessChunkAttempted);
			return cb_getProcessChunkAttempted;
		}

		static IntPtr n_GetProcessChunkAttempted (nint jnienv, nint native__this)
		{
			global::IO.Prisavio.Client.IChunkable __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle creates a fresh local reference for the returned Long, so Java
			// receives a reference it owns. A null value gives a zero handle, which Java sees as
			// null.
			return JNIEnv.ToLocalJniHandle (__this.ProcessChunkAttempted);
		}
#pragma warning restore 0169

		nint id_getProcessChunkAttempted;
		public global::Java.Lang.Long? ProcessChunkAttempted {
			get {
				if (id_getProcessChunkAttempted == IntPtr.Zero)
					id_getProcessChunkAttempted = JNIEnv.GetMethodID (class_ref, "getProcessChunkAttempted", "()Ljava/lang/Long;");
				// CallObjectMethod returns a new local reference to a java.lang.Long, or a null
				// reference. TransferLocalRef hands that reference to GetObject so it is released
				// rather than kept, and a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<Java.Lang.Long> (JNIEnv.CallObjectMethod (Handle, id_getProcessChunkAttempted), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_processChunk_Lio_prisavio_client_ChunkedList_Chunk_;
#pragma warning disable 0169
		static Delegate GetProcessChunk_Lio_prisavio_client_ChunkedList_Chunk_Handler ()
		{
			if (cb_processChunk_Lio_prisavio_client_ChunkedList_Chunk_ == null)
				cb_processChunk_Lio_prisavio_client_ChunkedList_Chunk_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ProcessChunk_Lio_prisavio_client_ChunkedList_Chunk_);
			return cb_processChunk_Lio_prisavio_client_ChunkedList_Chunk_;
		}

		/// <summary>
		/// current is wrapped with DoNotTransfer because the Java caller keeps ownership. A null
		/// chunk reaches ProcessChunk as null; the null-forgiving operator only silences the
		/// compiler.
		/// </summary>
		static bool n_ProcessChunk_Lio_prisavio_client_ChunkedList_Chunk_ (nint jnienv, nint native__this, nint native_current)
		{
			global::IO.Prisavio.Client.IChunkable __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IChunkedListChunk? current = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkedListChunk> (native_current, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ProcessChunk (current!);
		}
#pragma warning restore 0169

		nint id_processChunk_Lio_prisavio_client_ChunkedList_Chunk_;
		public unsafe bool ProcessChunk (global::IO.Prisavio.Client.IChunkedListChunk? current)
		{
			if (id_processChunk_Lio_prisavio_client_ChunkedList_Chunk_ == IntPtr.Zero)
				id_processChunk_Lio_prisavio_client_ChunkedList_Chunk_ = JNIEnv.GetMethodID (class_ref, "processChunk", "(Lio/prisavio/client/ChunkedList$Chunk;)Z");
			// A one-slot stack array holds the single argument for the (ChunkedList$Chunk)Z
			// signature. JValue takes the chunk's existing handle directly, so no extra local
			// reference is created and none has to be deleted, and a null chunk is passed as a
			// null reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (current);
			return JNIEnv.CallBooleanMethod  (Handle, id_processChunk_Lio_prisavio_client_ChunkedList_Chunk_, __args);
		}

		/// <summary>
		/// Static class reference for the Chunkable interface, looked up when the type is
		/// initialised. Validate tests every incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Chunkable");
	}
}
namespace IO.Prisavio.Client {
	/// <summary>
	/// Wrapper for io/prisavio/client/ChunkCallback. Its lifetime and lookup rules match
	/// IChunkableInvoker.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("io/prisavio/client/ChunkCallback", DoNotGenerateAcw=true)]
	internal class IChunkCallbackInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IChunkCallback {
		nint class_ref;

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IChunkCallbackInvoker); }
		}

		public static global::IO.Prisavio.Client.IChunkCallback? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkCallback> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"io.prisavio.client.ChunkCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validation happens in the same order as in IChunkableInvoker: Validate throws before
		/// base (handle, transfer) runs, so a rejected handle never becomes this wrapper's
		/// reference and no class reference is captured.
		/// </summary>
		public IChunkCallbackInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var __o = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__o);
			JNIEnv.DeleteLocalRef (__o);
		}

		static Delegate? cb_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_;
#pragma warning disable 0169
		static Delegate GetInvoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_Handler ()
		{
			if (cb_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_ == null)
				cb_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_Z) n_Invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_);
			return cb_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_;
		}

		/// <summary>
		/// Java-to-managed path for invoke. element and chunk are looked up as peers without taking
		/// their references, and lastInChunk already arrives as a bool, so it needs no conversion.
		/// </summary>
		static bool n_Invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_ (nint jnienv, nint native__this, nint native_element, bool lastInChunk, nint native_chunk)
		{
			global::IO.Prisavio.Client.IChunkCallback __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? element = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_element, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IChunkedListChunk? chunk = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkedListChunk> (native_chunk, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Invoke (element!, lastInChunk, chunk!);
		}
#pragma warning restore 0169

		nint id_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_;
		public unsafe bool Invoke (global::Java.Lang.Object? element, bool lastInChunk, global::IO.Prisavio.Client.IChunkedListChunk? chunk)
		{
			if (id_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_ == IntPtr.Zero)
				id_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_ = JNIEnv.GetMethodID (class_ref, "invoke", "(Ljava/lang/Object;ZLio/prisavio/client/ChunkedList$Chunk;)Z");
			// element gets its own local reference through ToLocalJniHandle, unlike chunk, which
			// is passed by its existing handle. The try/finally deletes that reference even when
			// the Java method throws, so repeated calls do not pile up local references.
			IntPtr native_element = JNIEnv.ToLocalJniHandle (element);
			try {
				JValue* __args = stackalloc JValue [3];
				// The slot order must match the JNI signature exactly: Object, boolean,
				// ChunkedList$Chunk, returning boolean. Swapping two slots would pass a handle
				// where a jboolean is expected.
				__args [0] = new JValue (native_element);
				__args [1] = new JValue (lastInChunk);
				__args [2] = new JValue (chunk);
				var __rm = JNIEnv.CallBooleanMethod (Handle, id_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_element);
			}
		}

		/// <summary>
		/// Resolved once per type and shared by every IChunkCallbackInvoker, while each instance
		/// holds its own class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/ChunkCallback");
	}
}
namespace IO.Prisavio.Client {
	/// <summary>
	/// Wrapper for io/prisavio/client/ChunkCallbackIndexed. It is the same as ChunkCallback plus a
	/// trailing int index.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("io/prisavio/client/ChunkCallbackIndexed", DoNotGenerateAcw=true)]
	internal class IChunkCallbackIndexedInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IChunkCallbackIndexed {
		nint class_ref;

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IChunkCallbackIndexedInvoker); }
		}

		public static global::IO.Prisavio.Client.IChunkCallbackIndexed? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkCallbackIndexed> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"io.prisavio.client.ChunkCallbackIndexed"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IChunkCallbackIndexedInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var __o = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__o);
			JNIEnv.DeleteLocalRef (__o);
		}

		static Delegate? cb_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I;
#pragma warning disable 0169
		static Delegate GetInvoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_IHandler ()
		{
			if (cb_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I == null)
				cb_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZLI_Z) n_Invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I);
			return cb_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I;
		}

		/// <summary>
		/// i arrives as a plain JNI int and is forwarded unchanged. Nothing here checks its range,
		/// so any limits on it are up to the caller and the implementation.
		/// </summary>
		static bool n_Invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I (nint jnienv, nint native__this, nint native_element, bool lastInChunk, nint native_chunk, int i)
		{
			global::IO.Prisavio.Client.IChunkCallbackIndexed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkCallbackIndexed> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? element = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_element, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IChunkedListChunk? chunk = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkedListChunk> (native_chunk, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Invoke (element!, lastInChunk, chunk!, i);
		}
#pragma warning restore 0169

		nint id_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I;
		public unsafe bool Invoke (global::Java.Lang.Object? element, bool lastInChunk, global::IO.Prisavio.Client.IChunkedListChunk? chunk, int i)
		{
			if (id_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I == IntPtr.Zero)
				id_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I = JNIEnv.GetMethodID (class_ref, "invoke", "(Ljava/lang/Object;ZLio/prisavio/client/ChunkedList$Chunk;I)Z");
			IntPtr native_element = JNIEnv.ToLocalJniHandle (element);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_element);
				__args [1] = new JValue (lastInChunk);
				__args [2] = new JValue (chunk);
				// The index goes into the fourth slot as a jint, so for example i = 3 is passed as
				// the int 3 with no boxing and, unlike element, needs no reference to clean up.
				__args [3] = new JValue (i);
				var __rm = JNIEnv.CallBooleanMethod (Handle, id_invoke_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_element);
			}
		}

		/// <summary>
		/// Class reference for ChunkCallbackIndexed used by Validate, so an object that implements
		/// only ChunkCallback fails the check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/ChunkCallbackIndexed");
	}
}
namespace IO.Prisavio.Client {
	/// <summary>
	/// Wrapper for io/prisavio/client/ChunkConsumer. It is marshalled like ChunkCallback, but the
	/// Java method is named accept.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("io/prisavio/client/ChunkConsumer", DoNotGenerateAcw=true)]
	internal class IChunkConsumerInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IChunkConsumer {
		nint class_ref;

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IChunkConsumerInvoker); }
		}

		public static global::IO.Prisavio.Client.IChunkConsumer? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkConsumer> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"io.prisavio.client.ChunkConsumer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IChunkConsumerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var __o = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__o);
			JNIEnv.DeleteLocalRef (__o);
		}

		static Delegate? cb_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_;
#pragma warning disable 0169
		static Delegate GetAccept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_Handler ()
		{
			if (cb_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_ == null)
				cb_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_Z) n_Accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_);
			return cb_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_;
		}

		/// <summary>
		/// Uses the same marshalling as ChunkCallback's invoke. Only the Java method name, accept,
		/// and the managed member it forwards to differ.
		/// </summary>
		static bool n_Accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_ (nint jnienv, nint native__this, nint native_element, bool lastInChunk, nint native_chunk)
		{
			global::IO.Prisavio.Client.IChunkConsumer __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkConsumer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? element = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_element, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IChunkedListChunk? chunk = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkedListChunk> (native_chunk, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Accept (element!, lastInChunk, chunk!);
		}
#pragma warning restore 0169

		nint id_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_;
		public unsafe bool Accept (global::Java.Lang.Object? element, bool lastInChunk, global::IO.Prisavio.Client.IChunkedListChunk? chunk)
		{
			if (id_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_ == IntPtr.Zero)
				id_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_ = JNIEnv.GetMethodID (class_ref, "accept", "(Ljava/lang/Object;ZLio/prisavio/client/ChunkedList$Chunk;)Z");
			// The local reference for element lives only for this call, and the finally block
			// releases it once accept returns or throws.
			IntPtr native_element = JNIEnv.ToLocalJniHandle (element);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_element);
				__args [1] = new JValue (lastInChunk);
				__args [2] = new JValue (chunk);
				var __rm = JNIEnv.CallBooleanMethod (Handle, id_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_element);
			}
		}

		/// <summary>
		/// Class reference for ChunkConsumer, found at type initialisation and checked by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/ChunkConsumer");
	}
}
namespace IO.Prisavio.Client {
	/// <summary>
	/// Wrapper for io/prisavio/client/ChunkConsumerIndexed. It is the accept form with a trailing
	/// int index.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("io/prisavio/client/ChunkConsumerIndexed", DoNotGenerateAcw=true)]
	internal class IChunkConsumerIndexedInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IChunkConsumerIndexed {
		nint class_ref;

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IChunkConsumerIndexedInvoker); }
		}

		public static global::IO.Prisavio.Client.IChunkConsumerIndexed? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkConsumerIndexed> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"io.prisavio.client.ChunkConsumerIndexed"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Captures the class in the same three steps as the other invokers. If Validate throws,
		/// none of those steps run and no global reference is created.
		/// </summary>
		public IChunkConsumerIndexedInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var __o = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__o);
			JNIEnv.DeleteLocalRef (__o);
		}

		static Delegate? cb_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I;
#pragma warning disable 0169
		static Delegate GetAccept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_IHandler ()
		{
			if (cb_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I == null)
				cb_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZLI_Z) n_Accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I);
			return cb_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I;
		}

		/// <summary>
		/// DoNotTransfer on all three handles leaves them owned by Java, and the index i is passed
		/// straight through to the managed Accept.
		/// </summary>
		static bool n_Accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I (nint jnienv, nint native__this, nint native_element, bool lastInChunk, nint native_chunk, int i)
		{
			global::IO.Prisavio.Client.IChunkConsumerIndexed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkConsumerIndexed> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? element = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_element, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IChunkedListChunk? chunk = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkedListChunk> (native_chunk, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Accept (element!, lastInChunk, chunk!, i);
		}
#pragma warning restore 0169

		nint id_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I;
		public unsafe bool Accept (global::Java.Lang.Object? element, bool lastInChunk, global::IO.Prisavio.Client.IChunkedListChunk? chunk, int i)
		{
			// The method ID is looked up on the first call only, and the nonzero ID is then reused
			// for every later Accept on this instance.
			if (id_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I == IntPtr.Zero)
				id_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I = JNIEnv.GetMethodID (class_ref, "accept", "(Ljava/lang/Object;ZLio/prisavio/client/ChunkedList$Chunk;I)Z");
			IntPtr native_element = JNIEnv.ToLocalJniHandle (element);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_element);
				__args [1] = new JValue (lastInChunk);
				__args [2] = new JValue (chunk);
				__args [3] = new JValue (i);
				var __rm = JNIEnv.CallBooleanMethod (Handle, id_accept_Ljava_lang_Object_ZLio_prisavio_client_ChunkedList_Chunk_I, __args);
				return __rm;
			} finally {
				// Deleting the element's local reference in the finally block releases it on both
				// the normal return path and the exception path.
				JNIEnv.DeleteLocalRef (native_element);
			}
		}

		/// <summary>
		/// Static class reference for ChunkConsumerIndexed, found at type initialisation and used
		/// by Validate for every incoming handle.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/ChunkConsumerIndexed");
	}
}
