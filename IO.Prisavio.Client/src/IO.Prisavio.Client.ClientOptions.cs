/*
 * Lets .NET code call a Java client-options class and its nested builder through JNI. Each Copy
 * overload resolves one Java copy method by name and descriptor on first use, packs its arguments
 * into a stack-allocated JValue array, invokes it on this object's Java handle and wraps the
 * returned Java reference as a ClientOptions. Builder adds two convenience overloads that turn an
 * Android LogPriority into an integer level before delegating. It also has internal properties
 * that read and write Java fields directly, each caching its field ID in a static slot on first
 * use. All these calls go through the shared class_ref and the wrapper's Handle.
 */
using Android.Runtime;
using IO.Prisavio.Client.Domain;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Java.Nio.Channels;
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Content;
using Android.OS;
using Android.Util;
using IO.Prisavio.Client.Meta;
using Exception = Java.Lang.Exception;
using Long = Java.Lang.Long;

namespace IO.Prisavio.Client
{
    partial class ClientOptions
    {
        /// <summary>
        /// Binds this overload to the Java copy method with ten parameters, in this order:
        /// LogOptions, ClientCompatibility, ClientStickiness, Handler, ComponentName, three handler
        /// interfaces and two boxed Longs. The __args slots below must keep that same order, or
        /// Java receives values in the wrong parameters.
        /// </summary>
        [Register("copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Ljava/lang/Long;Ljava/lang/Long;)Lio/prisavio/client/ClientOptions;", "")]
        public unsafe ClientOptions Copy(LogOptions? p0, ClientCompatibility? p1, ClientStickiness? p2, Handler? p3, ComponentName? p4, IFailureHandler? p5, IRequestHandler? p6, IClientHandler? p7, Long? p8, Long? p9)
        {
            // The method ID is looked up once through class_ref by name and descriptor and cached
            // in a static field; later calls skip the lookup while the field is nonzero. This
            // descriptor must match the one in the Register attribute, or GetMethodID resolves a
            // different overload or fails.
            if (id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_ == IntPtr.Zero)
                id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_ = JNIEnv.GetMethodID(class_ref, "copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Ljava/lang/Long;Ljava/lang/Long;)Lio/prisavio/client/ClientOptions;");
            // stackalloc keeps the ten JValue slots on the stack, so no heap allocation is made
            // per call and the buffer is released when the method returns; this is why the method
            // is marked unsafe. Slot i carries parameter pi.
            JValue* __args = stackalloc JValue [10];
            __args [0] = new JValue(p0);
            __args [1] = new JValue(p1);
            __args [2] = new JValue(p2);
            __args [3] = new JValue(p3);
            __args [4] = new JValue(p4);
            __args [5] = new JValue(p5);
            __args [6] = new JValue(p6);
            __args [7] = new JValue(p7);
            __args [8] = new JValue(p8);
            __args [9] = new JValue(p9);
            // CallObjectMethod runs the Java method on this object's handle and returns a local
            // reference. TransferLocalRef hands that reference to GetObject, which wraps it as a
            // ClientOptions and takes over releasing it, so no DeleteLocalRef call is needed here.
            var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
            // JValue holds only raw handles, so the managed wrappers must stay reachable until the
            // Java call has returned. Without these calls the collector could finalize a wrapper
            // and release its Java reference while the call was still using it.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
            GC.KeepAlive(p3);
            GC.KeepAlive(p4);
            GC.KeepAlive(p5);
            GC.KeepAlive(p6);
            GC.KeepAlive(p7);
            GC.KeepAlive(p8);
            GC.KeepAlive(p9);
            return __rm;
        }

