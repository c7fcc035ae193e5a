/*
 * Exposes a Java class's static helpers to .NET through JNI: every method forwards its arguments
 * to the matching static Java method and turns the Java result back into a .NET object or string.
 * Each call follows the same path: look up the Java method ID once and cache it in a static field,
 * pack the arguments into JNI values on the stack, invoke the method on the cached class
 * reference, and take ownership of the returned reference. Most helpers come in pairs, one taking
 * an Intent and one a Bundle, with extra forms that add a long, a TimeUnit or a bool. No instance
 * state is involved; the shared state is the class reference and the cached IDs.
 */
using System;
using System.Text;

using Android.OS;
using Android.Content;
using Java.Util.Concurrent;
using Java.Lang;
using Java.Interop;

using IO.Prisavio.Client;
using Android.Runtime;

namespace IO.Prisavio.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']"
	[global::Android.Runtime.Register ("io/prisavio/client/Request", DoNotGenerateAcw=true)]
	public abstract class Request : global::Java.Lang.Object {


		/// <summary>
		/// Reads the Java static field Extras each time it is accessed, so any change the Java side
		/// makes to that field shows up on the next read. The JNI type is Request$Extras, which is
		/// exposed here as RequestExtras.
		/// </summary>
		[global::Android.Runtime.Register ("Extras")]
		static public global::IO.Prisavio.Client.RequestExtras Extras {
			get {
				// IntPtr.Zero means the field has not been looked up yet. A JNI field ID stays
				// valid while the class is loaded, so it is resolved once and reused by every
				// later read.
				if (id_Extras_jfieldId == IntPtr.Zero)
					id_Extras_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "Extras", "Lio/prisavio/client/Request$Extras;");
				// GetStaticObjectField returns a local reference. TransferLocalRef hands that
				// reference to GetObject, which becomes responsible for releasing it, so nothing
				// else here may delete it.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.RequestExtras>(Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, id_Extras_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}



		// The following are fields from: io.prisavio.client.Request

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/field[@name='EXTRA_LOCALE']"
		[Register ("EXTRA_LOCALE")]
		public const string ExtraLocale = (string) "PRISAVIO_LOCALE";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/field[@name='EXTRA_POS_DATA']"
		[Register ("EXTRA_POS_DATA")]
		public const string ExtraPosData = (string) "PRISAVIO_POS_DATA";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/field[@name='EXTRA_REQUEST_ID']"
		[Register ("EXTRA_REQUEST_ID")]
		public const string ExtraRequestId = (string) "PRISAVIO_REQUEST_ID";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/field[@name='EXTRA_REQUEST_STATE']"
		[Register ("EXTRA_REQUEST_STATE")]
		public const string ExtraRequestState = (string) "PRISAVIO_REQUEST_STATE";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/field[@name='EXTRA_TIME']"
		[Register ("EXTRA_TIME")]
		public const string ExtraTime = (string) "PRISAVIO_TIME";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/field[@name='EXTRA_TOKEN']"
		[Register ("EXTRA_TOKEN")]
		public const string ExtraToken = (string) "PRISAVIO_TOKEN";

		/// <summary>
		/// Internal and parameterless, so code outside this assembly cannot create or subclass
		/// Request. Because the class is also abstract and every member is static, callers use it
		/// only through its static helpers.
		/// </summary>
		internal Request ()
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='age' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("age", "(Landroid/content/Intent;)Ljava/lang/Long;", "")]
		public unsafe static global::Java.Lang.Long Age (global::Android.Content.Intent p0)
		{
			// The same lazy lookup appears in every method below. A zero ID means the lookup has
			// not happened yet. If two threads make the first call at the same moment, each may
			// look up and store the ID; both get the same JNI method ID for the class.
			if (id_age_Landroid_content_Intent_ == IntPtr.Zero)
				id_age_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "age", "(Landroid/content/Intent;)Ljava/lang/Long;");
			// The argument block lives on the stack and disappears when the method returns, so no
			// heap allocation is made per call. Slot order must match the parameter order in the
			// JNI signature.
			JValue* __args = stackalloc JValue [1];
			// A wrapped Java object is passed by its JNI handle, not as a .NET reference, which is
			// why p0 must stay alive until the call has finished.
			__args [0] = new JValue (p0);
			try {
				// The Java method returns a boxed java.lang.Long, not a primitive long, so the
				// result is a Java.Lang.Long wrapper and a null Java result can come back as null.
				// TransferLocalRef makes the wrapper the owner of the returned local reference.
				var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_age_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
				// Placed after the call so the garbage collector cannot finalize p0 and release
				// its Java reference while Java may still be using the handle stored in the
				// argument block.
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='age' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[Register ("age", "(Landroid/content/Intent;Ljava/util/concurrent/TimeUnit;)Ljava/lang/Long;", "")]
		public unsafe static global::Java.Lang.Long Age (global::Android.Content.Intent p0, global::Java.Util.Concurrent.TimeUnit p1)
		{
			// Separate cache slot for this overload: the JNI signature includes the TimeUnit
			// parameter, so the ID differs from the one-argument form.
			if (id_age_Landroid_content_Intent_Ljava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_age_Landroid_content_Intent_Ljava_util_concurrent_TimeUnit_ = JNIEnv.GetStaticMethodID (class_ref, "age", "(Landroid/content/Intent;Ljava/util/concurrent/TimeUnit;)Ljava/lang/Long;");
			// Two slots, one per Java parameter. JValue mirrors the 8-byte JNI jvalue union, so
			// this block is 16 bytes.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The TimeUnit is a wrapped Java enum object and is passed by handle, just like the
			// Intent.
			__args [1] = new JValue (p1);
			try {
				// Same conversion as the one-argument form: the boxed Long result is wrapped, and
				// ownership of the local reference moves to the wrapper.
				var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_age_Landroid_content_Intent_Ljava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
				// Both reference-type arguments are kept reachable until after the JNI call,
				// because the argument block holds only their raw handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='age' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("age", "(Landroid/os/Bundle;)Ljava/lang/Long;", "")]
		public unsafe static global::Java.Lang.Long Age (global::Android.OS.Bundle p0)
		{
			// Bundle overload of age. It resolves a different Java method whose signature takes
			// android.os.Bundle, so it has its own cached ID.
			if (id_age_Landroid_os_Bundle_ == IntPtr.Zero)
				id_age_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID (class_ref, "age", "(Landroid/os/Bundle;)Ljava/lang/Long;");
			// The argument count matches the Bundle-only Java signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// The Bundle is passed by handle. The nullable Long result is wrapped, and the
				// wrapper takes ownership of the returned reference.
				var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_age_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='age' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[Register ("age", "(Landroid/os/Bundle;Ljava/util/concurrent/TimeUnit;)Ljava/lang/Long;", "")]
		public unsafe static global::Java.Lang.Long Age (global::Android.OS.Bundle p0, global::Java.Util.Concurrent.TimeUnit p1)
		{
			// Bundle-plus-TimeUnit variant of age, with its own method ID.
			if (id_age_Landroid_os_Bundle_Ljava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_age_Landroid_os_Bundle_Ljava_util_concurrent_TimeUnit_ = JNIEnv.GetStaticMethodID (class_ref, "age", "(Landroid/os/Bundle;Ljava/util/concurrent/TimeUnit;)Ljava/lang/Long;");
			// Two 8-byte slots, matching the order Bundle then TimeUnit in the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			try {
				// The result handling is the same as in the other age overloads: a boxed Long that
				// may be null.
				var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_age_Landroid_os_Bundle_Ljava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getBundle' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String']]"
		[Register ("getBundle", "(Landroid/content/Intent;Ljava/lang/String;)Landroid/os/PersistableBundle;", "")]
		public unsafe static global::Android.OS.PersistableBundle GetBundle (global::Android.Content.Intent p0, string p1)
		{
			// The returned type is android.os.PersistableBundle, which appears in the JNI
			// signature after the closing parenthesis.
			if (id_getBundle_Landroid_content_Intent_Ljava_lang_String_ == IntPtr.Zero)
				id_getBundle_Landroid_content_Intent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getBundle", "(Landroid/content/Intent;Ljava/lang/String;)Landroid/os/PersistableBundle;");
			// A .NET string cannot go to JNI directly. NewString creates a Java string and returns
			// a local reference to it, which this method owns and must delete itself.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			try {
				// Two local references are involved in this call: native_p1 from NewString, which
				// the finally block deletes, and the returned object, whose ownership passes to
				// the PersistableBundle wrapper. Deleting the returned reference here as well
				// would leave the wrapper with a dead handle.
				var __rm = global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBundle_Landroid_content_Intent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				// Only p0 is kept alive: the string argument is passed through native_p1, not
				// through a handle owned by a managed wrapper.
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
				// Runs whether the call returns normally or throws, so the Java string's local
				// reference is freed on every path. Repeated calls in a long native-entered loop
				// would otherwise use up the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getBundle' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getBundle", "(Landroid/content/Intent;Ljava/lang/String;J)Landroid/os/PersistableBundle;", "")]
		public unsafe static global::Android.OS.PersistableBundle GetBundle (global::Android.Content.Intent p0, string p1, long p2)
		{
			// The J in the signature is the JNI code for a primitive long, so p2 is passed by
			// value with no conversion or ownership concerns.
			if (id_getBundle_Landroid_content_Intent_Ljava_lang_String_J == IntPtr.Zero)
				id_getBundle_Landroid_content_Intent_Ljava_lang_String_J = JNIEnv.GetStaticMethodID (class_ref, "getBundle", "(Landroid/content/Intent;Ljava/lang/String;J)Landroid/os/PersistableBundle;");
			// The string conversion comes before the argument block is filled, because its handle
			// is needed for slot 1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The primitive long is copied into the slot as is, so it needs no KeepAlive and no
			// cleanup.
			__args [2] = new JValue (p2);
			try {
				// The PersistableBundle wrapper takes over the returned local reference.
				var __rm = global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBundle_Landroid_content_Intent_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getBundle' and count(parameter)=4 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.util.concurrent.TimeUnit']]"
		[Register ("getBundle", "(Landroid/content/Intent;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Landroid/os/PersistableBundle;", "")]
		public unsafe static global::Android.OS.PersistableBundle GetBundle (global::Android.Content.Intent p0, string p1, long p2, global::Java.Util.Concurrent.TimeUnit p3)
		{
			// This four-argument Intent form of getBundle has its own cached ID.
			if (id_getBundle_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_getBundle_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetStaticMethodID (class_ref, "getBundle", "(Landroid/content/Intent;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Landroid/os/PersistableBundle;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Four 8-byte slots, 32 bytes on the stack, in the order Intent, String, long,
			// TimeUnit.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// The TimeUnit handle takes the last slot, matching the trailing
			// Ljava/util/concurrent/TimeUnit; in the signature.
			__args [3] = new JValue (p3);
			try {
				// Ownership works the same way as in the shorter forms. Only the method ID and the
				// argument count differ.
				var __rm = global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBundle_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				// Keeps the TimeUnit wrapper reachable until after the call, because slot 3 holds
				// only its raw handle.
				global::System.GC.KeepAlive (p3);
				return __rm;
			} finally {
				// Frees the local reference created for p1. The returned reference is left alone
				// because the wrapper owns it.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getBundle' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String']]"
		[Register ("getBundle", "(Landroid/os/Bundle;Ljava/lang/String;)Landroid/os/PersistableBundle;", "")]
		public unsafe static global::Android.OS.PersistableBundle GetBundle (global::Android.OS.Bundle p0, string p1)
		{
			// This Bundle form of the two-argument getBundle has a different JNI signature from
			// the Intent form, so it uses its own ID field.
			if (id_getBundle_Landroid_os_Bundle_Ljava_lang_String_ == IntPtr.Zero)
				id_getBundle_Landroid_os_Bundle_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getBundle", "(Landroid/os/Bundle;Ljava/lang/String;)Landroid/os/PersistableBundle;");
			// Creates the Java copy of p1, which is released in the finally block below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			try {
				// The Bundle and the Java string are passed by handle. The result is wrapped as a
				// PersistableBundle, and the wrapper owns the reference.
				var __rm = global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBundle_Landroid_os_Bundle_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
				// Deleting the string's local reference here, not before the call, keeps it valid
				// for the whole duration of the Java call.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getBundle' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getBundle", "(Landroid/os/Bundle;Ljava/lang/String;J)Landroid/os/PersistableBundle;", "")]
		public unsafe static global::Android.OS.PersistableBundle GetBundle (global::Android.OS.Bundle p0, string p1, long p2)
		{
			// The Bundle-plus-long variant of getBundle has its own cached ID.
			if (id_getBundle_Landroid_os_Bundle_Ljava_lang_String_J == IntPtr.Zero)
				id_getBundle_Landroid_os_Bundle_Ljava_lang_String_J = JNIEnv.GetStaticMethodID (class_ref, "getBundle", "(Landroid/os/Bundle;Ljava/lang/String;J)Landroid/os/PersistableBundle;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The long is passed in the third slot, as the J in the signature requires.
			__args [2] = new JValue (p2);
			try {
				// Same pattern as before: wrap the result and leave its local reference to the
				// wrapper.
				var __rm = global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBundle_Landroid_os_Bundle_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getBundle' and count(parameter)=4 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.util.concurrent.TimeUnit']]"
		[Register ("getBundle", "(Landroid/os/Bundle;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Landroid/os/PersistableBundle;", "")]
		public unsafe static global::Android.OS.PersistableBundle GetBundle (global::Android.OS.Bundle p0, string p1, long p2, global::Java.Util.Concurrent.TimeUnit p3)
		{
			// The Bundle, String, long, TimeUnit form of getBundle, the longest of the Bundle
			// overloads.
			if (id_getBundle_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_getBundle_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetStaticMethodID (class_ref, "getBundle", "(Landroid/os/Bundle;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Landroid/os/PersistableBundle;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// Slot 3 carries the TimeUnit handle, so p3 must be kept reachable below.
			__args [3] = new JValue (p3);
			try {
				// Ownership of the returned PersistableBundle reference moves into the wrapper.
				var __rm = global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBundle_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p3);
				return __rm;
			} finally {
				// Always frees the Java string, including when CallStaticObjectMethod throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getLong' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String']]"
		[Register ("getLong", "(Landroid/content/Intent;Ljava/lang/String;)Ljava/lang/Long;", "")]
		public unsafe static global::Java.Lang.Long GetLong (global::Android.Content.Intent p0, string p1)
		{
			// getLong returns a boxed java.lang.Long, so callers get a wrapper that may be null
			// instead of a primitive value.
			if (id_getLong_Landroid_content_Intent_Ljava_lang_String_ == IntPtr.Zero)
				id_getLong_Landroid_content_Intent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getLong", "(Landroid/content/Intent;Ljava/lang/String;)Ljava/lang/Long;");
			// Converts the key string to a Java string. The local reference belongs to this method
			// until the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			try {
				// The returned Long reference is handed to the wrapper through TransferLocalRef.
				var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLong_Landroid_content_Intent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
				// Releases the string reference created above. The returned reference is not
				// touched.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getLong' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getLong", "(Landroid/content/Intent;Ljava/lang/String;J)Ljava/lang/Long;", "")]
		public unsafe static global::Java.Lang.Long GetLong (global::Android.Content.Intent p0, string p1, long p2)
		{
			// The Intent, String, long form of getLong has a separate method ID.
			if (id_getLong_Landroid_content_Intent_Ljava_lang_String_J == IntPtr.Zero)
				id_getLong_Landroid_content_Intent_Ljava_lang_String_J = JNIEnv.GetStaticMethodID (class_ref, "getLong", "(Landroid/content/Intent;Ljava/lang/String;J)Ljava/lang/Long;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The primitive long is passed by value, so it is not part of the KeepAlive calls.
			__args [2] = new JValue (p2);
			try {
				// Wraps the boxed result. A null Java Long can come back as null.
				var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLong_Landroid_content_Intent_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getLong' and count(parameter)=4 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.util.concurrent.TimeUnit']]"
		[Register ("getLong", "(Landroid/content/Intent;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/Long;", "")]
		public unsafe static global::Java.Lang.Long GetLong (global::Android.Content.Intent p0, string p1, long p2, global::Java.Util.Concurrent.TimeUnit p3)
		{
			// The four-argument Intent form of getLong, ending with a TimeUnit.
			if (id_getLong_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_getLong_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetStaticMethodID (class_ref, "getLong", "(Landroid/content/Intent;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/Long;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// TimeUnit goes in the last slot, matching the order of the signature.
			__args [3] = new JValue (p3);
			try {
				// The Long result is wrapped the same way as in every other getLong overload.
				var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLong_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				// Both wrapped arguments, p0 and p3, stay reachable until the JNI call returns.
				global::System.GC.KeepAlive (p3);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getLong' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String']]"
		[Register ("getLong", "(Landroid/os/Bundle;Ljava/lang/String;)Ljava/lang/Long;", "")]
		public unsafe static global::Java.Lang.Long GetLong (global::Android.OS.Bundle p0, string p1)
		{
			// The Bundle form of the two-argument getLong has its own ID.
			if (id_getLong_Landroid_os_Bundle_Ljava_lang_String_ == IntPtr.Zero)
				id_getLong_Landroid_os_Bundle_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getLong", "(Landroid/os/Bundle;Ljava/lang/String;)Ljava/lang/Long;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			try {
				// Passes the Bundle and the Java string by handle, then wraps the boxed result.
				var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLong_Landroid_os_Bundle_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
				// Frees the key string's local reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getLong' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getLong", "(Landroid/os/Bundle;Ljava/lang/String;J)Ljava/lang/Long;", "")]
		public unsafe static global::Java.Lang.Long GetLong (global::Android.OS.Bundle p0, string p1, long p2)
		{
			// The Bundle, String, long form of getLong.
			if (id_getLong_Landroid_os_Bundle_Ljava_lang_String_J == IntPtr.Zero)
				id_getLong_Landroid_os_Bundle_Ljava_lang_String_J = JNIEnv.GetStaticMethodID (class_ref, "getLong", "(Landroid/os/Bundle;Ljava/lang/String;J)Ljava/lang/Long;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The long argument fills the third of three slots.
			__args [2] = new JValue (p2);
			try {
				// The result is a Java.Lang.Long wrapper that owns the returned reference.
				var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLong_Landroid_os_Bundle_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getLong' and count(parameter)=4 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.util.concurrent.TimeUnit']]"
		[Register ("getLong", "(Landroid/os/Bundle;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/Long;", "")]
		public unsafe static global::Java.Lang.Long GetLong (global::Android.OS.Bundle p0, string p1, long p2, global::Java.Util.Concurrent.TimeUnit p3)
		{
			// The four-argument Bundle form of getLong.
			if (id_getLong_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_getLong_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetStaticMethodID (class_ref, "getLong", "(Landroid/os/Bundle;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/Long;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// The TimeUnit handle goes in the last slot.
			__args [3] = new JValue (p3);
			try {
				// Wraps the result. The wrapper now owns the local reference.
				var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLong_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p3);
				return __rm;
			} finally {
				// Deletes only native_p1. The other handles belong to their managed wrappers.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String']]"
		[Register ("getString", "(Landroid/content/Intent;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string GetString (global::Android.Content.Intent p0, string p1)
		{
			// getString returns java.lang.String, which is turned into a .NET string instead of a
			// wrapper object.
			if (id_getString_Landroid_content_Intent_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Landroid_content_Intent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getString", "(Landroid/content/Intent;Ljava/lang/String;)Ljava/lang/String;");
			// The key string becomes a Java string that this method must delete itself.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			try {
				// JNIEnv.GetString copies the Java string into a .NET string. With
				// TransferLocalRef it also takes charge of the returned local reference, so no
				// wrapper keeps it alive afterward.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getString_Landroid_content_Intent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
				// Frees the argument string. The result's reference was already handled by
				// GetString.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getString' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getString", "(Landroid/content/Intent;Ljava/lang/String;J)Ljava/lang/String;", "")]
		public unsafe static string GetString (global::Android.Content.Intent p0, string p1, long p2)
		{
			// The Intent, String, long form of getString has its own cached ID.
			if (id_getString_Landroid_content_Intent_Ljava_lang_String_J == IntPtr.Zero)
				id_getString_Landroid_content_Intent_Ljava_lang_String_J = JNIEnv.GetStaticMethodID (class_ref, "getString", "(Landroid/content/Intent;Ljava/lang/String;J)Ljava/lang/String;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The long is copied into the slot by value.
			__args [2] = new JValue (p2);
			try {
				// Same string conversion as the two-argument form. A null Java string can come
				// back as null.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getString_Landroid_content_Intent_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getString' and count(parameter)=4 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.util.concurrent.TimeUnit']]"
		[Register ("getString", "(Landroid/content/Intent;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;", "")]
		public unsafe static string GetString (global::Android.Content.Intent p0, string p1, long p2, global::Java.Util.Concurrent.TimeUnit p3)
		{
			// The four-argument Intent form of getString.
			if (id_getString_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_getString_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetStaticMethodID (class_ref, "getString", "(Landroid/content/Intent;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// Slot 3 holds the TimeUnit handle, which is why p3 is kept alive below.
			__args [3] = new JValue (p3);
			try {
				// Converts the Java result into a .NET string and takes ownership of the returned
				// reference.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getString_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				// Prevents collection of the TimeUnit wrapper while Java uses its handle.
				global::System.GC.KeepAlive (p3);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String']]"
		[Register ("getString", "(Landroid/os/Bundle;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string GetString (global::Android.OS.Bundle p0, string p1)
		{
			// The Bundle form of the two-argument getString.
			if (id_getString_Landroid_os_Bundle_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Landroid_os_Bundle_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getString", "(Landroid/os/Bundle;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			try {
				// Passes the Bundle and the Java key string, then converts the result into a .NET
				// string.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getString_Landroid_os_Bundle_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
				// Releases the Java key string whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getString' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getString", "(Landroid/os/Bundle;Ljava/lang/String;J)Ljava/lang/String;", "")]
		public unsafe static string GetString (global::Android.OS.Bundle p0, string p1, long p2)
		{
			// The Bundle, String, long form of getString.
			if (id_getString_Landroid_os_Bundle_Ljava_lang_String_J == IntPtr.Zero)
				id_getString_Landroid_os_Bundle_Ljava_lang_String_J = JNIEnv.GetStaticMethodID (class_ref, "getString", "(Landroid/os/Bundle;Ljava/lang/String;J)Ljava/lang/String;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			try {
				// Converts the returned Java string. Ownership of its local reference passes to
				// GetString.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getString_Landroid_os_Bundle_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='getString' and count(parameter)=4 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.util.concurrent.TimeUnit']]"
		[Register ("getString", "(Landroid/os/Bundle;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;", "")]
		public unsafe static string GetString (global::Android.OS.Bundle p0, string p1, long p2, global::Java.Util.Concurrent.TimeUnit p3)
		{
			// The four-argument Bundle form of getString.
			if (id_getString_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_getString_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetStaticMethodID (class_ref, "getString", "(Landroid/os/Bundle;Ljava/lang/String;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			try {
				// Converts the result the same way as the other getString overloads.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getString_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p3);
				return __rm;
			} finally {
				// Deletes the only local reference this method created itself.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("toString", "(Landroid/content/Intent;)Ljava/lang/String;", "")]
		public unsafe static string ToString (global::Android.Content.Intent p0)
		{
			// A static ToString that takes an Intent is an overload, not an override of
			// Object.ToString(), so callers reach it as Request.ToString(intent).
			if (id_toString_Landroid_content_Intent_ == IntPtr.Zero)
				id_toString_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "toString", "(Landroid/content/Intent;)Ljava/lang/String;");
			// One slot for the Intent, with no string conversion, so there is nothing to delete
			// afterward.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// Converts the returned Java string into a .NET string and takes charge of its
				// local reference.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_toString_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='toString' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='long']]"
		[Register ("toString", "(Landroid/content/Intent;J)Ljava/lang/String;", "")]
		public unsafe static string ToString (global::Android.Content.Intent p0, long p1)
		{
			// The Intent plus long form of toString. Its signature (Landroid/content/Intent;J)
			// distinguishes it from the one-argument form.
			if (id_toString_Landroid_content_Intent_J == IntPtr.Zero)
				id_toString_Landroid_content_Intent_J = JNIEnv.GetStaticMethodID (class_ref, "toString", "(Landroid/content/Intent;J)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The long goes into slot 1 by value.
			__args [1] = new JValue (p1);
			try {
				// Same conversion of the Java string result as the other toString overloads.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_toString_Landroid_content_Intent_J, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='toString' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit']]"
		[Register ("toString", "(Landroid/content/Intent;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;", "")]
		public unsafe static string ToString (global::Android.Content.Intent p0, long p1, global::Java.Util.Concurrent.TimeUnit p2)
		{
			// The Intent, long, TimeUnit form of toString.
			if (id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetStaticMethodID (class_ref, "toString", "(Landroid/content/Intent;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The TimeUnit handle fills the third slot.
			__args [2] = new JValue (p2);
			try {
				// The returned Java string is copied out and its local reference is transferred to
				// GetString.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				// Keeps the TimeUnit wrapper reachable until after the call.
				global::System.GC.KeepAlive (p2);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='toString' and count(parameter)=4 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit'] and parameter[4][@type='boolean']]"
		[Register ("toString", "(Landroid/content/Intent;JLjava/util/concurrent/TimeUnit;Z)Ljava/lang/String;", "")]
		public unsafe static string ToString (global::Android.Content.Intent p0, long p1, global::Java.Util.Concurrent.TimeUnit p2, bool p3)
		{
			// The four-argument form adds a trailing boolean, Z in the JNI signature.
			if (id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_Z == IntPtr.Zero)
				id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_Z = JNIEnv.GetStaticMethodID (class_ref, "toString", "(Landroid/content/Intent;JLjava/util/concurrent/TimeUnit;Z)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The bool is converted into a JNI boolean inside the slot and needs no cleanup.
			__args [3] = new JValue (p3);
			try {
				// Converts the string result as in the other toString overloads.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_Z, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				// Only p0 and p2 need KeepAlive. The long and the bool are passed by value.
				global::System.GC.KeepAlive (p2);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("toString", "(Landroid/os/Bundle;)Ljava/lang/String;", "")]
		public unsafe static string ToString (global::Android.OS.Bundle p0)
		{
			// The Bundle form of the one-argument toString has a separate cached ID.
			if (id_toString_Landroid_os_Bundle_ == IntPtr.Zero)
				id_toString_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID (class_ref, "toString", "(Landroid/os/Bundle;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// Passes the Bundle by handle and converts the returned Java string.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_toString_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='toString' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='long']]"
		[Register ("toString", "(Landroid/os/Bundle;J)Ljava/lang/String;", "")]
		public unsafe static string ToString (global::Android.OS.Bundle p0, long p1)
		{
			// The Bundle plus long form of toString.
			if (id_toString_Landroid_os_Bundle_J == IntPtr.Zero)
				id_toString_Landroid_os_Bundle_J = JNIEnv.GetStaticMethodID (class_ref, "toString", "(Landroid/os/Bundle;J)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The long is copied into slot 1.
			__args [1] = new JValue (p1);
			try {
				// The result is copied into a .NET string. GetString owns the returned reference.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_toString_Landroid_os_Bundle_J, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='toString' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit']]"
		[Register ("toString", "(Landroid/os/Bundle;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;", "")]
		public unsafe static string ToString (global::Android.OS.Bundle p0, long p1, global::Java.Util.Concurrent.TimeUnit p2)
		{
			// The Bundle, long, TimeUnit form of toString.
			if (id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetStaticMethodID (class_ref, "toString", "(Landroid/os/Bundle;JLjava/util/concurrent/TimeUnit;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The TimeUnit handle goes in the last slot.
			__args [2] = new JValue (p2);
			try {
				// Converts the Java string result.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				// Keeps the TimeUnit wrapper alive past the JNI call.
				global::System.GC.KeepAlive (p2);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Request']/method[@name='toString' and count(parameter)=4 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit'] and parameter[4][@type='boolean']]"
		[Register ("toString", "(Landroid/os/Bundle;JLjava/util/concurrent/TimeUnit;Z)Ljava/lang/String;", "")]
		public unsafe static string ToString (global::Android.OS.Bundle p0, long p1, global::Java.Util.Concurrent.TimeUnit p2, bool p3)
		{
			// The four-argument Bundle form of toString, with the trailing boolean.
			if (id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_Z == IntPtr.Zero)
				id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_Z = JNIEnv.GetStaticMethodID (class_ref, "toString", "(Landroid/os/Bundle;JLjava/util/concurrent/TimeUnit;Z)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The bool argument becomes a JNI boolean in the fourth slot.
			__args [3] = new JValue (p3);
			try {
				// Converts the returned Java string into a .NET string.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_Z, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cache slots for the JNI IDs, one per Java member signature, each filled lazily on first
		/// use. A zero value means the lookup has not happened yet. Renaming or reusing a slot for
		/// a different signature would make a method call the wrong Java member.
		/// </summary>
		static IntPtr id_Extras_jfieldId;
		/// <summary>
		/// Each overload has its own slot because a JNI method ID is tied to one exact signature,
		/// not just to the method name.
		/// </summary>
		static IntPtr id_age_Landroid_content_Intent_;
		static IntPtr id_age_Landroid_content_Intent_Ljava_util_concurrent_TimeUnit_;
		static IntPtr id_age_Landroid_os_Bundle_;
		static IntPtr id_age_Landroid_os_Bundle_Ljava_util_concurrent_TimeUnit_;
		/// <summary>
		/// The getBundle slots come in six variants: Intent or Bundle, each combined with the
		/// String-only, String+long and String+long+TimeUnit forms.
		/// </summary>
		static IntPtr id_getBundle_Landroid_content_Intent_Ljava_lang_String_;
		static IntPtr id_getBundle_Landroid_content_Intent_Ljava_lang_String_J;
		static IntPtr id_getBundle_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_;
		static IntPtr id_getBundle_Landroid_os_Bundle_Ljava_lang_String_;
		static IntPtr id_getBundle_Landroid_os_Bundle_Ljava_lang_String_J;
		static IntPtr id_getBundle_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_;
		/// <summary>
		/// The getLong slots follow the same six-way split as getBundle.
		/// </summary>
		static IntPtr id_getLong_Landroid_content_Intent_Ljava_lang_String_;
		static IntPtr id_getLong_Landroid_content_Intent_Ljava_lang_String_J;
		static IntPtr id_getLong_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_;
		static IntPtr id_getLong_Landroid_os_Bundle_Ljava_lang_String_;
		static IntPtr id_getLong_Landroid_os_Bundle_Ljava_lang_String_J;
		static IntPtr id_getLong_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_;
		/// <summary>
		/// The getString slots, also six: two receiver types times three argument forms.
		/// </summary>
		static IntPtr id_getString_Landroid_content_Intent_Ljava_lang_String_;
		static IntPtr id_getString_Landroid_content_Intent_Ljava_lang_String_J;
		static IntPtr id_getString_Landroid_content_Intent_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_;
		static IntPtr id_getString_Landroid_os_Bundle_Ljava_lang_String_;
		static IntPtr id_getString_Landroid_os_Bundle_Ljava_lang_String_J;
		static IntPtr id_getString_Landroid_os_Bundle_Ljava_lang_String_JLjava_util_concurrent_TimeUnit_;
		/// <summary>
		/// The toString slots, eight in all: Intent or Bundle, each with one to four parameters.
		/// </summary>
		static IntPtr id_toString_Landroid_content_Intent_;
		static IntPtr id_toString_Landroid_content_Intent_J;
		static IntPtr id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_;
		static IntPtr id_toString_Landroid_content_Intent_JLjava_util_concurrent_TimeUnit_Z;
		static IntPtr id_toString_Landroid_os_Bundle_;
		static IntPtr id_toString_Landroid_os_Bundle_J;
		static IntPtr id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_;
		static IntPtr id_toString_Landroid_os_Bundle_JLjava_util_concurrent_TimeUnit_Z;
		/// <summary>
		/// Resolved when the type is initialized and shared by every field and method lookup and
		/// every call in this class. If the Java class cannot be found, the failure surfaces on
		/// first use of Request, before any member runs.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/Request");
	}
}
