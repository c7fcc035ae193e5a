/*
 * Exposes setter methods of the Java ClientOptions.Builder to C#. Each method forwards its
 * arguments over JNI to the Java method with the same name and descriptor, then wraps the builder
 * object that comes back. Every method runs the same steps in order: look up and cache the Java
 * method ID on first use, copy the arguments into a stack-allocated JValue array, call the method
 * on this builder's Java handle, wrap the result, and keep any reference-typed arguments alive
 * until the call has returned. Because each method returns a Builder, calls can be chained.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']"
    public partial class ClientOptions : global::Java.Lang.Object
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions.Builder']"
        public sealed partial class Builder : global::Java.Lang.Object
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions.Builder']/method[@name='resumedDeadline' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
            [Register ("resumedDeadline", "(Ljava/lang/Long;)Lio/prisavio/client/ClientOptions$Builder;", "")]
            public unsafe global::IO.Prisavio.Client.ClientOptions.Builder? ResumedDeadline (global::Java.Lang.Long? p0)
            {
                // The JNI method ID is looked up only while this field still holds IntPtr.Zero, so
                // the lookup by name and descriptor runs on the first call and later calls reuse
                // the stored ID. The descriptor (Ljava/lang/Long;) means one java.lang.Long
                // argument, a boxed object rather than the primitive J, which is why p0 may be
                // null.
                if (id_resumedDeadline_Ljava_lang_Long_ == IntPtr.Zero)
                    id_resumedDeadline_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "resumedDeadline", "(Ljava/lang/Long;)Lio/prisavio/client/ClientOptions$Builder;");
                // stackalloc reserves one JValue per Java parameter on the native stack, and the
                // space is freed when the method returns; its length must match the descriptor's
                // parameter count, which is 1 here.
                JValue* __args = stackalloc JValue [1];
                // A null p0 becomes a null Java reference, so the Java method receives a null
                // Long.
                __args [0] = new JValue (p0);
                // CallObjectMethod runs resumedDeadline on this builder's Java object and returns
                // a JNI local reference. TransferLocalRef hands that reference to GetObject, which
                // wraps it as a Builder and releases the local reference, so it must not be
                // deleted again here; a null return from Java yields a null Builder.
                global::IO.Prisavio.Client.ClientOptions.Builder? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_resumedDeadline_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
                // The JValue holds only p0's raw handle, so without this the managed Long wrapper
                // could be collected, and its handle released, while Java is still using the
                // argument.
                GC.KeepAlive (p0);
                // __ret is null only when Java returned null.
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions.Builder']/method[@name='statsOptions' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("statsOptions", "(I)Lio/prisavio/client/ClientOptions$Builder;", "")]
            public unsafe global::IO.Prisavio.Client.ClientOptions.Builder? StatsOptions (int p0)
            {
                // The lazy lookup works as in ResumedDeadline, but with descriptor (I), a single
                // primitive int; each overload keeps its own cached ID because each Java signature
                // resolves to a different method ID.
                if (id_statsOptions_I == IntPtr.Zero)
                    id_statsOptions_I = JNIEnv.GetMethodID (class_ref, "statsOptions", "(I)Lio/prisavio/client/ClientOptions$Builder;");
                // One slot for the single int argument.
                JValue* __args = stackalloc JValue [1];
                // The int is copied into the JValue by value.
                __args [0] = new JValue (p0);
                // No GC.KeepAlive follows this call, because an int argument has no managed object
                // whose handle could be released during the call.
                global::IO.Prisavio.Client.ClientOptions.Builder? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_statsOptions_I, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions.Builder']/method[@name='statsOptions' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
            [Register ("statsOptions", "(II)Lio/prisavio/client/ClientOptions$Builder;", "")]
            public unsafe global::IO.Prisavio.Client.ClientOptions.Builder? StatsOptions (int p0, int p1)
            {
                // Descriptor (II) takes two primitive ints, in the order p0 then p1.
                if (id_statsOptions_II == IntPtr.Zero)
                    id_statsOptions_II = JNIEnv.GetMethodID (class_ref, "statsOptions", "(II)Lio/prisavio/client/ClientOptions$Builder;");
                // Two slots: index 0 holds p0 and index 1 holds p1, matching the order in the
                // descriptor.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // The result is wrapped the same way; as in the one-int overload, nothing needs
                // keeping alive.
                global::IO.Prisavio.Client.ClientOptions.Builder? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_statsOptions_II, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions.Builder']/method[@name='statsOptions' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Long']]"
            [Register ("statsOptions", "(IILjava/lang/Long;)Lio/prisavio/client/ClientOptions$Builder;", "")]
            public unsafe global::IO.Prisavio.Client.ClientOptions.Builder? StatsOptions (int p0, int p1, global::Java.Lang.Long? p2)
            {
                // Descriptor (IILjava/lang/Long;) has three parameters, two ints followed by one
                // boxed Long, so of these only p2 can be null.
                if (id_statsOptions_IILjava_lang_Long_ == IntPtr.Zero)
                    id_statsOptions_IILjava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "statsOptions", "(IILjava/lang/Long;)Lio/prisavio/client/ClientOptions$Builder;");
                // A length of 3 matches the three parameters in the descriptor.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // p2 is passed as an object reference; a null p2 becomes a Java null.
                __args [2] = new JValue (p2);
                global::IO.Prisavio.Client.ClientOptions.Builder? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_statsOptions_IILjava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
                // Only p2 needs KeepAlive; p0 and p1 are ints copied by value.
                GC.KeepAlive (p2);
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions.Builder']/method[@name='statsOptions' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Long'] and parameter[4][@type='java.lang.Long']]"
            [Register ("statsOptions", "(IILjava/lang/Long;Ljava/lang/Long;)Lio/prisavio/client/ClientOptions$Builder;", "")]
            public unsafe global::IO.Prisavio.Client.ClientOptions.Builder? StatsOptions (int p0, int p1, global::Java.Lang.Long? p2, global::Java.Lang.Long? p3)
            {
                // Four parameters: two ints, then two boxed Longs p2 and p3, either of which may
                // be null.
                if (id_statsOptions_IILjava_lang_Long_Ljava_lang_Long_ == IntPtr.Zero)
                    id_statsOptions_IILjava_lang_Long_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "statsOptions", "(IILjava/lang/Long;Ljava/lang/Long;)Lio/prisavio/client/ClientOptions$Builder;");
                // Slots 0 and 1 take the ints, and slots 2 and 3 take the Long handles.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                global::IO.Prisavio.Client.ClientOptions.Builder? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_statsOptions_IILjava_lang_Long_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
                // Both Long arguments are kept alive until after CallObjectMethod has returned.
                GC.KeepAlive (p2);
                GC.KeepAlive (p3);
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions.Builder']/method[@name='statsOptions' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Long'] and parameter[4][@type='java.lang.Long'] and parameter[5][@type='java.lang.Long']]"
            [Register ("statsOptions", "(IILjava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;)Lio/prisavio/client/ClientOptions$Builder;", "")]
            public unsafe global::IO.Prisavio.Client.ClientOptions.Builder? StatsOptions (int p0, int p1, global::Java.Lang.Long? p2, global::Java.Lang.Long? p3, global::Java.Lang.Long? p4)
            {
                // Five parameters: two ints followed by three boxed Longs.
                if (id_statsOptions_IILjava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_ == IntPtr.Zero)
                    id_statsOptions_IILjava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "statsOptions", "(IILjava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;)Lio/prisavio/client/ClientOptions$Builder;");
                // Five JValues on the stack, indices 0 to 4, with slot i holding argument pi.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                global::IO.Prisavio.Client.ClientOptions.Builder? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_statsOptions_IILjava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
                // p2, p3 and p4 are kept alive; the ints p0 and p1 need no KeepAlive.
                GC.KeepAlive (p2);
                GC.KeepAlive (p3);
                GC.KeepAlive (p4);
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions.Builder']/method[@name='statsOptions' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Long'] and parameter[4][@type='java.lang.Long'] and parameter[5][@type='java.lang.Long'] and parameter[6][@type='java.lang.Long']]"
            [Register ("statsOptions", "(IILjava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;)Lio/prisavio/client/ClientOptions$Builder;", "")]
            public unsafe global::IO.Prisavio.Client.ClientOptions.Builder? StatsOptions (int p0, int p1, global::Java.Lang.Long? p2, global::Java.Lang.Long? p3, global::Java.Lang.Long? p4, global::Java.Lang.Long? p5)
            {
                // This is the longest statsOptions overload, with six parameters: two ints
                // followed by four boxed Longs, bound to p0 through p5 in that order.
                if (id_statsOptions_IILjava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_ == IntPtr.Zero)
                    id_statsOptions_IILjava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "statsOptions", "(IILjava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;)Lio/prisavio/client/ClientOptions$Builder;");
                // Six JValues; for example, slot 5 holds p5, the last Long in the descriptor.
                JValue* __args = stackalloc JValue [6];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                __args [5] = new JValue (p5);
                global::IO.Prisavio.Client.ClientOptions.Builder? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_statsOptions_IILjava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
                // Each of the four Long arguments, p2 to p5, is kept alive past the native call.
                GC.KeepAlive (p2);
                GC.KeepAlive (p3);
                GC.KeepAlive (p4);
                GC.KeepAlive (p5);
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions.Builder']/method[@name='statsOptions' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.meta.StatsOptions']]"
            [Register ("statsOptions", "(Lio/prisavio/client/meta/StatsOptions;)Lio/prisavio/client/ClientOptions$Builder;", "")]
            public unsafe global::IO.Prisavio.Client.ClientOptions.Builder? StatsOptions (global::IO.Prisavio.Client.Meta.StatsOptions? p0)
            {
                // This overload takes a single io.prisavio.client.meta.StatsOptions object in
                // place of separate numbers. A one-argument call with a null literal binds here,
                // because the int overload cannot accept null.
                if (id_statsOptions_Lio_prisavio_client_meta_StatsOptions_ == IntPtr.Zero)
                    id_statsOptions_Lio_prisavio_client_meta_StatsOptions_ = JNIEnv.GetMethodID (class_ref, "statsOptions", "(Lio/prisavio/client/meta/StatsOptions;)Lio/prisavio/client/ClientOptions$Builder;");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                global::IO.Prisavio.Client.ClientOptions.Builder? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_statsOptions_Lio_prisavio_client_meta_StatsOptions_, __args), JniHandleOwnership.TransferLocalRef);
                // Keeps the StatsOptions wrapper alive so its Java handle stays valid for the
                // whole call.
                GC.KeepAlive (p0);
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions.Builder']/method[@name='stickiness' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.ClientStickiness']]"
            [Register ("stickiness", "(Lio/prisavio/client/ClientStickiness;)Lio/prisavio/client/ClientOptions$Builder;", "")]
            public unsafe global::IO.Prisavio.Client.ClientOptions.Builder? Stickiness (global::IO.Prisavio.Client.ClientStickiness? p0)
            {
                // The descriptor takes one ClientStickiness object and returns the Builder; the ID
                // cache uses the same zero check as the other methods.
                if (id_stickiness_Lio_prisavio_client_ClientStickiness_ == IntPtr.Zero)
                    id_stickiness_Lio_prisavio_client_ClientStickiness_ = JNIEnv.GetMethodID (class_ref, "stickiness", "(Lio/prisavio/client/ClientStickiness;)Lio/prisavio/client/ClientOptions$Builder;");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                global::IO.Prisavio.Client.ClientOptions.Builder? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_stickiness_Lio_prisavio_client_ClientStickiness_, __args), JniHandleOwnership.TransferLocalRef);
                // p0's handle is only borrowed for the call, so the wrapper is kept alive until
                // Java returns.
                GC.KeepAlive (p0);
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions.Builder']/method[@name='switchBackTimeout' and count(parameter)=2 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
            [Register ("switchBackTimeout", "(Ljava/lang/Long;Ljava/util/concurrent/TimeUnit;)Lio/prisavio/client/ClientOptions$Builder;", "")]
            public unsafe global::IO.Prisavio.Client.ClientOptions.Builder? SwitchBackTimeout (global::Java.Lang.Long? p0, global::Java.Util.Concurrent.TimeUnit? p1)
            {
                // Two object parameters, a boxed Long followed by a java.util.concurrent.TimeUnit;
                // both are passed as references, so both may be null.
                if (id_switchBackTimeout_Ljava_lang_Long_Ljava_util_concurrent_TimeUnit_ == IntPtr.Zero)
                    id_switchBackTimeout_Ljava_lang_Long_Ljava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "switchBackTimeout", "(Ljava/lang/Long;Ljava/util/concurrent/TimeUnit;)Lio/prisavio/client/ClientOptions$Builder;");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                global::IO.Prisavio.Client.ClientOptions.Builder? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_switchBackTimeout_Ljava_lang_Long_Ljava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
                // Both arguments are references, so each one gets its own KeepAlive.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions.Builder']/method[@name='target' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.domain.PrisavioTarget']]"
            [Register ("target", "(Lio/prisavio/client/domain/PrisavioTarget;)Lio/prisavio/client/ClientOptions$Builder;", "")]
            public unsafe global::IO.Prisavio.Client.ClientOptions.Builder? Target (global::IO.Prisavio.Client.Domain.PrisavioTarget? p0)
            {
                // Takes one PrisavioTarget object from the domain package.
                if (id_target_Lio_prisavio_client_domain_PrisavioTarget_ == IntPtr.Zero)
                    id_target_Lio_prisavio_client_domain_PrisavioTarget_ = JNIEnv.GetMethodID (class_ref, "target", "(Lio/prisavio/client/domain/PrisavioTarget;)Lio/prisavio/client/ClientOptions$Builder;");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                global::IO.Prisavio.Client.ClientOptions.Builder? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_target_Lio_prisavio_client_domain_PrisavioTarget_, __args), JniHandleOwnership.TransferLocalRef);
                // Keeps the PrisavioTarget wrapper alive until the Java call has returned.
                GC.KeepAlive (p0);
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions.Builder']/method[@name='threadNaming' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
            [Register ("threadNaming", "(Ljava/lang/Boolean;)Lio/prisavio/client/ClientOptions$Builder;", "")]
            public unsafe global::IO.Prisavio.Client.ClientOptions.Builder? ThreadNaming (global::Java.Lang.Boolean? p0)
            {
                // The descriptor takes a java.lang.Boolean object rather than the primitive Z, so
                // the value can also be null.
                if (id_threadNaming_Ljava_lang_Boolean_ == IntPtr.Zero)
                    id_threadNaming_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "threadNaming", "(Ljava/lang/Boolean;)Lio/prisavio/client/ClientOptions$Builder;");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                global::IO.Prisavio.Client.ClientOptions.Builder? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_threadNaming_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
                // Keeps the Boolean wrapper alive until the call ends.
                GC.KeepAlive (p0);
                // As with every method here, the returned Builder can be used for the next chained
                // call.
                return __ret;
            }
        }
    }
}
