/*
 * Exposes the instance methods of a Java class to C# through raw JNI calls, so managed code can
 * read typed values out of an Android Intent or Bundle by name and render them as text. The Java
 * class is resolved through class_ref, and its handle is shared by every member. Each overload
 * caches its own method ID in a static field on first call, packs its arguments into a
 * stack-allocated JValue array, invokes the Java method on this object's handle and wraps the
 * returned local reference as a managed value. Temporary Java strings made for name arguments are
 * deleted after the call, and managed wrappers passed in are kept alive until the call has
 * returned. Instances are not built from C# but wrap existing Java objects, for example the one
 * the static A property reads.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	/// <summary>
	/// <para>Data extras (i.e. parameters) for requests.</para>
	/// </summary>
	/// <java-name>
	/// io/prisavio/client/Request$Extras
	/// </java-name>
	[global::Android.Runtime.Register ("io/prisavio/client/Request$Extras", DoNotGenerateAcw=true)]
	public sealed class RequestExtras : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it; IntPtr.Zero means it has
		/// not been looked up yet. The new modifier hides the member of the same name inherited
		/// from Java.Lang.Object, so this class keeps a handle of its own.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name, with the inner class written after a $, and
		/// stores it in java_class_handle so later reads reuse it. Every method-ID and field-ID
		/// lookup below passes this handle, so the class must resolve before any of them can run. A
		/// rename on the Java side must be mirrored here, in the Register attribute and in the
		/// field descriptor used by A.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/Request$Extras", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reported to the Java.Lang.Object base as the Java class this wrapper binds; it is paired
		/// with ThresholdType, which names the managed side.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; the class is sealed, so no subclass can report a
		/// different type here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RequestExtras); }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a Java object; transfer says
		/// whether the wrapper takes over the handle, as with TransferLocalRef, or leaves it with
		/// the caller. It is internal and there is no public constructor, so code outside this
		/// assembly gets instances from Java-side references such as the A property.
		/// </summary>
		internal RequestExtras (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method IDs for the Intent-based age overloads, one per descriptor; zero means
		/// not looked up yet. The field name spells the descriptor's parameter list with / and ;
		/// turned into _, so id_age_Landroid_content_Intent_ matches (Landroid/content/Intent;).
		/// </summary>
		static IntPtr id_age_Landroid_content_Intent_;
		/// <summary>
		/// Separate cache for the two-parameter age; the descriptors differ, so the IDs are not
		/// interchangeable.
		/// </summary>
		static IntPtr id_age_Landroid_content_Intent_Ljava_util_concurrent_TimeUnit_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='age' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("age", "(Landroid/content/Intent;)Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long Age (global::Android.Content.Intent? p0)
		{
			// Looks up the method ID on first use and reuses it afterwards, saving a lookup per
			// call while the class stays loaded. The descriptor
			// (Landroid/content/Intent;)Ljava/lang/Long; reads as one Intent argument returning a
			// boxed java.lang.Long, and it picks this overload among the Java methods named age.
			if (id_age_Landroid_content_Intent_ == IntPtr.Zero)
				id_age_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "age", "(Landroid/content/Intent;)Ljava/lang/Long;");
			// JNI argument array on the stack, one JValue per parameter in the descriptor. JNI
			// reads as many entries as the descriptor lists, so the array size and the order of
			// entries must match it; the array lives until the method returns, which is after the
			// call.
			JValue* __args = stackalloc JValue [1];
			// Stores the Intent's Java handle in the slot; the managed wrapper object itself is
			// not passed, which is why it is kept alive further down.
			__args [0] = new JValue (p0);
			// Invokes age as an instance method on the Java object behind this wrapper. The
			// returned local reference goes to GetObject with TransferLocalRef, so the resulting
			// Long wrapper owns it and the caller must not delete it.
			global::Java.Lang.Long __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_age_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the Intent wrapper reachable until the Java call has returned; without it the
			// garbage collector could collect the wrapper while only its raw handle sits in
			// __args, and Java could be handed a released reference.
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='age' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[Register ("age", "(Landroid/content/Intent;Ljava/util/concurrent/TimeUnit;)Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long Age (global::Android.Content.Intent? p0, global::Java.Util.Concurrent.TimeUnit? unit)
		{
			// Same lookup pattern as the one-parameter version, but the descriptor adds a
			// TimeUnit. A call Age(intent, TimeUnit.Seconds) fills two slots and resolves
			// (Landroid/content/Intent;Ljava/util/concurrent/TimeUnit;)Ljava/lang/Long;.
			if (id_age_Landroid_content_Intent_Ljava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_age_Landroid_content_Intent_Ljava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "age", "(Landroid/content/Intent;Ljava/util/concurrent/TimeUnit;)Ljava/lang/Long;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// TimeUnit is a Java enum object, so it travels as a reference like the Intent and
			// needs its own KeepAlive below.
			__args [1] = new JValue (unit);
			global::Java.Lang.Long __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_age_Landroid_content_Intent_Ljava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			// Both reference arguments are held until after the call; a primitive argument would
			// need no such step.
			GC.KeepAlive (unit);
			return __ret;
		}

		/// <summary>
		/// Method-ID caches for the Bundle-based age overloads. They share the Java name age with
		/// the Intent versions but differ in descriptor, so JNI treats them as separate methods and
		/// each needs its own field.
		/// </summary>
		static IntPtr id_age_Landroid_os_Bundle_;
		static IntPtr id_age_Landroid_os_Bundle_Ljava_util_concurrent_TimeUnit_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='age' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("age", "(Landroid/os/Bundle;)Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long Age (global::Android.OS.Bundle? p0)
		{
			// Bundle version of Age: the same steps as the Intent overload, with android.os.Bundle
			// in the descriptor so the Java method taking a Bundle is selected.
			if (id_age_Landroid_os_Bundle_ == IntPtr.Zero)
				id_age_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "age", "(Landroid/os/Bundle;)Ljava/lang/Long;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Long result is wrapped with TransferLocalRef exactly as in the Intent form;
			// nothing else in this method owns that reference.
			global::Java.Lang.Long __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_age_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='age' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[Register ("age", "(Landroid/os/Bundle;Ljava/util/concurrent/TimeUnit;)Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long Age (global::Android.OS.Bundle? p0, global::Java.Util.Concurrent.TimeUnit? unit)
		{
			// Bundle plus TimeUnit; resolves
			// (Landroid/os/Bundle;Ljava/util/concurrent/TimeUnit;)Ljava/lang/Long; once and caches
			// it in its own field.
			if (id_age_Landroid_os_Bundle_Ljava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_age_Landroid_os_Bundle_Ljava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "age", "(Landroid/os/Bundle;Ljava/util/concurrent/TimeUnit;)Ljava/lang/Long;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (unit);
			global::Java.Lang.Long __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_age_Landroid_os_Bundle_Ljava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
			// Bundle and TimeUnit wrappers are held alive in the same order as in the Intent form;
			// the order among KeepAlive calls does not matter, only that they follow the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (unit);
			return __ret;
		}

		/// <summary>
		/// Three caches for getBundle on the Intent side, one per parameter count: suffix _ for
		/// (Intent, String), J for an added long, and JLjava_util_concurrent_TimeUnit_ for long
		/// plus TimeUnit. J is JNI's code for the primitive long.
		/// </summary>
		static IntPtr id_getBundle_Landroid_content_Intent_Ljava_lang_String_;
		static IntPtr id_getBundle_Landroid_content_Intent_Ljava_lang_String_J;
		static IntPtr id_getBundle_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getBundle' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String']]"
		[Register ("getBundle", "(Landroid/content/Intent;Ljava/lang/String;)Landroid/os/PersistableBundle;", "")]
		public unsafe global::Android.OS.PersistableBundle? GetBundle (global::Android.Content.Intent? p0, string? p1)
		{
			// Reads an android.os.PersistableBundle through the Java getBundle(Intent, String);
			// the result is wrapped like Age's Long and may be null when Java returns no object.
			if (id_getBundle_Landroid_content_Intent_Ljava_lang_String_ == IntPtr.Zero)
				id_getBundle_Landroid_content_Intent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getBundle", "(Landroid/content/Intent;Ljava/lang/String;)Landroid/os/PersistableBundle;");
			// Converts the managed name into a new Java string local reference. Unlike wrapper
			// arguments it has no managed owner, so this method has to delete it itself.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// Passes the raw Java string handle, not the C# string.
			__args [1] = new JValue (native_p1);
			// The Java call runs while native_p1 is still live, so the string reference may not be
			// deleted before this line.
			global::Android.OS.PersistableBundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBundle_Landroid_content_Intent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the temporary string after the call. Otherwise local references pile up in
			// the current JNI frame until control returns to Java, and a managed thread calling in
			// a loop can fill the local reference table.
			JNIEnv.DeleteLocalRef (native_p1);
			// Only p0 needs KeepAlive here; the string was created in this method and freed just
			// above.
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getBundle' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getBundle", "(Landroid/content/Intent;Ljava/lang/String;J)Landroid/os/PersistableBundle;", "")]
		public unsafe global::Android.OS.PersistableBundle? GetBundle (global::Android.Content.Intent? p0, string? p1, long p2)
		{
			// Three-parameter getBundle with a primitive long p2. For GetBundle(intent, "key", 30)
			// the array holds the Intent handle, a new Java string and 30, and the call resolves
			// (Landroid/content/Intent;Ljava/lang/String;J)Landroid/os/PersistableBundle;.
			if (id_getBundle_Landroid_content_Intent_Ljava_lang_String_J == IntPtr.Zero)
				id_getBundle_Landroid_content_Intent_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getBundle", "(Landroid/content/Intent;Ljava/lang/String;J)Landroid/os/PersistableBundle;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// A long is copied by value into the JValue, so it needs neither KeepAlive nor
			// DeleteLocalRef.
			__args [2] = new JValue (p2);
			global::Android.OS.PersistableBundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBundle_Landroid_content_Intent_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getBundle' and count(parameter)=4 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.util.concurrent.TimeUnit']]"
		[Register ("getBundle", "(Landroid/content/Intent;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Landroid/os/PersistableBundle;", "")]
		public unsafe global::Android.OS.PersistableBundle? GetBundle (global::Android.Content.Intent? p0, string? name, long maxAge, global::Java.Util.Concurrent.TimeUnit? unit)
		{
			// Four-parameter form with name, maxAge and unit. The values reach Java unchanged, and
			// how maxAge relates to unit is up to the Java method; with maxAge 5 and
			// TimeUnit.Minutes, slots 2 and 3 hold 5 and the MINUTES object.
			if (id_getBundle_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_getBundle_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "getBundle", "(Landroid/content/Intent;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Landroid/os/PersistableBundle;");
			// native_name has the same role as native_p1 in the shorter overloads: a temporary
			// Java copy of the name.
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_name);
			__args [2] = new JValue (maxAge);
			__args [3] = new JValue (unit);
			global::Android.OS.PersistableBundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBundle_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
			// Cleanup follows the call: the temporary string is deleted, then the Intent and
			// TimeUnit wrappers are held until here; none of these steps may move above the call.
			JNIEnv.DeleteLocalRef (native_name);
			GC.KeepAlive (p0);
			GC.KeepAlive (unit);
			return __ret;
		}

		/// <summary>
		/// Bundle-side caches mirroring the Intent ones above; the first descriptor parameter is
		/// Landroid/os/Bundle; instead of Landroid/content/Intent;.
		/// </summary>
		static IntPtr id_getBundle_Landroid_os_Bundle_Ljava_lang_String_;
		static IntPtr id_getBundle_Landroid_os_Bundle_Ljava_lang_String_J;
		static IntPtr id_getBundle_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getBundle' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String']]"
		[Register ("getBundle", "(Landroid/os/Bundle;Ljava/lang/String;)Landroid/os/PersistableBundle;", "")]
		public unsafe global::Android.OS.PersistableBundle? GetBundle (global::Android.OS.Bundle? p0, string? p1)
		{
			// Bundle source with a name only; the steps match the Intent variant: cached ID,
			// temporary Java string, call, delete, keep alive.
			if (id_getBundle_Landroid_os_Bundle_Ljava_lang_String_ == IntPtr.Zero)
				id_getBundle_Landroid_os_Bundle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getBundle", "(Landroid/os/Bundle;Ljava/lang/String;)Landroid/os/PersistableBundle;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// Returns a wrapped PersistableBundle from the Bundle-taking Java method; the returned
			// reference belongs to the new wrapper.
			global::Android.OS.PersistableBundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBundle_Landroid_os_Bundle_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getBundle' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getBundle", "(Landroid/os/Bundle;Ljava/lang/String;J)Landroid/os/PersistableBundle;", "")]
		public unsafe global::Android.OS.PersistableBundle? GetBundle (global::Android.OS.Bundle? p0, string? p1, long p2)
		{
			// Bundle source with an extra long; the descriptor ends in J before the closing
			// parenthesis, giving three slots.
			if (id_getBundle_Landroid_os_Bundle_Ljava_lang_String_J == IntPtr.Zero)
				id_getBundle_Landroid_os_Bundle_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getBundle", "(Landroid/os/Bundle;Ljava/lang/String;J)Landroid/os/PersistableBundle;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			global::Android.OS.PersistableBundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBundle_Landroid_os_Bundle_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
			// The name string is freed after the call here too; skipping it would leak one local
			// reference per call.
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getBundle' and count(parameter)=4 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.util.concurrent.TimeUnit']]"
		[Register ("getBundle", "(Landroid/os/Bundle;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Landroid/os/PersistableBundle;", "")]
		public unsafe global::Android.OS.PersistableBundle? GetBundle (global::Android.OS.Bundle? p0, string? name, long maxAge, global::Java.Util.Concurrent.TimeUnit? unit)
		{
			// Bundle source with name, maxAge and unit; four slots in descriptor order Bundle,
			// String, long, TimeUnit, so reordering the __args lines would hand Java mismatched
			// types.
			if (id_getBundle_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_getBundle_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "getBundle", "(Landroid/os/Bundle;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Landroid/os/PersistableBundle;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_name);
			__args [2] = new JValue (maxAge);
			__args [3] = new JValue (unit);
			global::Android.OS.PersistableBundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBundle_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			GC.KeepAlive (p0);
			GC.KeepAlive (unit);
			return __ret;
		}

		/// <summary>
		/// Caches for getLong on the Intent side; the return part of these descriptors is
		/// Ljava/lang/Long;, a boxed Java long, not the primitive J.
		/// </summary>
		static IntPtr id_getLong_Landroid_content_Intent_Ljava_lang_String_;
		static IntPtr id_getLong_Landroid_content_Intent_Ljava_lang_String_J;
		static IntPtr id_getLong_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getLong' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String']]"
		[Register ("getLong", "(Landroid/content/Intent;Ljava/lang/String;)Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long? GetLong (global::Android.Content.Intent? p0, string? p1)
		{
			// Returns the boxed Long wrapper; as an object reference it can come back null, which
			// a primitive long return could not express.
			if (id_getLong_Landroid_content_Intent_Ljava_lang_String_ == IntPtr.Zero)
				id_getLong_Landroid_content_Intent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLong", "(Landroid/content/Intent;Ljava/lang/String;)Ljava/lang/Long;");
			// Temporary Java copy of p1, freed after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Java.Lang.Long __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLong_Landroid_content_Intent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getLong' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getLong", "(Landroid/content/Intent;Ljava/lang/String;J)Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long? GetLong (global::Android.Content.Intent? p0, string? p1, long p2)
		{
			// Adds the long p2 after the name; it becomes the J slot at index 2.
			if (id_getLong_Landroid_content_Intent_Ljava_lang_String_J == IntPtr.Zero)
				id_getLong_Landroid_content_Intent_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getLong", "(Landroid/content/Intent;Ljava/lang/String;J)Ljava/lang/Long;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			global::Java.Lang.Long __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLong_Landroid_content_Intent_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getLong' and count(parameter)=4 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.util.concurrent.TimeUnit']]"
		[Register ("getLong", "(Landroid/content/Intent;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long? GetLong (global::Android.Content.Intent? p0, string? name, long maxAge, global::Java.Util.Concurrent.TimeUnit? unit)
		{
			// Intent source with name, maxAge and unit, giving the descriptor
			// (Landroid/content/Intent;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/Long;.
			if (id_getLong_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_getLong_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "getLong", "(Landroid/content/Intent;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/Long;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_name);
			__args [2] = new JValue (maxAge);
			__args [3] = new JValue (unit);
			// The result wrapper takes over the returned reference; the argument handles stay
			// owned by their own wrappers or by this method.
			global::Java.Lang.Long __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLong_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			GC.KeepAlive (p0);
			GC.KeepAlive (unit);
			return __ret;
		}

		/// <summary>
		/// getLong caches for the Bundle side, one per parameter count as on the Intent side.
		/// </summary>
		static IntPtr id_getLong_Landroid_os_Bundle_Ljava_lang_String_;
		static IntPtr id_getLong_Landroid_os_Bundle_Ljava_lang_String_J;
		static IntPtr id_getLong_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getLong' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String']]"
		[Register ("getLong", "(Landroid/os/Bundle;Ljava/lang/String;)Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long? GetLong (global::Android.OS.Bundle? p0, string? p1)
		{
			// Bundle plus name; the Long result is wrapped as in the Intent form.
			if (id_getLong_Landroid_os_Bundle_Ljava_lang_String_ == IntPtr.Zero)
				id_getLong_Landroid_os_Bundle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLong", "(Landroid/os/Bundle;Ljava/lang/String;)Ljava/lang/Long;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Java.Lang.Long __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLong_Landroid_os_Bundle_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getLong' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getLong", "(Landroid/os/Bundle;Ljava/lang/String;J)Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long? GetLong (global::Android.OS.Bundle? p0, string? p1, long p2)
		{
			// Bundle, name and long; three slots, the last copied by value.
			if (id_getLong_Landroid_os_Bundle_Ljava_lang_String_J == IntPtr.Zero)
				id_getLong_Landroid_os_Bundle_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getLong", "(Landroid/os/Bundle;Ljava/lang/String;J)Ljava/lang/Long;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			global::Java.Lang.Long __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLong_Landroid_os_Bundle_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getLong' and count(parameter)=4 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.util.concurrent.TimeUnit']]"
		[Register ("getLong", "(Landroid/os/Bundle;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long? GetLong (global::Android.OS.Bundle? p0, string? name, long maxAge, global::Java.Util.Concurrent.TimeUnit? unit)
		{
			// Bundle, name, maxAge and unit; the longest getLong descriptor, and the only Bundle
			// getLong that keeps a TimeUnit wrapper alive.
			if (id_getLong_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_getLong_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "getLong", "(Landroid/os/Bundle;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/Long;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_name);
			__args [2] = new JValue (maxAge);
			__args [3] = new JValue (unit);
			global::Java.Lang.Long __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLong_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			GC.KeepAlive (p0);
			GC.KeepAlive (unit);
			return __ret;
		}

		/// <summary>
		/// getString caches for the Intent side; these descriptors return Ljava/lang/String;, so
		/// results go through JNIEnv.GetString rather than GetObject.
		/// </summary>
		static IntPtr id_getString_Landroid_content_Intent_Ljava_lang_String_;
		static IntPtr id_getString_Landroid_content_Intent_Ljava_lang_String_J;
		static IntPtr id_getString_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String']]"
		[Register ("getString", "(Landroid/content/Intent;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? GetString (global::Android.Content.Intent? p0, string? p1)
		{
			// Intent plus name, returning a managed string.
			if (id_getString_Landroid_content_Intent_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Landroid_content_Intent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getString", "(Landroid/content/Intent;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// JNIEnv.GetString copies the Java string into a managed string and, given
			// TransferLocalRef, releases the returned local reference, so the result needs no
			// separate DeleteLocalRef.
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getString_Landroid_content_Intent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Only the argument string is deleted here; the result reference was already handled
			// on the previous line.
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getString' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getString", "(Landroid/content/Intent;Ljava/lang/String;J)Ljava/lang/String;", "")]
		public unsafe string? GetString (global::Android.Content.Intent? p0, string? p1, long p2)
		{
			// Adds a long p2; the call resolves
			// (Landroid/content/Intent;Ljava/lang/String;J)Ljava/lang/String;.
			if (id_getString_Landroid_content_Intent_Ljava_lang_String_J == IntPtr.Zero)
				id_getString_Landroid_content_Intent_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getString", "(Landroid/content/Intent;Ljava/lang/String;J)Ljava/lang/String;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getString_Landroid_content_Intent_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getString' and count(parameter)=4 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.util.concurrent.TimeUnit']]"
		[Register ("getString", "(Landroid/content/Intent;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;", "")]
		public unsafe string? GetString (global::Android.Content.Intent? p0, string? name, long maxAge, global::Java.Util.Concurrent.TimeUnit? unit)
		{
			// Intent, name, maxAge and unit, ending in the String return type.
			if (id_getString_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_getString_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "getString", "(Landroid/content/Intent;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_name);
			__args [2] = new JValue (maxAge);
			__args [3] = new JValue (unit);
			// A null Java string result comes back as a null C# string, which the string? return
			// type allows.
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getString_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			GC.KeepAlive (p0);
			GC.KeepAlive (unit);
			return __ret;
		}

		/// <summary>
		/// getString caches for the Bundle side.
		/// </summary>
		static IntPtr id_getString_Landroid_os_Bundle_Ljava_lang_String_;
		static IntPtr id_getString_Landroid_os_Bundle_Ljava_lang_String_J;
		static IntPtr id_getString_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String']]"
		[Register ("getString", "(Landroid/os/Bundle;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? GetString (global::Android.OS.Bundle? p0, string? p1)
		{
			// Bundle plus name, returning a managed string copied out of Java.
			if (id_getString_Landroid_os_Bundle_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Landroid_os_Bundle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getString", "(Landroid/os/Bundle;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getString_Landroid_os_Bundle_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getString' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getString", "(Landroid/os/Bundle;Ljava/lang/String;J)Ljava/lang/String;", "")]
		public unsafe string? GetString (global::Android.OS.Bundle? p0, string? p1, long p2)
		{
			// Bundle, name and long p2.
			if (id_getString_Landroid_os_Bundle_Ljava_lang_String_J == IntPtr.Zero)
				id_getString_Landroid_os_Bundle_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getString", "(Landroid/os/Bundle;Ljava/lang/String;J)Ljava/lang/String;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getString_Landroid_os_Bundle_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='getString' and count(parameter)=4 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.util.concurrent.TimeUnit']]"
		[Register ("getString", "(Landroid/os/Bundle;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;", "")]
		public unsafe string? GetString (global::Android.OS.Bundle? p0, string? name, long maxAge, global::Java.Util.Concurrent.TimeUnit? unit)
		{
			// Bundle, name, maxAge and unit; two Java strings are involved, the temporary name
			// argument and the returned result, each released in its own way.
			if (id_getString_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_getString_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "getString", "(Landroid/os/Bundle;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_name);
			__args [2] = new JValue (maxAge);
			__args [3] = new JValue (unit);
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getString_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			GC.KeepAlive (p0);
			GC.KeepAlive (unit);
			return __ret;
		}

		/// <summary>
		/// Four toString caches for the Intent side, one per parameter count from one to four; the
		/// last ends in Z, JNI's code for boolean.
		/// </summary>
		static IntPtr id_toString_Landroid_content_Intent_;
		static IntPtr id_toString_Landroid_content_Intent_J;
		static IntPtr id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_;
		static IntPtr id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("toString", "(Landroid/content/Intent;)Ljava/lang/String;", "")]
		public unsafe string? ToString (global::Android.Content.Intent? p0)
		{
			// toString with only an Intent. These ToString overloads take parameters, so in C#
			// they sit beside the inherited parameterless ToString instead of overriding it, and
			// ToString() with no arguments reaches none of them.
			if (id_toString_Landroid_content_Intent_ == IntPtr.Zero)
				id_toString_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "toString", "(Landroid/content/Intent;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// No name argument in the toString family, so no temporary string is created or
			// deleted.
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='toString' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='long']]"
		[Register ("toString", "(Landroid/content/Intent;J)Ljava/lang/String;", "")]
		public unsafe string? ToString (global::Android.Content.Intent? p0, long p1)
		{
			// long p1 comes directly after the Intent, giving
			// (Landroid/content/Intent;J)Ljava/lang/String;.
			if (id_toString_Landroid_content_Intent_J == IntPtr.Zero)
				id_toString_Landroid_content_Intent_J = JNIEnv.GetMethodID (class_ref, "toString", "(Landroid/content/Intent;J)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString_Landroid_content_Intent_J, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='toString' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit']]"
		[Register ("toString", "(Landroid/content/Intent;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;", "")]
		public unsafe string? ToString (global::Android.Content.Intent? p0, long p1, global::Java.Util.Concurrent.TimeUnit? p2)
		{
			// Three parameters where the TimeUnit is named p2; it is a reference, so it is kept
			// alive at the end, while the long p1 is not.
			if (id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "toString", "(Landroid/content/Intent;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='toString' and count(parameter)=4 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit'] and parameter[4][@type='boolean']]"
		[Register ("toString", "(Landroid/content/Intent;JLjava/util/concurrent/TimeUnit;Z)Ljava/lang/String;", "")]
		public unsafe string? ToString (global::Android.Content.Intent? p0, long maxAge, global::Java.Util.Concurrent.TimeUnit? unit, bool includePosData)
		{
			// Four parameters: maxAge, unit and includePosData. For ToString(intent, 10,
			// TimeUnit.Seconds, true) the array holds the Intent handle, 10, the SECONDS object
			// and true.
			if (id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_Z == IntPtr.Zero)
				id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_Z = JNIEnv.GetMethodID (class_ref, "toString", "(Landroid/content/Intent;JLjava/util/concurrent/TimeUnit;Z)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (maxAge);
			__args [2] = new JValue (unit);
			// The bool is stored as a JNI boolean value; like the long it needs no cleanup.
			__args [3] = new JValue (includePosData);
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_Z, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (unit);
			return __ret;
		}

		/// <summary>
		/// toString caches for the Bundle side, matching the four Intent ones.
		/// </summary>
		static IntPtr id_toString_Landroid_os_Bundle_;
		static IntPtr id_toString_Landroid_os_Bundle_J;
		static IntPtr id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_;
		static IntPtr id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("toString", "(Landroid/os/Bundle;)Ljava/lang/String;", "")]
		public unsafe string? ToString (global::Android.OS.Bundle? p0)
		{
			// Bundle only; the text result is copied out with GetString.
			if (id_toString_Landroid_os_Bundle_ == IntPtr.Zero)
				id_toString_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "toString", "(Landroid/os/Bundle;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='toString' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='long']]"
		[Register ("toString", "(Landroid/os/Bundle;J)Ljava/lang/String;", "")]
		public unsafe string? ToString (global::Android.OS.Bundle? p0, long p1)
		{
			// Bundle and long p1.
			if (id_toString_Landroid_os_Bundle_J == IntPtr.Zero)
				id_toString_Landroid_os_Bundle_J = JNIEnv.GetMethodID (class_ref, "toString", "(Landroid/os/Bundle;J)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString_Landroid_os_Bundle_J, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='toString' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit']]"
		[Register ("toString", "(Landroid/os/Bundle;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;", "")]
		public unsafe string? ToString (global::Android.OS.Bundle? p0, long p1, global::Java.Util.Concurrent.TimeUnit? p2)
		{
			// Bundle, long p1 and TimeUnit p2; p2 is the only argument besides the Bundle needing
			// KeepAlive.
			if (id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "toString", "(Landroid/os/Bundle;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request.Extras']/method[@name='toString' and count(parameter)=4 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit'] and parameter[4][@type='boolean']]"
		[Register ("toString", "(Landroid/os/Bundle;JLjava/util/concurrent/TimeUnit;Z)Ljava/lang/String;", "")]
		public unsafe string? ToString (global::Android.OS.Bundle? p0, long maxAge, global::Java.Util.Concurrent.TimeUnit? unit, bool includePosData)
		{
			// Bundle, maxAge, unit and includePosData; slot order must follow
			// (Landroid/os/Bundle;JLjava/util/concurrent/TimeUnit;Z).
			if (id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_Z == IntPtr.Zero)
				id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_Z = JNIEnv.GetMethodID (class_ref, "toString", "(Landroid/os/Bundle;JLjava/util/concurrent/TimeUnit;Z)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (maxAge);
			__args [2] = new JValue (unit);
			__args [3] = new JValue (includePosData);
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_Z, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (unit);
			return __ret;
		}

		/// <summary>
		/// <para>Locale.</para>
		/// </summary>
		/// <java-name>
		/// EXTRA_LOCALE
		/// </java-name>
		[global::Android.Runtime.Register ("EXTRA_LOCALE")]
		public const string ExtraLocale = (string) "PRISAVIO_LOCALE";
		/// <summary>
		/// <para>Local POS data.</para>
		/// </summary>
		/// <java-name>
		/// EXTRA_POS_DATA
		/// </java-name>
		[global::Android.Runtime.Register ("EXTRA_POS_DATA")]
		public const string ExtraPosData = (string) "PRISAVIO_POS_DATA";
		/// <summary>
		/// <para>Request identifier.</para>
		/// </summary>
		/// <java-name>
		/// EXTRA_REQUEST_ID
		/// </java-name>
		[global::Android.Runtime.Register ("EXTRA_REQUEST_ID")]
		public const string ExtraRequestId = (string) "PRISAVIO_REQUEST_ID";
		/// <summary>
		/// <para>Current request state.</para>
		/// </summary>
		/// <java-name>
		/// EXTRA_REQUEST_STATE
		/// </java-name>
		[global::Android.Runtime.Register ("EXTRA_REQUEST_STATE")]
		public const string ExtraRequestState = (string) "PRISAVIO_REQUEST_STATE";
		/// <summary>
		/// <para>Time.</para>
		/// </summary>
		/// <java-name>
		/// EXTRA_TIME
		/// </java-name>
		[global::Android.Runtime.Register ("EXTRA_TIME")]
		public const string ExtraTime = (string) "PRISAVIO_TIME";
		/// <summary>
		/// <para>Token result.</para>
		/// </summary>
		/// <java-name>
		/// EXTRA_TOKEN
		/// </java-name>
		[global::Android.Runtime.Register ("EXTRA_TOKEN")]
		public const string ExtraToken = (string) "PRISAVIO_TOKEN";

		/// <summary>
		/// Cached field ID for the static Java field a; zero until A is first read.
		/// </summary>
		static IntPtr a_jfieldId;
		/// <java-name>
		/// a
		/// </java-name>
		[global::Android.Runtime.Register ("a")]
		internal static global::IO.Prisavio.Client.RequestExtras A {
			// Only the field ID is cached, not the object, so each read fetches the field's
			// current value and a change on the Java side shows on the next read. The descriptor
			// Lio/prisavio/client/Request$Extras; says the field holds an instance of this same
			// class.
			get {
			if (a_jfieldId == IntPtr.Zero)
				a_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "a", "Lio/prisavio/client/Request$Extras;");
				// GetStaticObjectField returns a local reference, which the wrapper takes over
				// through TransferLocalRef; a null field yields null.
				RequestExtras __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.RequestExtras>(JNIEnv.GetStaticObjectField (class_ref, a_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}
	}
}
