/*
 * Exposes the Java class io/prisavio/client/domain/Amount to .NET code through JNI, so every
 * member here forwards to the Java object behind Handle and holds no amount data of its own.
 * Constructors allocate the Java object and attach its handle. Properties and methods call into
 * that object, and any Amount they return arrives as a new managed wrapper around a Java
 * reference. Java class, method and field IDs are looked up on first use and kept in static
 * fields, so every instance shares one cache. The convenience overloads in the first part box .NET
 * numbers into Java number objects and hand off to the Number-based bindings in the second part.
 */
using System;
using Android.Runtime;
using IO.Prisavio.Client.Domain;

namespace IO.Prisavio.Client.Domain
{
    [Android.Runtime.Register ("io/prisavio/client/domain/Amount", DoNotGenerateAcw = true)]
    public sealed partial class Amount
    {
        /// <summary>
        /// Satisfies Java.Lang.IComparable by forwarding to the strongly typed CompareTo(Amount),
        /// whose integer sign comes from the Java compareTo.
        /// </summary>
        public int CompareTo(Java.Lang.Object other)
        {
            var amount = other as Amount;
            if (amount != null)
            {
                return this.CompareTo(amount);
            }
            // `as` gives null both for a null argument and for an object of another Java type, so
            // both cases end up here with an ArgumentException that carries no message.
            throw new ArgumentException();
        }

        /// <summary>
        /// Boxes the divisor into a Java.Lang.Integer so that it matches the Div(Java.Lang.Number)
        /// binding. For example, Div(3) passes a Java Integer holding 3 as the single argument to
        /// Java div.
        /// </summary>
        public Amount Div(int divisor)
        {
            return this.Div(new Java.Lang.Integer(divisor));
        }

        /// <summary>
        /// Same path as Div(int), but it wraps the value in a Java.Lang.Double, so Java sees a
        /// floating-point Number instead of an Integer.
        /// </summary>
        public Amount Div(double divisor)
        {
            return this.Div(new Java.Lang.Double(divisor));
        }

        /// <summary>
        /// Wraps the int parameter in a Java.Lang.Integer and forwards it to
        /// Times(Java.Lang.Number). Java decides how the value is applied and how the result is
        /// rounded.
        /// </summary>
        public Amount Times(int divisor)
        {
            return this.Times(new Java.Lang.Integer(divisor));
        }

        /// <summary>
        /// Double counterpart of Times(int). It reaches the same Java times(Number) method, with a
        /// Java.Lang.Double as the argument.
        /// </summary>
        public Amount Times(double divisor)
        {
            return this.Times(new Java.Lang.Double(divisor));
        }

