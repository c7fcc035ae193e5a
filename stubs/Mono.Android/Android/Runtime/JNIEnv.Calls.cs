// Stand-in for Mono.Android's Android.Runtime.JNIEnv: method calls and field access. There is no Java VM on this
// machine, so each of these throws Java.Lang.UnsupportedOperationException naming the Java class and member
// (e.g. "io/prisavio/client/Prisavio.clientOrNull(Landroid/content/Context;)Lio/prisavio/client/IClient;").
using System;

namespace Android.Runtime
{
	public static unsafe partial class JNIEnv
	{
		/// <summary>
		/// Every object-returning call throws the exception built by JniHandles.NoJavaVm from the
		/// method ID, where Mono.Android would run the Java method and return a local reference.
		/// The receiver is ignored, and so are the arguments in all three forms: none, a JValue
		/// pointer, or a JValue array.
		/// </summary>
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		/// <summary>
		/// The nonvirtual variants also ignore jclass. In Mono.Android that class picks which
		/// implementation runs; here they throw just like the virtual calls.
		/// </summary>
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		/// <summary>
		/// Static calls ignore jclass and throw, so calling a static factory on a bound Java class
		/// fails with the member's name instead of returning an object.
		/// </summary>
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }

		/// <summary>
		/// Field reads and writes throw the exception built from the field ID instead of touching a
		/// Java field. The value passed to SetField or SetStaticField is dropped, and the field
		/// reads return no value.
		/// </summary>
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) { throw JniHandles.NoJavaVm (jfieldID); }

		/// <summary>
		/// Void calls throw too, so a call made only for its effect still fails instead of doing
		/// nothing without a sign.
		/// </summary>
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }

		/// <summary>
		/// The primitive-returning calls, from boolean through char below, never return a default
		/// such as false, 0 or '\0'. Code that catches the exception gets no value, where
		/// Mono.Android would return the Java result converted to the C# type.
		/// </summary>
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }

		/// <summary>
		/// Boolean field access throws like the object field access above; the remaining primitive
		/// field groups follow the same pattern, one getter, one static getter and one setter of
		/// each kind.
		/// </summary>
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) { throw JniHandles.NoJavaVm (jfieldID); }

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }

		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) { throw JniHandles.NoJavaVm (jfieldID); }

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }

		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val) { throw JniHandles.NoJavaVm (jfieldID); }

		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }

		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static double GetStaticDoubleField (IntPtr jclass, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, double val) { throw JniHandles.NoJavaVm (jfieldID); }

		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }

		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static float GetStaticFloatField (IntPtr jclass, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, float val) { throw JniHandles.NoJavaVm (jfieldID); }

		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }

		public static short GetShortField (IntPtr jobject, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static short GetStaticShortField (IntPtr jclass, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, short val) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, short val) { throw JniHandles.NoJavaVm (jfieldID); }

		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }

		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static sbyte GetStaticByteField (IntPtr jclass, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte val) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, sbyte val) { throw JniHandles.NoJavaVm (jfieldID); }

		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod) { throw JniHandles.NoJavaVm (jmethod); }
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { throw JniHandles.NoJavaVm (jmethod); }
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { throw JniHandles.NoJavaVm (jmethod); }

		public static char GetCharField (IntPtr jobject, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static char GetStaticCharField (IntPtr jclass, IntPtr jfieldID) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, char val) { throw JniHandles.NoJavaVm (jfieldID); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, char val) { throw JniHandles.NoJavaVm (jfieldID); }

	}
}