        /// <summary>
        /// Same call as the ten-argument overload with an eleventh StatsOptions argument appended.
        /// The descriptor, the cached ID field and the size of the __args buffer therefore all
        /// differ, and this overload's method ID is resolved and cached separately.
        /// </summary>
        [Register("copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Ljava/lang/Long;Ljava/lang/Long;Lio/prisavio/client/meta/StatsOptions;)Lio/prisavio/client/ClientOptions;", "")]
        public unsafe ClientOptions Copy(LogOptions? p0, ClientCompatibility? p1, ClientStickiness? p2, Handler? p3, ComponentName? p4, IFailureHandler? p5, IRequestHandler? p6, IClientHandler? p7, Long? p8, Long? p9, StatsOptions? p10)
        {
            // This cache field is distinct from the ten-argument one; sharing a single field would
            // hand JNI a method ID whose descriptor does not match the arguments.
            if (id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_meta_StatsOptions_ == IntPtr.Zero)
                id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_meta_StatsOptions_ = JNIEnv.GetMethodID(class_ref, "copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Ljava/lang/Long;Ljava/lang/Long;Lio/prisavio/client/meta/StatsOptions;)Lio/prisavio/client/ClientOptions;");
            // Eleven slots: indices 0 to 9 match the shorter overload and index 10 carries the
            // StatsOptions wrapper.
            JValue* __args = stackalloc JValue [11];
            __args [0] = new JValue(p0);
            __args [1] = new JValue(p1);
            __args [2] = new JValue(p2);
            __args [3] = new JValue(p3);
            __args [4] = new JValue(p4);
            __args [5] = new JValue(p5);
            __args [6] = new JValue(p6);
            __args [7] = new JValue(p7);
            __args [8] = new JValue(p8);
            __args [9] = new JValue(p9);
            __args [10] = new JValue(p10);
            // The result is handled exactly as in the ten-argument overload: the local reference
            // is transferred to the returned wrapper.
            var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_meta_StatsOptions_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
            GC.KeepAlive(p3);
            GC.KeepAlive(p4);
            GC.KeepAlive(p5);
            GC.KeepAlive(p6);
            GC.KeepAlive(p7);
            GC.KeepAlive(p8);
            GC.KeepAlive(p9);
            GC.KeepAlive(p10);
            return __rm;
        }

        /// <summary>
        /// Adds a twelfth parameter after StatsOptions: a Java boolean, written as Z in the
        /// descriptor.
        /// </summary>
        [Register("copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Ljava/lang/Long;Ljava/lang/Long;Lio/prisavio/client/meta/StatsOptions;Z)Lio/prisavio/client/ClientOptions;", "")]
        public unsafe ClientOptions Copy(LogOptions? p0, ClientCompatibility? p1, ClientStickiness? p2, Handler? p3, ComponentName? p4, IFailureHandler? p5, IRequestHandler? p6, IClientHandler? p7, Long? p8, Long? p9, StatsOptions? p10, bool p11)
        {
            // The trailing Z in this cache field's name and in the descriptor is the primitive
            // boolean parameter; it is part of the signature JNI matches against.
            if (id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_meta_StatsOptions_Z == IntPtr.Zero)
                id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_meta_StatsOptions_Z = JNIEnv.GetMethodID(class_ref, "copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Ljava/lang/Long;Ljava/lang/Long;Lio/prisavio/client/meta/StatsOptions;Z)Lio/prisavio/client/ClientOptions;");
            JValue* __args = stackalloc JValue [12];
            __args [0] = new JValue(p0);
            __args [1] = new JValue(p1);
            __args [2] = new JValue(p2);
            __args [3] = new JValue(p3);
            __args [4] = new JValue(p4);
            __args [5] = new JValue(p5);
            __args [6] = new JValue(p6);
            __args [7] = new JValue(p7);
            __args [8] = new JValue(p8);
            __args [9] = new JValue(p9);
            __args [10] = new JValue(p10);
            // The bool is stored by value inside the JValue rather than as a handle. This is why
            // the KeepAlive list below stops at p10 and has no entry for p11.
            __args [11] = new JValue(p11);
            var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_meta_StatsOptions_Z, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
            GC.KeepAlive(p3);
            GC.KeepAlive(p4);
            GC.KeepAlive(p5);
            GC.KeepAlive(p6);
            GC.KeepAlive(p7);
            GC.KeepAlive(p8);
            GC.KeepAlive(p9);
            GC.KeepAlive(p10);
            return __rm;
        }

