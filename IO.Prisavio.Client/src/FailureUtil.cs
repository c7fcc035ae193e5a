/*
 * Exposes static Java methods of the io/prisavio/client/FailureUtil class to managed code through
 * JNI. Each wrapper looks up its Java method ID on first use and keeps it in a static field. It
 * then packs its arguments into a stack-allocated JValue array in signature order, makes the
 * static call against class_ref, and wraps any returned Java object as a managed interface. The
 * class handle behind class_ref is also found once and cached. The only constructor is internal
 * and wraps an existing Java reference.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
    /// <summary>
    /// <para>Class containing utilities to create and presenting <see cref="T:IO.Prisavio.Client.IFailure" />. </para>
    /// </summary>
    /// <java-name>io/prisavio/client/FailureUtil</java-name>
    [global::Android.Runtime.Register("io/prisavio/client/FailureUtil", DoNotGenerateAcw = true)]
    public sealed class FailureUtil : global::Java.Lang.Object
    {

        /// <summary>
        /// Cached JNI handle of the Java class; it starts as zero and is filled by the first
        /// FindClass call through class_ref.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref
        {
            get
            {
                // FindClass reads and updates java_class_handle through the ref argument, so the
                // class is looked up once and the same handle is returned afterwards; every static
                // call below goes through here.
                return JNIEnv.FindClass("io/prisavio/client/FailureUtil", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the Java.Lang.Object base which Java class this binding stands for; ThresholdType
        /// gives the matching managed type.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(FailureUtil); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this wrapper takes over the
        /// reference or leaves it to the caller.
        /// </summary>
        internal FailureUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID for the static a(Object, int) call, zero until A first runs.
        /// </summary>
        static IntPtr id_a_Ljava_lang_Object_I;

        [global::Android.Runtime.Register("a", "(Ljava/lang/Object;I)Z", "")]
        internal unsafe static bool A(global::Java.Lang.Object p0, int p1)
        {
            if (id_a_Ljava_lang_Object_I == IntPtr.Zero)
                id_a_Ljava_lang_Object_I = JNIEnv.GetStaticMethodID(class_ref, "a", "(Ljava/lang/Object;I)Z");
            // Arguments live on the stack only for this call and must follow the JNI signature
            // order, here the object then the int.
            var __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            var __rm = JNIEnv.CallStaticBooleanMethod(class_ref, id_a_Ljava_lang_Object_I, __args);
            // Keeps p0's managed wrapper reachable until the Java call returns, so finalization
            // cannot release its Java reference while __args still points at it.
            GC.KeepAlive(p0);
            return __rm;
        }

        /// <summary>
        /// Method IDs for the remaining wrappers, each filled lazily by its own method the same way
        /// A fills its ID.
        /// </summary>
        static IntPtr id_cause_Lio_prisavio_client_Failure_;

        static IntPtr id_failureHandlerOf_Lio_prisavio_client_FailureHandlerOnFailure_;

        static IntPtr id_hasFailureCode_Ljava_lang_Object_IarrayI;

        static IntPtr id_rootCause_Lio_prisavio_client_Failure_;

        static IntPtr id_rootCause_Ljava_lang_Throwable_;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureUtil']/method[@name='cause' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Failure']]"
        [global::Android.Runtime.Register("cause", "(Lio/prisavio/client/Failure;)Lio/prisavio/client/Failure;", "")]
        public unsafe static global::IO.Prisavio.Client.IFailure Cause(global::IO.Prisavio.Client.IFailure p0)
        {
            if (id_cause_Lio_prisavio_client_Failure_ == IntPtr.Zero)
                id_cause_Lio_prisavio_client_Failure_ = JNIEnv.GetStaticMethodID(class_ref, "cause", "(Lio/prisavio/client/Failure;)Lio/prisavio/client/Failure;");
            var __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // TransferLocalRef hands the local reference returned by JNI to the managed wrapper,
            // which then owns it; the ! only silences the nullable warning and adds no null check.
            var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure>(JNIEnv.CallStaticObjectMethod(class_ref, id_cause_Lio_prisavio_client_Failure_, __args), JniHandleOwnership.TransferLocalRef)!;
            GC.KeepAlive(p0);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureUtil']/method[@name='failureHandlerOf' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.FailureHandlerOnFailure']]"
        [global::Android.Runtime.Register("failureHandlerOf", "(Lio/prisavio/client/FailureHandlerOnFailure;)Lio/prisavio/client/FailureHandler;", "")]
        public unsafe static global::IO.Prisavio.Client.IFailureHandler FailureHandlerOf(global::IO.Prisavio.Client.IFailureHandlerOnFailure p0)
        {
            if (id_failureHandlerOf_Lio_prisavio_client_FailureHandlerOnFailure_ == IntPtr.Zero)
                id_failureHandlerOf_Lio_prisavio_client_FailureHandlerOnFailure_ = JNIEnv.GetStaticMethodID(class_ref, "failureHandlerOf", "(Lio/prisavio/client/FailureHandlerOnFailure;)Lio/prisavio/client/FailureHandler;");
            var __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailureHandler>(JNIEnv.CallStaticObjectMethod(class_ref, id_failureHandlerOf_Lio_prisavio_client_FailureHandlerOnFailure_, __args), JniHandleOwnership.TransferLocalRef)!;
            GC.KeepAlive(p0);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureUtil']/method[@name='hasFailureCode' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int'] and parameter[3][@type='int[]']]"
        [global::Android.Runtime.Register("hasFailureCode", "(Ljava/lang/Object;I[I)Z", "")]
        public unsafe static bool HasFailureCode(global::Java.Lang.Object p0, int p1, params int[] p2)
        {
            if (id_hasFailureCode_Ljava_lang_Object_IarrayI == IntPtr.Zero)
                id_hasFailureCode_Ljava_lang_Object_IarrayI = JNIEnv.GetStaticMethodID(class_ref, "hasFailureCode", "(Ljava/lang/Object;I[I)Z");
            // The managed int array is copied into a new Java int array because Java cannot read
            // managed memory; p2 binds as params, so HasFailureCode(obj, 1, 2, 3) sends p1 = 1 and
            // a Java array {2, 3}.
            IntPtr native_p2 = JNIEnv.NewArray(p2);
            var __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(native_p2);
            var __rm = JNIEnv.CallStaticBooleanMethod(class_ref, id_hasFailureCode_Ljava_lang_Object_IarrayI, __args);
            // The Java array contents are copied back into p2 so the caller sees any element Java
            // changed, and then the local array reference is freed; when p2 is null, the copy-back
            // and release are skipped.
            if (p2 != null)
            {
                JNIEnv.CopyArray(native_p2, p2);
                JNIEnv.DeleteLocalRef(native_p2);
            }
            GC.KeepAlive(p0);
            GC.KeepAlive(p2);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureUtil']/method[@name='rootCause' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Failure']]"
        [global::Android.Runtime.Register("rootCause", "(Lio/prisavio/client/Failure;)Lio/prisavio/client/Failure;", "")]
        public unsafe static global::IO.Prisavio.Client.IFailure RootCause(global::IO.Prisavio.Client.IFailure p0)
        {
            if (id_rootCause_Lio_prisavio_client_Failure_ == IntPtr.Zero)
                id_rootCause_Lio_prisavio_client_Failure_ = JNIEnv.GetStaticMethodID(class_ref, "rootCause", "(Lio/prisavio/client/Failure;)Lio/prisavio/client/Failure;");
            var __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure>(JNIEnv.CallStaticObjectMethod(class_ref, id_rootCause_Lio_prisavio_client_Failure_, __args), JniHandleOwnership.TransferLocalRef)!;
            GC.KeepAlive(p0);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='FailureUtil']/method[@name='rootCause' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
        [global::Android.Runtime.Register("rootCause", "(Ljava/lang/Throwable;)Lio/prisavio/client/Failure;", "")]
        public unsafe static global::IO.Prisavio.Client.IFailure RootCause(global::Java.Lang.Throwable p0)
        {
            if (id_rootCause_Ljava_lang_Throwable_ == IntPtr.Zero)
                id_rootCause_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID(class_ref, "rootCause", "(Ljava/lang/Throwable;)Lio/prisavio/client/Failure;");
            var __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure>(JNIEnv.CallStaticObjectMethod(class_ref, id_rootCause_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef)!;
            GC.KeepAlive(p0);
            return __rm;
        }
    }
}
