/*
 * Wraps the Java class io/prisavio/client/ActionDelegate for C# over JNI. Properties read and
 * write its instance fields, methods call its Java methods on the wrapped Handle, and static n_
 * methods let Java call back into managed overrides. Field and method IDs are looked up against
 * class_ref on first use and cached in static fields that all instances share. Overridable members
 * call virtually when the object is exactly ActionDelegate and nonvirtually on ThresholdClass for
 * managed subclasses. Arguments travel in stack-allocated JValue arrays, and GC.KeepAlive holds
 * managed wrappers until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']"
	[global::Android.Runtime.Register("io/prisavio/client/ActionDelegate", DoNotGenerateAcw=true)]
	public class ActionDelegate : global::IO.Prisavio.Client.CallbackDelegate
	{
		/// <summary>
		/// Cached JNI field ID for the Java field c. It stays zero until the first get or set of C
		/// looks it up. One static slot serves every instance because a JNI field ID belongs to the
		/// class, not to an object.
		/// </summary>
		static IntPtr c_jfieldId;

		/// <summary>
		/// C exposes a Java field of type kotlin.Lazy as its interface wrapper. Reads and writes go
		/// straight to the Java object's field each time; nothing is cached on the managed side
		/// except the field ID.
		/// </summary>
		[Register ("c")]
		internal global::Kotlin.ILazy C {
			get {
				// The descriptor Lkotlin/Lazy; has to match the Java field's declared type
				// exactly. If it does not, the ID lookup fails and neither accessor of C can be
				// used.
				if (c_jfieldId == IntPtr.Zero)
					c_jfieldId = JNIEnv.GetFieldID (class_ref, "c", "Lkotlin/Lazy;");
				// GetObjectField returns a new local reference. TransferLocalRef hands that
				// reference to GetObject, which takes ownership and releases it, so repeated reads
				// do not pile up local references. A Java null gives a zero handle and so a null
				// result.
				return global::Java.Lang.Object.GetObject<global::Kotlin.ILazy> (JNIEnv.GetObjectField (Handle, c_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the lazy ID lookup because a write may come before any read.
			// Whichever accessor runs first fills the shared cache.
			set {
				if (c_jfieldId == IntPtr.Zero)
					c_jfieldId = JNIEnv.GetFieldID (class_ref, "c", "Lkotlin/Lazy;");
				// ToLocalJniHandle creates a local reference for the managed wrapper, and for null
				// it gives zero, which stores a Java null. That reference is owned here, so it has
				// to be released after the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, c_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws. Without this delete, each write would leave
					// one local reference behind, and a long loop on a Java-attached thread could
					// exhaust the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for d, filled by whichever accessor of D runs first.
		/// </summary>
		static IntPtr d_jfieldId;

		/// <summary>
		/// D holds a boxed java.lang.Long, so unlike the primitive E it can be null. Its accessors
		/// use the same object-reference ownership steps as C: a transferred local reference on
		/// read, and a created-then-deleted local reference on write.
		/// </summary>
		[Register ("d")]
		internal global::Java.Lang.Long D {
			get {
				if (d_jfieldId == IntPtr.Zero)
					d_jfieldId = JNIEnv.GetFieldID (class_ref, "d", "Ljava/lang/Long;");
				// The result is a Java.Lang.Long wrapper, not a C# long. A caller wanting a number
				// must check for null first, since a Java null field comes back as null here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.GetObjectField (Handle, d_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (d_jfieldId == IntPtr.Zero)
					d_jfieldId = JNIEnv.GetFieldID (class_ref, "d", "Ljava/lang/Long;");
				// Setting D to null stores a Java null, because ToLocalJniHandle yields zero for a
				// null wrapper.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, d_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for the int field e.
		/// </summary>
		static IntPtr e_jfieldId;

		/// <summary>
		/// E maps to a primitive int field with descriptor I. The value crosses JNI by value, so
		/// neither accessor creates, transfers or deletes any reference.
		/// </summary>
		[Register ("e")]
		internal int E {
			get {
				if (e_jfieldId == IntPtr.Zero)
					e_jfieldId = JNIEnv.GetFieldID (class_ref, "e", "I");
				// GetIntField reads the 32-bit value directly. For example, a Java value of 7
				// comes back as the C# int 7 with no boxing.
				return JNIEnv.GetIntField (Handle, e_jfieldId);
			}
			set {
				if (e_jfieldId == IntPtr.Zero)
					e_jfieldId = JNIEnv.GetFieldID (class_ref, "e", "I");
				// The int is written by value, so no try/finally is needed, unlike the
				// reference-typed setters above.
				JNIEnv.SetField (Handle, e_jfieldId, value);
			}
		}
		/// <summary>
		/// Cached field ID for f, whose Java type is java.lang.Class.
		/// </summary>
		static IntPtr f_jfieldId;

		/// <summary>
		/// F exposes a java.lang.Class field. It follows the same local-reference pattern as C, but
		/// with the descriptor Ljava/lang/Class;.
		/// </summary>
		[Register ("f")]
		internal global::Java.Lang.Class F {
			get {
				if (f_jfieldId == IntPtr.Zero)
					f_jfieldId = JNIEnv.GetFieldID (class_ref, "f", "Ljava/lang/Class;");
				// A read returns a Java.Lang.Class wrapper that owns the transferred local
				// reference, or null when the field is null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.GetObjectField (Handle, f_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (f_jfieldId == IntPtr.Zero)
					f_jfieldId = JNIEnv.GetFieldID (class_ref, "f", "Ljava/lang/Class;");
				// A local reference is made for the value and freed in the finally block, so a
				// write leaves no reference behind.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, f_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Starts at zero. FindClass fills it through its ref argument on the first class_ref read,
		/// and later reads reuse it instead of searching for the class again. The new modifier
		/// hides the base type's static of the same name, so this class keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every field ID and method ID in this type is looked up against this class. It must name
		/// io/prisavio/client/ActionDelegate, or the lookups would resolve members of the wrong
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/ActionDelegate", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own method bodies the nonvirtual branches call. Paired with
		/// ThresholdType, it marks the point where managed subclassing of ActionDelegate begins.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each overridable member compares GetType() with this type. Equality means the object is
		/// a plain ActionDelegate, so ordinary virtual JNI dispatch is correct. Any other result
		/// means a managed subclass is calling.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ActionDelegate); }
		}

		/// <summary>
		/// Used when a Java object already exists and needs a managed peer. The transfer value
		/// tells the base whether this wrapper takes over javaReference or only borrows it.
		/// </summary>
		protected ActionDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java (int) constructor. It is used only when the object being
		/// built is exactly ActionDelegate; subclasses go through the runtime-type path instead.
		/// </summary>
		static IntPtr id_ctor_I;
		/// <summary>
		/// Internal, so only code that can see internal members can create an ActionDelegate
		/// directly. Passing IntPtr.Zero to the base leaves Handle unset until one of the paths
		/// below sets it.
		/// </summary>
		[Register (".ctor", "(I)V", "")]
		internal unsafe ActionDelegate (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java side already created the object and is
			// activating its managed peer. Creating a second Java instance would orphan the first,
			// so the constructor returns at once.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue holds the single int argument. Because it is stack-allocated, it is valid
			// only within this constructor call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass passes its runtime type to StartCreateInstance, so the Java class
			// registered for that subclass is allocated. That lets Java calls on the new object
			// reach the subclass's overrides.
			if (GetType () != typeof (ActionDelegate)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Construction runs in two steps: allocation first, then SetHandle registers the
				// managed peer, and only then does FinishCreateInstance run the Java constructor.
				// With this order, callbacks made from inside the Java constructor find the peer
				// already in place.
				JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			// The exact-type path uses ActionDelegate's own constructor ID, looked up once and
			// cached in id_ctor_I.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			// Same two-step order as the subclass path, so the handle is set before the Java
			// constructor body runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		/// <summary>
		/// Cached marshalling delegate for Java calls into getEarlyResult. It is held in a static
		/// so it is built once and stays reachable while Java may still call it.
		/// </summary>
		static Delegate cb_getEarlyResult;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on EarlyResult names this method. The runtime calls it when it
		/// binds a managed subclass's override of getEarlyResult to the Java method.
		/// </summary>
		static Delegate GetGetEarlyResultHandler ()
		{
			if (cb_getEarlyResult == null)
				cb_getEarlyResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetEarlyResult);
			return cb_getEarlyResult;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed peer for the borrowed this reference
		/// without taking ownership and returns EarlyResult, which may be a subclass's override.
		/// </summary>
		static bool n_GetEarlyResult (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is required because the reference belongs to the calling JNI frame.
			// Taking ownership would delete it a second time when the frame ends.
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EarlyResult;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getEarlyResult, resolved against class_ref and used only on the virtual
		/// branch.
		/// </summary>
		static IntPtr id_getEarlyResult;
		/// <summary>
		/// A read-only property that a managed subclass may override. Java's getEarlyResult reaches
		/// such an override through n_GetEarlyResult.
		/// </summary>
		public virtual bool EarlyResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='getEarlyResult' and count(parameter)=0]"
			[Register ("getEarlyResult", "()Z", "GetGetEarlyResultHandler")]
			get {
				if (id_getEarlyResult == IntPtr.Zero)
					id_getEarlyResult = JNIEnv.GetMethodID (class_ref, "getEarlyResult", "()Z");
				// For example, a subclass whose override calls base.EarlyResult has a GetType()
				// that differs from ThresholdType. A virtual call would land back in the
				// subclass's Java method and loop, so the else branch calls ActionDelegate's own
				// body nonvirtually. That ID is looked up on every call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getEarlyResult);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEarlyResult", "()Z"));
			}
		}

		/// <summary>
		/// Cached handler delegate for getProcessingUpdates, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getProcessingUpdates;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on ProcessingUpdates. It links Java's
		/// getProcessingUpdates to managed overrides the same way the EarlyResult handler does.
		/// </summary>
		static Delegate GetGetProcessingUpdatesHandler ()
		{
			if (cb_getProcessingUpdates == null)
				cb_getProcessingUpdates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetProcessingUpdates);
			return cb_getProcessingUpdates;
		}

		/// <summary>
		/// Java calls this with a borrowed this reference. It returns ProcessingUpdates as computed
		/// by the managed object, including any override.
		/// </summary>
		static bool n_GetProcessingUpdates (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProcessingUpdates;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID used when the object is exactly ActionDelegate.
		/// </summary>
		static IntPtr id_getProcessingUpdates;
		/// <summary>
		/// Another overridable boolean getter. The runtime-type check below decides between virtual
		/// dispatch and the base Java body.
		/// </summary>
		public virtual bool ProcessingUpdates {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='getProcessingUpdates' and count(parameter)=0]"
			[Register ("getProcessingUpdates", "()Z", "GetGetProcessingUpdatesHandler")]
			get {
				if (id_getProcessingUpdates == IntPtr.Zero)
					id_getProcessingUpdates = JNIEnv.GetMethodID (class_ref, "getProcessingUpdates", "()Z");
				// Equal types mean virtual dispatch with the cached ID. Unequal types mean a
				// subclass is reaching the base, so the call goes nonvirtually to ActionDelegate's
				// method to avoid recursing into the override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getProcessingUpdates);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProcessingUpdates", "()Z"));
			}
		}

		/// <summary>
		/// A(int) has an empty connector in its Register attribute and no runtime-type check. It
		/// calls the Java method a virtually on every call and is not overridable from C#.
		/// </summary>
		static IntPtr id_a_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='a' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("a", "(I)Ljava/lang/Object;", "")]
		internal unsafe global::Java.Lang.Object A (int p0)
		{
			// Java overloads differ only by descriptor, so each overload of a here keeps its own
			// cached ID. This one is keyed by (I)Ljava/lang/Object;.
			if (id_a_I == IntPtr.Zero)
				id_a_I = JNIEnv.GetMethodID (class_ref, "a", "(I)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is a new local reference that GetObject takes over and releases. A Java
			// null comes back as a null wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_a_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the three-argument overload of a.
		/// </summary>
		static IntPtr id_a_ILjava_lang_Class_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='a' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Class&lt;T&gt;'] and parameter[3][@type='boolean']]"
		[Register ("a", "(ILjava/lang/Class;Z)Ljava/lang/Object;", "")]
		[JavaTypeParameters (new string [] {"T"})]
		internal unsafe global::Java.Lang.Object A (int p0, global::Java.Lang.Class p1, bool p2)
		{
			if (id_a_ILjava_lang_Class_Z == IntPtr.Zero)
				id_a_ILjava_lang_Class_Z = JNIEnv.GetMethodID (class_ref, "a", "(ILjava/lang/Class;Z)Ljava/lang/Object;");
			// Three slots for three arguments. The Class wrapper contributes its handle, and the
			// int and bool are copied by value.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The result is captured in __ret before KeepAlive, so the keep-alive covers the whole
			// JNI call.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_a_ILjava_lang_Class_Z, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps p1's wrapper reachable until the call has returned. Otherwise the collector
			// could finalize p1 and release its Java reference while JNI still holds the raw
			// handle from __args. The int and bool need no such guard.
			GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the overload of a that takes (Object, boolean, int) and returns nothing.
		/// </summary>
		static IntPtr id_a_Ljava_lang_Object_ZI;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='a' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("a", "(Ljava/lang/Object;ZI)V", "")]
		internal unsafe void A (global::Java.Lang.Object p0, bool p1, int p2)
		{
			// Looked up on first call and reused. There is no nonvirtual branch because this
			// member is not overridable.
			if (id_a_Ljava_lang_Object_ZI == IntPtr.Zero)
				id_a_Ljava_lang_Object_ZI = JNIEnv.GetMethodID (class_ref, "a", "(Ljava/lang/Object;ZI)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// CallVoidMethod dispatches virtually on Handle. Any Java exception is raised back
			// into C# by the JNI wrapper after the call.
			JNIEnv.CallVoidMethod (Handle, id_a_Ljava_lang_Object_ZI, __args);
			// Only p0 is an object, so it is the only argument kept alive. p1 and p2 were copied
			// into their JValues by value.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached ID for the overload of a that takes two strings and returns a string.
		/// </summary>
		static IntPtr id_a_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='a' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("a", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		internal unsafe string A (string p0, string p1)
		{
			// A managed string has no JNI handle, so both arguments are turned into Java strings
			// before the call.
			if (id_a_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_a_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "a", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// NewString returns a local reference, and for null it gives zero, passing a Java
			// null. Both references are created before the try, so the finally can delete them
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// GetString with TransferLocalRef copies the Java result into a managed string and
				// deletes the returned local reference. A Java null result yields null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_a_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local strings are freed here. Skipping these deletes would leak two local
				// references per call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for arg, which takes an int and an object and returns a boolean.
		/// </summary>
		static IntPtr id_arg_ILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='arg' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("arg", "(ILjava/lang/Object;)Z", "")]
		internal unsafe bool Arg (int p0, global::Java.Lang.Object p1)
		{
			if (id_arg_ILjava_lang_Object_ == IntPtr.Zero)
				id_arg_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "arg", "(ILjava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The boolean is stored first so that GC.KeepAlive(p1) runs after the JNI call
			// completes and before the method returns.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_arg_ILjava_lang_Object_, __args);
			GC.KeepAlive (p1);
			return __ret;
		}

		static IntPtr id_b_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='b' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b", "(I)I", "")]
		internal unsafe int B (int p0)
		{
			// The ID is resolved once against class_ref and reused on later calls.
			if (id_b_I == IntPtr.Zero)
				id_b_I = JNIEnv.GetMethodID (class_ref, "b", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The int goes in and the int comes out by value, so there are no references to
			// create, free or keep alive. For example, passing 3 sends a jint 3, and the Java
			// return value comes back unchanged.
			return JNIEnv.CallIntMethod (Handle, id_b_I, __args);
		}

		/// <summary>
		/// Cached handler delegate for callOnAbort, built once on first request.
		/// </summary>
		static Delegate cb_callOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CallOnAbort names this method as the source of the native
		/// callback for Java's callOnAbort.
		/// </summary>
		static Delegate GetCallOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_Handler ()
		{
			if (cb_callOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_ == null)
				cb_callOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_CallOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_);
			return cb_callOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Java passes the request and failure as borrowed references and the flag as a bool.
		/// DoNotTransfer leaves those references for the JNI frame to free when this callback
		/// returns.
		/// </summary>
		static void n_CallOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IFailure p2 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual CallOnAbort, so a managed override runs when Java invokes
			// callOnAbort on an instance of a managed subclass.
			__this.CallOnAbort (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for callOnAbort, used on the virtual branch only.
		/// </summary>
		static IntPtr id_callOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='callOnAbort' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='boolean'] and parameter[3][@type='io.prisavio.client.Failure']]"
		[Register ("callOnAbort", "(Lio/prisavio/client/Request;ZLio/prisavio/client/Failure;)V", "GetCallOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_Handler")]
		internal virtual unsafe void CallOnAbort (global::IO.Prisavio.Client.IRequest p0, bool p1, global::IO.Prisavio.Client.IFailure p2)
		{
			if (id_callOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_ == IntPtr.Zero)
				id_callOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "callOnAbort", "(Lio/prisavio/client/Request;ZLio/prisavio/client/Failure;)V");
			// Three JValues in descriptor order: Request, boolean, Failure.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A plain ActionDelegate calls virtually. A subclass reaching the base is sent
			// nonvirtually to ActionDelegate's callOnAbort, so the Java call does not bounce back
			// into the managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_callOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callOnAbort", "(Lio/prisavio/client/Request;ZLio/prisavio/client/Failure;)V"), __args);
			// Only the two object arguments are kept alive. p1 is a bool already copied into its
			// JValue.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached handler delegate for callOnCallback, whose five parameters include one int.
		/// </summary>
		static Delegate cb_callOnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CallOnCallback. The runtime uses it when Java calls
		/// callOnCallback on a managed subclass.
		/// </summary>
		static Delegate GetCallOnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_Handler ()
		{
			if (cb_callOnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_ == null)
				cb_callOnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLIL_V) n_CallOnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_);
			return cb_callOnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_;
		}

		/// <summary>
		/// p3 is the only primitive among the five arguments and arrives as a plain int. The other
		/// four arrive as borrowed references and are wrapped before the managed call.
		/// </summary>
		static void n_CallOnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, IntPtr native_p4)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// For an interface type, GetObject returns a peer that implements the interface. It
			// can be an invoker wrapper when the Java object has no managed peer of its own.
			global::IO.Prisavio.Client.IChunkedListChunk p2 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkedListChunk> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IActionCallback p4 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IActionCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual CallOnCallback, so an override sees the wrapped arguments instead
			// of raw handles.
			__this.CallOnCallback (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for callOnCallback, resolved against class_ref.
		/// </summary>
		static IntPtr id_callOnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='callOnCallback' and count(parameter)=5 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='T'] and parameter[3][@type='io.prisavio.client.ChunkedList.Chunk&lt;T&gt;'] and parameter[4][@type='int'] and parameter[5][@type='io.prisavio.client.Action.Callback']]"
		[Register ("callOnCallback", "(Lio/prisavio/client/Request;Ljava/lang/Object;Lio/prisavio/client/ChunkedList$Chunk;ILio/prisavio/client/Action$Callback;)V", "GetCallOnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_Handler")]
		internal virtual unsafe void CallOnCallback (global::IO.Prisavio.Client.IRequest p0, global::Java.Lang.Object p1, global::IO.Prisavio.Client.IChunkedListChunk p2, int p3, global::IO.Prisavio.Client.IActionCallback p4)
		{
			if (id_callOnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_ == IntPtr.Zero)
				id_callOnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_ = JNIEnv.GetMethodID (class_ref, "callOnCallback", "(Lio/prisavio/client/Request;Ljava/lang/Object;Lio/prisavio/client/ChunkedList$Chunk;ILio/prisavio/client/Action$Callback;)V");
			// Five JValues in descriptor order. p3 is stored by value, and the others store the
			// handles of their wrappers.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// The runtime-type check chooses between the cached virtual ID and a nonvirtual call
			// on ThresholdClass, whose ID is looked up on each use.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_callOnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callOnCallback", "(Lio/prisavio/client/Request;Ljava/lang/Object;Lio/prisavio/client/ChunkedList$Chunk;ILio/prisavio/client/Action$Callback;)V"), __args);
			// Four keep-alives cover the four reference arguments. p3 is left out because it is an
			// int.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p4);
		}

		/// <summary>
		/// Cached handler delegate for callOnComplete, which takes four reference arguments.
		/// </summary>
		static Delegate cb_callOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on CallOnComplete. Renaming it would
		/// break the link from Java to managed overrides.
		/// </summary>
		static Delegate GetCallOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_callOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_callOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_CallOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_callOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// All four arguments, including the Long, arrive as borrowed references and are wrapped
		/// with DoNotTransfer.
		/// </summary>
		static void n_CallOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IManager p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 is a java.lang.Long wrapper, not a C# long, so a Java null arrives as null rather
			// than zero.
			global::Java.Lang.Long p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p2 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual CallOnComplete, which an override may replace.
			__this.CallOnComplete (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for callOnComplete with descriptor (Manager, Long, Request, Object)V.
		/// </summary>
		static IntPtr id_callOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='callOnComplete' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.Manager'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='io.prisavio.client.Request'] and parameter[4][@type='T']]"
		[Register ("callOnComplete", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V", "GetCallOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_Handler")]
		internal virtual unsafe void CallOnComplete (global::IO.Prisavio.Client.IManager p0, global::Java.Lang.Long p1, global::IO.Prisavio.Client.IRequest p2, global::Java.Lang.Object p3)
		{
			if (id_callOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_callOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "callOnComplete", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// Four JValues, one for each reference argument, in descriptor order.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// A subclass calling the base is sent nonvirtually to ActionDelegate's callOnComplete.
			// A plain instance uses the cached virtual ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_callOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callOnComplete", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V"), __args);
			// All four arguments are references, so each is kept alive until the call returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
		}

		/// <summary>
		/// Cached handler delegate for callOnFailure, whose arguments are a Manager, a Request and
		/// a Failure.
		/// </summary>
		static Delegate cb_callOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CallOnFailure names this as the connector for Java's
		/// callOnFailure.
		/// </summary>
		static Delegate GetCallOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_callOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_callOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_CallOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
			return cb_callOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Three borrowed references are wrapped without taking ownership and then passed to the
		/// virtual managed method.
		/// </summary>
		static void n_CallOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IManager p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p1 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IFailure p2 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to CallOnFailure, so an override in a managed subclass receives Java's
			// call.
			__this.CallOnFailure (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for callOnFailure, resolved on first use.
		/// </summary>
		static IntPtr id_callOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='callOnFailure' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.Manager'] and parameter[2][@type='io.prisavio.client.Request'] and parameter[3][@type='io.prisavio.client.Failure']]"
		[Register ("callOnFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V", "GetCallOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler")]
		internal virtual unsafe void CallOnFailure (global::IO.Prisavio.Client.IManager p0, global::IO.Prisavio.Client.IRequest p1, global::IO.Prisavio.Client.IFailure p2)
		{
			if (id_callOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_callOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "callOnFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			// Three JValues in descriptor order: Manager, Request, Failure.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The same virtual-or-nonvirtual choice as the other overridable members, keyed on
			// whether GetType() equals ActionDelegate.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_callOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callOnFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V"), __args);
			// Every argument here is a reference, so each of the three is kept alive past the
			// call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached handler delegate for callOnFinal. It has the same parameter shape as
		/// callOnComplete and uses the same _JniMarshal_PPLLLL_V delegate type.
		/// </summary>
		static Delegate cb_callOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Only the Java method name separates this from the callOnComplete handler, so the name
		/// strings and cached IDs of the two must not be swapped.
		/// </summary>
		static Delegate GetCallOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_callOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_callOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_CallOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_callOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the borrowed Manager, Long, Request and Object references before calling the
		/// virtual managed method.
		/// </summary>
		static void n_CallOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IManager p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_p0, JniHandleOwnership.DoNotTransfer);
			// As in CallOnComplete, the Long may be null.
			global::Java.Lang.Long p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p2 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual CallOnFinal.
			__this.CallOnFinal (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for callOnFinal.
		/// </summary>
		static IntPtr id_callOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='callOnFinal' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.Manager'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='io.prisavio.client.Request'] and parameter[4][@type='T']]"
		[Register ("callOnFinal", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V", "GetCallOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_Handler")]
		internal virtual unsafe void CallOnFinal (global::IO.Prisavio.Client.IManager p0, global::Java.Lang.Long p1, global::IO.Prisavio.Client.IRequest p2, global::Java.Lang.Object p3)
		{
			if (id_callOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_callOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "callOnFinal", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// Four JValues, one for each reference argument.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The type check keeps a subclass's base call from re-entering its own override
			// through Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_callOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callOnFinal", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V"), __args);
			// Four keep-alives, one for each reference argument.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
		}

		/// <summary>
		/// Cached handler delegate for callOnProcessing, which takes a Request and a String.
		/// </summary>
		static Delegate cb_callOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CallOnProcessing.
		/// </summary>
		static Delegate GetCallOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_Handler ()
		{
			if (cb_callOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_ == null)
				cb_callOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CallOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_);
			return cb_callOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_;
		}

		/// <summary>
		/// The string arrives as a borrowed jstring handle, not as a managed string.
		/// </summary>
		static void n_CallOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string. DoNotTransfer leaves the borrowed
			// reference for Java to free, and a Java null gives null.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards both converted arguments to the virtual CallOnProcessing.
			__this.CallOnProcessing (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for callOnProcessing.
		/// </summary>
		static IntPtr id_callOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='callOnProcessing' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='java.lang.String']]"
		[Register ("callOnProcessing", "(Lio/prisavio/client/Request;Ljava/lang/String;)V", "GetCallOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_Handler")]
		internal virtual unsafe void CallOnProcessing (global::IO.Prisavio.Client.IRequest p0, string p1)
		{
			if (id_callOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_ == IntPtr.Zero)
				id_callOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "callOnProcessing", "(Lio/prisavio/client/Request;Ljava/lang/String;)V");
			// p1 becomes a new local Java string before the try, so the finally block can delete
			// it on both the normal and the exceptional path.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The JValues are allocated inside the try because they must be filled with the
				// string handle created just above.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The usual dispatch choice, made while the local string is still alive.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_callOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callOnProcessing", "(Lio/prisavio/client/Request;Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting the local string and keeping p0 alive both sit in finally, so they
				// still run when the Java method throws.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached handler delegate for callOnRequest, which takes a single Request argument.
		/// </summary>
		static Delegate cb_callOnRequest_Lio_prisavio_client_Request_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CallOnRequest.
		/// </summary>
		static Delegate GetCallOnRequest_Lio_prisavio_client_Request_Handler ()
		{
			if (cb_callOnRequest_Lio_prisavio_client_Request_ == null)
				cb_callOnRequest_Lio_prisavio_client_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CallOnRequest_Lio_prisavio_client_Request_);
			return cb_callOnRequest_Lio_prisavio_client_Request_;
		}

		/// <summary>
		/// The one borrowed reference is wrapped before the override runs.
		/// </summary>
		static void n_CallOnRequest_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual CallOnRequest.
			__this.CallOnRequest (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for callOnRequest.
		/// </summary>
		static IntPtr id_callOnRequest_Lio_prisavio_client_Request_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='callOnRequest' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Request']]"
		[Register ("callOnRequest", "(Lio/prisavio/client/Request;)V", "GetCallOnRequest_Lio_prisavio_client_Request_Handler")]
		internal virtual unsafe void CallOnRequest (global::IO.Prisavio.Client.IRequest p0)
		{
			if (id_callOnRequest_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_callOnRequest_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "callOnRequest", "(Lio/prisavio/client/Request;)V");
			// A single JValue for the Request.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For example, if a managed subclass of ActionDelegate calls base.CallOnRequest(r),
			// GetType() is the subclass, which differs from ThresholdType. The else branch then
			// runs ActionDelegate's Java callOnRequest without dispatching back into the subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_callOnRequest_Lio_prisavio_client_Request_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callOnRequest", "(Lio/prisavio/client/Request;)V"), __args);
			// Keeps the Request wrapper alive through the call.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached handler delegate for callOnRequestOptions, which takes a Request and a
		/// RequestOptions.
		/// </summary>
		static Delegate cb_callOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CallOnRequestOptions.
		/// </summary>
		static Delegate GetCallOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_Handler ()
		{
			if (cb_callOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ == null)
				cb_callOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CallOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_);
			return cb_callOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_;
		}

		/// <summary>
		/// Both borrowed references are wrapped as interface peers.
		/// </summary>
		static void n_CallOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequestOptions p1 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual CallOnRequestOptions.
			__this.CallOnRequestOptions (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for callOnRequestOptions.
		/// </summary>
		static IntPtr id_callOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='callOnRequestOptions' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='io.prisavio.client.RequestOptions']]"
		[Register ("callOnRequestOptions", "(Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;)V", "GetCallOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_Handler")]
		internal virtual unsafe void CallOnRequestOptions (global::IO.Prisavio.Client.IRequest p0, global::IO.Prisavio.Client.IRequestOptions p1)
		{
			if (id_callOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ == IntPtr.Zero)
				id_callOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ = JNIEnv.GetMethodID (class_ref, "callOnRequestOptions", "(Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;)V");
			// Two JValues in the order Request, RequestOptions.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The runtime type decides between virtual and nonvirtual dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_callOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callOnRequestOptions", "(Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;)V"), __args);
			// Both reference arguments are kept alive until the call returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached handler delegate for callOnResult, whose arguments are a Request, a result of
		/// erased type T and a Failure.
		/// </summary>
		static Delegate cb_callOnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CallOnResult.
		/// </summary>
		static Delegate GetCallOnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_callOnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_ == null)
				cb_callOnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_CallOnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_);
			return cb_callOnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// The result value arrives as a plain Java object reference because T is erased to Object
		/// in the descriptor.
		/// </summary>
		static void n_CallOnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IFailure p2 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual CallOnResult. The managed override receives the result as a
			// Java.Lang.Object and must convert it itself.
			__this.CallOnResult (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for callOnResult.
		/// </summary>
		static IntPtr id_callOnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='callOnResult' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='T'] and parameter[3][@type='io.prisavio.client.Failure']]"
		[Register ("callOnResult", "(Lio/prisavio/client/Request;Ljava/lang/Object;Lio/prisavio/client/Failure;)V", "GetCallOnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_Handler")]
		internal virtual unsafe void CallOnResult (global::IO.Prisavio.Client.IRequest p0, global::Java.Lang.Object p1, global::IO.Prisavio.Client.IFailure p2)
		{
			if (id_callOnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_callOnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "callOnResult", "(Lio/prisavio/client/Request;Ljava/lang/Object;Lio/prisavio/client/Failure;)V");
			// Three JValues in descriptor order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The same dispatch rule as the other overridable members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_callOnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callOnResult", "(Lio/prisavio/client/Request;Ljava/lang/Object;Lio/prisavio/client/Failure;)V"), __args);
			// All three arguments are references and are kept alive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached handler delegate for callOnSuccess, which takes a Request and a value of erased
		/// type T.
		/// </summary>
		static Delegate cb_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CallOnSuccess.
		/// </summary>
		static Delegate GetCallOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CallOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both borrowed references are wrapped without taking ownership.
		/// </summary>
		static void n_CallOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual CallOnSuccess.
			__this.CallOnSuccess (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for callOnSuccess.
		/// </summary>
		static IntPtr id_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='callOnSuccess' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='T']]"
		[Register ("callOnSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V", "GetCallOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler")]
		internal virtual unsafe void CallOnSuccess (global::IO.Prisavio.Client.IRequest p0, global::Java.Lang.Object p1)
		{
			if (id_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "callOnSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// Two JValues: Request, then value.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A subclass's call to the base goes nonvirtually to ActionDelegate's method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_callOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callOnSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V"), __args);
			// Both arguments are kept alive through the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached ID for initType, which takes a Class&lt;?&gt; and returns a boolean.
		/// </summary>
		static IntPtr id_initType_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='initType' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']]"
		[Register ("initType", "(Ljava/lang/Class;)Z", "")]
		internal unsafe bool InitType (global::Java.Lang.Class p0)
		{
			if (id_initType_Ljava_lang_Class_ == IntPtr.Zero)
				id_initType_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "initType", "(Ljava/lang/Class;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is stored so the keep-alive for p0 happens after the JNI call.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_initType_Ljava_lang_Class_, __args);
			// Keeps the Class wrapper reachable so its handle in __args stays valid during the
			// call.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Cached handler delegate for onAbort. The public On members mirror the internal CallOn
		/// members one for one in signature.
		/// </summary>
		static Delegate cb_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnAbort.
		/// </summary>
		static Delegate GetOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_Handler ()
		{
			if (cb_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_ == null)
				cb_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_OnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_);
			return cb_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Same marshalling as the callOnAbort callback: two borrowed references and a bool.
		/// </summary>
		static void n_OnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IFailure p2 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual OnAbort, the override point for callers outside this
			// assembly.
			__this.OnAbort (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onAbort.
		/// </summary>
		static IntPtr id_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='onAbort' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='boolean'] and parameter[3][@type='io.prisavio.client.Failure']]"
		[Register ("onAbort", "(Lio/prisavio/client/Request;ZLio/prisavio/client/Failure;)V", "GetOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_Handler")]
		public virtual unsafe void OnAbort (global::IO.Prisavio.Client.IRequest p0, bool p1, global::IO.Prisavio.Client.IFailure p2)
		{
			if (id_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onAbort", "(Lio/prisavio/client/Request;ZLio/prisavio/client/Failure;)V");
			// Three JValues: Request, bool, Failure.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A plain instance dispatches virtually. A subclass reaching the base calls
			// ActionDelegate's body nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAbort", "(Lio/prisavio/client/Request;ZLio/prisavio/client/Failure;)V"), __args);
			// The bool p1 needs no keep-alive. Only the Request and Failure wrappers are held.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached handler delegate for onCallback.
		/// </summary>
		static Delegate cb_onCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnCallback.
		/// </summary>
		static Delegate GetOnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_Handler ()
		{
			if (cb_onCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_ == null)
				cb_onCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLIL_V) n_OnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_);
			return cb_onCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_;
		}

		/// <summary>
		/// Wraps four borrowed references and passes the int p3 through unchanged.
		/// </summary>
		static void n_OnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, IntPtr native_p4)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IChunkedListChunk p2 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IChunkedListChunk> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IActionCallback p4 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IActionCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual OnCallback.
			__this.OnCallback (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onCallback.
		/// </summary>
		static IntPtr id_onCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='onCallback' and count(parameter)=5 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='T'] and parameter[3][@type='io.prisavio.client.ChunkedList.Chunk&lt;T&gt;'] and parameter[4][@type='int'] and parameter[5][@type='io.prisavio.client.Action.Callback']]"
		[Register ("onCallback", "(Lio/prisavio/client/Request;Ljava/lang/Object;Lio/prisavio/client/ChunkedList$Chunk;ILio/prisavio/client/Action$Callback;)V", "GetOnCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_Handler")]
		internal virtual unsafe void OnCallback (global::IO.Prisavio.Client.IRequest p0, global::Java.Lang.Object p1, global::IO.Prisavio.Client.IChunkedListChunk p2, int p3, global::IO.Prisavio.Client.IActionCallback p4)
		{
			if (id_onCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_ == IntPtr.Zero)
				id_onCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_ = JNIEnv.GetMethodID (class_ref, "onCallback", "(Lio/prisavio/client/Request;Ljava/lang/Object;Lio/prisavio/client/ChunkedList$Chunk;ILio/prisavio/client/Action$Callback;)V");
			// Five JValues in descriptor order, the int in the fourth slot.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// The standard choice between the cached virtual ID and a nonvirtual call on
			// ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCallback_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_ChunkedList_Chunk_ILio_prisavio_client_Action_Callback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCallback", "(Lio/prisavio/client/Request;Ljava/lang/Object;Lio/prisavio/client/ChunkedList$Chunk;ILio/prisavio/client/Action$Callback;)V"), __args);
			// The four reference arguments are kept alive. p3 needs no keep-alive because it is an
			// int.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p4);
		}

		/// <summary>
		/// Cached handler delegate for onComplete.
		/// </summary>
		static Delegate cb_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Marked with ObsoleteAttribute like OnComplete itself. The method is still needed,
		/// because the Register attribute on OnComplete names it as the connector.
		/// </summary>
		[ObsoleteAttribute]
		static Delegate GetOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java's onComplete still reaches managed overrides through this callback.
		/// ObsoleteAttribute without the error flag affects only compile-time use.
		/// </summary>
		[ObsoleteAttribute]
		static void n_OnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IManager p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p2 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards the four wrapped arguments to the virtual OnComplete.
			__this.OnComplete (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onComplete.
		/// </summary>
		static IntPtr id_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='onComplete' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.Manager'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='io.prisavio.client.Request'] and parameter[4][@type='T']]"
		[Obsolete ("deprecated")]
		[Register ("onComplete", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V", "GetOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_Handler")]
		public virtual unsafe void OnComplete (global::IO.Prisavio.Client.IManager p0, global::Java.Lang.Long p1, global::IO.Prisavio.Client.IRequest p2, global::Java.Lang.Object p3)
		{
			if (id_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// Four JValues, one for each reference argument.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Same dispatch rule as OnFinal, which has an identical parameter list.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onComplete", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V"), __args);
			// All four arguments are kept alive past the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
		}

		/// <summary>
		/// Cached handler delegate for onFailure.
		/// </summary>
		static Delegate cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnFailure.
		/// </summary>
		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Three borrowed references are wrapped before the override runs.
		/// </summary>
		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IManager p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p1 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IFailure p2 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual OnFailure.
			__this.OnFailure (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onFailure.
		/// </summary>
		static IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='onFailure' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.Manager'] and parameter[2][@type='io.prisavio.client.Request'] and parameter[3][@type='io.prisavio.client.Failure']]"
		[Register ("onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V", "GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler")]
		public virtual unsafe void OnFailure (global::IO.Prisavio.Client.IManager p0, global::IO.Prisavio.Client.IRequest p1, global::IO.Prisavio.Client.IFailure p2)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			// Three JValues: Manager, Request, Failure.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A subclass calling the base is sent nonvirtually to ActionDelegate's onFailure.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V"), __args);
			// All three reference arguments are kept alive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached handler delegate for onFinal.
		/// </summary>
		static Delegate cb_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnFinal.
		/// </summary>
		static Delegate GetOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the Manager, Long, Request and Object references. The Long may be null.
		/// </summary>
		static void n_OnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IManager p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p2 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual OnFinal.
			__this.OnFinal (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onFinal.
		/// </summary>
		static IntPtr id_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='onFinal' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.Manager'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='io.prisavio.client.Request'] and parameter[4][@type='T']]"
		[Register ("onFinal", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V", "GetOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_Handler")]
		public virtual unsafe void OnFinal (global::IO.Prisavio.Client.IManager p0, global::Java.Lang.Long p1, global::IO.Prisavio.Client.IRequest p2, global::Java.Lang.Object p3)
		{
			if (id_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onFinal", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// Four JValues in descriptor order.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Standard dispatch choice on runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFinal", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V"), __args);
			// Each of the four reference arguments is kept alive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
		}

		/// <summary>
		/// Cached handler delegate for onProcessing.
		/// </summary>
		static Delegate cb_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnProcessing.
		/// </summary>
		static Delegate GetOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_Handler ()
		{
			if (cb_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_ == null)
				cb_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_);
			return cb_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives a borrowed Request reference and a borrowed jstring.
		/// </summary>
		static void n_OnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into managed memory. A Java null becomes null.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual OnProcessing.
			__this.OnProcessing (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onProcessing.
		/// </summary>
		static IntPtr id_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='onProcessing' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='java.lang.String']]"
		[Register ("onProcessing", "(Lio/prisavio/client/Request;Ljava/lang/String;)V", "GetOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_Handler")]
		public virtual unsafe void OnProcessing (global::IO.Prisavio.Client.IRequest p0, string p1)
		{
			if (id_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_ == IntPtr.Zero)
				id_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProcessing", "(Lio/prisavio/client/Request;Ljava/lang/String;)V");
			// Creates a local Java string for p1 before the try, so the finally block always has a
			// reference to delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Dispatch is chosen while the local string is still valid.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProcessing", "(Lio/prisavio/client/Request;Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the local string and keeps p0 alive even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached handler delegate for onRequest.
		/// </summary>
		static Delegate cb_onRequest_Lio_prisavio_client_Request_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnRequest.
		/// </summary>
		static Delegate GetOnRequest_Lio_prisavio_client_Request_Handler ()
		{
			if (cb_onRequest_Lio_prisavio_client_Request_ == null)
				cb_onRequest_Lio_prisavio_client_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRequest_Lio_prisavio_client_Request_);
			return cb_onRequest_Lio_prisavio_client_Request_;
		}

		/// <summary>
		/// Wraps the single borrowed Request reference.
		/// </summary>
		static void n_OnRequest_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual OnRequest.
			__this.OnRequest (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onRequest.
		/// </summary>
		static IntPtr id_onRequest_Lio_prisavio_client_Request_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='onRequest' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Request']]"
		[Register ("onRequest", "(Lio/prisavio/client/Request;)V", "GetOnRequest_Lio_prisavio_client_Request_Handler")]
		public virtual unsafe void OnRequest (global::IO.Prisavio.Client.IRequest p0)
		{
			if (id_onRequest_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_onRequest_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "onRequest", "(Lio/prisavio/client/Request;)V");
			// One JValue for the Request.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual for a plain ActionDelegate, nonvirtual on ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onRequest_Lio_prisavio_client_Request_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequest", "(Lio/prisavio/client/Request;)V"), __args);
			// Holds the Request wrapper until the call returns.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached handler delegate for onRequestOptions.
		/// </summary>
		static Delegate cb_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnRequestOptions.
		/// </summary>
		static Delegate GetOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_Handler ()
		{
			if (cb_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ == null)
				cb_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_);
			return cb_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_;
		}

		/// <summary>
		/// Wraps both borrowed references as interface peers.
		/// </summary>
		static void n_OnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequestOptions p1 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual OnRequestOptions.
			__this.OnRequestOptions (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onRequestOptions.
		/// </summary>
		static IntPtr id_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='onRequestOptions' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='io.prisavio.client.RequestOptions']]"
		[Register ("onRequestOptions", "(Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;)V", "GetOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_Handler")]
		public virtual unsafe void OnRequestOptions (global::IO.Prisavio.Client.IRequest p0, global::IO.Prisavio.Client.IRequestOptions p1)
		{
			if (id_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ == IntPtr.Zero)
				id_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ = JNIEnv.GetMethodID (class_ref, "onRequestOptions", "(Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;)V");
			// Two JValues: Request, RequestOptions.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Standard dispatch choice.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestOptions", "(Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;)V"), __args);
			// Both reference arguments are kept alive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached handler delegate for onResult.
		/// </summary>
		static Delegate cb_onResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnResult.
		/// </summary>
		static Delegate GetOnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_ == null)
				cb_onResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_);
			return cb_onResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Wraps the Request, the erased result and the Failure without taking ownership.
		/// </summary>
		static void n_OnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IFailure p2 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual OnResult.
			__this.OnResult (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onResult.
		/// </summary>
		static IntPtr id_onResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='onResult' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='T'] and parameter[3][@type='io.prisavio.client.Failure']]"
		[Register ("onResult", "(Lio/prisavio/client/Request;Ljava/lang/Object;Lio/prisavio/client/Failure;)V", "GetOnResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_Handler")]
		internal virtual unsafe void OnResult (global::IO.Prisavio.Client.IRequest p0, global::Java.Lang.Object p1, global::IO.Prisavio.Client.IFailure p2)
		{
			if (id_onResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Lio/prisavio/client/Request;Ljava/lang/Object;Lio/prisavio/client/Failure;)V");
			// Three JValues in descriptor order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Standard dispatch choice.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onResult_Lio_prisavio_client_Request_Ljava_lang_Object_Lio_prisavio_client_Failure_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResult", "(Lio/prisavio/client/Request;Ljava/lang/Object;Lio/prisavio/client/Failure;)V"), __args);
			// All three reference arguments are kept alive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached handler delegate for onSuccess.
		/// </summary>
		static Delegate cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnSuccess.
		/// </summary>
		static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the borrowed Request and value references.
		/// </summary>
		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Prisavio.Client.ActionDelegate __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ActionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual OnSuccess.
			__this.OnSuccess (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onSuccess.
		/// </summary>
		static IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='T']]"
		[Register ("onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V", "GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler")]
		public virtual unsafe void OnSuccess (global::IO.Prisavio.Client.IRequest p0, global::Java.Lang.Object p1)
		{
			if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// Two JValues: Request, then value.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A subclass's call to the base goes nonvirtually to ActionDelegate's onSuccess.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V"), __args);
			// Both reference arguments are kept alive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached ID for the one-argument stringify.
		/// </summary>
		static IntPtr id_stringify_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='stringify' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stringify", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string Stringify (string p0)
		{
			if (id_stringify_Ljava_lang_String_ == IntPtr.Zero)
				id_stringify_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stringify", "(Ljava/lang/String;)Ljava/lang/String;");
			// Makes a local Java string for p0, or zero for null, and frees it in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Converts the returned Java string to a managed string and releases the returned
				// reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_stringify_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws, so no local string is left behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the two-argument stringify. It is kept separate from the one-argument ID
		/// because the descriptors differ.
		/// </summary>
		static IntPtr id_stringify_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate']/method[@name='stringify' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("stringify", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string Stringify (string p0, string p1)
		{
			// Looked up against class_ref using the two-string descriptor.
			if (id_stringify_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_stringify_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stringify", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Both arguments become local Java strings before the try, so the finally block can
			// free both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The returned string is copied into a managed string and its local reference
				// released. A Java null gives null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_stringify_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local strings are deleted on every path out of the try.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate.Unused']"
		[global::Android.Runtime.Register ("io/prisavio/client/ActionDelegate$Unused", DoNotGenerateAcw=true)]
		public sealed class Unused : global::Java.Lang.Object {
			/// <summary>
			/// Cached ID of the int field a in the nested Java class ActionDelegate$Unused. It
			/// resolves against the nested class_ref, not the outer one, because each class has its
			/// own field IDs.
			/// </summary>
			static IntPtr a_jfieldId;

			/// <summary>
			/// A is a primitive int field, so its accessors move the value directly with no
			/// references to manage.
			/// </summary>
			[Register ("a")]
			internal int A {
				get {
					if (a_jfieldId == IntPtr.Zero)
						a_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "I");
					// Reads the 32-bit value by value. For example, a stored 5 comes back as 5.
					return JNIEnv.GetIntField (Handle, a_jfieldId);
				}
				set {
					if (a_jfieldId == IntPtr.Zero)
						a_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "I");
					// Writes the int directly, and the field ID is filled here if the setter runs
					// before any read.
					JNIEnv.SetField (Handle, a_jfieldId, value);
				}
			}

			/// <summary>
			/// A separate cache from the outer class's java_class_handle. FindClass fills it the
			/// first time class_ref is read.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The $ in the JNI name marks Unused as nested in ActionDelegate. Every ID in Unused
			/// resolves against this class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/prisavio/client/ActionDelegate$Unused", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java class this wrapper reports as its own.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type paired with ThresholdClass for this nested wrapper.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ActionDelegate.Unused); }
			}

			/// <summary>
			/// Internal activation constructor, used when a Java ActionDelegate$Unused already
			/// exists and needs a managed peer.
			/// </summary>
			internal Unused (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the Unused (int) constructor.
			/// </summary>
			static IntPtr id_ctor_I;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ActionDelegate.Unused']/constructor[@name='ActionDelegate.Unused' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register (".ctor", "(I)V", "")]
			public unsafe Unused (int p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set by Java-side activation means no new Java object should be
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// One JValue for the int constructor argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (ActionDelegate.Unused)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				// Looks up and caches the (int) constructor ID of ActionDelegate$Unused on first
				// construction.
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				// Allocates the Java object and registers the managed peer before the constructor
				// body runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object, completing the two-step
				// creation.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			}

		}
	}
}
