/*
 * Exposes the Java class's integer callback identifiers as C# constants and wraps its Java members
 * through JNI: the static INSTANCE and n fields, the static getIds and contains methods, a
 * no-argument constructor and the iterator method. Each member looks up its JNI field or method ID
 * on first use, caches it in a static IntPtr, and then calls through class_ref. class_ref resolves
 * the Java class once and keeps it in java_class_handle. Objects returned from Java are wrapped
 * with TransferLocalRef, so the wrapper takes over the local reference. Because the type
 * implements IIterable, an instance can be walked through Iterator.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Meta
{
    /// <summary>
    ///     Soft•POS API: Callback IDs
    /// </summary>
    // Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']"
    [global::Android.Runtime.Register("io/prisavio/client/meta/CallbackIds", DoNotGenerateAcw = true)]
    
    public sealed class CallbackIds : global::Java.Lang.Object, global::Java.Lang.IIterable, global::Kotlin.Jvm.Internal.Markers.IKMappedMarker
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_ABORT']"
        [Register("CALLBACK_ON_ABORT")]
        public const int CallbackOnAbort = (int)320L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_AMOUNT']"
        [Register("CALLBACK_ON_AMOUNT")]
        public const int CallbackOnAmount = (int)200L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_CAPABILITIES']"
        [Register("CALLBACK_ON_CAPABILITIES")]
        public const int CallbackOnCapabilities = (int)25L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_COMPLETE']"
        [Register("CALLBACK_ON_COMPLETE")]
        public const int CallbackOnComplete = (int)340L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_CONNECT']"
        [Register("CALLBACK_ON_CONNECT")]
        public const int CallbackOnConnect = (int)20L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_CREDENTIALS']"
        [Register("CALLBACK_ON_CREDENTIALS")]
        public const int CallbackOnCredentials = (int)210L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_DISPOSE']"
        [Register("CALLBACK_ON_DISPOSE")]
        public const int CallbackOnDispose = (int)30L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_FAILURE']"
        [Register("CALLBACK_ON_FAILURE")]
        public const int CallbackOnFailure = (int)110L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_FINAL']"
        [Register("CALLBACK_ON_FINAL")]
        public const int CallbackOnFinal = (int)350L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_PROCESSING']"
        [Register("CALLBACK_ON_PROCESSING")]
        public const int CallbackOnProcessing = (int)330L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_REQUEST']"
        [Register("CALLBACK_ON_REQUEST")]
        public const int CallbackOnRequest = (int)300L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_REQUEST_OPTIONS']"
        [Register("CALLBACK_ON_REQUEST_OPTIONS")]
        public const int CallbackOnRequestOptions = (int)310L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_RESULT']"
        [Register("CALLBACK_ON_RESULT")]
        public const int CallbackOnResult = (int)345L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_STORE']"
        [Register("CALLBACK_ON_STORE")]
        public const int CallbackOnStore = (int)220L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_SUCCESS']"
        [Register("CALLBACK_ON_SUCCESS")]
        public const int CallbackOnSuccess = (int)100L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_ON_TARGETS']"
        [Register("CALLBACK_ON_TARGETS")]
        public const int CallbackOnTargets = (int)5L;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='CALLBACK_REQUEST_FOR']"
        [Register("CALLBACK_REQUEST_FOR")]
        public const int CallbackRequestFor = (int)10L;
        /// <summary>
        /// Cached JNI field ID for the static Java field INSTANCE; zero means it has not been
        /// looked up yet.
        /// </summary>
        static IntPtr INSTANCE_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='INSTANCE']"
        [Register("INSTANCE")]
        static global::IO.Prisavio.Client.Meta.CallbackIds Instance {
            get {
                // The field ID is looked up only on first use; two threads racing here just repeat
                // the lookup, because JNI returns the same ID for the same class, name and
                // signature.
                if (INSTANCE_jfieldId == IntPtr.Zero)
                    INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lio/prisavio/client/meta/CallbackIds;");
                // The static field is read again on every access and then wrapped;
                // TransferLocalRef hands its local reference to the wrapper that GetObject
                // returns.
                return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.CallbackIds>(JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached ID of the static field n, which its JNI signature types as kotlin.Lazy.
        /// </summary>
        static IntPtr n_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/field[@name='n']"
        [Register("n")]
        internal static global::Kotlin.ILazy N {
            get {
                if (n_jfieldId == IntPtr.Zero)
                    n_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "n", "Lkotlin/Lazy;");
                // Same pattern as Instance: the Lazy object is fetched and wrapped anew on each
                // read, and its value is not requested here.
                return global::Java.Lang.Object.GetObject<global::Kotlin.ILazy>(JNIEnv.GetStaticObjectField (class_ref, n_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Resolves the Java class on first access and stores the handle in java_class_handle for
        /// later calls; every static and instance call below goes through it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("io/prisavio/client/meta/CallbackIds", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
        /// and which managed type this wrapper binds.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CallbackIds); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether the wrapper takes over and
        /// later releases that reference or leaves it with the caller.
        /// </summary>
        internal CallbackIds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Receives the class handle that JNIEnv.FindClass fills in through its ref parameter in
        /// class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Cached method ID of the no-argument Java constructor, used only when the exact type
        /// CallbackIds is created.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/constructor[@name='CallbackIds' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe CallbackIds () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached to this instance, the constructor stops here so
            // that no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass needs a Java object of its own peer class, so creation goes
                // by the runtime type with the "()V" signature instead of the cached constructor
                // ID.
                if (GetType () != typeof (CallbackIds)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    // The handle is set between StartCreateInstance and FinishCreateInstance, so
                    // this wrapper is bound to the Java object before the constructor is invoked
                    // on it.
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                // The same two-step creation for the exact type, using class_ref and the cached
                // constructor ID.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/method[@name='getIds' and count(parameter)=0]"
        static IntPtr id_getIds;
        /// <summary>
        /// Calls the static Java getIds and exposes the returned java.util.Set as a collection of
        /// boxed Java integers; each read makes a new JNI call and a new wrapper.
        /// </summary>
        public static unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Integer> Ids {
            [Register ("getIds", "()Ljava/util/Set;", "")]
            get {
                if (id_getIds == IntPtr.Zero)
                    id_getIds = JNIEnv.GetStaticMethodID (class_ref, "getIds", "()Ljava/util/Set;");
                try {
                    return Android.Runtime.JavaSet<global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIds), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/method[@name='contains' and count(parameter)=1]"
        static IntPtr id_contains_I;
        /// <summary>
        /// Passes p0 as one jint argument to the static Java contains and returns its boolean
        /// result; the method ID is cached on the first call, like the others.
        /// </summary>
        [Register ("contains", "(I)Z", "")]
        public static unsafe bool Contains (int p0)
        {
            if (id_contains_I == IntPtr.Zero)
                id_contains_I = JNIEnv.GetStaticMethodID (class_ref, "contains", "(I)Z");
            try {
                // A single JValue on the stack holds the one int argument; it exists only for this
                // call, which is why the method is marked unsafe.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_contains_I, __args);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='CallbackIds']/method[@name='iterator' and count(parameter)=0]"
        static IntPtr id_iterator;
        /// <summary>
        /// This is an instance method: iterator is resolved against class_ref but invoked on this
        /// object's Handle. The returned java.util.Iterator is wrapped and its local reference
        /// taken over; this backs the IIterable implementation.
        /// </summary>
        [Register ("iterator", "()Ljava/util/Iterator;", "")]
        public unsafe global::Java.Util.IIterator Iterator ()
        {
            if (id_iterator == IntPtr.Zero)
                id_iterator = JNIEnv.GetMethodID (class_ref, "iterator", "()Ljava/util/Iterator;");
            try {
                return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod (Handle, id_iterator), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

    }
}
