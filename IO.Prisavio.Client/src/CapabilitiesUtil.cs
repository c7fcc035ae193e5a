/*
 * Exposes the static methods of a Java utility class to C# by forwarding each call through JNI,
 * then adds two managed-only helpers at the end. The class_ref property finds the Java class once
 * and caches its handle in java_class_handle, which every wrapper shares. Each wrapper looks up
 * its own static method ID on first use and keeps it in a dedicated static field. It packs its
 * arguments into a stack-allocated JValue array, calls the Java method, and wraps any returned
 * reference so that the wrapper owns it. GC.KeepAlive then holds the managed arguments until the
 * Java call has finished with their handles.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Linq;
using IO.Prisavio.Client.Domain;

// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']"
namespace IO.Prisavio.Client
{
    /// <summary>
    /// Capabilities utility methods
    /// </summary>
    /// <seealso cref="Capabilities" />
    [global::Android.Runtime.RegisterAttribute("io/prisavio/client/CapabilitiesUtil", DoNotGenerateAcw=true)]
    public sealed partial class CapabilitiesUtil : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the Java class reference once the first lookup has run and is IntPtr.Zero before
        /// then. Every wrapper below reaches it only through class_ref, so the class is looked up
        /// once per process rather than once per call.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // FindClass with a ref argument returns the cached handle when java_class_handle
                // is already set, and otherwise looks the class up and stores it there. The JNI
                // name must match the one in the RegisterAttribute on the class. With a different
                // name, every call in this type would fail at the class lookup, before any method
                // ID is resolved.
                return JNIEnv.FindClass ("io/prisavio/client/CapabilitiesUtil", ref java_class_handle);
            }
        }

        /// <summary>
        /// Reports the Java class that this wrapper maps to, for the Java.Lang.Object base class.
        /// It reuses class_ref, so it shares the same cached handle as the static calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Pairs with ThresholdClass and names the managed type. If the class is renamed, this
        /// typeof must change with it so that the Java class and the managed type stay in step.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (CapabilitiesUtil); }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object. The transfer value tells the base
        /// constructor whether the wrapper takes over javaReference or makes its own reference to
        /// it. Being internal, it cannot be used to create instances from outside this assembly.
        /// </summary>
        internal CapabilitiesUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Caches the JNI method ID for the Java static method "a", whose three object parameters
        /// are given by the descriptor below. It starts at IntPtr.Zero, and the wrapper fills it on
        /// its first call. Like every other ID field here, it belongs to exactly one
        /// name-and-descriptor pair.
        /// </summary>
        static IntPtr id_a_Lio_prisavio_client_CallerCallback_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_;
        [global::Android.Runtime.RegisterAttribute ("a", "(Lio/prisavio/client/CallerCallback;Lio/prisavio/client/Capabilities;Lio/prisavio/client/Failure;)V", "")]
        internal unsafe static void A (global::IO.Prisavio.Client.ICallerCallback? p0, global::IO.Prisavio.Client.ICapabilities? p1, global::IO.Prisavio.Client.IFailure? p2)
        {
            // Lazy lookup. On the first call the field is zero, so GetStaticMethodID resolves "a"
            // against the descriptor and stores the ID. On the second and later calls the field is
            // non-zero and the lookup is skipped. The descriptor string must match the Java method
            // exactly, or the lookup fails.
            if (id_a_Lio_prisavio_client_CallerCallback_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ == IntPtr.Zero)
                id_a_Lio_prisavio_client_CallerCallback_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Lio/prisavio/client/CallerCallback;Lio/prisavio/client/Capabilities;Lio/prisavio/client/Failure;)V");
            // Three JValue slots live on the stack and vanish when the method returns, so the call
            // allocates nothing on the heap. Slot order must follow the parameter order in the
            // descriptor, because JNI matches arguments by position only.
            JValue* __args = stackalloc JValue [3];
            // Each JValue holds the handle of the wrapper passed in, not the managed object
            // itself. That is why the wrappers must stay alive past the call, which the KeepAlive
            // calls below ensure.
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // A void call, so nothing comes back to wrap or release. Any result has to travel
            // through the callback or through the objects passed in.
            JNIEnv.CallStaticVoidMethod (class_ref, id_a_Lio_prisavio_client_CallerCallback_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_, __args);
            // Once the handles are copied into the JValue array, nothing on the managed side still
            // refers to p0, p1 or p2. Without these calls, the collector could reclaim a wrapper
            // and release its Java reference while the Java method is still running.
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            GC.KeepAlive (p2);
        }

        /// <summary>
        /// Holds the method ID for "b". Its descriptor is the same as for "a", but it needs its own
        /// field: sharing the field with A would send one of the two wrappers to the wrong Java
        /// method once the other had filled the cache.
        /// </summary>
        static IntPtr id_b_Lio_prisavio_client_CallerCallback_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_;
        [global::Android.Runtime.RegisterAttribute ("b", "(Lio/prisavio/client/CallerCallback;Lio/prisavio/client/Capabilities;Lio/prisavio/client/Failure;)V", "")]
        internal unsafe static void B (global::IO.Prisavio.Client.ICallerCallback? p0, global::IO.Prisavio.Client.ICapabilities? p1, global::IO.Prisavio.Client.IFailure? p2)
        {
            // The same lookup-once pattern as A, keyed on the name "b". The name and the
            // descriptor together select the Java method.
            if (id_b_Lio_prisavio_client_CallerCallback_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ == IntPtr.Zero)
                id_b_Lio_prisavio_client_CallerCallback_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ = JNIEnv.GetStaticMethodID (class_ref, "b", "(Lio/prisavio/client/CallerCallback;Lio/prisavio/client/Capabilities;Lio/prisavio/client/Failure;)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // Like A, this returns nothing. The three arguments are the only channel the Java side
            // has for handing back any outcome.
            JNIEnv.CallStaticVoidMethod (class_ref, id_b_Lio_prisavio_client_CallerCallback_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_, __args);
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            GC.KeepAlive (p2);
        }

        /// <summary>
        /// The one-argument form, which returns a Java LinkedHashSet. Like any
        /// java.util.LinkedHashSet, it holds no duplicates and iterates in insertion order. The
        /// same Java name has a second overload further down, so this field is keyed on the
        /// descriptor as well.
        /// </summary>
        static IntPtr id_cardApplicationIds_Lio_prisavio_client_Capabilities_;
        [global::Android.Runtime.RegisterAttribute ("cardApplicationIds", "(Lio/prisavio/client/Capabilities;)Ljava/util/LinkedHashSet;", "")]
        public unsafe static global::Java.Util.LinkedHashSet? CardApplicationIds (global::IO.Prisavio.Client.ICapabilities? p0)
        {
            if (id_cardApplicationIds_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_cardApplicationIds_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "cardApplicationIds", "(Lio/prisavio/client/Capabilities;)Ljava/util/LinkedHashSet;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // GetObject with TransferLocalRef lets the new wrapper take over the local reference
            // that the call returned, so no DeleteLocalRef is needed for the result. A zero handle
            // from Java gives a null result here.
            global::Java.Util.LinkedHashSet? __ret = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashSet> (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardApplicationIds_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
            // Keeps the capabilities wrapper alive until the Java call has returned, because only
            // its raw handle went into __args.
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// A separate ID field for the two-argument "cardApplicationIds". JNI tells overloads apart
        /// by descriptor, so reusing the field from the one-argument form would call the wrong Java
        /// method.
        /// </summary>
        static IntPtr id_cardApplicationIds_Lio_prisavio_client_Capabilities_Ljava_util_Collection_;
        /// <summary>
        /// The JavaTypeParameters attribute records the Java generic bound: type C must be a
        /// Collection of String. The C# signature erases it to Java.Lang.Object, so nothing checks
        /// the collection's element type at compile time.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("cardApplicationIds", "(Lio/prisavio/client/Capabilities;Ljava/util/Collection;)Ljava/util/Collection;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"C extends java.util.Collection<java.lang.String>"})]
        public unsafe static global::Java.Lang.Object? CardApplicationIds (global::IO.Prisavio.Client.ICapabilities? p0, global::Java.Lang.Object? @out)
        {
            if (id_cardApplicationIds_Lio_prisavio_client_Capabilities_Ljava_util_Collection_ == IntPtr.Zero)
                id_cardApplicationIds_Lio_prisavio_client_Capabilities_Ljava_util_Collection_ = JNIEnv.GetStaticMethodID (class_ref, "cardApplicationIds", "(Lio/prisavio/client/Capabilities;Ljava/util/Collection;)Ljava/util/Collection;");
            // ToLocalJniHandle creates a fresh local reference to @out that this method owns. It
            // is passed in place of the wrapper's own handle and must be released by this method
            // after the call.
            IntPtr native__out = JNIEnv.ToLocalJniHandle (@out);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native__out);
            // The Java return type is Collection, which surfaces here only as Java.Lang.Object.
            // Callers need a JavaCast or a similar conversion to use it as a collection.
            global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardApplicationIds_Lio_prisavio_client_Capabilities_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
            // Releases the local reference made at the top. This has to come after the Java call:
            // deleting it earlier would pass Java a stale reference. Skipping it would leak a
            // local reference slot on each call.
            JNIEnv.DeleteLocalRef (native__out);
            GC.KeepAlive (p0);
            // Even though a separate local reference was passed, the managed @out wrapper is kept
            // alive until this point. Its underlying Java object then stays reachable from the
            // managed side for the whole call.
            GC.KeepAlive (@out);
            return __ret;
        }

        /// <summary>
        /// Takes a Java Capabilities object and an aid string, and returns a string. Both
        /// directions need string conversion, because Java strings and .NET strings are distinct
        /// objects.
        /// </summary>
        static IntPtr id_cardName_Lio_prisavio_client_Capabilities_Ljava_lang_String_;
        [global::Android.Runtime.RegisterAttribute ("cardName", "(Lio/prisavio/client/Capabilities;Ljava/lang/String;)Ljava/lang/String;", "")]
        public unsafe static string? CardName (global::IO.Prisavio.Client.ICapabilities? p0, string? aid)
        {
            if (id_cardName_Lio_prisavio_client_Capabilities_Ljava_lang_String_ == IntPtr.Zero)
                id_cardName_Lio_prisavio_client_Capabilities_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "cardName", "(Lio/prisavio/client/Capabilities;Ljava/lang/String;)Ljava/lang/String;");
            // NewString builds a Java string from the .NET string and returns a local reference
            // that this method owns and must delete.
            IntPtr native_aid = JNIEnv.NewString (aid);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_aid);
            // GetString reads the Java string's characters into a .NET string. Because of
            // TransferLocalRef, it also releases the returned local reference. No Java string
            // reference outlives this line.
            string? __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardName_Lio_prisavio_client_Capabilities_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            // Frees the Java copy of aid after the call. The .NET string aid needs no KeepAlive,
            // since Java only ever saw the separate string that NewString created.
            JNIEnv.DeleteLocalRef (native_aid);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// Same shape as the one-argument CardApplicationIds: an ordered, duplicate-free
        /// LinkedHashSet wrapped with ownership transfer. Only the Java method name differs.
        /// </summary>
        static IntPtr id_cardNames_Lio_prisavio_client_Capabilities_;
        [global::Android.Runtime.RegisterAttribute ("cardNames", "(Lio/prisavio/client/Capabilities;)Ljava/util/LinkedHashSet;", "")]
        public unsafe static global::Java.Util.LinkedHashSet? CardNames (global::IO.Prisavio.Client.ICapabilities? p0)
        {
            if (id_cardNames_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_cardNames_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "cardNames", "(Lio/prisavio/client/Capabilities;)Ljava/util/LinkedHashSet;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A null return from Java becomes a null LinkedHashSet here, so callers must check for
            // null before iterating.
            global::Java.Util.LinkedHashSet? __ret = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashSet> (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardNames_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// The collection-taking form of "cardNames". Like the CardApplicationIds overload, it
        /// returns the Java Collection as a plain Java.Lang.Object.
        /// </summary>
        static IntPtr id_cardNames_Lio_prisavio_client_Capabilities_Ljava_util_Collection_;
        [global::Android.Runtime.RegisterAttribute ("cardNames", "(Lio/prisavio/client/Capabilities;Ljava/util/Collection;)Ljava/util/Collection;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"C extends java.util.Collection<java.lang.String>"})]
        public unsafe static global::Java.Lang.Object? CardNames (global::IO.Prisavio.Client.ICapabilities? p0, global::Java.Lang.Object? @out)
        {
            if (id_cardNames_Lio_prisavio_client_Capabilities_Ljava_util_Collection_ == IntPtr.Zero)
                id_cardNames_Lio_prisavio_client_Capabilities_Ljava_util_Collection_ = JNIEnv.GetStaticMethodID (class_ref, "cardNames", "(Lio/prisavio/client/Capabilities;Ljava/util/Collection;)Ljava/util/Collection;");
            // This local reference to @out belongs to this method and is released right after the
            // call.
            IntPtr native__out = JNIEnv.ToLocalJniHandle (@out);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native__out);
            global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardNames_Lio_prisavio_client_Capabilities_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
            // Deleting after CallStaticObjectMethod keeps the reference valid for the whole Java
            // call while still freeing its slot before returning.
            JNIEnv.DeleteLocalRef (native__out);
            GC.KeepAlive (p0);
            GC.KeepAlive (@out);
            return __ret;
        }

        /// <summary>
        /// Mirrors CardName. A Capabilities object and an aid string go in and a string comes out,
        /// through the Java method "cardScheme".
        /// </summary>
        static IntPtr id_cardScheme_Lio_prisavio_client_Capabilities_Ljava_lang_String_;
        [global::Android.Runtime.RegisterAttribute ("cardScheme", "(Lio/prisavio/client/Capabilities;Ljava/lang/String;)Ljava/lang/String;", "")]
        public unsafe static string? CardScheme (global::IO.Prisavio.Client.ICapabilities? p0, string? aid)
        {
            if (id_cardScheme_Lio_prisavio_client_Capabilities_Ljava_lang_String_ == IntPtr.Zero)
                id_cardScheme_Lio_prisavio_client_Capabilities_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "cardScheme", "(Lio/prisavio/client/Capabilities;Ljava/lang/String;)Ljava/lang/String;");
            // Creates a local Java string for aid, which is deleted after the call.
            IntPtr native_aid = JNIEnv.NewString (aid);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_aid);
            // Converts the returned Java string and frees its local reference in one step. A null
            // Java result gives a null .NET string.
            string? __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardScheme_Lio_prisavio_client_Capabilities_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            // Releases the string created for aid. Leaving it would leak a local reference on each
            // call.
            JNIEnv.DeleteLocalRef (native_aid);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// Returns the Java LinkedHashSet from "cardSchemes", with the same ownership and null
        /// handling as CardNames.
        /// </summary>
        static IntPtr id_cardSchemes_Lio_prisavio_client_Capabilities_;
        [global::Android.Runtime.RegisterAttribute ("cardSchemes", "(Lio/prisavio/client/Capabilities;)Ljava/util/LinkedHashSet;", "")]
        public unsafe static global::Java.Util.LinkedHashSet? CardSchemes (global::IO.Prisavio.Client.ICapabilities? p0)
        {
            if (id_cardSchemes_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_cardSchemes_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "cardSchemes", "(Lio/prisavio/client/Capabilities;)Ljava/util/LinkedHashSet;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            global::Java.Util.LinkedHashSet? __ret = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashSet> (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardSchemes_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        static IntPtr id_cardSchemes_Lio_prisavio_client_Capabilities_Ljava_util_Collection_;
        [global::Android.Runtime.RegisterAttribute ("cardSchemes", "(Lio/prisavio/client/Capabilities;Ljava/util/Collection;)Ljava/util/Collection;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"C extends java.util.Collection<java.lang.String>"})]
        public unsafe static global::Java.Lang.Object? CardSchemes (global::IO.Prisavio.Client.ICapabilities? p0, global::Java.Lang.Object? @out)
        {
            if (id_cardSchemes_Lio_prisavio_client_Capabilities_Ljava_util_Collection_ == IntPtr.Zero)
                id_cardSchemes_Lio_prisavio_client_Capabilities_Ljava_util_Collection_ = JNIEnv.GetStaticMethodID (class_ref, "cardSchemes", "(Lio/prisavio/client/Capabilities;Ljava/util/Collection;)Ljava/util/Collection;");
            // The local reference passed to Java in place of @out's own handle. It is released on
            // the line after the call.
            IntPtr native__out = JNIEnv.ToLocalJniHandle (@out);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native__out);
            global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardSchemes_Lio_prisavio_client_Capabilities_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native__out);
            GC.KeepAlive (p0);
            GC.KeepAlive (@out);
            return __ret;
        }

        /// <summary>
        /// Returns a JNI boolean from "contains" for a Capabilities and Privilege pair. Six
        /// overloads share the Java name "contains", so each has its own ID field keyed on its
        /// descriptor.
        /// </summary>
        static IntPtr id_contains_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Privilege_;
        [global::Android.Runtime.RegisterAttribute ("contains", "(Lio/prisavio/client/Capabilities;Lio/prisavio/client/Privilege;)Z", "")]
        public unsafe static bool Contains (global::IO.Prisavio.Client.ICapabilities? p0, global::IO.Prisavio.Client.IPrivilege? privilege)
        {
            if (id_contains_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Privilege_ == IntPtr.Zero)
                id_contains_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Privilege_ = JNIEnv.GetStaticMethodID (class_ref, "contains", "(Lio/prisavio/client/Capabilities;Lio/prisavio/client/Privilege;)Z");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (privilege);
            // CallStaticBooleanMethod hands back a primitive value that converts straight to bool.
            // No object is wrapped, so there is no local reference to release.
            bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_contains_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Privilege_, __args);
            GC.KeepAlive (p0);
            GC.KeepAlive (privilege);
            return __ret;
        }

        /// <summary>
        /// The Class-typed form. Here action is a Java Class object, for example one obtained
        /// through Java.Lang.Class.FromType, rather than an action instance.
        /// </summary>
        static IntPtr id_contains_Lio_prisavio_client_Capabilities_Ljava_lang_Class_;
        [global::Android.Runtime.RegisterAttribute ("contains", "(Lio/prisavio/client/Capabilities;Ljava/lang/Class;)Z", "")]
        public unsafe static bool Contains (global::IO.Prisavio.Client.ICapabilities? p0, global::Java.Lang.Class? action)
        {
            if (id_contains_Lio_prisavio_client_Capabilities_Ljava_lang_Class_ == IntPtr.Zero)
                id_contains_Lio_prisavio_client_Capabilities_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "contains", "(Lio/prisavio/client/Capabilities;Ljava/lang/Class;)Z");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (action);
            // A primitive result again, so the only cleanup needed afterwards is keeping both
            // arguments alive until this point.
            bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_contains_Lio_prisavio_client_Capabilities_Ljava_lang_Class_, __args);
            GC.KeepAlive (p0);
            GC.KeepAlive (action);
            return __ret;
        }

        /// <summary>
        /// The same check with a Client as the first argument. C# picks among the Contains
        /// overloads by the static type of that argument. A literal null there is ambiguous between
        /// the ICapabilities, IClient and IClientManager forms and will not compile without a cast.
        /// </summary>
        static IntPtr id_contains_Lio_prisavio_client_Client_Lio_prisavio_client_Privilege_;
        [global::Android.Runtime.RegisterAttribute ("contains", "(Lio/prisavio/client/Client;Lio/prisavio/client/Privilege;)Z", "")]
        public unsafe static bool Contains (global::IO.Prisavio.Client.IClient? p0, global::IO.Prisavio.Client.IPrivilege? privilege)
        {
            if (id_contains_Lio_prisavio_client_Client_Lio_prisavio_client_Privilege_ == IntPtr.Zero)
                id_contains_Lio_prisavio_client_Client_Lio_prisavio_client_Privilege_ = JNIEnv.GetStaticMethodID (class_ref, "contains", "(Lio/prisavio/client/Client;Lio/prisavio/client/Privilege;)Z");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (privilege);
            bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_contains_Lio_prisavio_client_Client_Lio_prisavio_client_Privilege_, __args);
            GC.KeepAlive (p0);
            GC.KeepAlive (privilege);
            return __ret;
        }

        /// <summary>
        /// The Client and Class pair. It has its own cached ID because its descriptor differs from
        /// the Client and Privilege form above.
        /// </summary>
        static IntPtr id_contains_Lio_prisavio_client_Client_Ljava_lang_Class_;
        [global::Android.Runtime.RegisterAttribute ("contains", "(Lio/prisavio/client/Client;Ljava/lang/Class;)Z", "")]
        public unsafe static bool Contains (global::IO.Prisavio.Client.IClient? p0, global::Java.Lang.Class? action)
        {
            if (id_contains_Lio_prisavio_client_Client_Ljava_lang_Class_ == IntPtr.Zero)
                id_contains_Lio_prisavio_client_Client_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "contains", "(Lio/prisavio/client/Client;Ljava/lang/Class;)Z");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (action);
            bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_contains_Lio_prisavio_client_Client_Ljava_lang_Class_, __args);
            GC.KeepAlive (p0);
            GC.KeepAlive (action);
            return __ret;
        }

        /// <summary>
        /// The ClientManager and Privilege pair, again a primitive boolean result with no reference
        /// to release.
        /// </summary>
        static IntPtr id_contains_Lio_prisavio_client_ClientManager_Lio_prisavio_client_Privilege_;
        [global::Android.Runtime.RegisterAttribute ("contains", "(Lio/prisavio/client/ClientManager;Lio/prisavio/client/Privilege;)Z", "")]
        public unsafe static bool Contains (global::IO.Prisavio.Client.IClientManager? p0, global::IO.Prisavio.Client.IPrivilege? privilege)
        {
            if (id_contains_Lio_prisavio_client_ClientManager_Lio_prisavio_client_Privilege_ == IntPtr.Zero)
                id_contains_Lio_prisavio_client_ClientManager_Lio_prisavio_client_Privilege_ = JNIEnv.GetStaticMethodID (class_ref, "contains", "(Lio/prisavio/client/ClientManager;Lio/prisavio/client/Privilege;)Z");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (privilege);
            bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_contains_Lio_prisavio_client_ClientManager_Lio_prisavio_client_Privilege_, __args);
            GC.KeepAlive (p0);
            GC.KeepAlive (privilege);
            return __ret;
        }

        /// <summary>
        /// The ClientManager and Class pair, the last of the six "contains" overloads. Each one
        /// resolves its method ID on its first call only.
        /// </summary>
        static IntPtr id_contains_Lio_prisavio_client_ClientManager_Ljava_lang_Class_;
        [global::Android.Runtime.RegisterAttribute ("contains", "(Lio/prisavio/client/ClientManager;Ljava/lang/Class;)Z", "")]
        public unsafe static bool Contains (global::IO.Prisavio.Client.IClientManager? p0, global::Java.Lang.Class? action)
        {
            if (id_contains_Lio_prisavio_client_ClientManager_Ljava_lang_Class_ == IntPtr.Zero)
                id_contains_Lio_prisavio_client_ClientManager_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "contains", "(Lio/prisavio/client/ClientManager;Ljava/lang/Class;)Z");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (action);
            bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_contains_Lio_prisavio_client_ClientManager_Ljava_lang_Class_, __args);
            GC.KeepAlive (p0);
            GC.KeepAlive (action);
            return __ret;
        }

        static IntPtr id_currency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_Ljava_lang_Object_;
        [global::Android.Runtime.RegisterAttribute ("currency", "(Lio/prisavio/client/Capabilities;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Currency;", "")]
        public unsafe static global::Java.Util.Currency? Currency (global::IO.Prisavio.Client.ICapabilities? p0, global::Java.Lang.Object? code, global::Java.Lang.Object? @default)
        {
            if (id_currency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
                id_currency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "currency", "(Lio/prisavio/client/Capabilities;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Currency;");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (code);
            __args [2] = new JValue (@default);
            // The result is wrapped as a java.util.Currency with ownership transfer. A null from
            // Java stays null.
            global::Java.Util.Currency? __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_currency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (code);
            GC.KeepAlive (@default);
            return __ret;
        }

        /// <summary>
        /// The one-argument "defaultCurrency". It has its own ID field, separate from the overload
        /// that takes a fallback value.
        /// </summary>
        static IntPtr id_defaultCurrency_Lio_prisavio_client_Capabilities_;
        [global::Android.Runtime.RegisterAttribute ("defaultCurrency", "(Lio/prisavio/client/Capabilities;)Ljava/util/Currency;", "")]
        public unsafe static global::Java.Util.Currency? DefaultCurrency (global::IO.Prisavio.Client.ICapabilities? p0)
        {
            if (id_defaultCurrency_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_defaultCurrency_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "defaultCurrency", "(Lio/prisavio/client/Capabilities;)Ljava/util/Currency;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            global::Java.Util.Currency? __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_defaultCurrency_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        static IntPtr id_defaultCurrency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_;
        [global::Android.Runtime.RegisterAttribute ("defaultCurrency", "(Lio/prisavio/client/Capabilities;Ljava/lang/Object;)Ljava/util/Currency;", "")]
        public unsafe static global::Java.Util.Currency? DefaultCurrency (global::IO.Prisavio.Client.ICapabilities? p0, global::Java.Lang.Object? @default)
        {
            if (id_defaultCurrency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_ == IntPtr.Zero)
                id_defaultCurrency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "defaultCurrency", "(Lio/prisavio/client/Capabilities;Ljava/lang/Object;)Ljava/util/Currency;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (@default);
            global::Java.Util.Currency? __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_defaultCurrency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (@default);
            return __ret;
        }

        /// <summary>
        /// Returns a java.util.Locale from "defaultLocale", wrapped with ownership of the returned
        /// local reference.
        /// </summary>
        static IntPtr id_defaultLocale_Lio_prisavio_client_Capabilities_;
        [global::Android.Runtime.RegisterAttribute ("defaultLocale", "(Lio/prisavio/client/Capabilities;)Ljava/util/Locale;", "")]
        public unsafe static global::Java.Util.Locale? DefaultLocale (global::IO.Prisavio.Client.ICapabilities? p0)
        {
            if (id_defaultLocale_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_defaultLocale_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "defaultLocale", "(Lio/prisavio/client/Capabilities;)Ljava/util/Locale;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            global::Java.Util.Locale? __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallStaticObjectMethod  (class_ref, id_defaultLocale_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        static IntPtr id_defaultLocale_Lio_prisavio_client_Capabilities_Ljava_util_Locale_;
        [global::Android.Runtime.RegisterAttribute ("defaultLocale", "(Lio/prisavio/client/Capabilities;Ljava/util/Locale;)Ljava/util/Locale;", "")]
        public unsafe static global::Java.Util.Locale? DefaultLocale (global::IO.Prisavio.Client.ICapabilities? p0, global::Java.Util.Locale? @default)
        {
            if (id_defaultLocale_Lio_prisavio_client_Capabilities_Ljava_util_Locale_ == IntPtr.Zero)
                id_defaultLocale_Lio_prisavio_client_Capabilities_Ljava_util_Locale_ = JNIEnv.GetStaticMethodID (class_ref, "defaultLocale", "(Lio/prisavio/client/Capabilities;Ljava/util/Locale;)Ljava/util/Locale;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (@default);
            global::Java.Util.Locale? __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallStaticObjectMethod  (class_ref, id_defaultLocale_Lio_prisavio_client_Capabilities_Ljava_util_Locale_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (@default);
            return __ret;
        }

        /// <summary>
        /// A void call, so any readiness result reaches the caller only through callback. The
        /// managed overload near the end of the class adapts a C# Action into a Callback and
        /// forwards to this method.
        /// </summary>
        static IntPtr id_readiness_Lio_prisavio_client_Client_Lio_prisavio_client_CallerCallback_;
        [global::Android.Runtime.RegisterAttribute ("readiness", "(Lio/prisavio/client/Client;Lio/prisavio/client/CallerCallback;)V", "")]
        public unsafe static void Readiness (global::IO.Prisavio.Client.IClient? p0, global::IO.Prisavio.Client.ICallerCallback? callback)
        {
            if (id_readiness_Lio_prisavio_client_Client_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
                id_readiness_Lio_prisavio_client_Client_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "readiness", "(Lio/prisavio/client/Client;Lio/prisavio/client/CallerCallback;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (callback);
            // The Java call returns nothing, and this method returns as soon as the Java method
            // does, with no value of its own.
            JNIEnv.CallStaticVoidMethod (class_ref, id_readiness_Lio_prisavio_client_Client_Lio_prisavio_client_CallerCallback_, __args);
            GC.KeepAlive (p0);
            // KeepAlive covers callback only for the span of this call. Nothing here holds the
            // managed wrapper after the method returns.
            GC.KeepAlive (callback);
        }

        /// <summary>
        /// The ClientManager form of "readiness", with the same void, callback-only result as the
        /// Client form.
        /// </summary>
        static IntPtr id_readiness_Lio_prisavio_client_ClientManager_Lio_prisavio_client_CallerCallback_;
        [global::Android.Runtime.RegisterAttribute ("readiness", "(Lio/prisavio/client/ClientManager;Lio/prisavio/client/CallerCallback;)V", "")]
        public unsafe static void Readiness (global::IO.Prisavio.Client.IClientManager? p0, global::IO.Prisavio.Client.ICallerCallback? callback)
        {
            if (id_readiness_Lio_prisavio_client_ClientManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
                id_readiness_Lio_prisavio_client_ClientManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "readiness", "(Lio/prisavio/client/ClientManager;Lio/prisavio/client/CallerCallback;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (callback);
            JNIEnv.CallStaticVoidMethod (class_ref, id_readiness_Lio_prisavio_client_ClientManager_Lio_prisavio_client_CallerCallback_, __args);
            GC.KeepAlive (p0);
            GC.KeepAlive (callback);
        }

        /// <summary>
        /// Marked obsolete, so C# callers get a compiler warning. The result is a boxed Java
        /// Boolean: besides true and false, a null from Java comes back as null and must be checked
        /// before unboxing.
        /// </summary>
        static IntPtr id_ready_Lio_prisavio_client_Capabilities_;
        [global::System.ObsoleteAttribute (@"deprecated")]
        [global::Android.Runtime.RegisterAttribute ("ready", "(Lio/prisavio/client/Capabilities;)Ljava/lang/Boolean;", "")]
        public unsafe static global::Java.Lang.Boolean? Ready (global::IO.Prisavio.Client.ICapabilities? p0)
        {
            if (id_ready_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_ready_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "ready", "(Lio/prisavio/client/Capabilities;)Ljava/lang/Boolean;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Wrapped with GetObject, because a boxed Boolean is an object reference rather than a
            // JNI primitive.
            global::Java.Lang.Boolean? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallStaticObjectMethod  (class_ref, id_ready_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// The Client form of the obsolete "ready" that returns a value. Its result is also a
        /// nullable boxed Boolean.
        /// </summary>
        static IntPtr id_ready_Lio_prisavio_client_Client_;
        [global::System.ObsoleteAttribute (@"deprecated")]
        [global::Android.Runtime.RegisterAttribute ("ready", "(Lio/prisavio/client/Client;)Ljava/lang/Boolean;", "")]
        public unsafe static global::Java.Lang.Boolean? Ready (global::IO.Prisavio.Client.IClient? p0)
        {
            if (id_ready_Lio_prisavio_client_Client_ == IntPtr.Zero)
                id_ready_Lio_prisavio_client_Client_ = JNIEnv.GetStaticMethodID (class_ref, "ready", "(Lio/prisavio/client/Client;)Ljava/lang/Boolean;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            global::Java.Lang.Boolean? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallStaticObjectMethod  (class_ref, id_ready_Lio_prisavio_client_Client_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// The obsolete callback-based "ready" for a Client. It returns nothing, so any outcome
        /// comes only through callback.
        /// </summary>
        static IntPtr id_ready_Lio_prisavio_client_Client_Lio_prisavio_client_CallerCallback_;
        [global::System.ObsoleteAttribute (@"deprecated")]
        [global::Android.Runtime.RegisterAttribute ("ready", "(Lio/prisavio/client/Client;Lio/prisavio/client/CallerCallback;)V", "")]
        public unsafe static void Ready (global::IO.Prisavio.Client.IClient? p0, global::IO.Prisavio.Client.ICallerCallback? callback)
        {
            if (id_ready_Lio_prisavio_client_Client_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
                id_ready_Lio_prisavio_client_Client_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "ready", "(Lio/prisavio/client/Client;Lio/prisavio/client/CallerCallback;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (callback);
            JNIEnv.CallStaticVoidMethod (class_ref, id_ready_Lio_prisavio_client_Client_Lio_prisavio_client_CallerCallback_, __args);
            GC.KeepAlive (p0);
            GC.KeepAlive (callback);
        }

        /// <summary>
        /// The obsolete ClientManager form that returns a value. As with the others, the result may
        /// be null as well as true or false.
        /// </summary>
        static IntPtr id_ready_Lio_prisavio_client_ClientManager_;
        [global::System.ObsoleteAttribute (@"deprecated")]
        [global::Android.Runtime.RegisterAttribute ("ready", "(Lio/prisavio/client/ClientManager;)Ljava/lang/Boolean;", "")]
        public unsafe static global::Java.Lang.Boolean? Ready (global::IO.Prisavio.Client.IClientManager? p0)
        {
            if (id_ready_Lio_prisavio_client_ClientManager_ == IntPtr.Zero)
                id_ready_Lio_prisavio_client_ClientManager_ = JNIEnv.GetStaticMethodID (class_ref, "ready", "(Lio/prisavio/client/ClientManager;)Ljava/lang/Boolean;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            global::Java.Lang.Boolean? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallStaticObjectMethod  (class_ref, id_ready_Lio_prisavio_client_ClientManager_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// The obsolete callback-based "ready" for a ClientManager. It has the same argument
        /// handling as the Client form.
        /// </summary>
        static IntPtr id_ready_Lio_prisavio_client_ClientManager_Lio_prisavio_client_CallerCallback_;
        [global::System.ObsoleteAttribute (@"deprecated")]
        [global::Android.Runtime.RegisterAttribute ("ready", "(Lio/prisavio/client/ClientManager;Lio/prisavio/client/CallerCallback;)V", "")]
        public unsafe static void Ready (global::IO.Prisavio.Client.IClientManager? p0, global::IO.Prisavio.Client.ICallerCallback? callback)
        {
            if (id_ready_Lio_prisavio_client_ClientManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
                id_ready_Lio_prisavio_client_ClientManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "ready", "(Lio/prisavio/client/ClientManager;Lio/prisavio/client/CallerCallback;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (callback);
            JNIEnv.CallStaticVoidMethod (class_ref, id_ready_Lio_prisavio_client_ClientManager_Lio_prisavio_client_CallerCallback_, __args);
            GC.KeepAlive (p0);
            GC.KeepAlive (callback);
        }

        /// <summary>
        /// Takes a Capabilities and an Action and returns a ClientCompatibility. The nullable
        /// annotations differ from the rest of the class: action and the result are declared
        /// non-null. Annotations like these are not enforced at run time.
        /// </summary>
        static IntPtr id_supportedAction_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Action_;
        [global::Android.Runtime.RegisterAttribute ("supportedAction", "(Lio/prisavio/client/Capabilities;Lio/prisavio/client/Action;)Lio/prisavio/client/ClientCompatibility;", "")]
        public unsafe static global::IO.Prisavio.Client.ClientCompatibility SupportedAction (global::IO.Prisavio.Client.ICapabilities? p0, global::IO.Prisavio.Client.IAction action)
        {
            if (id_supportedAction_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Action_ == IntPtr.Zero)
                id_supportedAction_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Action_ = JNIEnv.GetStaticMethodID (class_ref, "supportedAction", "(Lio/prisavio/client/Capabilities;Lio/prisavio/client/Action;)Lio/prisavio/client/ClientCompatibility;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (action);
            // GetObject wraps the returned reference as ClientCompatibility and takes ownership of
            // the local reference.
            global::IO.Prisavio.Client.ClientCompatibility __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientCompatibility> (JNIEnv.CallStaticObjectMethod  (class_ref, id_supportedAction_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Action_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (action);
            return __ret;
        }

        /// <summary>
        /// The Request-only form of "supportedAction". It has a single argument and its own cached
        /// ID.
        /// </summary>
        static IntPtr id_supportedAction_Lio_prisavio_client_Request_;
        [global::Android.Runtime.RegisterAttribute ("supportedAction", "(Lio/prisavio/client/Request;)Lio/prisavio/client/ClientCompatibility;", "")]
        public unsafe static global::IO.Prisavio.Client.ClientCompatibility SupportedAction (global::IO.Prisavio.Client.IRequest p0)
        {
            if (id_supportedAction_Lio_prisavio_client_Request_ == IntPtr.Zero)
                id_supportedAction_Lio_prisavio_client_Request_ = JNIEnv.GetStaticMethodID (class_ref, "supportedAction", "(Lio/prisavio/client/Request;)Lio/prisavio/client/ClientCompatibility;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            global::IO.Prisavio.Client.ClientCompatibility __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientCompatibility> (JNIEnv.CallStaticObjectMethod  (class_ref, id_supportedAction_Lio_prisavio_client_Request_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// Java returns a java.util.Set, which reaches the caller as an ICollection of Country
        /// rather than as a Java set type.
        /// </summary>
        static IntPtr id_supportedCountries_Lio_prisavio_client_Capabilities_;
        [global::Android.Runtime.RegisterAttribute ("supportedCountries", "(Lio/prisavio/client/Capabilities;)Ljava/util/Set;", "")]
        public unsafe static global::System.Collections.Generic.ICollection<global::IO.Prisavio.Client.Domain.Country> SupportedCountries (global::IO.Prisavio.Client.ICapabilities? p0)
        {
            if (id_supportedCountries_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_supportedCountries_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "supportedCountries", "(Lio/prisavio/client/Capabilities;)Ljava/util/Set;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // JavaSet.FromJniHandle wraps the Java Set handle for managed use and takes over the
            // local reference through TransferLocalRef.
            global::System.Collections.Generic.ICollection<global::IO.Prisavio.Client.Domain.Country> __ret = global::Android.Runtime.JavaSet<global::IO.Prisavio.Client.Domain.Country>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_supportedCountries_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// Converts the returned java.util.Map into an IDictionary of string to string through
        /// JavaDictionary.
        /// </summary>
        static IntPtr id_supportedLanguageNames_Lio_prisavio_client_Capabilities_;
        [global::Android.Runtime.RegisterAttribute ("supportedLanguageNames", "(Lio/prisavio/client/Capabilities;)Ljava/util/Map;", "")]
        public unsafe static global::System.Collections.Generic.IDictionary<string, string>? SupportedLanguageNames (global::IO.Prisavio.Client.ICapabilities? p0)
        {
            if (id_supportedLanguageNames_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_supportedLanguageNames_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "supportedLanguageNames", "(Lio/prisavio/client/Capabilities;)Ljava/util/Map;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // FromJniHandle takes ownership of the Map's local reference, so no DeleteLocalRef is
            // needed here.
            global::System.Collections.Generic.IDictionary<string, string>? __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_supportedLanguageNames_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// The overload with a boolean flag. Its descriptor ends in Z, the JNI code for boolean,
        /// which is why its field name ends that way too.
        /// </summary>
        static IntPtr id_supportedLanguageNames_Lio_prisavio_client_Capabilities_Z;
        [global::Android.Runtime.RegisterAttribute ("supportedLanguageNames", "(Lio/prisavio/client/Capabilities;Z)Ljava/util/Map;", "")]
        public unsafe static global::System.Collections.Generic.IDictionary<string, string>? SupportedLanguageNames (global::IO.Prisavio.Client.ICapabilities? p0, bool includeCountry)
        {
            if (id_supportedLanguageNames_Lio_prisavio_client_Capabilities_Z == IntPtr.Zero)
                id_supportedLanguageNames_Lio_prisavio_client_Capabilities_Z = JNIEnv.GetStaticMethodID (class_ref, "supportedLanguageNames", "(Lio/prisavio/client/Capabilities;Z)Ljava/util/Map;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            // JValue's bool constructor passes a primitive, so includeCountry needs no reference
            // handling and no KeepAlive.
            __args [1] = new JValue (includeCountry);
            global::System.Collections.Generic.IDictionary<string, string>? __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_supportedLanguageNames_Lio_prisavio_client_Capabilities_Z, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// Returns a java.util.Set of strings, wrapped as an ICollection of string through JavaSet.
        /// </summary>
        static IntPtr id_supportedLanguageTags_Lio_prisavio_client_Capabilities_;
        [global::Android.Runtime.RegisterAttribute ("supportedLanguageTags", "(Lio/prisavio/client/Capabilities;)Ljava/util/Set;", "")]
        public unsafe static global::System.Collections.Generic.ICollection<string>? SupportedLanguageTags (global::IO.Prisavio.Client.ICapabilities? p0)
        {
            if (id_supportedLanguageTags_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_supportedLanguageTags_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "supportedLanguageTags", "(Lio/prisavio/client/Capabilities;)Ljava/util/Set;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            global::System.Collections.Generic.ICollection<string>? __ret = global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_supportedLanguageTags_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// The form with a boolean flag. The no-flag overload is a separate Java method; this class
        /// does not fill in a default for it.
        /// </summary>
        static IntPtr id_supportedLanguageTags_Lio_prisavio_client_Capabilities_Z;
        [global::Android.Runtime.RegisterAttribute ("supportedLanguageTags", "(Lio/prisavio/client/Capabilities;Z)Ljava/util/Set;", "")]
        public unsafe static global::System.Collections.Generic.ICollection<string>? SupportedLanguageTags (global::IO.Prisavio.Client.ICapabilities? p0, bool moreThanOneCountry)
        {
            if (id_supportedLanguageTags_Lio_prisavio_client_Capabilities_Z == IntPtr.Zero)
                id_supportedLanguageTags_Lio_prisavio_client_Capabilities_Z = JNIEnv.GetStaticMethodID (class_ref, "supportedLanguageTags", "(Lio/prisavio/client/Capabilities;Z)Ljava/util/Set;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (moreThanOneCountry);
            global::System.Collections.Generic.ICollection<string>? __ret = global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_supportedLanguageTags_Lio_prisavio_client_Capabilities_Z, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// The one-argument "supportedLocale", which returns a java.util.Locale or null.
        /// </summary>
        static IntPtr id_supportedLocale_Lio_prisavio_client_Capabilities_;
        [global::Android.Runtime.RegisterAttribute ("supportedLocale", "(Lio/prisavio/client/Capabilities;)Ljava/util/Locale;", "")]
        public unsafe static global::Java.Util.Locale? SupportedLocale (global::IO.Prisavio.Client.ICapabilities? p0)
        {
            if (id_supportedLocale_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_supportedLocale_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "supportedLocale", "(Lio/prisavio/client/Capabilities;)Ljava/util/Locale;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            global::Java.Util.Locale? __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallStaticObjectMethod  (class_ref, id_supportedLocale_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// Takes a Store from the Domain namespace as the second argument. The Store wrapper is
        /// kept alive until the call returns.
        /// </summary>
        static IntPtr id_supportedLocale_Lio_prisavio_client_Capabilities_Lio_prisavio_client_domain_Store_;
        [global::Android.Runtime.RegisterAttribute ("supportedLocale", "(Lio/prisavio/client/Capabilities;Lio/prisavio/client/domain/Store;)Ljava/util/Locale;", "")]
        public unsafe static global::Java.Util.Locale? SupportedLocale (global::IO.Prisavio.Client.ICapabilities? p0, global::IO.Prisavio.Client.Domain.IStore? store)
        {
            if (id_supportedLocale_Lio_prisavio_client_Capabilities_Lio_prisavio_client_domain_Store_ == IntPtr.Zero)
                id_supportedLocale_Lio_prisavio_client_Capabilities_Lio_prisavio_client_domain_Store_ = JNIEnv.GetStaticMethodID (class_ref, "supportedLocale", "(Lio/prisavio/client/Capabilities;Lio/prisavio/client/domain/Store;)Ljava/util/Locale;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (store);
            global::Java.Util.Locale? __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallStaticObjectMethod  (class_ref, id_supportedLocale_Lio_prisavio_client_Capabilities_Lio_prisavio_client_domain_Store_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (store);
            return __ret;
        }

        /// <summary>
        /// Takes a Locale as the second argument. Three overloads share this Java name, so each one
        /// caches its own ID.
        /// </summary>
        static IntPtr id_supportedLocale_Lio_prisavio_client_Capabilities_Ljava_util_Locale_;
        [global::Android.Runtime.RegisterAttribute ("supportedLocale", "(Lio/prisavio/client/Capabilities;Ljava/util/Locale;)Ljava/util/Locale;", "")]
        public unsafe static global::Java.Util.Locale? SupportedLocale (global::IO.Prisavio.Client.ICapabilities? p0, global::Java.Util.Locale? locale)
        {
            if (id_supportedLocale_Lio_prisavio_client_Capabilities_Ljava_util_Locale_ == IntPtr.Zero)
                id_supportedLocale_Lio_prisavio_client_Capabilities_Ljava_util_Locale_ = JNIEnv.GetStaticMethodID (class_ref, "supportedLocale", "(Lio/prisavio/client/Capabilities;Ljava/util/Locale;)Ljava/util/Locale;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (locale);
            global::Java.Util.Locale? __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallStaticObjectMethod  (class_ref, id_supportedLocale_Lio_prisavio_client_Capabilities_Ljava_util_Locale_, __args), JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (locale);
            return __ret;
        }

        /// <summary>
        /// The only wrapper here that takes no Capabilities, Client or ClientManager argument. It
        /// sends a string and a fallback Locale to the Java "toLocale".
        /// </summary>
        static IntPtr id_toLocale_Ljava_lang_String_Ljava_util_Locale_;
        [global::Android.Runtime.RegisterAttribute ("toLocale", "(Ljava/lang/String;Ljava/util/Locale;)Ljava/util/Locale;", "")]
        public unsafe static global::Java.Util.Locale? ToLocale (string? p0, global::Java.Util.Locale? @default)
        {
            if (id_toLocale_Ljava_lang_String_Ljava_util_Locale_ == IntPtr.Zero)
                id_toLocale_Ljava_lang_String_Ljava_util_Locale_ = JNIEnv.GetStaticMethodID (class_ref, "toLocale", "(Ljava/lang/String;Ljava/util/Locale;)Ljava/util/Locale;");
            // Makes a Java copy of p0 that this method owns, so the .NET string needs no KeepAlive
            // afterwards.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (@default);
            global::Java.Util.Locale? __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallStaticObjectMethod  (class_ref, id_toLocale_Ljava_lang_String_Ljava_util_Locale_, __args), JniHandleOwnership.TransferLocalRef);
            // Releases the string copy after the call. Only @default, which went in by its own
            // handle, still needs KeepAlive.
            JNIEnv.DeleteLocalRef (native_p0);
            GC.KeepAlive (@default);
            return __ret;
        }

        /// <summary>
        /// Asynchronously gets the readiness of the client.
        /// </summary>
        /// <param name="client">the client</param>
        /// <param name="callback">the callback though which the result or failure is delivered</param>
        public static void Readiness([global::System.Diagnostics.CodeAnalysis.NotNull] IClient client, global::System.Action<IReadiness?, IFailure?> callback) => Readiness(client, new Callback<IReadiness>(callback));

        /// <summary>
        /// Builds a set of language codes from the capabilities' supported locales, entirely on the
        /// managed side. Locales with a null or empty Language are dropped, and repeated codes
        /// collapse, because HashSet keeps one of each. For example, en-US, en-GB and fr-FR give
        /// {"en", "fr"}, in no guaranteed order. A null capabilities or a null SupportedLocales
        /// gives an empty set rather than null, so callers can iterate the result without a null
        /// check.
        /// </summary>
        public static global::System.Collections.Generic.ISet<string> SupportedLanguages([global::System.Diagnostics.CodeAnalysis.MaybeNull] ICapabilities? capabilities) =>
            capabilities?.SupportedLocales?.Where(locale => !string.IsNullOrEmpty(locale.Language)).Select(locale => locale.Language).ToHashSet()
            ?? Enumerable.Empty<string>().ToHashSet();
    }
}
