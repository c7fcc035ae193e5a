/*
 * Lets managed code use a Java object of class io/prisavio/client/meta/CallbackStat through JNI,
 * and lets Java call into a managed implementation of ICallbackStat. The constructor checks the
 * incoming handle against the CallbackStat class and keeps a global reference to the object's
 * actual runtime class. Each property or method looks up its Java method ID against that class on
 * first use, caches the ID in an instance field, and then calls the Java method on Handle. The
 * static Get*Handler methods each build one marshalling delegate around a static n_* method; that
 * n_* method finds the managed peer for the Java `this` and forwards the call. Dispose releases
 * the class reference.
 */
using System;
using System.Text;
using Android.Runtime;

namespace IO.Prisavio.Client.Meta {
	/// <java-name>io/prisavio/client/meta/CallbackStat</java-name>
	[global::Android.Runtime.Register ("io/prisavio/client/meta/CallbackStat", DoNotGenerateAcw=true)]
	internal class ICallbackStatInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.Meta.ICallbackStat {
		/// <summary>
		/// Resolved once for the type and used only by Validate; it names the CallbackStat type
		/// itself, whereas class_ref holds each instance's concrete runtime class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/meta/CallbackStat");

		/// <summary>
		/// Global reference owned by this instance. Every GetMethodID call below resolves against
		/// it, so it must stay valid until Dispose deletes it and sets it back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the Java.Lang.Object base this instance's runtime class, read from the class_ref
		/// field that the constructor sets.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker as the managed type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICallbackStatInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so callers get an ICallbackStat back. The transfer argument
		/// tells the runtime whether the wrapper takes over the caller's reference or leaves it
		/// alone.
		/// </summary>
		public static new global::IO.Prisavio.Client.Meta.ICallbackStat GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStat> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle of the wrong Java type
		/// throws before the base class takes ownership of it. The message names the instance's
		/// actual Java class beside the expected class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
						if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
							throw new InvalidCastException (
								string.Format (
									"Unable to convert instance of type '{0}' to type '{1}'.",
									JNIEnv.GetClassNameFromInstance(handle),
									"io.prisavio.client.meta.CallbackStat"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing it makes a second Dispose skip
		/// the delete. It then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, then the base stores Handle, and only then can GetObjectClass read
		/// the runtime class from it.
		/// </summary>
		public ICallbackStatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only good for the current JNI
			// frame. It is promoted to a global reference so the cached method lookups work on
			// later calls from any thread, and the local is deleted at once so the frame's
			// reference table does not grow.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds one delegate shared by all instances. It is created on the first request and
		/// returned unchanged afterwards, so it stays referenced for as long as the type is loaded.
		/// </summary>
		static Delegate cb_getCreated;
		static Delegate GetGetCreatedHandler ()
		{
			if (cb_getCreated == null)
				cb_getCreated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCreated);
			return cb_getCreated;
		}

		/// <summary>
		/// Called from Java with the raw JNIEnv and `this` pointers. DoNotTransfer finds or makes
		/// the managed peer without taking the caller's reference, and the long is returned as it
		/// is.
		/// </summary>
		static long n_GetCreated (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStat __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Created;
		}

		/// <summary>
		/// Zero means not yet looked up. After the first read of Created it holds the ID for
		/// getCreated with signature ()J, which means no arguments and a long result.
		/// </summary>
		IntPtr id_getCreated;
		public unsafe long Created {
			get {
				if (id_getCreated == IntPtr.Zero)
					id_getCreated = JNIEnv.GetMethodID (class_ref, "getCreated", "()J");
				// Calls the Java method through Handle, so any override in the runtime class runs.
				return JNIEnv.CallLongMethod (Handle, id_getCreated);
			}
		}

		static Delegate cb_getId;
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java-to-managed entry for getId. The int result goes back to Java unchanged.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStat __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}