        /// <summary>
        /// Thirteen-argument form: the boolean stays at position 11 and an Integrator object
        /// follows at position 12, matching the trailing Z and Integrator entries of the
        /// descriptor.
        /// </summary>
        [Register("copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Ljava/lang/Long;Ljava/lang/Long;Lio/prisavio/client/meta/StatsOptions;ZLio/prisavio/client/domain/Integrator;)Lio/prisavio/client/ClientOptions;", "")]
        public unsafe ClientOptions Copy(LogOptions? p0, ClientCompatibility? p1, ClientStickiness? p2, Handler? p3, ComponentName? p4, IFailureHandler? p5, IRequestHandler? p6, IClientHandler? p7, Long? p8, Long? p9, StatsOptions? p10, bool p11, Integrator? p12)
        {
            if (id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_meta_StatsOptions_ZLio_prisavio_client_domain_Integrator_ == IntPtr.Zero)
                id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_meta_StatsOptions_ZLio_prisavio_client_domain_Integrator_ = JNIEnv.GetMethodID(class_ref, "copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Ljava/lang/Long;Ljava/lang/Long;Lio/prisavio/client/meta/StatsOptions;ZLio/prisavio/client/domain/Integrator;)Lio/prisavio/client/ClientOptions;");
            JValue* __args = stackalloc JValue [13];
            __args [0] = new JValue(p0);
            __args [1] = new JValue(p1);
            __args [2] = new JValue(p2);
            __args [3] = new JValue(p3);
            __args [4] = new JValue(p4);
            __args [5] = new JValue(p5);
            __args [6] = new JValue(p6);
            __args [7] = new JValue(p7);
            __args [8] = new JValue(p8);
            __args [9] = new JValue(p9);
            __args [10] = new JValue(p10);
            __args [11] = new JValue(p11);
            __args [12] = new JValue(p12);
            // As in the other overloads, GetObject takes ownership of the returned local
            // reference.
            var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_meta_StatsOptions_ZLio_prisavio_client_domain_Integrator_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
            GC.KeepAlive(p3);
            GC.KeepAlive(p4);
            GC.KeepAlive(p5);
            GC.KeepAlive(p6);
            GC.KeepAlive(p7);
            GC.KeepAlive(p8);
            GC.KeepAlive(p9);
            GC.KeepAlive(p10);
            // p11 is skipped because a bool has no managed wrapper to keep alive. p12 is an object
            // wrapper and needs the same protection as p0 through p10.
            GC.KeepAlive(p12);
            return __rm;
        }

        [Register("io/prisavio/client/ClientOptions$Builder", DoNotGenerateAcw = true)]
        public sealed partial class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Caches the JNI field ID for the Java field b used by property B; it stays
            /// IntPtr.Zero until B is first read or written.
            /// </summary>
            static IntPtr b_jfieldId;

            /// <summary>
            /// Field ID cache for property C, filled on its first access.
            /// </summary>
            static IntPtr c_jfieldId;

            /// <summary>
            /// Field ID cache for property D, filled on its first access.
            /// </summary>
            static IntPtr d_jfieldId;

            /// <summary>
            /// Field ID cache for property E, filled on its first access.
            /// </summary>
            static IntPtr e_jfieldId;

            /// <summary>
            /// Field ID cache for property F, filled on its first access.
            /// </summary>
            static IntPtr f_jfieldId;

            /// <summary>
            /// Field ID cache for property G, filled on its first access.
            /// </summary>
            static IntPtr g_jfieldId;

            /// <summary>
            /// Field ID cache for property H, filled on its first access.
            /// </summary>
            static IntPtr h_jfieldId;

            static IntPtr i_jfieldId;

            static IntPtr j_jfieldId;

            static IntPtr k_jfieldId;

            static IntPtr l_jfieldId;

            static IntPtr m_jfieldId;

            static IntPtr n_jfieldId;

            static IntPtr o_jfieldId;

            static IntPtr p_jfieldId;

            internal static IntPtr java_class_handle;

            static IntPtr id_ctor;

            static IntPtr id_ctor_Lio_prisavio_client_ClientOptions_;

            static IntPtr id_a;

            static IntPtr id_activityToResume_Landroid_content_ComponentName_;

            static IntPtr id_build;

            static IntPtr id_clientHandler_Lio_prisavio_client_ClientHandler_;

