/*
 * Lets managed code use a Java object that implements ChunkedList$Chunk, and lets Java call into a
 * managed implementation of the same interface. The constructor checks the handle against
 * java_class_ref and keeps a global reference to the object's runtime class. Each property getter
 * looks up its Java method ID against that class on first use and then calls the method on the
 * wrapped handle. The static n_ methods work the other way: they find the managed object for a
 * Java handle and return its member. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='ChunkedList.Chunk']"
	[global::Android.Runtime.Register ("io/prisavio/client/ChunkedList$Chunk", DoNotGenerateAcw=true)]
	internal class IChunkedListChunkInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IChunkedListChunk {

		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, not the interface.
		/// Every method ID lookup below runs against it, and it stays valid until Dispose deletes
		/// it.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// The callback delegates are static, so all instances share them and each is built once.
		/// The method IDs are per instance because they are resolved against class_ref.
		/// </summary>
		static Delegate cb_getCapped;
		nint id_getCapped;
		static Delegate cb_getChunk;
		nint id_getChunk;
		static Delegate cb_getEnd;
		nint id_getEnd;
		static Delegate cb_getLast;
		nint id_getLast;
		static Delegate cb_getSize;
		nint id_getSize;
		static Delegate cb_getStart;
		nint id_getStart;
		static Delegate cb_compareTo_Ljava_lang_Object_;
		nint id_compareTo_Ljava_lang_Object_;

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IChunkedListChunkInvoker); }
		}

		public static IChunkedListChunk? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IChunkedListChunk> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			// Runs before the base constructor takes the handle. A handle whose object is not a
			// ChunkedList$Chunk is rejected with an InvalidCastException that names the object's
			// actual Java class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.ChunkedList.Chunk"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset below make a second Dispose skip DeleteGlobalRef, so
			// the reference is never deleted twice.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IChunkedListChunkInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame. It is promoted to a global reference so later calls can use it, and the local
			// one is freed at once.
			var c = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (c);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (c);
		}

		static Delegate GetGetCappedHandler ()
		{
			// The delegate is created only on the first request and reused after that.
			if (cb_getCapped == null)
				cb_getCapped = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetCapped));
			return cb_getCapped;
		}

		static bool n_GetCapped (nint jnienv, nint native__this)
		{
			// DoNotTransfer leaves ownership of the handle with the Java caller, which still owns
			// it after this callback returns.
			global::IO.Prisavio.Client.IChunkedListChunk __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkedListChunk> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Capped;
		}

		public bool Capped {
			get {
				// A zero ID means the method has not been resolved yet. The "()Z" signature means
				// no arguments and a boolean result.
				if (id_getCapped == IntPtr.Zero)
					id_getCapped = JNIEnv.GetMethodID (class_ref, "getCapped", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getCapped);
				return __ret;
			}
		}

		static Delegate GetGetChunkHandler ()
		{
			if (cb_getChunk == null)
				cb_getChunk = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetChunk));
			return cb_getChunk;
		}

		static int n_GetChunk (nint jnienv, nint native__this)
		{
			global::IO.Prisavio.Client.IChunkedListChunk __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkedListChunk> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Chunk;
		}

		public int Chunk {
			get {
				// Resolved once per instance. "()I" means no arguments and an int result, the same
				// as End, Size and Start use.
				if (id_getChunk == IntPtr.Zero)
					id_getChunk = JNIEnv.GetMethodID (class_ref, "getChunk", "()I");
				int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getChunk);
				return __ret;
			}
		}

		static Delegate GetGetEndHandler ()
		{
			if (cb_getEnd == null)
				cb_getEnd = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetEnd));
			return cb_getEnd;
		}

		static int n_GetEnd (nint jnienv, nint native__this)
		{
			global::IO.Prisavio.Client.IChunkedListChunk __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkedListChunk> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.End;
		}

		public int End {
			get {
				// Resolved the same way as Chunk, using the "getEnd" method name.
				if (id_getEnd == IntPtr.Zero)
					id_getEnd = JNIEnv.GetMethodID (class_ref, "getEnd", "()I");
				int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getEnd);
				return __ret;
			}
		}

		static Delegate GetGetLastHandler ()
		{
			if (cb_getLast == null)
				cb_getLast = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetLast));
			return cb_getLast;
		}

		static bool n_GetLast (nint jnienv, nint native__this)
		{
			global::IO.Prisavio.Client.IChunkedListChunk __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkedListChunk> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Last;
		}

		public bool Last {
			get {
				// A boolean getter resolved the same way as Capped.
				if (id_getLast == IntPtr.Zero)
					id_getLast = JNIEnv.GetMethodID (class_ref, "getLast", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getLast);
				return __ret;
			}
		}

		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetSize));
			return cb_getSize;
		}

		static int n_GetSize (nint jnienv, nint native__this)
		{
			global::IO.Prisavio.Client.IChunkedListChunk __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkedListChunk> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Size;
		}

		public int Size {
			get {
				// Resolved lazily, and the call returns the int from the Java getSize method.
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
				int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getSize);
				return __ret;
			}
		}

		static Delegate GetGetStartHandler ()
		{
			if (cb_getStart == null)
				cb_getStart = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetStart));
			return cb_getStart;
		}

		static int n_GetStart (nint jnienv, nint native__this)
		{
			global::IO.Prisavio.Client.IChunkedListChunk __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkedListChunk> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Start;
		}

		public int Start {
			get {
				// Resolved lazily, and the call returns the int from the Java getStart method.
				if (id_getStart == IntPtr.Zero)
					id_getStart = JNIEnv.GetMethodID (class_ref, "getStart", "()I");
				int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getStart);
				return __ret;
			}
		}

		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_CompareTo_Ljava_lang_Object_));
			return cb_compareTo_Ljava_lang_Object_;
		}

		static int n_CompareTo_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_o)
		{
			global::IO.Prisavio.Client.IChunkedListChunk __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkedListChunk> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A zero native_o handle gives a null o, and that null is passed on to CompareTo.
			global::Java.Lang.Object? o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The call goes through Java.Lang.IComparable, so the managed implementation's
			// CompareTo receives the unwrapped argument.
			int __ret = ((global::Java.Lang.IComparable) __this).CompareTo (o);
			return __ret;
		}

		public unsafe int CompareTo (global::Java.Lang.Object? o)
		{
			if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
				id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Ljava/lang/Object;)I");
			// One stack-allocated JValue holds the reference for o, matching the single Object
			// parameter in the "(Ljava/lang/Object;)I" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (o);
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_compareTo_Ljava_lang_Object_, __args);
			return __ret;
		}

		/// <summary>
		/// Looked up when the type is initialized, before any static member runs. Validate uses it
		/// to check every incoming handle.
		/// </summary>
		static nint java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("io/prisavio/client/ChunkedList$Chunk");

	}
}
