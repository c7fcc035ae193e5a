/*
 * Exposes the Java enum class io/prisavio/client/domain/Country to .NET code on Android by
 * forwarding its constructor, properties and methods through JNI to the Java object behind Handle.
 * Each property and method looks up its JNI method ID against class_ref on first use and stores it
 * in a static field. It then packs its arguments into a stack-allocated JValue array, calls the
 * Java method, and turns any returned object reference into a .NET string, collection or wrapper
 * with TransferLocalRef so the local reference is released. String arguments become temporary Java
 * strings deleted in finally blocks, and wrapper arguments are held with GC.KeepAlive until the
 * Java call returns. Instance members need a live Handle, so an instance must come from the
 * constructor or from a static lookup method first.
 */
using Android.Runtime;

namespace IO.Prisavio.Client.Domain
{
    /// <summary>
    /// <para>ISO 3166-1 country details.</para>
    /// </summary>
    /// <java-name>
    /// io/prisavio/client/domain/Country
    /// </java-name>
    public sealed partial class Country : global::Java.Lang.Enum
    {

        /// <summary>
        /// Register ties this constructor to the Java &lt;init&gt; taking String, String, int,
        /// String, String[], String, String[]. The base call builds the wrapper with no Java peer;
        /// the body below creates that peer and attaches it.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", "")]
        public unsafe Country(string p0, string p1, int p2, string p3, string[] p4, string p5, params string[] p6) : base(global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already attached to this wrapper, so the body
            // returns at once rather than creating a second Java instance.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Every string and array argument becomes a JNI local reference before any Java call
            // is made. The finally block deletes them, so a failure during creation leaves no
            // leaked local references behind.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            var native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            var native_p3 = global::Android.Runtime.JNIEnv.NewString(p3);
            // Both string arrays are passed as new Java arrays. p6 is a params array, so callers
            // may list its trailing strings one by one instead of building an array.
            var native_p4 = global::Android.Runtime.JNIEnv.NewArray(p4);
            var native_p5 = global::Android.Runtime.JNIEnv.NewString(p5);
            var native_p6 = global::Android.Runtime.JNIEnv.NewArray(p6);
            // This signature must match the Java constructor exactly. It is used to look up the
            // cached constructor ID, so a change to the Java parameter list must be mirrored here
            // and in the Register attribute.
            const string __id = "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V";
            try {
                // Seven slots, one per Java parameter in declaration order. p2 is a plain int, so
                // it goes in by value and has no reference that later needs releasing.
                JValue* __args = stackalloc JValue[7];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (native_p3);
                __args [4] = new JValue (native_p4);
                __args [5] = new JValue (native_p5);
                __args [6] = new JValue (native_p6);
                if (GetType () != typeof (Country)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
                    return;
                }

                // The constructor's method ID is resolved once against class_ref and kept in a
                // static field, so later constructions skip the lookup.
                if (id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ == global::System.IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", __id);
                // StartCreateInstance allocates the Java object and SetHandle takes over the
                // returned local reference as this wrapper's handle because of TransferLocalRef.
                // FinishCreateInstance then runs the Java constructor on that object with the
                // packed arguments, so the order of these two calls matters.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_, __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_, __args);
            } finally {
                // Deleting the local references here runs whether creation succeeded or threw,
                // keeping the per-thread JNI local reference table from filling up.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
                // After the call, the contents of the Java array are copied back into the caller's
                // managed array, so any changes the Java constructor made to it become visible in
                // .NET. A null array is skipped.
                if (p4 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
                }
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
                // Same copy-back and release for the params array, skipped when the caller passed
                // null.
                if (p6 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p6, p6);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
                    global::System.GC.KeepAlive (p4);
                    global::System.GC.KeepAlive (p6);
                }
            }
        }

