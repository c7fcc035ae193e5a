/*
 * Exposes the Java LoyaltyTransaction interface to C# and lets Java objects that implement it be
 * used from managed code. The interface combines several action contracts and adds an Amount
 * getter and an OnAmount callback. ILoyaltyTransactionInvoker wraps a JNI handle after checking
 * its Java class and keeps a global reference to the object's runtime class. It looks up each Java
 * method ID on first use and then calls through JNI. The static n_ methods handle the opposite
 * direction: they turn raw handles from Java into managed wrappers and forward the call, and the
 * Get...Handler methods build and cache those entry delegates.
 */
using Android.Runtime;
using IO.Prisavio.Client.Domain;
using Java.Lang;
using System;

namespace IO.Prisavio.Client.Transaction {
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='LoyaltyTransaction']"
    [global::Android.Runtime.Register ("io/prisavio/client/transaction/LoyaltyTransaction", DoNotGenerateAcw = true)]
    public interface ILoyaltyTransaction : global::Android.Runtime.IJavaObject,
        global::IO.Prisavio.Client.Transaction.ILoyaltyTransactionOnAmount,
        global::IO.Prisavio.Client.IAction,
        global::IO.Prisavio.Client.IMustRemainInBackground,
        global::IO.Prisavio.Client.IFailureHandler,
        global::IO.Prisavio.Client.IProcessingAction,
        global::IO.Prisavio.Client.Transaction.ITransactionAction {
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='LoyaltyTransaction']/method[@name='getAmount' and count(parameter)=0]"
        [Register ("getAmount", "()Lio/prisavio/client/domain/Amount;", "GetGetAmountHandler")]
        global::IO.Prisavio.Client.Domain.Amount? Amount {
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='LoyaltyTransaction']/method[@name='onAmount' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='io.prisavio.client.domain.LoyaltyToken'] and parameter[3][@type='io.prisavio.client.Action.Callback']]"
        [Register ("onAmount", "(Lio/prisavio/client/Request;Lio/prisavio/client/domain/LoyaltyToken;Lio/prisavio/client/Action$Callback;)V", "GetOnAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_Handler")]
        void OnAmount (global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.Domain.ILoyaltyToken loyaltyToken, global::IO.Prisavio.Client.IActionCallback callback);
    }

    /// <summary>
    /// Wraps a Java object that implements LoyaltyTransaction so C# code can call it through
    /// ILoyaltyTransaction; every member here forwards to the Java method of the same name via JNI.
    /// </summary>
    [global::Android.Runtime.Register ("io/prisavio/client/transaction/LoyaltyTransaction", DoNotGenerateAcw = true)]
    internal class ILoyaltyTransactionInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.Transaction.ILoyaltyTransaction
    {
        /// <summary>
        /// Resolved once for the type and used only by Validate to test whether a handle is an
        /// instance of the interface.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("io/prisavio/client/transaction/LoyaltyTransaction");
        /// <summary>
        /// Global reference to the wrapped object's own runtime class, which may be an implementing
        /// class rather than the interface; method IDs are resolved against it. This instance owns
        /// it and Dispose deletes it.
        /// </summary>
        IntPtr class_ref;
		
        /// <summary>
        /// Returns the managed wrapper for a handle; transfer states whether the caller's JNI
        /// reference is taken over or left with the caller.
        /// </summary>
        public static ILoyaltyTransaction? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ILoyaltyTransaction>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, before any wrapper state exists. A handle whose
        /// object does not implement the interface therefore fails with an InvalidCastException
        /// naming both classes, and no half-built wrapper is left behind.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.transaction.LoyaltyTransaction"));
            return handle;
        }

        /// <summary>
        /// Deletes the class reference only while it is non-zero and then zeroes it, so a second
        /// Dispose does not delete the same global reference twice; the base class then releases
        /// the object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass yields a local reference that is valid only within the current JNI frame.
        /// It is promoted to a global reference for the lifetime of the wrapper, and the local one
        /// is freed at once so it does not hold a slot in the local reference table.
        /// </summary>
        public ILoyaltyTransactionInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Tells the base class which Java class this wrapper is bound to; the per-instance runtime
        /// class is reported, not the interface.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ILoyaltyTransactionInvoker); }
        }

        /// <summary>
        /// Delegate that Java calls for getAmount; built on first request and reused for every
        /// later registration.
        /// </summary>
        static Delegate? cb_getAmount;
#pragma warning disable 0169
        static Delegate GetGetAmountHandler ()
        {
            if (cb_getAmount == null)
                cb_getAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAmount);
            return cb_getAmount;
        }

        /// <summary>
        /// Java-to-managed path: finds the managed object behind native__this without taking
        /// ownership of the caller's reference, reads Amount and returns it as a new local
        /// reference for Java to own.
        /// </summary>
        static IntPtr n_GetAmount (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.ILoyaltyTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Amount);
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero until the first Amount read, then holds the cached getAmount method ID so later
        /// reads skip the lookup.
        /// </summary>
        IntPtr id_getAmount;
        public unsafe global::IO.Prisavio.Client.Domain.Amount? Amount {
            get {
                if (id_getAmount == IntPtr.Zero)
                    id_getAmount = JNIEnv.GetMethodID (class_ref, "getAmount", "()Lio/prisavio/client/domain/Amount;");
                // The reference returned by CallObjectMethod is local; TransferLocalRef gives it
                // to the wrapper, which releases it, so no explicit DeleteLocalRef is needed here.
                return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.Domain.Amount>(JNIEnv.CallObjectMethod (  Handle, id_getAmount), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for Java calls to onAmount, created once by the handler below.
        /// </summary>
        static Delegate? cb_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_;
#pragma warning disable 0169
        static Delegate GetOnAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_Handler ()
        {
            if (cb_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_ == null)
                cb_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_);
            return cb_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_;
        }

        /// <summary>
        /// All three arguments use DoNotTransfer because Java still owns those references for the
        /// length of the call; request, token and callback are asserted non-null before being
        /// forwarded to the managed OnAmount.
        /// </summary>
        static void n_OnAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_loyaltyToken, IntPtr native__callback)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.ILoyaltyTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
            var loyaltyToken = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.ILoyaltyToken> (native_loyaltyToken, JniHandleOwnership.DoNotTransfer)!;
            var _callback = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IActionCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAmount (request, loyaltyToken, _callback);
        }