            static IntPtr id_clientOrNew;

            static IntPtr id_compatibility_Lio_prisavio_client_ClientCompatibility_;

            static IntPtr id_context_Landroid_content_Context_;

            static IntPtr id_failureHandler_Lio_prisavio_client_FailureHandlerOnFailure_;

            static IntPtr id_handler_Landroid_os_Handler_;

            static IntPtr id_integrator_Lio_prisavio_client_domain_Integrator_;

            static IntPtr id_logOptions_I;

            static IntPtr id_logOptions_ILio_prisavio_client_OutputType_;

            static IntPtr id_logOptions_ILio_prisavio_client_OutputType_Ljava_io_File_;

            static IntPtr id_logOptions_Lio_prisavio_client_LogOptions_;

            static IntPtr id_newClient;

            static IntPtr id_requestHandler_Lio_prisavio_client_RequestHandler_;

            static IntPtr id_requestHandler_Lio_prisavio_client_RequestHandlerOnRequest_Lio_prisavio_client_RequestHandlerOnRequestOptions_;

            static IntPtr id_resumed_Ljava_lang_Boolean_;

            static IntPtr id_resumedDeadline_Ljava_lang_Long_;

            static IntPtr id_statsOptions_I;

            static IntPtr id_statsOptions_II;

            static IntPtr id_statsOptions_IILjava_lang_Long_;

            static IntPtr id_statsOptions_IILjava_lang_Long_Ljava_lang_Long_;

            static IntPtr id_statsOptions_IILjava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_;

            static IntPtr id_statsOptions_IILjava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_;

            static IntPtr id_statsOptions_Lio_prisavio_client_meta_StatsOptions_;

            static IntPtr id_stickiness_Lio_prisavio_client_ClientStickiness_;

            static IntPtr id_switchBackTimeout_Ljava_lang_Long_Ljava_util_concurrent_TimeUnit_;

            static IntPtr id_target_Lio_prisavio_client_domain_PrisavioTarget_;

            static IntPtr id_threadNaming_Ljava_lang_Boolean_;

            /// <summary>
            /// Sets the log options for this client from the given Android log priority.
            /// </summary>
            /// <param name="logPriority">Log priority, converted to a log level</param>
            /// <param name="outputType">Where the logs should be recorded</param>
            /// <param name="dir">Log output directory</param>
            /// <returns>This builder</returns>
            public Builder LogOptions(LogPriority logPriority, IOutputType? outputType = default, File? dir = default)
            {
#pragma warning disable 0618
                return LogOptions(((Java.Lang.Number)global::IO.Prisavio.Client.LogOptions.ToLogLevel(logPriority)).IntValue(), outputType, dir);
#pragma warning restore 0618
            }


            /// <summary>
            ///  Sets the <see cref="StatsOptions"/> for this client.
            /// </summary>
            /// <param name="logPriority">Log priority, converted to a log level</param>
            /// <param name="requestLimit">Request limit</param>
            /// <param name="waitLimit">Wait limit</param>
            /// <param name="execLimit">Execution limit</param>
            /// <param name="respLimit">Response limit</param>
            /// <param name="durationTotalLimit">Total duration limit</param>
            /// <returns>This builder</returns>
            public Builder StatsOptions(
                [NotNull] LogPriority logPriority,
                [NotNull] int requestLimit = 3,
                [MaybeNull] long? waitLimit = null,
                [MaybeNull] long? execLimit = null,
                [MaybeNull] long? respLimit = null,
                [MaybeNull] long? durationTotalLimit = null)
            {
                // Converts the priority the same way as LogOptions and passes requestLimit
                // unchanged, or 3 when it is omitted; each nullable long limit goes through ToLong
                // to become a Java Long argument. For example, StatsOptions(priority, 5,
                // waitLimit: 200) calls the six-argument overload with the converted level, 5,
                // ToLong(200), and ToLong(null) for the other three limits.
                return StatsOptions(
                    ((Java.Lang.Number)global::IO.Prisavio.Client.LogOptions.ToLogLevel(logPriority)).IntValue(),
                    requestLimit,
                    ToLong(waitLimit),
                    ToLong(execLimit),
                    ToLong(respLimit),
                    ToLong(durationTotalLimit));
            }