		IntPtr id_getId;
		public unsafe int Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getId);
			}
		}

		static Delegate cb_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// JNIEnv.NewString makes a new Java string from the managed Name and returns it to the
		/// Java caller as a local reference.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStat __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		IntPtr id_getName;
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetString turn
				// it into a managed string and release that reference, so repeated reads of Name
				// do not pile up local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRecorded;
		static Delegate GetGetRecordedHandler ()
		{
			if (cb_getRecorded == null)
				cb_getRecorded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRecorded);
			return cb_getRecorded;
		}

		static long n_GetRecorded (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStat __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Recorded;
		}

		IntPtr id_getRecorded;
		public unsafe long Recorded {
			get {
				if (id_getRecorded == IntPtr.Zero)
					id_getRecorded = JNIEnv.GetMethodID (class_ref, "getRecorded", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getRecorded);
			}
		}

		static Delegate cb_getResumed;
		static Delegate GetGetResumedHandler ()
		{
			if (cb_getResumed == null)
				cb_getResumed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResumed);
			return cb_getResumed;
		}

		static IntPtr n_GetResumed (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStat __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resumed is a boxed java.lang.Boolean rather than a primitive. ToLocalJniHandle hands
			// Java a new local reference to the wrapped object.
			return JNIEnv.ToLocalJniHandle (__this.Resumed);
		}

		IntPtr id_getResumed;
		public unsafe global::Java.Lang.Boolean Resumed {
			get {
				if (id_getResumed == IntPtr.Zero)
					id_getResumed = JNIEnv.GetMethodID (class_ref, "getResumed", "()Ljava/lang/Boolean;");
				// The Java method returns an object, so its local reference is wrapped as
				// Java.Lang.Boolean with TransferLocalRef, which gives ownership to the wrapper.
				return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getResumed), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getThread;
		static Delegate GetGetThreadHandler ()
		{
			if (cb_getThread == null)
				cb_getThread = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThread);
			return cb_getThread;
		}

		/// <summary>
		/// Returns the managed Thread value to Java as a fresh local reference, in the same way as
		/// n_GetResumed.
		/// </summary>
		static IntPtr n_GetThread (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStat __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Thread);
		}

		IntPtr id_getThread;
		public unsafe global::IO.Prisavio.Client.Meta.ICallbackStatThread Thread {
			get {
				if (id_getThread == IntPtr.Zero)
					id_getThread = JNIEnv.GetMethodID (class_ref, "getThread", "()Lio/prisavio/client/meta/CallbackStat$Thread;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStatThread> (JNIEnv.CallObjectMethod (Handle, id_getThread), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getThrowable;
		static Delegate GetGetThrowableHandler ()
		{
			if (cb_getThrowable == null)
				cb_getThrowable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThrowable);
			return cb_getThrowable;
		}

		static IntPtr n_GetThrowable (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStat __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed Throwable value back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.Throwable);
		}

		IntPtr id_getThrowable;
		public unsafe global::Java.Lang.Throwable Throwable {
			get {
				if (id_getThrowable == IntPtr.Zero)
					id_getThrowable = JNIEnv.GetMethodID (class_ref, "getThrowable", "()Ljava/lang/Throwable;");
				// Wraps the returned Java throwable as a managed object and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<Java.Lang.Throwable> (JNIEnv.CallObjectMethod (Handle, id_getThrowable), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTime;
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTime);
			return cb_getTime;
		}

		/// <summary>
		/// Java-to-managed entry for getTime. The value is returned as a long.
		/// </summary>
		static long n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStat __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Time;
		}

		IntPtr id_getTime;
		public unsafe long Time {
			get {
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getTime);
			}
		}

		static Delegate cb_getWarn;
		static Delegate GetGetWarnHandler ()
		{
			if (cb_getWarn == null)
				cb_getWarn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetWarn);
			return cb_getWarn;
		}

		/// <summary>
		/// Java-to-managed entry for getWarn. The managed bool becomes the Java boolean result, as
		/// the Z in the delegate type shows.
		/// </summary>
		static bool n_GetWarn (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStat __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Warn;
		}

		IntPtr id_getWarn;
		public unsafe bool Warn {
			get {
				if (id_getWarn == IntPtr.Zero)
					id_getWarn = JNIEnv.GetMethodID (class_ref, "getWarn", "()Z");
				// ()Z means no arguments and a boolean result. CallBooleanMethod reads it straight
				// into a managed bool.
				return JNIEnv.CallBooleanMethod (Handle, id_getWarn);
			}
		}

		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_);
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		}

		/// <summary>
		/// Each argument is a reference owned by the calling Java frame. All are wrapped with
		/// DoNotTransfer, so this method never deletes them. native_tag becomes a managed string
		/// copy, and the result is returned as a new local reference.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_p1, IntPtr native_p2, IntPtr native_tag)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStat __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType? type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.ToOutput (type, p1, p2, tag);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		/// <summary>
		/// Four-argument overload. Java tells it apart from the other toOutput overloads only by
		/// the exact signature string, so that string must stay in step with the argument array
		/// below.
		/// </summary>
		public unsafe global::Java.Lang.Object? ToOutput (global::IO.Prisavio.Client.IOutputType? type, global::Java.Lang.Integer? p1, global::Java.Lang.Integer? p2, string? tag)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			IntPtr native_tag = JNIEnv.NewString (tag);
			// Four slots filled in signature order: slot 0 is type, 1 is p1, 2 is p2 and 3 is the
			// new string reference. type, p1 and p2 reuse their existing Java handles.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (type);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_tag);
			// The returned object's local reference is passed to the wrapper with
			// TransferLocalRef. The tag reference is deleted only after this call, because the
			// Java method reads it during the call.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_tag);
			return __ret;
		}

		static Delegate cb_immutable;
		static Delegate GetImmutableHandler ()
		{
			if (cb_immutable == null)
				cb_immutable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Immutable);
			return cb_immutable;
		}

		/// <summary>
		/// Java-to-managed entry for immutable, which takes no arguments and returns the managed
		/// result as a Java boolean.
		/// </summary>
		static bool n_Immutable (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStat __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Immutable ();
		}

		IntPtr id_immutable;
		/// <summary>
		/// Lazily looks up immutable()Z and calls it. Unlike the properties it is shown as a
		/// method, but it follows the same cached-ID path.
		/// </summary>
		public unsafe bool Immutable ()
		{
			if (id_immutable == IntPtr.Zero)
				id_immutable = JNIEnv.GetMethodID (class_ref, "immutable", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_immutable);
		}

		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_;
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToOutput_Lio_prisavio_client_OutputType_);
			return cb_toOutput_Lio_prisavio_client_OutputType_;
		}

		/// <summary>
		/// One-argument toOutput entry from Java. The type reference is borrowed with DoNotTransfer
		/// and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStat __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType? type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.ToOutput (type);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_;
		/// <summary>
		/// One-argument overload. It has no string argument, so it creates no temporary reference
		/// and needs no cleanup after the call.
		/// </summary>
		public unsafe global::Java.Lang.Object? ToOutput (global::IO.Prisavio.Client.IOutputType? type)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;)Ljava/lang/Object;");
			// A single JValue carries type's handle, which matches the one parameter in the
			// signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (type);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_);
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Two-argument toOutput entry. type and index are borrowed from the Java frame, and index
		/// may be null, as its nullable type allows.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_index)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStat __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType? type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer? index = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_index, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.ToOutput (type, index);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		/// <summary>
		/// Two-argument overload. Its signature differs from the others only by the trailing
		/// Integer, so it gets its own cached method ID field.
		/// </summary>
		public unsafe global::Java.Lang.Object? ToOutput (global::IO.Prisavio.Client.IOutputType? type, global::Java.Lang.Integer? index)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;)Ljava/lang/Object;");
			// Two slots: slot 0 is type and slot 1 is index, in the order of the signature string.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (type);
			__args [1] = new JValue (index);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_compareTo_Ljava_lang_Object_;
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Ljava_lang_Object_);
			return cb_compareTo_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed entry for compareTo. The other object is borrowed with DoNotTransfer,
		/// and the int result is returned unchanged.
		/// </summary>
		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o)
		{
			global::IO.Prisavio.Client.Meta.ICallbackStat __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareTo (o);
			return __ret;
		}

		IntPtr id_compareTo_Ljava_lang_Object_;
		/// <summary>
		/// Forwards o's handle to the Java compareTo(Object) and returns its int without mapping or
		/// clamping it.
		/// </summary>
		public unsafe int CompareTo (global::Java.Lang.Object? o)
		{
			if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
				id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Ljava/lang/Object;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (o);
			int __ret = JNIEnv.CallIntMethod (Handle, id_compareTo_Ljava_lang_Object_, __args);
			return __ret;
		}

	}
}
