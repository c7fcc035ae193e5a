/*
 * Binds the Java enum RequestState. Each constant property looks up its static field ID once and
 * caches it, then on every access reads the field and wraps the result. The IsProcessing, IsFinal
 * and IsComplete properties sort states into groups. Processing and Completed count as processing.
 * NotProcessed, Aborted, Succeeded and Failed count as final. IsComplete is final plus Completed.
 * The constructor, Failure, ValueOf and Values cache their JNI method IDs lazily in the same way,
 * all resolved against the class handle that class_ref caches.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Prisavio.Client {
	[Register ("io/prisavio/client/RequestState", DoNotGenerateAcw = true)]
	public sealed class RequestState : Java.Lang.Enum {
		static IntPtr ABORTED_jfieldId;
		static IntPtr COMPLETED_jfieldId;
		static IntPtr CREATED_jfieldId;
		static IntPtr FAILED_jfieldId;
		static IntPtr AllValues_jfieldId;
		static IntPtr NOT_PROCESSED_jfieldId;
		static IntPtr PROCESSING_jfieldId;
		static IntPtr SUCCEEDED_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_I;
		static IntPtr id_getFailure;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		/// <summary>
		/// Completed counts as both processing and complete but not as final, while Created falls
		/// into none of the three groups.
		/// </summary>
		public bool IsProcessing => this == Processing || this == Completed;
		public bool IsFinal => this == NotProcessed || this == Aborted || this == Succeeded || this == Failed;
		public bool IsComplete => IsFinal || this == Completed;

		/// <summary>
		/// The first call for a constant stores its field ID through ref. Later calls reuse the ID
		/// but still read the field and build a wrapper every time.
		/// </summary>
		static RequestState GetConstant (ref IntPtr fieldId, string name)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, name, "Lio/prisavio/client/RequestState;");
			// TransferLocalRef hands the JNI local reference to the wrapper, so it is not released
			// separately here.
			return Java.Lang.Object.GetObject<RequestState> (JNIEnv.GetStaticObjectField (class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("ABORTED")]
		public static RequestState Aborted => GetConstant (ref ABORTED_jfieldId, "ABORTED");

		[Register ("COMPLETED")]
		public static RequestState Completed => GetConstant (ref COMPLETED_jfieldId, "COMPLETED");

		[Register ("CREATED")]
		public static RequestState Created => GetConstant (ref CREATED_jfieldId, "CREATED");

		[Register ("FAILED")]
		public static RequestState Failed => GetConstant (ref FAILED_jfieldId, "FAILED");

		/// <summary>
		/// This reads the static array field named n, not an enum constant, and exposes it as an
		/// IList through JavaArray.
		/// </summary>
		[Register ("n")]
		internal static IList<RequestState> AllValues {
			get {
				if (AllValues_jfieldId == IntPtr.Zero)
					AllValues_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "n", "[Lio/prisavio/client/RequestState;");
				return JavaArray<RequestState>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, AllValues_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NOT_PROCESSED")]
		public static RequestState NotProcessed => GetConstant (ref NOT_PROCESSED_jfieldId, "NOT_PROCESSED");

		[Register ("PROCESSING")]
		public static RequestState Processing => GetConstant (ref PROCESSING_jfieldId, "PROCESSING");

		[Register ("SUCCEEDED")]
		public static RequestState Succeeded => GetConstant (ref SUCCEEDED_jfieldId, "SUCCEEDED");

		/// <summary>
		/// FindClass receives java_class_handle by ref and stores the class handle there for later
		/// lookups.
		/// </summary>
		internal static IntPtr class_ref => JNIEnv.FindClass ("io/prisavio/client/RequestState", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;

		protected override Type ThresholdType => typeof (RequestState);

		internal RequestState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe RequestState (string p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle already exists, the constructor returns without creating a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string for the name is deleted in finally, whether creation succeeds or
			// throws.
			IntPtr nativeName = JNIEnv.NewString (p0);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (nativeName);
				args [1] = new JValue (p1);
				if (GetType () != typeof (RequestState)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I)V", args);
					return;
				}

				// The constructor method ID is resolved once and reused by later constructions.
				if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
				// Creation takes two steps: StartCreateInstance yields the handle that SetHandle
				// stores, then FinishCreateInstance runs the Java constructor with the same
				// arguments.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_I, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_I, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		public bool Failure {
			[Register ("getFailure", "()Z", "")]
			get {
				if (id_getFailure == IntPtr.Zero)
					id_getFailure = JNIEnv.GetMethodID (class_ref, "getFailure", "()Z");
				// This calls Java getFailure on this constant and returns its boolean.
				return JNIEnv.CallBooleanMethod (Handle, id_getFailure);
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lio/prisavio/client/RequestState;", "")]
		public static unsafe RequestState ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lio/prisavio/client/RequestState;");

			// The name is converted to a Java string for the valueOf call and its local reference
			// is deleted afterwards.
			IntPtr nativeName = JNIEnv.NewString (p0);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativeName);
				return Java.Lang.Object.GetObject<RequestState> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[Register ("values", "()[Lio/prisavio/client/RequestState;", "")]
		public static RequestState[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/prisavio/client/RequestState;");
			// GetArray copies the returned Java array into a .NET RequestState[] and takes
			// ownership of the local reference.
			return (RequestState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (RequestState));
		}
	}
}
