// Stand-in for Mono.Android's Android.Runtime.JNIEnv. There is no Java VM on this machine: class, method and
// field lookups succeed and remember their names, strings/arrays/objects made from C# are kept in the managed
// handle table (JniHandles), and every call that would run Java code (a method call, a field read or write,
// creating a Java object) throws Java.Lang.UnsupportedOperationException naming the Java class and member.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static unsafe partial class JNIEnv
	{
		/// <summary>The JNIEnv* of the current thread; there is none here.</summary>
		public static IntPtr Handle => IntPtr.Zero;

		// Looking things up

		public static IntPtr FindClass (string classname)
		{
			return JniHandles.FindClass (classname);
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle != IntPtr.Zero)
				return cachedJniClassHandle;
			cachedJniClassHandle = JniHandles.FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr FindClass (Type type)
		{
			return JniHandles.FindClass (JniHandles.JavaNameOf (type));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JniHandles.Member (kls, name, signature, false, false);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return JniHandles.Member (kls, name, signature, false, true);
		}

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature)
		{
			return JniHandles.Member (kls, name, signature, true, false);
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return JniHandles.Member (kls, name, signature, true, true);
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			var peer = JniHandles.Get (jobject);
			if (peer == null)
				throw JniHandles.NoJavaVm ("java/lang/Object.getClass()Ljava/lang/Class;");
			return JniHandles.FindClass (ClassNameOf (peer));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			var peer = JniHandles.Get (jobject);
			if (peer == null)
				throw JniHandles.NoJavaVm ("java/lang/Object.getClass()Ljava/lang/Class;");
			return ClassNameOf (peer);
		}

		static string ClassNameOf (object peer)
		{
			switch (peer) {
			case string _:
				return "java/lang/String";
			case Array _:
				return "java/lang/Object[]";
			case JniHandles.JavaClass _:
				return "java/lang/Class";
			default:
				return JniHandles.JavaNameOf (peer.GetType ());
			}
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			var peer = JniHandles.Get (obj);
			if (peer == null)
				return false;
			var name = JniHandles.ClassName (clazz);
			if (peer is string)
				return name == "java/lang/String" || name == "java/lang/Object" || name == "java/lang/CharSequence";
			return JniHandles.IsJavaInstance (peer.GetType (), name);
		}

		public static bool IsSameObject (IntPtr ref1, IntPtr ref2)
		{
			return ref1 == ref2 || (ref1 != IntPtr.Zero && ReferenceEquals (JniHandles.Get (ref1), JniHandles.Get (ref2)));
		}

		// References

		public static void DeleteLocalRef (IntPtr jobject)
		{
			JniHandles.DeleteLocal (jobject);
		}

		/// <summary>
		/// Deleting a global or weak global reference does nothing here, whereas Mono.Android
		/// releases that JNI reference.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		public static void DeleteWeakGlobalRef (IntPtr jobject)
		{
		}

		/// <summary>
		/// NewGlobalRef and NewLocalRef return the handle they were given instead of a new JNI
		/// reference, so both names hold the same value.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return jobject;
		}

		public static IntPtr NewLocalRef (IntPtr jobject)
		{
			return jobject;
		}

		// Strings and handles

		public static IntPtr NewString (string text)
		{
			return JniHandles.NewLocal (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var peer = JniHandles.Get (value);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JniHandles.DeleteLocal (value);
			switch (peer) {
			case string s:
				return s;
			case Java.Lang.String js:
				return js.ToString ();
			case null:
				throw new InvalidOperationException ("JNI handle 0x" + value.ToString ("x") + " names no string: no Java VM on this machine.");
			default:
				return peer.ToString ();
			}
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr ToJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		// Creating instances

		/// <summary>
		/// Starts the Java peer of a managed type. A type whose nearest Java class is one this platform stand-in
		/// plays (java.lang.Object, the Android types) gets a managed handle; a class of a Java library needs Java.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			// The loop walks from the type up its base types to the nearest one with a Register
			// attribute. If that type is defined outside this stub assembly, the call throws with
			// the Java constructor's name. Otherwise, or if no type in the chain is registered, it
			// returns a pending handle, where Mono.Android would create the Java object.
			for (var t = type; t != null; t = t.BaseType) {
				var r = (RegisterAttribute) Attribute.GetCustomAttribute (t, typeof (RegisterAttribute), false);
				if (r == null)
					continue;
				if (t.Assembly != typeof (JNIEnv).Assembly)
					throw JniHandles.NoJavaVm (r.Name + ".<init>" + jniCtorSignature);
				break;
			}
			return JniHandles.NewPending ();
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (type, jniCtorSignature, p);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			throw JniHandles.NoJavaVm (constructorId);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			throw JniHandles.NoJavaVm (constructorId);
		}

		/// <summary>
		/// FinishCreateInstance by signature does nothing here, whereas Mono.Android runs the Java
		/// constructor on the new object.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			throw JniHandles.NoJavaVm (constructorId);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			throw JniHandles.NoJavaVm (constructorId);
		}

		public static IntPtr AllocObject (IntPtr jclass)
		{
			throw JniHandles.NoJavaVm (JniHandles.ClassName (jclass) + ".<alloc>");
		}

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			throw JniHandles.NoJavaVm (jmethod);
		}

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			throw JniHandles.NoJavaVm (jmethod);
		}
	}
}
