/*
 * Wraps a Java RuntimeException that is built from a request and a failure and also implements
 * IOutput. Every member follows one pattern: resolve the Java class via class_ref, fetch a method
 * or field ID once into a static IntPtr, then call through JNI on Handle. Returned references are
 * wrapped with GetObject and TransferLocalRef. Request and Failure go through the Java getters,
 * while RequestField and FailureField read and write Java fields "n" and "o" directly. Contains,
 * Get, Immutable, the three ToOutput overloads and ToString forward to Java methods of the same
 * names, and the nested Companion wraps the class in static field "p".
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
    [global::Android.Runtime.RegisterAttribute ("io/prisavio/client/FailureException", DoNotGenerateAcw=true)]
	public sealed partial class FailureException : global::Java.Lang.RuntimeException, global::IO.Prisavio.Client.IOutput {
		/// <summary>
		/// These IDs start at zero and are looked up on first use. The getter and setter of one
		/// property share an ID, so whichever runs first caches it.
		/// </summary>
		static global::System.IntPtr request_jfieldId;
		static global::System.IntPtr failure_jfieldId;
		static global::System.IntPtr companion_jfieldId;
		/// <summary>
		/// A compile-time constant bound to Java member "q". Reading it never crosses JNI, and as a
		/// const its value 1 is copied into every assembly that reads it.
		/// </summary>
		[global::System.ObsoleteAttribute ("deprecated")]
		[global::Android.Runtime.RegisterAttribute ("q")]
		internal const long SerialVersionUid = 1L;

		/// <summary>
		/// Set by FindClass on the first class_ref read and kept apart from the base class handle
		/// by "new".
		/// </summary>
		internal static new global::System.IntPtr  java_class_handle;
		internal static new global::System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/FailureException", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType pair io/prisavio/client/FailureException with this
		/// managed type for the Java.Lang.Object base.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FailureException); }
		}

		/// <summary>
		/// Wraps an existing Java exception reference, such as one returned from a JNI call,
		/// without creating a new Java object.
		/// </summary>
		internal FailureException (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static global::System.IntPtr id_ctor_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		[Register (".ctor", "(Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V", "")]
		public unsafe FailureException (global::IO.Prisavio.Client.IRequest p0, global::IO.Prisavio.Client.IFailure p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached after the base constructor, nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The JValues follow the signature order (Request, Failure), and each carries the Java
			// handle of the wrapper passed in.
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
			__args [0] = new Android.Runtime.JValue (p0);
			__args [1] = new Android.Runtime.JValue (p1);
			if (GetType () != typeof (FailureException)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V", __args);
				return;
			}

			// The constructor ID is cached once. StartCreateInstance allocates the object and
			// hands its local reference to this wrapper, then FinishCreateInstance runs <init>
			// with both arguments.
			if (id_ctor_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_ctor_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}

		static global::System.IntPtr id_getFailure;
		public unsafe global::IO.Prisavio.Client.IFailure Failure {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureException']/method[@name='getFailure' and count(parameter)=0]"
			[Register ("getFailure", "()Lio/prisavio/client/Failure;", "")]
			get {
				// getFailure runs on every read, so the result reflects the Java object at that
				// moment, wrapped as IFailure.
				if (id_getFailure == IntPtr.Zero)
					id_getFailure = JNIEnv.GetMethodID (class_ref, "getFailure", "()Lio/prisavio/client/Failure;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (JNIEnv.CallObjectMethod (Handle, id_getFailure), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.IntPtr id_getRequest;
		public unsafe global::IO.Prisavio.Client.IRequest Request {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureException']/method[@name='getRequest' and count(parameter)=0]"
			[Register ("getRequest", "()Lio/prisavio/client/Request;", "")]
			get {
				// Works like Failure, through getRequest and the IRequest interface.
				if (id_getRequest == IntPtr.Zero)
					id_getRequest = JNIEnv.GetMethodID (class_ref, "getRequest", "()Lio/prisavio/client/Request;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod (Handle, id_getRequest), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureException']/field[@name='n']"
		[Register ("n")]
		internal global::IO.Prisavio.Client.IRequest RequestField {
			get {
				// Reads Java field "n" directly, without calling getRequest.
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "Lio/prisavio/client/Request;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.GetObjectField (Handle, request_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "Lio/prisavio/client/Request;");
				// SetField needs a JNI handle, so the value is turned into a local reference for
				// the call and deleted in finally. The Java field keeps the object after that
				// reference is gone.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, request_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureException']/field[@name='o']"
		[Register ("o")]
		internal global::IO.Prisavio.Client.IFailure FailureField {
			get {
				// Uses the same read and write scheme as RequestField, applied to Java field "o"
				// of type Failure.
				if (failure_jfieldId == IntPtr.Zero)
					failure_jfieldId = JNIEnv.GetFieldID (class_ref, "o", "Lio/prisavio/client/Failure;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (JNIEnv.GetObjectField (Handle, failure_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (failure_jfieldId == IntPtr.Zero)
					failure_jfieldId = JNIEnv.GetFieldID (class_ref, "o", "Lio/prisavio/client/Failure;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, failure_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureException']/field[@name='p']"
		[Register ("p")]
		internal static global::IO.Prisavio.Client.FailureException.Companion CompanionInstance {
			get {
				// "p" is a static field read on the class, so this needs no Handle and works
				// without any FailureException instance.
				if (companion_jfieldId == IntPtr.Zero)
					companion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "p", "Lio/prisavio/client/FailureException$Companion;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.FailureException.Companion> (JNIEnv.GetStaticObjectField (class_ref, companion_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.IntPtr id_contains_Ljava_lang_Class_;
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Throwable"})]
		[Register ("contains", "(Ljava/lang/Class;)Z", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		public unsafe bool Contains (global::Java.Lang.Class? p0)
		{
			// The Java side declares T extends java.lang.Throwable. From .NET only the Class
			// argument is passed, and the Java boolean comes back as bool.
			if (id_contains_Ljava_lang_Class_ == IntPtr.Zero)
				id_contains_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/Class;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new Android.Runtime.JValue (p0);
				return JNIEnv.CallBooleanMethod  (Handle, id_contains_Ljava_lang_Class_, __args);
			} finally {
			}
		}

		static global::System.IntPtr id_get_Ljava_lang_Class_;
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		[Register ("get", "(Ljava/lang/Class;)Ljava/lang/Object;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		public unsafe global::Java.Lang.Object? Get (global::Java.Lang.Class? p0)
		{
			// Returns the Java result as a plain Java.Lang.Object, since the type parameter R is
			// not visible here. Callers must convert it, and a Java null comes back as null.
			if (id_get_Ljava_lang_Class_ == IntPtr.Zero)
				id_get_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Class;)Ljava/lang/Object;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new Android.Runtime.JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static global::System.IntPtr id_immutable;
		[Register ("immutable", "()Z", "")]
		public bool Immutable ()
		{
			// With no arguments, this uses the CallBooleanMethod overload that takes no argument
			// array.
			if (id_immutable == IntPtr.Zero)
				id_immutable = JNIEnv.GetMethodID (class_ref, "immutable", "()Z");
			try {
				return JNIEnv.CallBooleanMethod (Handle, id_immutable);
			} finally {
			}
		}

		static global::System.IntPtr id_toOutput_Lio_prisavio_client_OutputType_;
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("toOutput", "(Lio/prisavio/client/OutputType;)Ljava/lang/Object;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		public unsafe global::Java.Lang.Object? ToOutput (global::IO.Prisavio.Client.IOutputType? p0)
		{
			// Each ToOutput overload caches its own method ID, keyed by its full JNI signature.
			// This one passes only the OutputType.
			if (id_toOutput_Lio_prisavio_client_OutputType_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;)Ljava/lang/Object;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new Android.Runtime.JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_toOutput_Lio_prisavio_client_OutputType_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static global::System.IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;)Ljava/lang/Object;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		public unsafe global::Java.Lang.Object? ToOutput (global::IO.Prisavio.Client.IOutputType? p0, global::Java.Lang.Integer? p1)
		{
			// p1 is a boxed java.lang.Integer declared nullable, not an int. The __args order must
			// follow the signature: OutputType, then Integer.
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;)Ljava/lang/Object;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new Android.Runtime.JValue (p0);
				__args [1] = new Android.Runtime.JValue (p1);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static global::System.IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		public unsafe global::Java.Lang.Object? ToOutput (global::IO.Prisavio.Client.IOutputType? p0, global::Java.Lang.Integer? p1, global::Java.Lang.Integer? p2, string? p3)
		{
			// Only the string argument needs a new local reference, created before the call and
			// deleted in finally. The other three are wrappers whose handles JValue reads
			// directly, in the order OutputType, Integer, Integer, String.
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new Android.Runtime.JValue (p0);
				__args [1] = new Android.Runtime.JValue (p1);
				__args [2] = new Android.Runtime.JValue (p2);
				__args [3] = new Android.Runtime.JValue (native_p3);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static global::System.IntPtr id_toString;
		[Register ("toString", "()Ljava/lang/String;", "")]
		public override unsafe string ToString ()
		{
			// The Java string is converted to a .NET string and its local reference released. The
			// ! asserts a non-null result so it matches the non-nullable override.
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			try {
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
        
        /// <summary>
        /// Binds the nested Java class FailureException$Companion, with its own class handle and
        /// constructor IDs kept apart from the outer class.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("io/prisavio/client/FailureException$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object {
			internal static new global::System.IntPtr  java_class_handle;
			internal static new global::System.IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/prisavio/client/FailureException$Companion", ref java_class_handle);
				}
			}

			protected override global::System.IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FailureException.Companion); }
			}

			internal Companion (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static global::System.IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureException.Companion']/constructor[@name='FailureException.Companion' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Companion () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Uses the same guard as the outer constructor: an attached handle means no new
				// Java object is made.
				if (Handle != global::System.IntPtr.Zero)
					return;

				if (GetType () != typeof (Companion)) {
					SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The ()V constructor takes no arguments, so the overloads without an argument
				// array are used.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static global::System.IntPtr id_ctor_Lkotlin_jvm_internal_DefaultConstructorMarker_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureException.Companion']/constructor[@name='FailureException.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				// The DefaultConstructorMarker wrapper, which may be null, is passed as the single
				// object argument.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				if (GetType () != typeof (Companion)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", __args);
					return;
				}

				if (id_ctor_Lkotlin_jvm_internal_DefaultConstructorMarker_ == IntPtr.Zero)
					id_ctor_Lkotlin_jvm_internal_DefaultConstructorMarker_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lkotlin_jvm_internal_DefaultConstructorMarker_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lkotlin_jvm_internal_DefaultConstructorMarker_, __args);
				// GC.KeepAlive keeps the managed p0 reachable until after FinishCreateInstance, so
				// its Java reference is not released while the constructor call still uses it.
				global::System.GC.KeepAlive (p0);
			}

		}

	}
}
