/*
 * Describes, through the ICallbackStatThread interface, the thread that handled a callback: its
 * numeric ID, whether it is the main thread, its name, and whether it is not awaiting the
 * handler's result. ICallbackStatThreadInvoker wraps a Java object that implements
 * CallbackStat$Thread. It checks the object's type, keeps a global reference to the object's
 * runtime class, and forwards each getter through a method ID cached on first use. The static n_
 * methods and their Get…Handler factories serve the opposite direction: the Register attributes on
 * the interface name these handlers, so that Java calls reach a managed implementation through
 * delegates that are created once and then reused.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Meta
{
    /// <summary>
    ///     Soft•POS API: Details for when a handler processes a callback.
    /// </summary>
    /// <java-name>
    /// io/prisavio/client/meta/CallbackStat$Thread
    /// </java-name>
    [global::Android.Runtime.Register ("io/prisavio/client/meta/CallbackStat$Thread", "", "IO.Prisavio.Client.Meta.ICallbackStatThreadInvoker")]
    public interface ICallbackStatThread : global::Android.Runtime.IJavaObject {
        /// <summary>
        ///     <para>Gets the ID of the handler thread, ex. the android UI thread</para>
        /// </summary>
        /// <returns><para>The ID returned.</para></returns>
        /// <java-name>
        /// getId
        /// </java-name>
        [Register ("getId", "()J", "GetGetIdHandler:IO.Prisavio.Client.Meta.ICallbackStatThreadInvoker, prisavio-client-xamarin")]
        long Id {
            // Id maps to Java getId returning a long (J); its Register entry names GetGetIdHandler
            // on the invoker type as the handler for calls coming from Java.
            get;
        }
        /// <summary>
        ///     <para>Gets whether the handling thread is the main thread.</para>
        /// </summary>
        /// <returns><para>True if the handling thread is the main thread.</para></returns>
        /// <java-name>
        /// getMain
        /// </java-name>
        [Register ("getMain", "()Z", "GetGetMainHandler:IO.Prisavio.Client.Meta.ICallbackStatThreadInvoker, prisavio-client-xamarin")]
        bool Main {
            get;
        }
        /// <summary>
        ///     <para>Gets the name of the thread ID, ex. the android UI thread</para>
        /// </summary>
        /// <returns><para>The name returned.</para></returns>
        /// <java-name>
        /// getName
        /// </java-name>
        [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:IO.Prisavio.Client.Meta.ICallbackStatThreadInvoker, prisavio-client-xamarin")]
        string Name {
            get;
        }
        /// <summary>
        ///     <para>Gets whether the thread is not awaiting the result of the handler.</para>
        /// </summary>
        /// <returns><para>True if the thread is not awaiting the result of the handler.</para></returns>
        /// <java-name>
        /// getUnexpected
        /// </java-name>
        [Register ("getUnexpected", "()Z", "GetGetUnexpectedHandler:IO.Prisavio.Client.Meta.ICallbackStatThreadInvoker, prisavio-client-xamarin")]
        bool Unexpected {
            get;
        }
    }
    /// <summary>
    /// Stands in for a Java-side CallbackStat$Thread object when managed code receives one.
    /// </summary>
    [global::Android.Runtime.Register ("io/prisavio/client/meta/CallbackStat$Thread", DoNotGenerateAcw=true)]
    internal class ICallbackStatThreadInvoker : global::Java.Lang.Object, ICallbackStatThread {
        /// <summary>
        /// Looked up once, when the type is initialized, and used only by Validate for the
        /// instance-of check.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/meta/CallbackStat$Thread");
        /// <summary>
        /// Global reference to the wrapped object's own runtime class, so getter method IDs are
        /// resolved on the implementing class; it is released in Dispose.
        /// </summary>
        IntPtr class_ref;
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        protected override global::System.Type ThresholdType {
            get { return typeof (ICallbackStatThreadInvoker); }
        }
        /// <summary>
        /// Returns a managed wrapper for handle, with transfer deciding who owns the reference.
        /// </summary>
        public static ICallbackStatThread GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ICallbackStatThread> (handle, transfer);
        }
        /// <summary>
        /// Rejects any handle whose object is not a CallbackStat$Thread by throwing
        /// InvalidCastException with both class names; because it runs as the base constructor's
        /// argument, a mismatched handle fails before a wrapper exists.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.meta.CallbackStat.Thread"));
            return handle;
        }
        protected override void Dispose (bool disposing)
        {
            // The global class reference is deleted and then zeroed, so a repeated Dispose does
            // not delete it again; this happens before base.Dispose releases the object handle.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
        public ICallbackStatThreadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame, so it is promoted to a global reference and the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
        static Delegate cb_getId;
        /// <summary>
        /// Creates the JNI-callable delegate for n_GetId on the first request and returns the same
        /// delegate afterwards, keeping it referenced from a static field.
        /// </summary>
        static Delegate GetGetIdHandler ()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetId);
            return cb_getId;
        }
        /// <summary>
        /// Entry point when Java calls getId on a managed implementation: it finds the managed
        /// object for native__this without taking ownership of the caller's reference, then returns
        /// its Id.
        /// </summary>
        static long n_GetId (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Prisavio.Client.Meta.ICallbackStatThread __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStatThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Id;
        }
        /// <summary>
        /// Method IDs are instance fields because each one is resolved against this instance's
        /// class_ref rather than a shared class.
        /// </summary>
        IntPtr id_getId;
        public long Id {
            get {
                if (id_getId == IntPtr.Zero)
                    id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
                return JNIEnv.CallLongMethod (Handle, id_getId);
            }
        }
        static Delegate cb_getMain;
        static Delegate GetGetMainHandler ()
        {
            if (cb_getMain == null)
                cb_getMain = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetMain);
            return cb_getMain;
        }
        static bool n_GetMain (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Prisavio.Client.Meta.ICallbackStatThread __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStatThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Main;
        }
        IntPtr id_getMain;
        public bool Main {
            get {
                if (id_getMain == IntPtr.Zero)
                    id_getMain = JNIEnv.GetMethodID (class_ref, "getMain", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_getMain);
            }
        }
        static Delegate cb_getName;
        static Delegate GetGetNameHandler ()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
            return cb_getName;
        }
        static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Prisavio.Client.Meta.ICallbackStatThread __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStatThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed name into a new Java string whose local reference goes back to
            // the Java caller.
            return JNIEnv.NewString (__this.Name);
        }
        IntPtr id_getName;
        public string Name {
            get {
                if (id_getName == IntPtr.Zero)
                    id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
                try {
                    // Converts the returned Java string to a managed one; TransferLocalRef makes
                    // the conversion free the local reference.
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
        static Delegate cb_getUnexpected;
        static Delegate GetGetUnexpectedHandler ()
        {
            if (cb_getUnexpected == null)
                cb_getUnexpected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetUnexpected);
            return cb_getUnexpected;
        }
        /// <summary>
        /// Java-to-managed path for getUnexpected; it follows the same pattern as getId, and the
        /// managed bool is returned directly as the Java boolean.
        /// </summary>
        static bool n_GetUnexpected (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Prisavio.Client.Meta.ICallbackStatThread __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStatThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Unexpected;
        }
        IntPtr id_getUnexpected;
        public bool Unexpected {
            get {
                if (id_getUnexpected == IntPtr.Zero)
                    id_getUnexpected = JNIEnv.GetMethodID (class_ref, "getUnexpected", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_getUnexpected);
            }
        }
    }
}