        /// <summary>
        /// The getter resolves getAlpha2 on first read, caches its ID, and calls it on this
        /// instance's Handle. No value is stored on the .NET side, so each read crosses into Java
        /// again.
        /// </summary>
        public string Alpha2
        {
            [global::Android.Runtime.Register("getAlpha2", "()Ljava/lang/String;", "")]
            get {
                if (id_getAlpha2 == global::System.IntPtr.Zero)
                    id_getAlpha2 = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getAlpha2", "()Ljava/lang/String;");
                // TransferLocalRef makes GetString release the returned java.lang.String local
                // reference after converting it to a .NET string.
                return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getAlpha2), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Follows the same lookup, call and string conversion as Alpha2, using the Java getter
        /// getAlpha3.
        /// </summary>
        public string Alpha3
        {
            [global::Android.Runtime.Register("getAlpha3", "()Ljava/lang/String;", "")]
            get {
                if (id_getAlpha3 == global::System.IntPtr.Zero)
                    id_getAlpha3 = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getAlpha3", "()Ljava/lang/String;");
                return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getAlpha3), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The getter resolves getIndependent on first read and calls it on this instance's Handle.
        /// </summary>
        public bool Independent
        {
            [global::Android.Runtime.Register("getIndependent", "()Z", "")]
            get {
                if (id_getIndependent == global::System.IntPtr.Zero)
                    id_getIndependent = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getIndependent", "()Z");
                // A JNI boolean result needs no reference handling; it maps directly to a .NET
                // bool.
                return global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_getIndependent);
            }
        }

        /// <summary>
        /// The Java getter returns a java.util.Set, which is exposed here through the
        /// ICollection&lt;string&gt; interface.
        /// </summary>
        public global::System.Collections.Generic.ICollection<string> Language
        {
            [global::Android.Runtime.Register("getLanguage", "()Ljava/util/Set;", "")]
            get {
                if (id_getLanguage == global::System.IntPtr.Zero)
                    id_getLanguage = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getLanguage", "()Ljava/util/Set;");
                // JavaSet wraps the returned Set handle and takes over its local reference through
                // TransferLocalRef, so the caller has nothing to release.
                return global::Android.Runtime.JavaSet<string>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getLanguage), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The getter resolves getNumeric on first read and calls it on this instance's Handle.
        /// </summary>
        public int Numeric
        {
            [global::Android.Runtime.Register("getNumeric", "()I", "")]
            get {
                if (id_getNumeric == global::System.IntPtr.Zero)
                    id_getNumeric = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getNumeric", "()I");
                // CallIntMethod returns the Java int directly as an Int32, with no conversion step
                // or reference to release.
                return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getNumeric);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='amountOf' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register("amountOf", "(J)Lio/prisavio/client/domain/Amount;", "")]
        public unsafe global::IO.Prisavio.Client.Domain.Amount AmountOf(long p0)
        {
            // The method ID for amountOf(long) is cached on first use. The long argument goes in
            // as a JNI long, matching the J in the signature.
            if (id_amountOf_J == global::System.IntPtr.Zero)
                id_amountOf_J = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "amountOf", "(J)Lio/prisavio/client/domain/Amount;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // GetObject turns the returned reference into an Amount wrapper and takes over the
            // local reference through TransferLocalRef.
            return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Amount>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_amountOf_J, __args), JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("contains", "(Ljava/lang/String;)Z", "")]
        public unsafe bool Contains(string p0)
        {
            // The method ID is cached on first use. The string argument is then turned into a
            // temporary Java string for the call.
            if (id_contains_Ljava_lang_String_ == global::System.IntPtr.Zero)
                id_contains_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "contains", "(Ljava/lang/String;)Z");
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // The Java boolean result is returned as is. The return inside try still lets the
                // finally block delete the temporary string before control leaves the method.
                return global::Android.Runtime.JNIEnv.CallBooleanMethod(Handle, id_contains_Ljava_lang_String_, __args);
            }
            finally
            {
                // Runs on every path, including when the Java call throws, so the temporary string
                // reference is always released.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='countries' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [global::Android.Runtime.Register("countries", "(Ljava/lang/Object;)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::IO.Prisavio.Client.Domain.Country> InvokeCountries(global::Java.Lang.Object p0)
        {
            // A static method, so the ID comes from GetStaticMethodID and the call goes to
            // class_ref rather than to an instance Handle; no Country instance is needed. p0 is
            // passed by its Java handle.
            if (id_countries_Ljava_lang_Object_ == global::System.IntPtr.Zero)
                id_countries_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "countries", "(Ljava/lang/Object;)Ljava/util/List;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // The returned java.util.List is wrapped as an IList of Country. JavaList takes over
            // the local reference and presents its elements as Country wrappers.
            var __return = global::Android.Runtime.JavaList<global::IO.Prisavio.Client.Domain.Country>.FromJniHandle(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_countries_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
            // Keeps p0's wrapper reachable until the Java call has returned, so its handle cannot
            // be released while Java is still using it.
            global::System.GC.KeepAlive(p0);
            return __return;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='currency' and count(parameter)=0]"
        [global::Android.Runtime.Register("currency", "()Ljava/util/Currency;", "")]
        public global::Java.Util.Currency Currency()
        {
            // An instance call with no arguments. The java.util.Currency result is wrapped by
            // GetObject, which takes over the local reference.
            if (id_currency == global::System.IntPtr.Zero)
                id_currency = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "currency", "()Ljava/util/Currency;");
            return global::Java.Lang.Object.GetObject<global::Java.Util.Currency>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_currency), JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='defaultCountry' and count(parameter)=0]"
        [global::Android.Runtime.Register("defaultCountry", "()Lio/prisavio/client/domain/Country;", "")]
        public static global::IO.Prisavio.Client.Domain.Country DefaultCountry()
        {
            // A static call on class_ref with no arguments and no array to pack. The returned
            // Country reference becomes a wrapper through GetObject.
            if (id_defaultCountry == global::System.IntPtr.Zero)
                id_defaultCountry = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "defaultCountry", "()Lio/prisavio/client/domain/Country;");
            return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country>(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_defaultCountry), JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='defaultCountry' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [global::Android.Runtime.Register("defaultCountry", "(Ljava/lang/Object;)Lio/prisavio/client/domain/Country;", "")]
        public static unsafe global::IO.Prisavio.Client.Domain.Country DefaultCountry(global::Java.Lang.Object p0)
        {
            // This overload differs from the no-argument DefaultCountry only by its JNI signature.
            // Each signature has its own method ID, so each is cached in its own static field.
            if (id_defaultCountry_Ljava_lang_Object_ == global::System.IntPtr.Zero)
                id_defaultCountry_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "defaultCountry", "(Ljava/lang/Object;)Lio/prisavio/client/domain/Country;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // The Java result is read before KeepAlive, so p0 stays reachable for the whole Java
            // call.
            var __return = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country>(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_defaultCountry_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive(p0);
            return __return;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='forDisplayCountry' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.domain.Country']]"
        [global::Android.Runtime.Register("forDisplayCountry", "(Lio/prisavio/client/domain/Country;)Ljava/lang/String;", "")]
        public unsafe string ForDisplayCountry(global::IO.Prisavio.Client.Domain.Country p0)
        {
            // Calls forDisplayCountry on this instance, passing another Country by its Java
            // handle. The Locale overload below resolves a different Java method, chosen by
            // signature.
            if (id_forDisplayCountry_Lio_prisavio_client_domain_Country_ == global::System.IntPtr.Zero)
                id_forDisplayCountry_Lio_prisavio_client_domain_Country_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "forDisplayCountry", "(Lio/prisavio/client/domain/Country;)Ljava/lang/String;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // GetString converts the Java string result and releases its local reference.
            // KeepAlive then holds p0 until after the call.
            var __return = global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_forDisplayCountry_Lio_prisavio_client_domain_Country_, __args), JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive(p0);
            return __return;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='forDisplayCountry' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
        [global::Android.Runtime.Register("forDisplayCountry", "(Ljava/util/Locale;)Ljava/lang/String;", "")]
        public unsafe string ForDisplayCountry(global::Java.Util.Locale p0)
        {
            // The same Java method name with a java.util.Locale parameter. It has its own cached
            // ID because its signature differs from the Country overload.
            if (id_forDisplayCountry_Ljava_util_Locale_ == global::System.IntPtr.Zero)
                id_forDisplayCountry_Ljava_util_Locale_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "forDisplayCountry", "(Ljava/util/Locale;)Ljava/lang/String;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            var __return = global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_forDisplayCountry_Ljava_util_Locale_, __args), JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive(p0);
            return __return;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='forDisplayCurrency' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.domain.Country']]"
        [global::Android.Runtime.Register("forDisplayCurrency", "(Lio/prisavio/client/domain/Country;)Ljava/lang/String;", "")]
        public unsafe string ForDisplayCurrency(global::IO.Prisavio.Client.Domain.Country p0)
        {
            // Calls forDisplayCurrency on this instance with a Country argument, caches its ID,
            // and returns the Java string result converted to .NET.
            if (id_forDisplayCurrency_Lio_prisavio_client_domain_Country_ == global::System.IntPtr.Zero)
                id_forDisplayCurrency_Lio_prisavio_client_domain_Country_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "forDisplayCurrency", "(Lio/prisavio/client/domain/Country;)Ljava/lang/String;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            var __return = global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_forDisplayCurrency_Lio_prisavio_client_domain_Country_, __args), JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive(p0);
            return __return;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='forDisplayCurrency' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
        [global::Android.Runtime.Register("forDisplayCurrency", "(Ljava/util/Locale;)Ljava/lang/String;", "")]
        public unsafe string ForDisplayCurrency(global::Java.Util.Locale p0)
        {
            // The Locale overload of forDisplayCurrency. Its lookup, call and KeepAlive steps
            // match the Country overload, but it uses a separate cached ID.
            if (id_forDisplayCurrency_Ljava_util_Locale_ == global::System.IntPtr.Zero)
                id_forDisplayCurrency_Ljava_util_Locale_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "forDisplayCurrency", "(Ljava/util/Locale;)Ljava/lang/String;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            var __return = global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_forDisplayCurrency_Ljava_util_Locale_, __args), JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive(p0);
            return __return;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='forDisplayCurrencySymbol' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.domain.Country']]"
        [global::Android.Runtime.Register("forDisplayCurrencySymbol", "(Lio/prisavio/client/domain/Country;)Ljava/lang/String;", "")]
        public unsafe string ForDisplayCurrencySymbol(global::IO.Prisavio.Client.Domain.Country p0)
        {
            // Calls forDisplayCurrencySymbol on this instance with a Country argument and converts
            // the string result, releasing the local reference.
            if (id_forDisplayCurrencySymbol_Lio_prisavio_client_domain_Country_ == global::System.IntPtr.Zero)
                id_forDisplayCurrencySymbol_Lio_prisavio_client_domain_Country_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "forDisplayCurrencySymbol", "(Lio/prisavio/client/domain/Country;)Ljava/lang/String;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            var __return = global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_forDisplayCurrencySymbol_Lio_prisavio_client_domain_Country_, __args), JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive(p0);
            return __return;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='forDisplayCurrencySymbol' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
        [global::Android.Runtime.Register("forDisplayCurrencySymbol", "(Ljava/util/Locale;)Ljava/lang/String;", "")]
        public unsafe string ForDisplayCurrencySymbol(global::Java.Util.Locale p0)
        {
            // The Locale overload of forDisplayCurrencySymbol, with its own cached method ID.
            if (id_forDisplayCurrencySymbol_Ljava_util_Locale_ == global::System.IntPtr.Zero)
                id_forDisplayCurrencySymbol_Ljava_util_Locale_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "forDisplayCurrencySymbol", "(Ljava/util/Locale;)Ljava/lang/String;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            var __return = global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_forDisplayCurrencySymbol_Ljava_util_Locale_, __args), JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive(p0);
            return __return;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='forDisplayLanguage' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.domain.Country']]"
        [global::Android.Runtime.Register("forDisplayLanguage", "(Lio/prisavio/client/domain/Country;)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, string> ForDisplayLanguage(global::IO.Prisavio.Client.Domain.Country p0)
        {
            // The Java method returns a java.util.Map, which is exposed as an IDictionary of
            // string to string.
            if (id_forDisplayLanguage_Lio_prisavio_client_domain_Country_ == global::System.IntPtr.Zero)
                id_forDisplayLanguage_Lio_prisavio_client_domain_Country_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "forDisplayLanguage", "(Lio/prisavio/client/domain/Country;)Ljava/util/Map;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // JavaDictionary wraps the returned Map handle and takes over the local reference, so
            // the caller has nothing to release.
            var __return = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_forDisplayLanguage_Lio_prisavio_client_domain_Country_, __args), JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive(p0);
            return __return;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='forDisplayLanguage' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
        [global::Android.Runtime.Register("forDisplayLanguage", "(Ljava/util/Locale;)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, string> ForDisplayLanguage(global::Java.Util.Locale p0)
        {
            // The Locale overload of forDisplayLanguage. It yields the same dictionary wrapper as
            // the Country overload but uses a separate cached method ID.
            if (id_forDisplayLanguage_Ljava_util_Locale_ == global::System.IntPtr.Zero)
                id_forDisplayLanguage_Ljava_util_Locale_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "forDisplayLanguage", "(Ljava/util/Locale;)Ljava/util/Map;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            var __return = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_forDisplayLanguage_Ljava_util_Locale_, __args), JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive(p0);
            return __return;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("get", "(I)Lio/prisavio/client/domain/Country;", "")]
        public static unsafe global::IO.Prisavio.Client.Domain.Country Get(int p0)
        {
            // A static lookup taking an int. The value goes in as a JNI int, and the returned
            // Country reference becomes a wrapper through GetObject.
            if (id_get_I == global::System.IntPtr.Zero)
                id_get_I = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "get", "(I)Lio/prisavio/client/domain/Country;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country>(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='io.prisavio.client.domain.Country']]"
        [global::Android.Runtime.Register("get", "(Ljava/lang/Object;Lio/prisavio/client/domain/Country;)Lio/prisavio/client/domain/Country;", "")]
        public static unsafe global::IO.Prisavio.Client.Domain.Country Get(global::Java.Lang.Object p0, global::IO.Prisavio.Client.Domain.Country p1)
        {
            // A static lookup with two arguments, packed in the order the Java signature declares
            // them.
            if (id_get_Ljava_lang_Object_Lio_prisavio_client_domain_Country_ == global::System.IntPtr.Zero)
                id_get_Ljava_lang_Object_Lio_prisavio_client_domain_Country_ = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "get", "(Ljava/lang/Object;Lio/prisavio/client/domain/Country;)Lio/prisavio/client/domain/Country;");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            var __return = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country>(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_get_Ljava_lang_Object_Lio_prisavio_client_domain_Country_, __args), JniHandleOwnership.TransferLocalRef);
            // Both argument wrappers are kept reachable until the Java call has finished with
            // their handles.
            global::System.GC.KeepAlive(p0);
            global::System.GC.KeepAlive(p1);
            return __return;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='io.prisavio.client.domain.DefaultCountry']]"
        [global::Android.Runtime.Register("get", "(Ljava/lang/Object;Lio/prisavio/client/domain/DefaultCountry;)Lio/prisavio/client/domain/Country;", "")]
        public static unsafe global::IO.Prisavio.Client.Domain.Country Get(global::Java.Lang.Object p0, global::IO.Prisavio.Client.Domain.IDefaultCountry p1)
        {
            // p1 is a .NET interface, but it is passed by its JNI handle. The Java side expects an
            // io/prisavio/client/domain/DefaultCountry object in that slot.
            if (id_get_Ljava_lang_Object_Lio_prisavio_client_domain_DefaultCountry_ == global::System.IntPtr.Zero)
                id_get_Ljava_lang_Object_Lio_prisavio_client_domain_DefaultCountry_ = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "get", "(Ljava/lang/Object;Lio/prisavio/client/domain/DefaultCountry;)Lio/prisavio/client/domain/Country;");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            var __return = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country>(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_get_Ljava_lang_Object_Lio_prisavio_client_domain_DefaultCountry_, __args), JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive(p0);
            global::System.GC.KeepAlive(p1);
            return __return;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("get", "(Ljava/lang/String;)Lio/prisavio/client/domain/Country;", "")]
        public static unsafe global::IO.Prisavio.Client.Domain.Country Get(string p0)
        {
            // A static lookup by string. The argument is turned into a temporary Java string that
            // the finally block deletes after the call.
            if (id_get_Ljava_lang_String_ == global::System.IntPtr.Zero)
                id_get_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "get", "(Ljava/lang/String;)Lio/prisavio/client/domain/Country;");
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // The Country wrapper is built before the finally block runs, so deleting the
                // temporary string cannot affect the returned object.
                return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country>(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='getCountry' and count(parameter)=0]"
        [global::Android.Runtime.Register("getCountry", "()Lio/prisavio/client/domain/Country;", "")]
        public global::IO.Prisavio.Client.Domain.Country GetCountry()
        {
            // An instance call with no arguments on this object's Handle. The returned Country
            // reference is wrapped through GetObject.
            if (id_getCountry == global::System.IntPtr.Zero)
                id_getCountry = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getCountry", "()Lio/prisavio/client/domain/Country;");
            return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_getCountry), JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='language' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("language", "(Ljava/lang/String;)Ljava/util/Locale;", "")]
        public unsafe global::Java.Util.Locale InvokeLanguage(string p0)
        {
            // An instance method taking a string and returning a java.util.Locale. Its method ID
            // is cached on first use, and the string argument is temporary and released in
            // finally.
            if (id_language_Ljava_lang_String_ == global::System.IntPtr.Zero)
                id_language_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "language", "(Ljava/lang/String;)Ljava/util/Locale;");
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // GetObject wraps the returned Locale and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Locale>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_language_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='languageTags' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("languageTags", "(Ljava/lang/String;)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<string> LanguageTags(string p0)
        {
            // A static method, so the call goes to class_ref. The temporary string is deleted in
            // finally after the call.
            if (id_languageTags_Ljava_lang_String_ == global::System.IntPtr.Zero)
                id_languageTags_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "languageTags", "(Ljava/lang/String;)Ljava/util/List;");
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // The returned java.util.List is wrapped as an IList of string, and JavaList takes
                // over the local reference.
                return global::Android.Runtime.JavaList<string>.FromJniHandle(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_languageTags_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='locale' and count(parameter)=0]"
        [global::Android.Runtime.Register("locale", "()Ljava/util/Locale;", "")]
        public global::Java.Util.Locale Locale()
        {
            // The no-argument locale() overload. It is cached separately from the string overload
            // below because the two signatures differ.
            if (id_locale == global::System.IntPtr.Zero)
                id_locale = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "locale", "()Ljava/util/Locale;");
            // GetObject wraps the returned java.util.Locale and releases the local reference
            // through TransferLocalRef.
            return global::Java.Lang.Object.GetObject<global::Java.Util.Locale>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_locale), JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='locale' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("locale", "(Ljava/lang/String;)Ljava/util/Locale;", "")]
        public unsafe global::Java.Util.Locale Locale(string p0)
        {
            // The string overload of locale. The argument becomes a temporary Java string that is
            // deleted in finally once the call returns or throws.
            if (id_locale_Ljava_lang_String_ == global::System.IntPtr.Zero)
                id_locale_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "locale", "(Ljava/lang/String;)Ljava/util/Locale;");
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Locale>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_locale_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='of' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("of", "(I)Lio/prisavio/client/domain/Country;", "")]
        public static unsafe global::IO.Prisavio.Client.Domain.Country Of(int p0)
        {
            // A static of(int) lookup with its own cached ID, separate from get(int) even though
            // both take an int.
            if (id_of_I == global::System.IntPtr.Zero)
                id_of_I = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "of", "(I)Lio/prisavio/client/domain/Country;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // The int goes in by value, and the result becomes a Country wrapper through
            // GetObject.
            return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country>(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_of_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='of' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [global::Android.Runtime.Register("of", "(Ljava/lang/Object;)Lio/prisavio/client/domain/Country;", "")]
        public static unsafe global::IO.Prisavio.Client.Domain.Country Of(global::Java.Lang.Object p0)
        {
            // A static of(Object) lookup. p0 goes in by its Java handle and is kept alive until
            // the call returns.
            if (id_of_Ljava_lang_Object_ == global::System.IntPtr.Zero)
                id_of_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "of", "(Ljava/lang/Object;)Lio/prisavio/client/domain/Country;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            var __return = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country>(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_of_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive(p0);
            return __return;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='of' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='io.prisavio.client.domain.Country']]"
        [global::Android.Runtime.Register("of", "(Ljava/lang/Object;Lio/prisavio/client/domain/Country;)Lio/prisavio/client/domain/Country;", "")]
        public static unsafe global::IO.Prisavio.Client.Domain.Country Of(global::Java.Lang.Object p0, global::IO.Prisavio.Client.Domain.Country p1)
        {
            // A two-argument static of. Both arguments are packed in signature order and passed by
            // their Java handles.
            if (id_of_Ljava_lang_Object_Lio_prisavio_client_domain_Country_ == global::System.IntPtr.Zero)
                id_of_Ljava_lang_Object_Lio_prisavio_client_domain_Country_ = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "of", "(Ljava/lang/Object;Lio/prisavio/client/domain/Country;)Lio/prisavio/client/domain/Country;");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // The result is wrapped before the KeepAlive calls below, so both arguments stay
            // reachable across the whole Java call.
            var __return = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country>(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_of_Ljava_lang_Object_Lio_prisavio_client_domain_Country_, __args), JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive(p0);
            global::System.GC.KeepAlive(p1);
            return __return;
        }
    }
}
