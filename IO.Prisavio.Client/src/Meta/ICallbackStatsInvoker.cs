/*
 * Lets C# code use a Java object implementing CallbackStats through ICallbackStats, and lets Java
 * call into a C# implementation of it. Each member has two halves. An instance property or method
 * looks up its Java method ID once, caches it in an id_ field and invokes it on the wrapped handle
 * through JNIEnv. A static n_ function, wrapped in a cb_ delegate by its Get...Handler method,
 * finds the C# object behind a Java reference and forwards to the same member. The constructor
 * runs first: it validates the handle and keeps the object's class in class_ref, which every ID
 * lookup uses until Dispose frees it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace IO.Prisavio.Client.Meta
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStats']"
	[Register ("io/prisavio/client/meta/CallbackStats", DoNotGenerateAcw=true)]
	internal class ICallbackStatsInvoker : Java.Lang.Object, global::IO.Prisavio.Client.Meta.ICallbackStats {
		/// <summary>
		/// Found once per process when the type is first initialised, and used only by Validate for
		/// its instance check; nothing in this class releases it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/meta/CallbackStats");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, which may be a concrete class
		/// rather than the interface itself. Every GetMethodID lookup below resolves against it,
		/// and it stays valid across threads and native frames until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for handle, reusing one the runtime already has where
		/// possible; transfer states whether the caller's JNI reference now belongs to the wrapper.
		/// </summary>
		public static new ICallbackStats GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICallbackStats> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so a handle whose object isn't a
		/// CallbackStats is rejected with InvalidCastException before the base class takes
		/// ownership of it; the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.meta.CallbackStats"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field before the base releases the
		/// object handle, so a second Dispose finds zero and skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is valid only in the current native frame.
		/// It is therefore promoted to a global one for later lookups, and the local one is deleted
		/// at once rather than left to fill the frame's local reference table.
		/// </summary>
		public ICallbackStatsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The base Java.Lang.Object reads these two properties to learn which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallbackStatsInvoker); }
		}

		/// <summary>
		/// Static and shared by all instances; built on first request and then reused. The null
		/// check and the assignment aren't locked, so concurrent first calls may each build a
		/// delegate and the last one stored is kept; both wrap the same function.
		/// </summary>
		static Delegate cb_getAvg;
#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps n_GetAvg for calls arriving from Java, placing the
		/// runtime's exception handling around the managed call.
		/// </summary>
		static Delegate GetGetAvgHandler ()
		{
			if (cb_getAvg == null)
				cb_getAvg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAvg);
			return cb_getAvg;
		}

		/// <summary>
		/// Entry point for Java calls. native__this is the Java caller's reference, so it is
		/// resolved with DoNotTransfer and left for Java to release; the managed implementation's
		/// Avg is returned as a plain jdouble with no conversion.
		/// </summary>
		static double n_GetAvg (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Avg;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the ID hasn't been looked up yet; each instance caches its own because the ID
		/// comes from its own class_ref.
		/// </summary>
		IntPtr id_getAvg;
		public double Avg {
			get {
				if (id_getAvg == IntPtr.Zero)
					id_getAvg = JNIEnv.GetMethodID (class_ref, "getAvg", "()D");
				return JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getAvg);
			}
		}

		static Delegate cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Same forwarding as n_GetAvg, for an int result; jint and C# int are both 32-bit, so the
		/// value passes through unchanged.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}
#pragma warning restore 0169

		IntPtr id_getCount;
		public int Count {
			get {
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getCount);
			}
		}

		static Delegate cb_getLimit;
#pragma warning disable 0169
		static Delegate GetGetLimitHandler ()
		{
			if (cb_getLimit == null)
				cb_getLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLimit);
			return cb_getLimit;
		}

		/// <summary>
		/// Java long and C# long are both 64-bit, so Limit crosses the boundary without narrowing;
		/// Max, Min and Sum below follow the same pattern.
		/// </summary>
		static long n_GetLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Limit;
		}
#pragma warning restore 0169

		IntPtr id_getLimit;
		public long Limit {
			get {
				if (id_getLimit == IntPtr.Zero)
					id_getLimit = JNIEnv.GetMethodID (class_ref, "getLimit", "()J");
				return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getLimit);
			}
		}

		static Delegate cb_getMax;
#pragma warning disable 0169
		static Delegate GetGetMaxHandler ()
		{
			if (cb_getMax == null)
				cb_getMax = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMax);
			return cb_getMax;
		}

		static long n_GetMax (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Max;
		}
#pragma warning restore 0169

		IntPtr id_getMax;
		public long Max {
			get {
				if (id_getMax == IntPtr.Zero)
					id_getMax = JNIEnv.GetMethodID (class_ref, "getMax", "()J");
				// CallLongMethod invokes through the cached ID on this wrapper's handle. The ID
				// and the handle belong to the same Java class because the constructor took
				// class_ref from the handle itself.
				return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getMax);
			}
		}

		static Delegate cb_getMin;
#pragma warning disable 0169
		static Delegate GetGetMinHandler ()
		{
			if (cb_getMin == null)
				cb_getMin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMin);
			return cb_getMin;
		}

		static long n_GetMin (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Min;
		}
#pragma warning restore 0169

		IntPtr id_getMin;
		public long Min {
			get {
				if (id_getMin == IntPtr.Zero)
					id_getMin = JNIEnv.GetMethodID (class_ref, "getMin", "()J");
				return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getMin);
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// The C# string is copied into a new Java string, and its local reference is handed back
		/// as the return value, so the Java caller owns it rather than this method.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		public string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a Java string. TransferLocalRef
				// lets GetString delete it after copying the characters, so repeated reads of Name
				// don't pile up local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRequestId;
#pragma warning disable 0169
		static Delegate GetGetRequestIdHandler ()
		{
			if (cb_getRequestId == null)
				cb_getRequestId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestId);
			return cb_getRequestId;
		}

		static IntPtr n_GetRequestId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as n_GetName, applied to RequestId.
			return JNIEnv.NewString (__this.RequestId);
		}
#pragma warning restore 0169

		IntPtr id_getRequestId;
		public string RequestId {
			get {
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSum;
#pragma warning disable 0169
		static Delegate GetGetSumHandler ()
		{
			if (cb_getSum == null)
				cb_getSum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSum);
			return cb_getSum;
		}

		static long n_GetSum (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Sum;
		}
#pragma warning restore 0169

		IntPtr id_getSum;
		public long Sum {
			get {
				if (id_getSum == IntPtr.Zero)
					id_getSum = JNIEnv.GetMethodID (class_ref, "getSum", "()J");
				return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getSum);
			}
		}

		static Delegate cb_getThreads;
#pragma warning disable 0169
		static Delegate GetGetThreadsHandler ()
		{
			if (cb_getThreads == null)
				cb_getThreads = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThreads);
			return cb_getThreads;
		}

		static IntPtr n_GetThreads (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed collection into a local java.util.Set reference for the Java
			// caller, matching the "()Ljava/util/Set;" signature that Threads looks up.
			return JavaSet<global::Java.Lang.Long>.ToLocalJniHandle (__this.Threads);
		}
#pragma warning restore 0169

		IntPtr id_getThreads;
		public global::System.Collections.Generic.ICollection<global::Java.Lang.Long> Threads {
			get {
				if (id_getThreads == IntPtr.Zero)
					id_getThreads = JNIEnv.GetMethodID (class_ref, "getThreads", "()Ljava/util/Set;");
				// Each read calls getThreads again and wraps the returned Set as an ICollection of
				// java.lang.Long objects. The elements stay boxed Java Longs, so reading a value
				// goes through Java.Lang.Long rather than a plain C# long.
				return global::Android.Runtime.JavaSet<global::Java.Lang.Long>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getThreads), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWarn;
#pragma warning disable 0169
		static Delegate GetGetWarnHandler ()
		{
			if (cb_getWarn == null)
				cb_getWarn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWarn);
			return cb_getWarn;
		}

		static int n_GetWarn (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Warn is forwarded like Count, as a 32-bit int.
			return __this.Warn;
		}
#pragma warning restore 0169

		IntPtr id_getWarn;
		public int Warn {
			get {
				if (id_getWarn == IntPtr.Zero)
					id_getWarn = JNIEnv.GetMethodID (class_ref, "getWarn", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getWarn);
			}
		}

		static Delegate cb_get_I;
#pragma warning disable 0169
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Get_I);
			return cb_get_I;
		}

		/// <summary>
		/// callbackId arrives as a raw jint and is passed straight to Get. The returned list
		/// becomes a local java.util.List reference owned by the Java caller.
		/// </summary>
		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int callbackId)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::IO.Prisavio.Client.Meta.ICallbackStat>.ToLocalJniHandle (__this.Get (callbackId));
		}
#pragma warning restore 0169

		IntPtr id_get_I;
		public unsafe global::System.Collections.Generic.IList<global::IO.Prisavio.Client.Meta.ICallbackStat> Get (int callbackId)
		{
			if (id_get_I == IntPtr.Zero)
				id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Ljava/util/List;");
			// The single argument goes in a stack-allocated JValue array that lives only for this
			// call, so nothing is allocated on the heap; its order must match "(I)" in the
			// signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callbackId);
			// The Java List is wrapped as IList<ICallbackStat>, and TransferLocalRef makes the
			// wrapper own the returned local reference.
			return JavaList<global::IO.Prisavio.Client.Meta.ICallbackStat>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_immutable;
#pragma warning disable 0169
		static Delegate GetImmutableHandler ()
		{
			if (cb_immutable == null)
				cb_immutable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Immutable);
			return cb_immutable;
		}

		static bool n_Immutable (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Immutable ();
		}
#pragma warning restore 0169

		IntPtr id_immutable;
		public bool Immutable ()
		{
			if (id_immutable == IntPtr.Zero)
				id_immutable = JNIEnv.GetMethodID (class_ref, "immutable", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_immutable);
		}

		static Delegate cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the iterator object returned by the
			// managed implementation.
			return JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}
#pragma warning restore 0169

		IntPtr id_iterator;
		public global::Java.Util.IIterator Iterator ()
		{
			if (id_iterator == IntPtr.Zero)
				id_iterator = JNIEnv.GetMethodID (class_ref, "iterator", "()Ljava/util/Iterator;");
			// The IIterator wrapper takes ownership of the returned local reference through
			// TransferLocalRef. The iterator comes from the Java object, so its traversal state is
			// held on the Java side.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_iterator), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_);
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		}

		/// <summary>
		/// Each reference argument belongs to the Java caller and is only borrowed, hence
		/// DoNotTransfer throughout. p1 and p2 are boxed java.lang.Integer objects, so Java may
		/// pass null for either, while tag is copied into a C# string.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_p1, IntPtr native_p2, IntPtr native_tag)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
			string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			// The result object becomes a local reference returned to Java, which owns it from
			// then on.
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type, p1, p2, tag));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2, string tag)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			// tag is turned into a Java string local reference before the call because JValue
			// carries only JNI handles. It is deleted after the result is wrapped, since the Java
			// callee only borrowed it.
			IntPtr native_tag = JNIEnv.NewString (tag);
			// Four slots in the order of the signature: type, p1, p2, native_tag. For type, p1 and
			// p2, the JValue takes each wrapper's handle directly.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (type);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_tag);
			// The result is wrapped first, which takes ownership of its local reference, and only
			// after that is native_tag released.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_tag);
			return __ret;
		}

		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		/// <summary>
		/// Calls Java's toString through an ID looked up on class_ref, so the concrete class's own
		/// toString runs. GetString releases the Java string's local reference after copying it.
		/// </summary>
		public string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The three ToOutput overloads share the Java name toOutput. Each keeps its own cb_ and
		/// id_ fields because a JNI method ID identifies one name-and-signature pair.
		/// </summary>
		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToOutput_Lio_prisavio_client_OutputType_);
			return cb_toOutput_Lio_prisavio_client_OutputType_;
		}

		/// <summary>
		/// Resolves the borrowed type reference to its managed IOutputType wrapper and forwards to
		/// the one-argument ToOutput.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_;
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (type);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toOutput_Lio_prisavio_client_OutputType_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_);
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		}

		/// <summary>
		/// index is a boxed java.lang.Integer, borrowed from Java in the same way as type.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_index)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStats __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer index = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_index, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type, index));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer index)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;)Ljava/lang/Object;");
			// Two JValue slots, type then index, matching
			// "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;)".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (type);
			__args [1] = new JValue (index);
			// As in the other overloads, the returned object is wrapped as a plain
			// Java.Lang.Object that owns its local reference; any narrower type needs a cast by
			// the caller.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