        /// <summary>
        /// Reads and writes the Java instance field "n" directly through JNI. Any Java getter or
        /// setter logic is bypassed, so values written here skip whatever checks Java applies
        /// elsewhere.
        /// </summary>
        [Android.Runtime.Register ("n")]
        internal long N
        {
            get {
                // The field ID is resolved once against class_ref using the JNI signature "J"
                // (Java long). It is then reused by both accessors, which share n_jfieldId.
                if (n_jfieldId == IntPtr.Zero)
                    n_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "J");
                return Android.Runtime.JNIEnv.GetLongField (Handle, n_jfieldId);
            } set {
                if (n_jfieldId == IntPtr.Zero)
                    n_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "J");
                Android.Runtime.JNIEnv.SetField (Handle, n_jfieldId, value);
            }
        }

        /// <summary>
        /// Gives direct access to the Java field "o", which holds a java.util.Currency reference.
        /// The getter and setter share o_jfieldId, which is resolved on first use.
        /// </summary>
        [Android.Runtime.Register ("o")]
        internal Java.Util.Currency O
        {
            get {
                if (o_jfieldId == IntPtr.Zero)
                    o_jfieldId = JNIEnv.GetFieldID (class_ref, "o", "Ljava/util/Currency;");
                // TransferLocalRef hands the local reference returned by GetObjectField to the
                // wrapper, so no separate DeleteLocalRef is needed here. A null field yields a
                // null wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (Android.Runtime.JNIEnv.GetObjectField (Handle, o_jfieldId), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } set {
                if (o_jfieldId == IntPtr.Zero)
                    o_jfieldId = JNIEnv.GetFieldID (class_ref, "o", "Ljava/util/Currency;");
                // A temporary local JNI reference to the value is created just for SetField. The
                // finally block releases it whether or not the store throws. The Java field keeps
                // its own reference, so the release does not clear it.
                var native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    Android.Runtime.JNIEnv.SetField (Handle, o_jfieldId, native_value);
                } finally {
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Direct access to the Java field "p", a java.math.BigDecimal. It follows the same lookup,
        /// wrap and local-reference release pattern as O, with its own cached p_jfieldId.
        /// </summary>
        [Android.Runtime.Register ("p")]
        internal Java.Math.BigDecimal P
        {
            get {
                if (p_jfieldId == IntPtr.Zero)
                    p_jfieldId = JNIEnv.GetFieldID (class_ref, "p", "Ljava/math/BigDecimal;");
                return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (Android.Runtime.JNIEnv.GetObjectField (Handle, p_jfieldId), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } set {
                if (p_jfieldId == IntPtr.Zero)
                    p_jfieldId = JNIEnv.GetFieldID (class_ref, "p", "Ljava/math/BigDecimal;");
                var native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    Android.Runtime.JNIEnv.SetField (Handle, p_jfieldId, native_value);
                } finally {
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }

    public sealed partial class Amount : Java.Lang.Object, Java.Lang.IComparable {
        /// <summary>
        /// These are C# compile-time constants registered under the Java constant names. Their
        /// values (ISO code 1, none 0, symbol 2) are fixed here and are not read from Java at run
        /// time.
        /// </summary>
        [Android.Runtime.Register ("DISPLAY_CURRENCY_ISO_CODE")]
        public const int DisplayCurrencyIsoCode = (int) (1);
        [Android.Runtime.Register ("DISPLAY_CURRENCY_NONE")]
        public const int DisplayCurrencyNone = (int) (0);
        [Android.Runtime.Register ("DISPLAY_CURRENCY_SYMBOL")]
        public const int DisplayCurrencySymbol = (int) (2);
        /// <summary>
        /// Static JNI field IDs shared by every Amount instance. A value of IntPtr.Zero means "not
        /// looked up yet", which is what each accessor checks before calling GetFieldID.
        /// </summary>
        static IntPtr n_jfieldId;
        static IntPtr o_jfieldId;
        static IntPtr p_jfieldId;
        /// <summary>
        /// Storage for the class reference that FindClass fills in through its ref parameter. After
        /// the first lookup, later class_ref reads reuse this handle.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Every GetFieldID and GetMethodID call in this class resolves against this Java class, so
        /// the registered class path must stay in step with the Java side.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get {
                return Android.Runtime.JNIEnv.FindClass ("io/prisavio/client/domain/Amount", ref java_class_handle);
            }
        }

        /// <summary>
        /// These overrides let the Java.Lang.Object base tie this wrapper to the Java class
        /// "io/prisavio/client/domain/Amount" and to the managed type Amount.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (Amount); }
        }

        /// <summary>
        /// Used when an existing Java object is wrapped, for example by every
        /// GetObject&lt;Amount&gt; call in this file. The transfer value says whether the wrapper
        /// takes over the passed reference.
        /// </summary>
        internal Amount (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached constructor method ID for the (long, String) overload, shared across instances
        /// and looked up on first construction.
        /// </summary>
        static IntPtr id_ctor_JLjava_lang_String_;
        [Android.Runtime.Register (".ctor", "(JLjava/lang/String;)V", "")]
        public unsafe Amount (long minor, string currency) : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already attached, the Java object exists and this managed peer is
            // only being bound to it, so no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // The .NET string is turned into a Java string local reference. It must outlive the
            // constructor call, so it is deleted only in the finally block.
            IntPtr native_currency = Android.Runtime.JNIEnv.NewString (currency);
            try {
                const string __id = "(JLjava/lang/String;)V";
                // The JNI argument array lives on the stack and matches the
                // "(JLjava/lang/String;)V" signature in order: the long first, then the string
                // reference.
                Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
                __args [0] = new Android.Runtime.JValue (minor);
                __args [1] = new Android.Runtime.JValue (native_currency);
                if (((object) this).GetType () != typeof (Amount)) {
                    SetHandle (
                            Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
                            Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
                    return;
                }

                // The constructor method ID is resolved against class_ref only once. Later
                // constructions with this signature reuse id_ctor_JLjava_lang_String_.
                if (id_ctor_JLjava_lang_String_ == IntPtr.Zero)
                    id_ctor_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JLjava/lang/String;)V");
                // Construction runs in two steps. StartCreateInstance allocates the Java object
                // and SetHandle takes over its local reference, then FinishCreateInstance below
                // runs the Java constructor with the same arguments.
                SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_JLjava_lang_String_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JLjava_lang_String_, __args);
            } finally {
                // Always releases the Java string, including when the constructor throws, so that
                // no local reference piles up per construction.
                JNIEnv.DeleteLocalRef (native_currency);
            }
        }

        static IntPtr id_ctor_JLjava_util_Currency_;
        [Android.Runtime.Register (".ctor", "(JLjava/util/Currency;)V", "")]
        public unsafe Amount (long minor, Java.Util.Currency currency) : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The Currency overload passes the wrapper's Java reference straight into the argument
            // array. Unlike the string overload, it has no temporary reference to release.
            const string __id = "(JLjava/util/Currency;)V";
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
            __args [0] = new Android.Runtime.JValue (minor);
            __args [1] = new Android.Runtime.JValue (currency);
            if (((object) this).GetType () != typeof (Amount)) {
                SetHandle (
                        Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
                        Android.Runtime.JniHandleOwnership.TransferLocalRef);
                Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
                return;
            }

            if (id_ctor_JLjava_util_Currency_ == IntPtr.Zero)
                id_ctor_JLjava_util_Currency_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JLjava/util/Currency;)V");
            SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_JLjava_util_Currency_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JLjava_util_Currency_, __args);
            // Keeps the managed Currency wrapper alive until the Java constructor has returned.
            // Otherwise it could be collected mid-call and the Java reference it holds could
            // become invalid.
            System.GC.KeepAlive (currency);
        }

        static IntPtr id_ctor_JLjava_util_Locale_;
        [Android.Runtime.Register (".ctor", "(JLjava/util/Locale;)V", "")]
        public unsafe Amount (long minor, Java.Util.Locale currency) : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The Locale argument, which is named currency here, goes to the Java constructor with
            // signature "(JLjava/util/Locale;)V". How Java derives anything from it happens on the
            // Java side.
            const string __id = "(JLjava/util/Locale;)V";
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
            __args [0] = new Android.Runtime.JValue (minor);
            __args [1] = new Android.Runtime.JValue (currency);
            if (((object) this).GetType () != typeof (Amount)) {
                SetHandle (
                        Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
                        Android.Runtime.JniHandleOwnership.TransferLocalRef);
                Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
                return;
            }

            if (id_ctor_JLjava_util_Locale_ == IntPtr.Zero)
                id_ctor_JLjava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JLjava/util/Locale;)V");
            SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_JLjava_util_Locale_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JLjava_util_Locale_, __args);
            System.GC.KeepAlive (currency);
        }

        static IntPtr id_getCurrency;
        /// <summary>
        /// Each read calls Java getCurrency and wraps the returned reference. Two reads may
        /// therefore give two different managed wrapper objects for the same Java value.
        /// </summary>
        public Java.Util.Currency Currency {
            [Android.Runtime.Register ("getCurrency", "()Ljava/util/Currency;", "")]
            get
            {
                if (id_getCurrency == IntPtr.Zero)
                    id_getCurrency = JNIEnv.GetMethodID (class_ref, "getCurrency", "()Ljava/util/Currency;");
                return Java.Lang.Object.GetObject<Java.Util.Currency> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getCurrency), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getMajor;
        /// <summary>
        /// Calls Java getMajor and wraps the returned java.math.BigDecimal. It goes through the
        /// Java getter, not the raw field P.
        /// </summary>
        public Java.Math.BigDecimal Major {
            [Android.Runtime.Register ("getMajor", "()Ljava/math/BigDecimal;", "")]
            get
            {
                if (id_getMajor == IntPtr.Zero)
                    id_getMajor = JNIEnv.GetMethodID (class_ref, "getMajor", "()Ljava/math/BigDecimal;");
                return Java.Lang.Object.GetObject<Java.Math.BigDecimal> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getMajor), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getMinor;
        /// <summary>
        /// Calls Java getMinor through CallLongMethod, so the value arrives as a plain long with no
        /// wrapper or reference to manage.
        /// </summary>
        public long Minor {
            [Android.Runtime.Register ("getMinor", "()J", "")]
            get {
                if (id_getMinor == IntPtr.Zero)
                    id_getMinor = JNIEnv.GetMethodID (class_ref, "getMinor", "()J");
                return Android.Runtime.JNIEnv.CallLongMethod (Handle, id_getMinor);
            }
        }

        static IntPtr id_getValue;
        /// <summary>
        /// Calls Java getValue, another long-returning getter. It is kept separate from Minor
        /// because it is bound to a different Java method.
        /// </summary>
        public long Value {
            [Android.Runtime.Register ("getValue", "()J", "")]
            get {
                if (id_getValue == IntPtr.Zero)
                    id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()J");
                return Android.Runtime.JNIEnv.CallLongMethod (Handle, id_getValue);
            }
        }

        static IntPtr id_compareTo_Lio_prisavio_client_domain_Amount_;
        /// <summary>
        /// Calls Java compareTo(Amount) and returns its int unchanged; a negative, zero or positive
        /// result comes from Java. A null argument is passed on as a null Java reference.
        /// </summary>
        [Android.Runtime.Register ("compareTo", "(Lio/prisavio/client/domain/Amount;)I", "")]
        public unsafe int CompareTo (global::IO.Prisavio.Client.Domain.Amount p0)
        {
            if (id_compareTo_Lio_prisavio_client_domain_Amount_ == IntPtr.Zero)
                id_compareTo_Lio_prisavio_client_domain_Amount_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Lio/prisavio/client/domain/Amount;)I");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
            __args [0] = new Android.Runtime.JValue (p0);
            int __ret = Android.Runtime.JNIEnv.CallIntMethod (Handle, id_compareTo_Lio_prisavio_client_domain_Amount_, __args);
            // Keeps p0 alive until after the Java call has read its handle.
            System.GC.KeepAlive (p0);
            return __ret;
        }

        static IntPtr id_copy;
        /// <summary>
        /// Calls Java copy() and wraps the result. Whether the Java method returns a new object or
        /// the same one is decided on the Java side.
        /// </summary>
        [Android.Runtime.Register ("copy", "()Lio/prisavio/client/domain/Amount;", "")]
        public Amount Copy ()
        {
            if (id_copy == IntPtr.Zero)
                id_copy = JNIEnv.GetMethodID (class_ref, "copy", "()Lio/prisavio/client/domain/Amount;");
            return Java.Lang.Object.GetObject<Amount> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_copy), Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_copy_J;
        /// <summary>
        /// Copy overload that passes one long to Java copy(long). The primitive needs no KeepAlive.
        /// </summary>
        [Android.Runtime.Register ("copy", "(J)Lio/prisavio/client/domain/Amount;", "")]
        public unsafe Amount Copy (long p0)
        {
            if (id_copy_J == IntPtr.Zero)
                id_copy_J = JNIEnv.GetMethodID (class_ref, "copy", "(J)Lio/prisavio/client/domain/Amount;");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
            __args [0] = new Android.Runtime.JValue (p0);
            return Java.Lang.Object.GetObject<Amount> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_copy_J, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_copy_JLjava_util_Currency_;
        /// <summary>
        /// Passes a long and a Currency to Java copy. Only the Currency wrapper p1 holds a Java
        /// reference, so only it is kept alive after the call.
        /// </summary>
        [Android.Runtime.Register ("copy", "(JLjava/util/Currency;)Lio/prisavio/client/domain/Amount;", "")]
        public unsafe Amount Copy (long p0, Java.Util.Currency p1)
        {
            if (id_copy_JLjava_util_Currency_ == IntPtr.Zero)
                id_copy_JLjava_util_Currency_ = JNIEnv.GetMethodID (class_ref, "copy", "(JLjava/util/Currency;)Lio/prisavio/client/domain/Amount;");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
            __args [0] = new Android.Runtime.JValue (p0);
            __args [1] = new Android.Runtime.JValue (p1);
            Amount __ret = Java.Lang.Object.GetObject<Amount> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_copy_JLjava_util_Currency_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            System.GC.KeepAlive (p1);
            return __ret;
        }

        static IntPtr id_div_Ljava_lang_Number_;
        /// <summary>
        /// Core division binding that the Div(int) and Div(double) overloads reach. Any
        /// Java.Lang.Number subclass is passed by reference to Java div(Number).
        /// </summary>
        [Android.Runtime.Register ("div", "(Ljava/lang/Number;)Lio/prisavio/client/domain/Amount;", "")]
        public unsafe Amount Div (Java.Lang.Number p0)
        {
            if (id_div_Ljava_lang_Number_ == IntPtr.Zero)
                id_div_Ljava_lang_Number_ = JNIEnv.GetMethodID (class_ref, "div", "(Ljava/lang/Number;)Lio/prisavio/client/domain/Amount;");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
            __args [0] = new Android.Runtime.JValue (p0);
            Amount __ret = Java.Lang.Object.GetObject<Amount> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_div_Ljava_lang_Number_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            System.GC.KeepAlive (p0);
            return __ret;
        }

        static IntPtr id_div_Ljava_lang_Number_Ljava_math_RoundingMode_;
        /// <summary>
        /// Division that also passes a java.math.RoundingMode. Both arguments are Java objects, so
        /// each is kept alive until the call returns.
        /// </summary>
        [Android.Runtime.Register ("div", "(Ljava/lang/Number;Ljava/math/RoundingMode;)Lio/prisavio/client/domain/Amount;", "")]
        public unsafe Amount Div (Java.Lang.Number p0, Java.Math.RoundingMode p1)
        {
            if (id_div_Ljava_lang_Number_Ljava_math_RoundingMode_ == IntPtr.Zero)
                id_div_Ljava_lang_Number_Ljava_math_RoundingMode_ = JNIEnv.GetMethodID (class_ref, "div", "(Ljava/lang/Number;Ljava/math/RoundingMode;)Lio/prisavio/client/domain/Amount;");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
            __args [0] = new Android.Runtime.JValue (p0);
            __args [1] = new Android.Runtime.JValue (p1);
            Amount __ret = Java.Lang.Object.GetObject<Amount> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_div_Ljava_lang_Number_Ljava_math_RoundingMode_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            System.GC.KeepAlive (p0);
            System.GC.KeepAlive (p1);
            return __ret;
        }

        static IntPtr id_forDisplay_Lio_prisavio_client_domain_Country_;
        /// <summary>
        /// Returns Java forDisplay(Country) as a .NET string. GetString with TransferLocalRef
        /// copies the characters and takes over the returned local reference.
        /// </summary>
        [Android.Runtime.Register ("forDisplay", "(Lio/prisavio/client/domain/Country;)Ljava/lang/String;", "")]
        public unsafe string ForDisplay (global::IO.Prisavio.Client.Domain.Country p0)
        {
            if (id_forDisplay_Lio_prisavio_client_domain_Country_ == IntPtr.Zero)
                id_forDisplay_Lio_prisavio_client_domain_Country_ = JNIEnv.GetMethodID (class_ref, "forDisplay", "(Lio/prisavio/client/domain/Country;)Ljava/lang/String;");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
            __args [0] = new Android.Runtime.JValue (p0);
            string __ret = JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_forDisplay_Lio_prisavio_client_domain_Country_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            System.GC.KeepAlive (p0);
            return __ret;
        }

        static IntPtr id_forDisplay_Lio_prisavio_client_domain_Country_I;
        /// <summary>
        /// The int parameter is passed by value to Java forDisplay(Country, int). That is why only
        /// p0, the object argument, is kept alive afterwards.
        /// </summary>
        [Android.Runtime.Register ("forDisplay", "(Lio/prisavio/client/domain/Country;I)Ljava/lang/String;", "")]
        public unsafe string ForDisplay (global::IO.Prisavio.Client.Domain.Country p0, int p1)
        {
            if (id_forDisplay_Lio_prisavio_client_domain_Country_I == IntPtr.Zero)
                id_forDisplay_Lio_prisavio_client_domain_Country_I = JNIEnv.GetMethodID (class_ref, "forDisplay", "(Lio/prisavio/client/domain/Country;I)Ljava/lang/String;");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
            __args [0] = new Android.Runtime.JValue (p0);
            __args [1] = new Android.Runtime.JValue (p1);
            string __ret = JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_forDisplay_Lio_prisavio_client_domain_Country_I, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            System.GC.KeepAlive (p0);
            return __ret;
        }

        static IntPtr id_forDisplay_Ljava_util_Locale_;
        /// <summary>
        /// Locale-based counterpart of ForDisplay(Country). It has the same string conversion and
        /// reference handling, with a Locale as the argument.
        /// </summary>
        [Android.Runtime.Register ("forDisplay", "(Ljava/util/Locale;)Ljava/lang/String;", "")]
        public unsafe string ForDisplay (Java.Util.Locale p0)
        {
            if (id_forDisplay_Ljava_util_Locale_ == IntPtr.Zero)
                id_forDisplay_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "forDisplay", "(Ljava/util/Locale;)Ljava/lang/String;");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
            __args [0] = new Android.Runtime.JValue (p0);
            string __ret = JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_forDisplay_Ljava_util_Locale_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            System.GC.KeepAlive (p0);
            return __ret;
        }

        static IntPtr id_forDisplay_Ljava_util_Locale_I;
        /// <summary>
        /// Locale plus int variant. As with the Country version, only the object argument needs
        /// KeepAlive.
        /// </summary>
        [Android.Runtime.Register ("forDisplay", "(Ljava/util/Locale;I)Ljava/lang/String;", "")]
        public unsafe string ForDisplay (Java.Util.Locale p0, int p1)
        {
            if (id_forDisplay_Ljava_util_Locale_I == IntPtr.Zero)
                id_forDisplay_Ljava_util_Locale_I = JNIEnv.GetMethodID (class_ref, "forDisplay", "(Ljava/util/Locale;I)Ljava/lang/String;");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
            __args [0] = new Android.Runtime.JValue (p0);
            __args [1] = new Android.Runtime.JValue (p1);
            string __ret = JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_forDisplay_Ljava_util_Locale_I, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            System.GC.KeepAlive (p0);
            return __ret;
        }

        static IntPtr id_minus_Lio_prisavio_client_domain_Amount_;
        /// <summary>
        /// Calls Java minus with another Amount and wraps the Amount that Java returns. A null
        /// argument reaches Java as a null reference.
        /// </summary>
        [Android.Runtime.Register ("minus", "(Lio/prisavio/client/domain/Amount;)Lio/prisavio/client/domain/Amount;", "")]
        public unsafe Amount Minus (global::IO.Prisavio.Client.Domain.Amount p0)
        {
            if (id_minus_Lio_prisavio_client_domain_Amount_ == IntPtr.Zero)
                id_minus_Lio_prisavio_client_domain_Amount_ = JNIEnv.GetMethodID (class_ref, "minus", "(Lio/prisavio/client/domain/Amount;)Lio/prisavio/client/domain/Amount;");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
            __args [0] = new Android.Runtime.JValue (p0);
            Amount __ret = Java.Lang.Object.GetObject<Amount> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_minus_Lio_prisavio_client_domain_Amount_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            System.GC.KeepAlive (p0);
            return __ret;
        }

        static IntPtr id_minus_Ljava_lang_Long_;
        /// <summary>
        /// Takes a boxed Java.Lang.Long, not a .NET long, so callers must wrap the value first, for
        /// example new Java.Lang.Long(250).
        /// </summary>
        [Android.Runtime.Register ("minus", "(Ljava/lang/Long;)Lio/prisavio/client/domain/Amount;", "")]
        public unsafe Amount Minus (Java.Lang.Long p0)
        {
            if (id_minus_Ljava_lang_Long_ == IntPtr.Zero)
                id_minus_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "minus", "(Ljava/lang/Long;)Lio/prisavio/client/domain/Amount;");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
            __args [0] = new Android.Runtime.JValue (p0);
            Amount __ret = Java.Lang.Object.GetObject<Amount> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_minus_Ljava_lang_Long_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            System.GC.KeepAlive (p0);
            return __ret;
        }

        static IntPtr id_negated;
        /// <summary>
        /// Calls Java negated() with no arguments and wraps the Amount it returns.
        /// </summary>
        [Android.Runtime.Register ("negated", "()Lio/prisavio/client/domain/Amount;", "")]
        public Amount Negated ()
        {
            if (id_negated == IntPtr.Zero)
                id_negated = JNIEnv.GetMethodID (class_ref, "negated", "()Lio/prisavio/client/domain/Amount;");
            return Java.Lang.Object.GetObject<Amount> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_negated), Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_plus_Lio_prisavio_client_domain_Amount_;
        /// <summary>
        /// Calls Java plus with another Amount. It has the same argument, wrapping and KeepAlive
        /// handling as Minus(Amount).
        /// </summary>
        [Android.Runtime.Register ("plus", "(Lio/prisavio/client/domain/Amount;)Lio/prisavio/client/domain/Amount;", "")]
        public unsafe Amount Plus (global::IO.Prisavio.Client.Domain.Amount p0)
        {
            if (id_plus_Lio_prisavio_client_domain_Amount_ == IntPtr.Zero)
                id_plus_Lio_prisavio_client_domain_Amount_ = JNIEnv.GetMethodID (class_ref, "plus", "(Lio/prisavio/client/domain/Amount;)Lio/prisavio/client/domain/Amount;");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
            __args [0] = new Android.Runtime.JValue (p0);
            Amount __ret = Java.Lang.Object.GetObject<Amount> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_plus_Lio_prisavio_client_domain_Amount_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            System.GC.KeepAlive (p0);
            return __ret;
        }

        static IntPtr id_plus_Ljava_lang_Long_;
        /// <summary>
        /// Plus counterpart of Minus(Java.Lang.Long). It takes a boxed Java long and returns the
        /// Java result as a wrapped Amount.
        /// </summary>
        [Android.Runtime.Register ("plus", "(Ljava/lang/Long;)Lio/prisavio/client/domain/Amount;", "")]
        public unsafe Amount Plus (Java.Lang.Long p0)
        {
            if (id_plus_Ljava_lang_Long_ == IntPtr.Zero)
                id_plus_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "plus", "(Ljava/lang/Long;)Lio/prisavio/client/domain/Amount;");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
            __args [0] = new Android.Runtime.JValue (p0);
            Amount __ret = Java.Lang.Object.GetObject<Amount> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_plus_Ljava_lang_Long_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            System.GC.KeepAlive (p0);
            return __ret;
        }

        static IntPtr id_times_Ljava_lang_Number_;
        /// <summary>
        /// Core multiplication binding that the Times(int) and Times(double) overloads forward to,
        /// with a Java.Lang.Number argument.
        /// </summary>
        [Android.Runtime.Register ("times", "(Ljava/lang/Number;)Lio/prisavio/client/domain/Amount;", "")]
        public unsafe Amount Times (Java.Lang.Number p0)
        {
            if (id_times_Ljava_lang_Number_ == IntPtr.Zero)
                id_times_Ljava_lang_Number_ = JNIEnv.GetMethodID (class_ref, "times", "(Ljava/lang/Number;)Lio/prisavio/client/domain/Amount;");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
            __args [0] = new Android.Runtime.JValue (p0);
            Amount __ret = Java.Lang.Object.GetObject<Amount> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_times_Ljava_lang_Number_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            System.GC.KeepAlive (p0);
            return __ret;
        }

        static IntPtr id_times_Ljava_lang_Number_Ljava_math_RoundingMode_;
        /// <summary>
        /// Multiplication with an explicit java.math.RoundingMode. Both object arguments stay alive
        /// until Java times has returned.
        /// </summary>
        [Android.Runtime.Register ("times", "(Ljava/lang/Number;Ljava/math/RoundingMode;)Lio/prisavio/client/domain/Amount;", "")]
        public unsafe Amount Times (Java.Lang.Number p0, Java.Math.RoundingMode p1)
        {
            if (id_times_Ljava_lang_Number_Ljava_math_RoundingMode_ == IntPtr.Zero)
                id_times_Ljava_lang_Number_Ljava_math_RoundingMode_ = JNIEnv.GetMethodID (class_ref, "times", "(Ljava/lang/Number;Ljava/math/RoundingMode;)Lio/prisavio/client/domain/Amount;");
            Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
            __args [0] = new Android.Runtime.JValue (p0);
            __args [1] = new Android.Runtime.JValue (p1);
            Amount __ret = Java.Lang.Object.GetObject<Amount> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_times_Ljava_lang_Number_Ljava_math_RoundingMode_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            System.GC.KeepAlive (p0);
            System.GC.KeepAlive (p1);
            return __ret;
        }
    }
}
