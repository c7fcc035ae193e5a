/*
 * Binds a Java enum with PURCHASE and REFUND constants for managed code over JNI, built the same
 * way as TransactionStates. Each member resolves a field or method ID on first use, caches it in a
 * static IntPtr, and then reads a field or invokes a method on the Java side. class_ref supplies
 * the Java class to every lookup and keeps the found class in java_class_handle. No value is held
 * in .NET, so each property read goes back to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain
{
	[global::Android.Runtime.Register("io/prisavio/client/domain/TransactionTypes", DoNotGenerateAcw = true)]
	public sealed class TransactionTypes : global::Java.Lang.Enum, ITransactionType, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// A zero in any of these IDs means its lookup has not run yet.
		/// </summary>
		static IntPtr flag_jfieldId;
		static IntPtr allValues_jfieldId;
		static IntPtr PURCHASE_jfieldId;
		static IntPtr REFUND_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_I;
		static IntPtr id_getUnknown;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		[global::Android.Runtime.Register("n")]
		internal bool Flag
		{
			get
			{
				// Getter and setter both fill flag_jfieldId, so the boolean field "n" is looked up
				// only once for all instances.
				if (flag_jfieldId == IntPtr.Zero)
					flag_jfieldId = JNIEnv.GetFieldID(class_ref, "n", "Z");
				return JNIEnv.GetBooleanField(base.Handle, flag_jfieldId);
			}
			set
			{
				if (flag_jfieldId == IntPtr.Zero)
					flag_jfieldId = JNIEnv.GetFieldID(class_ref, "n", "Z");
				// Writes the value into the Java object behind base.Handle; other wrappers of the
				// same Java object see the change.
				JNIEnv.SetField(base.Handle, flag_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register("o")]
		internal static IList<TransactionTypes> AllValues
		{
			get
			{
				// The '[' in the descriptor makes field o a static array of this class's
				// instances, returned as an IList wrapper that takes over the local reference.
				if (allValues_jfieldId == IntPtr.Zero)
					allValues_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "o", "[Lio/prisavio/client/domain/TransactionTypes;");
				return JavaArray<TransactionTypes>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, allValues_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register("PURCHASE")]
		public static TransactionTypes Purchase
		{
			get
			{
				// Resolved once, then each read fetches the PURCHASE constant again and wraps it
				// with the local reference transferred.
				if (PURCHASE_jfieldId == IntPtr.Zero)
					PURCHASE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "PURCHASE", "Lio/prisavio/client/domain/TransactionTypes;");
				return global::Java.Lang.Object.GetObject<TransactionTypes>(JNIEnv.GetStaticObjectField(class_ref, PURCHASE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register("REFUND")]
		public static TransactionTypes Refund
		{
			get
			{
				if (REFUND_jfieldId == IntPtr.Zero)
					REFUND_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "REFUND", "Lio/prisavio/client/domain/TransactionTypes;");
				return global::Java.Lang.Object.GetObject<TransactionTypes>(JNIEnv.GetStaticObjectField(class_ref, REFUND_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref
		{
			get
			{
				// The class handle is found once and cached through the ref parameter, so every ID
				// lookup in this type uses the same class.
				return JNIEnv.FindClass("io/prisavio/client/domain/TransactionTypes", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof(TransactionTypes); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper takes over the
		/// reference it is given.
		/// </summary>
		internal TransactionTypes(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe TransactionTypes(string p0, int p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so creating another would
			// replace it.
			if (base.Handle != IntPtr.Zero)
				return;

			// Local string reference for p0, deleted in finally after the Java constructor has run
			// or failed.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				if (base.GetType() != typeof(TransactionTypes))
				{
					SetHandle(JNIEnv.StartCreateInstance(base.GetType(), "(Ljava/lang/String;I)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(base.Handle, "(Ljava/lang/String;I)V", __args);
					return;
				}
				if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;I)V");
				// The handle is set before FinishCreateInstance, which runs <init> with the string
				// and int packed above.
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(base.Handle, class_ref, id_ctor_Ljava_lang_String_I, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		public bool Unknown
		{
			[global::Android.Runtime.Register("getUnknown", "()Z", "")]
			get
			{
				// Calls Java getUnknown on this instance; descriptor ()Z returns a Java boolean.
				if (id_getUnknown == IntPtr.Zero)
					id_getUnknown = JNIEnv.GetMethodID(class_ref, "getUnknown", "()Z");
				return JNIEnv.CallBooleanMethod(base.Handle, id_getUnknown);
			}
		}

		[global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lio/prisavio/client/domain/TransactionTypes;", "")]
		public static unsafe TransactionTypes ValueOf(string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lio/prisavio/client/domain/TransactionTypes;");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				// Forwards p0 to the Java static valueOf and wraps the returned constant, taking
				// over its local reference.
				return global::Java.Lang.Object.GetObject<TransactionTypes>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		[global::Android.Runtime.Register("values", "()[Lio/prisavio/client/domain/TransactionTypes;", "")]
		public static TransactionTypes[] Values()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lio/prisavio/client/domain/TransactionTypes;");
			// Converts the Java array returned by values into a managed TransactionTypes[], with
			// the array reference handed over to GetArray.
			return (TransactionTypes[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(TransactionTypes));
		}
	}
}
