/*
 * Exposes the narrower Java LoyaltyTransactionOnAmount interface, which has only the OnAmount
 * callback and extends two callback-method contracts. Its invoker follows the same path as the
 * full transaction wrapper. It checks that the handle implements the interface and keeps a global
 * reference to the runtime class. It resolves the onAmount method ID on first call and then
 * invokes it through JNI. The static n_ method handles calls from Java: it wraps the raw handles
 * and forwards them to the managed implementation.
 */
using Android.Runtime;
using IO.Prisavio.Client.Domain;
using Java.Lang;
using System;

namespace IO.Prisavio.Client.Transaction {
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='LoyaltyTransactionOnAmount']"
    [global::Android.Runtime.Register ("io/prisavio/client/transaction/LoyaltyTransactionOnAmount", DoNotGenerateAcw = true)]
    public interface ILoyaltyTransactionOnAmount : global::IO.Prisavio.Client.IActionAwaitingCallbackMethod, global::IO.Prisavio.Client.ICallbackMethod {
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='LoyaltyTransactionOnAmount']/method[@name='onAmount' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='io.prisavio.client.domain.LoyaltyToken'] and parameter[3][@type='io.prisavio.client.Action.Callback']]"
        [Register ("onAmount", "(Lio/prisavio/client/Request;Lio/prisavio/client/domain/LoyaltyToken;Lio/prisavio/client/Action$Callback;)V", "GetOnAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_Handler")]
        void OnAmount (global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.Domain.ILoyaltyToken loyaltyToken, global::IO.Prisavio.Client.IActionCallback callback);
    }

    /// <summary>
    /// Wraps a Java object implementing LoyaltyTransactionOnAmount so C# can call its single
    /// onAmount method.
    /// </summary>
    [global::Android.Runtime.Register ("io/prisavio/client/transaction/LoyaltyTransactionOnAmount", DoNotGenerateAcw = true)]
    internal class ILoyaltyTransactionOnAmountInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.Transaction.ILoyaltyTransactionOnAmount
    {
        static IntPtr java_class_ref = JNIEnv.FindClass("io/prisavio/client/transaction/LoyaltyTransactionOnAmount");
        /// <summary>
        /// Global reference to the object's runtime class, owned by this wrapper and deleted in
        /// Dispose.
        /// </summary>
        IntPtr class_ref;
		
        public static ILoyaltyTransactionOnAmount? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ILoyaltyTransactionOnAmount>(handle, transfer);
        }

        /// <summary>
        /// Rejects a handle whose object does not implement the interface before the base class
        /// adopts it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.transaction.LoyaltyTransactionOnAmount"));
            return handle;
        }

        /// <summary>
        /// Zeroing after delete keeps a repeated Dispose from freeing the global reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// The local class reference is promoted to a global one and freed immediately, because it
        /// would not outlive the current JNI frame.
        /// </summary>
        public ILoyaltyTransactionOnAmountInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            
            JNIEnv.DeleteLocalRef(local_ref);
        }

        protected override IntPtr ThresholdClass {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ILoyaltyTransactionOnAmountInvoker); }
        }

        static Delegate? cb_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_;
#pragma warning disable 0169
        static Delegate GetOnAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_Handler ()
        {
            if (cb_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_ == null)
                cb_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_);
            return cb_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_;
        }

        /// <summary>
        /// Java still owns the incoming references, so each is wrapped with DoNotTransfer before
        /// being forwarded.
        /// </summary>
        static void n_OnAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_loyaltyToken, IntPtr native__callback)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.ILoyaltyTransactionOnAmount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
            var loyaltyToken = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.ILoyaltyToken> (native_loyaltyToken, JniHandleOwnership.DoNotTransfer)!;
            var _callback = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IActionCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAmount (request, loyaltyToken, _callback);
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero until the first OnAmount call, then the cached method ID.
        /// </summary>
        IntPtr id_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_;
        public unsafe void OnAmount (global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.Domain.ILoyaltyToken loyaltyToken, global::IO.Prisavio.Client.IActionCallback callback)
        {
            if (id_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_ == IntPtr.Zero)
                id_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_ = JNIEnv.GetMethodID (class_ref, "onAmount", "(Lio/prisavio/client/Request;Lio/prisavio/client/domain/LoyaltyToken;Lio/prisavio/client/Action$Callback;)V");
            // The stack buffer holds the three arguments in the Java signature's order and is
            // freed when the method returns.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (request);
            __args [1] = new JValue (loyaltyToken);
            __args [2] = new JValue (callback);
            JNIEnv.CallVoidMethod  (Handle, id_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_, __args);
        }

    }

}