#pragma warning restore 0169

        IntPtr id_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_;
        /// <summary>
        /// Managed-to-Java path for onAmount; the method ID is looked up once against class_ref and
        /// then reused.
        /// </summary>
        public unsafe void OnAmount (global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.Domain.ILoyaltyToken loyaltyToken, global::IO.Prisavio.Client.IActionCallback callback)
        {
            if (id_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_ == IntPtr.Zero)
                id_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_ = JNIEnv.GetMethodID (class_ref, "onAmount", "(Lio/prisavio/client/Request;Lio/prisavio/client/domain/LoyaltyToken;Lio/prisavio/client/Action$Callback;)V");
            // Arguments go into a stack buffer in the Java parameter order request, token,
            // callback; that order must match the signature string or Java receives the wrong
            // objects.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (request);
            __args [1] = new JValue (loyaltyToken);
            __args [2] = new JValue (callback);
            JNIEnv.CallVoidMethod  (Handle, id_onAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_, __args);
        }

        /// <summary>
        /// Delegate for getEarlyResult, which comes from IMustRemainInBackground rather than from
        /// this interface directly.
        /// </summary>
        static Delegate? cb_getEarlyResult;
#pragma warning disable 0169
        static Delegate GetGetEarlyResultHandler ()
        {
            if (cb_getEarlyResult == null)
                cb_getEarlyResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetEarlyResult);
            return cb_getEarlyResult;
        }

        /// <summary>
        /// The cast selects the IMustRemainInBackground member, since EarlyResult is declared
        /// there.
        /// </summary>
        static bool n_GetEarlyResult (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.ILoyaltyTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return ((global::IO.Prisavio.Client.IMustRemainInBackground?) __this).EarlyResult;
        }
#pragma warning restore 0169

        IntPtr id_getEarlyResult;
        public unsafe bool EarlyResult {
            get {
                if (id_getEarlyResult == IntPtr.Zero)
                    id_getEarlyResult = JNIEnv.GetMethodID (class_ref, "getEarlyResult", "()Z");
                // Java boolean maps directly to bool, so no reference handling is needed.
                return JNIEnv.CallBooleanMethod (  Handle, id_getEarlyResult);
            }
        }

        /// <summary>
        /// Delegate for getProcessingUpdates, declared by IProcessingAction.
        /// </summary>
        static Delegate? cb_getProcessingUpdates;
#pragma warning disable 0169
        static Delegate GetGetProcessingUpdatesHandler ()
        {
            if (cb_getProcessingUpdates == null)
                cb_getProcessingUpdates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetProcessingUpdates);
            return cb_getProcessingUpdates;
        }

        static bool n_GetProcessingUpdates (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.ILoyaltyTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The cast selects the IProcessingAction member, since ProcessingUpdates is declared
            // there.
            return ((global::IO.Prisavio.Client.IProcessingAction?) __this).ProcessingUpdates;
        }
#pragma warning restore 0169

        IntPtr id_getProcessingUpdates;
        public unsafe bool ProcessingUpdates {
            get {
                if (id_getProcessingUpdates == IntPtr.Zero)
                    id_getProcessingUpdates = JNIEnv.GetMethodID (class_ref, "getProcessingUpdates", "()Z");
                return JNIEnv.CallBooleanMethod (  Handle, id_getProcessingUpdates);
            }
        }

        /// <summary>
        /// Delegate for onSuccess, declared by ITransactionAction.
        /// </summary>
        static Delegate? cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
        {
            if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
                cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_);
            return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
        }

        static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.ILoyaltyTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
            // Unlike the request, result is not asserted non-null, so a null Java result reaches
            // OnSuccess as null.
            var result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
            ((global::IO.Prisavio.Client.Transaction.ITransactionAction?) __this).OnSuccess (request, result);
        }
#pragma warning restore 0169

        IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
        public unsafe void OnSuccess (global::IO.Prisavio.Client.IRequest request, global::Java.Lang.Object result)
        {
            if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
                id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
            // result is a general Java object, so a local reference is made for the call and
            // deleted right after it; skipping that delete would leak one local reference per
            // call.
            IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (request);
            __args [1] = new JValue (native_result);
            JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
            JNIEnv.DeleteLocalRef (native_result);
        }

        /// <summary>
        /// Delegate for onFailure, declared by IFailureHandler.
        /// </summary>
        static Delegate? cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
        static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
        {
            if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
                cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
            return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
        }

        /// <summary>
        /// Wraps manager, request and failure without taking ownership and forwards them to the
        /// IFailureHandler member.
        /// </summary>
        static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.ILoyaltyTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var manager = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer)!;
            var request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
            var failure = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer)!;
            ((global::IO.Prisavio.Client.IFailureHandler?) __this).OnFailure (manager, request, failure);
        }
#pragma warning restore 0169

        IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
        public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
        {
            if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
                id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
            // Arguments are packed in the signature's order: manager, request, failure.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (manager);
            __args [1] = new JValue (request);
            __args [2] = new JValue (failure);
            JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
        }

    }

}