            /// <summary>
            /// Private helper that lets the overload above reach the Meta-namespace conversion. The
            /// call inside is fully qualified because within Builder the bare name StatsOptions
            /// refers to the builder's StatsOptions methods.
            /// </summary>
            private static Long? ToLong(long? value)
            {
                return global::IO.Prisavio.Client.Meta.StatsOptions.ToLong(value);
            }

            /// <summary>
            /// B reads and writes the Java field b, of type Integrator, directly on the builder's
            /// Java object. Field access through JNI runs no Java getter or setter code.
            /// </summary>
            [Register("b")]
            internal Integrator B
            {
                get
                {
                    // The field ID is resolved once by name and JNI type signature and kept in
                    // b_jfieldId. The getter and setter share this cache, so whichever runs first
                    // does the lookup.
                    if (b_jfieldId == IntPtr.Zero)
                        b_jfieldId = JNIEnv.GetFieldID(class_ref, "b", "Lio/prisavio/client/domain/Integrator;");
                    // GetObjectField returns a new local reference. TransferLocalRef gives it to
                    // GetObject, which returns a managed wrapper for the Java Integrator and
                    // releases that local reference.
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Integrator>(JNIEnv.GetObjectField(((global::Java.Lang.Object)this).Handle, b_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (b_jfieldId == IntPtr.Zero)
                        b_jfieldId = JNIEnv.GetFieldID(class_ref, "b", "Lio/prisavio/client/domain/Integrator;");
                    // The setter turns the managed value into a local JNI reference so that
                    // SetField can store it in the Java field.
                    IntPtr lref = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        JNIEnv.SetField(((global::Java.Lang.Object)this).Handle, b_jfieldId, lref);
                    }
                    finally
                    {
                        // Deleting the local reference in finally keeps references from piling up
                        // in the thread's JNI local reference table, even when SetField throws.
                        // The Java field holds its own reference, so the stored object stays alive
                        // after this delete.
                        JNIEnv.DeleteLocalRef(lref);
                    }
                }
            }

            /// <summary>
            /// C mirrors B for field c, of type PrisavioTarget, with its own cached ID in
            /// c_jfieldId and the same local-reference handling in the setter.
            /// </summary>
            [Register("c")]
            internal PrisavioTarget? C
            {
                get
                {
                    // JNI looks fields up by both name and type, so a signature string that does
                    // not match the Java field's declared type makes GetFieldID fail.
                    if (c_jfieldId == IntPtr.Zero)
                        c_jfieldId = JNIEnv.GetFieldID(class_ref, "c", "Lio/prisavio/client/domain/PrisavioTarget;");
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.PrisavioTarget>(JNIEnv.GetObjectField(((global::Java.Lang.Object)this).Handle, c_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (c_jfieldId == IntPtr.Zero)
                        c_jfieldId = JNIEnv.GetFieldID(class_ref, "c", "Lio/prisavio/client/domain/PrisavioTarget;");
                    IntPtr lref = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        JNIEnv.SetField(((global::Java.Lang.Object)this).Handle, c_jfieldId, lref);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(lref);
                    }
                }
            }

            /// <summary>
            /// D maps field d, which holds a LogOptions instance. It follows the same pattern as B:
            /// look up the ID once, wrap the value on read, and delete the local reference on
            /// write.
            /// </summary>
            [Register("d")]
            internal LogOptions? D
            {
                get
                {
                    if (d_jfieldId == IntPtr.Zero)
                        d_jfieldId = JNIEnv.GetFieldID(class_ref, "d", "Lio/prisavio/client/LogOptions;");
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.LogOptions>(JNIEnv.GetObjectField(((global::Java.Lang.Object)this).Handle, d_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (d_jfieldId == IntPtr.Zero)
                        d_jfieldId = JNIEnv.GetFieldID(class_ref, "d", "Lio/prisavio/client/LogOptions;");
                    IntPtr lref = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        JNIEnv.SetField(((global::Java.Lang.Object)this).Handle, d_jfieldId, lref);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(lref);
                    }
                }
            }

            /// <summary>
            /// E maps field e. Its signature names the meta package's StatsOptions, so the getter's
            /// wrapper is the Meta-namespace type rather than anything in this builder.
            /// </summary>
            [Register("e")]
            internal StatsOptions? E
            {
                get
                {
                    if (e_jfieldId == IntPtr.Zero)
                        e_jfieldId = JNIEnv.GetFieldID(class_ref, "e", "Lio/prisavio/client/meta/StatsOptions;");
                    // The generic argument to GetObject must match the Java type in the signature
                    // above for the wrapper to reflect the field's real class.
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.StatsOptions>(JNIEnv.GetObjectField(((global::Java.Lang.Object)this).Handle, e_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (e_jfieldId == IntPtr.Zero)
                        e_jfieldId = JNIEnv.GetFieldID(class_ref, "e", "Lio/prisavio/client/meta/StatsOptions;");
                    IntPtr lref = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        JNIEnv.SetField(((global::Java.Lang.Object)this).Handle, e_jfieldId, lref);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(lref);
                    }
                }
            }

            /// <summary>
            /// F maps field f, of type ClientCompatibility, using the same cached lookup and
            /// reference handling.
            /// </summary>
            [Register("f")]
            internal ClientCompatibility? F
            {
                get
                {
                    if (f_jfieldId == IntPtr.Zero)
                        f_jfieldId = JNIEnv.GetFieldID(class_ref, "f", "Lio/prisavio/client/ClientCompatibility;");
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientCompatibility>(JNIEnv.GetObjectField(((global::Java.Lang.Object)this).Handle, f_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (f_jfieldId == IntPtr.Zero)
                        f_jfieldId = JNIEnv.GetFieldID(class_ref, "f", "Lio/prisavio/client/ClientCompatibility;");
                    IntPtr lref = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        JNIEnv.SetField(((global::Java.Lang.Object)this).Handle, f_jfieldId, lref);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(lref);
                    }
                }
            }

            /// <summary>
            /// G maps field g, a boxed java.lang.Boolean rather than a primitive. The getter
            /// therefore returns a Java Boolean wrapper, and as a reference field it can be null on
            /// the Java side.
            /// </summary>
            [Register("g")]
            internal Java.Lang.Boolean? G
            {
                get
                {
                    if (g_jfieldId == IntPtr.Zero)
                        g_jfieldId = JNIEnv.GetFieldID(class_ref, "g", "Ljava/lang/Boolean;");
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(JNIEnv.GetObjectField(((global::Java.Lang.Object)this).Handle, g_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (g_jfieldId == IntPtr.Zero)
                        g_jfieldId = JNIEnv.GetFieldID(class_ref, "g", "Ljava/lang/Boolean;");
                    // Because the field is a reference, the value goes through the same
                    // local-reference creation and release as the object-typed fields, not a
                    // primitive SetField overload.
                    IntPtr lref = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        JNIEnv.SetField(((global::Java.Lang.Object)this).Handle, g_jfieldId, lref);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(lref);
                    }
                }
            }

            /// <summary>
            /// H maps field h, of type ClientStickiness, resolved with the same cached field-ID
            /// pattern as the other properties.
            /// </summary>
            [Register("h")]
            internal ClientStickiness H
            {
                get
                {
                    if (h_jfieldId == IntPtr.Zero)
                        h_jfieldId = JNIEnv.GetFieldID(class_ref, "h", "Lio/prisavio/client/ClientStickiness;");
                    // The getter returns whatever GetObject builds for the field's current Java
                    // value; no default is substituted here.
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientStickiness>(JNIEnv.GetObjectField(((global::Java.Lang.Object)this).Handle, h_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (h_jfieldId == IntPtr.Zero)
                        h_jfieldId = JNIEnv.GetFieldID(class_ref, "h", "Lio/prisavio/client/ClientStickiness;");
                    IntPtr lref = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        // SetField points the Java field at the object behind the new local
                        // reference. Once this returns, the local reference is no longer needed
                        // and finally releases it.
                        JNIEnv.SetField(((global::Java.Lang.Object)this).Handle, h_jfieldId, lref);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(lref);
                    }
                }
            }
        }
    }
}
