/*
 * Declares C# views of two Java interfaces, RequestOptions and Logger. Each member carries a
 * Register attribute that maps it to its Java name, its JNI descriptor and a connector handler in
 * the matching Invoker type in the prisavio-client-xamarin assembly. Through the connectors, Java
 * can call into a managed implementation, and the Invoker type named on each interface wraps Java
 * objects for calls from C#. Both interfaces also carry C# default interface methods with bodies
 * that only forward to bound members: SetPosData forwards to InvokePosData, and the Log and Err
 * helpers forward to the Invoke overloads.
 */
using System;
using Android.Runtime;
using IO.Prisavio.Client.Domain;
using Java.Interop;

namespace IO.Prisavio.Client
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestOptions']"
    [Register ("io/prisavio/client/RequestOptions", "", "IO.Prisavio.Client.IRequestOptionsInvoker")]
    public partial interface IRequestOptions : global::IO.Prisavio.Client.IOutput, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::IO.Prisavio.Client.Domain.IPos {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestOptions']/method[@name='getActivityToResume' and count(parameter)=0]"
        global::Android.Content.ComponentName? ActivityToResume {
            // The third Register argument names the handler in IRequestOptionsInvoker that the
            // runtime uses when Java calls getActivityToResume on a C# implementation. The
            // descriptor ()Landroid/content/ComponentName; means no parameters and a ComponentName
            // result.
            [Register ("getActivityToResume", "()Landroid/content/ComponentName;", "GetGetActivityToResumeHandler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] get;
            // The setter maps to setActivityToResume, whose descriptor ends in V for a void
            // return; the Java getter and setter are separate methods joined here into one C#
            // property.
            [Register ("setActivityToResume", "(Landroid/content/ComponentName;)V", "GetSetActivityToResume_Landroid_content_ComponentName_Handler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] set;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestOptions']/method[@name='getAppData' and count(parameter)=0]"
        global::Android.OS.PersistableBundle? AppData {
            // A nullable PersistableBundle; the getter and setter each map to their own Java
            // method.
            [Register ("getAppData", "()Landroid/os/PersistableBundle;", "GetGetAppDataHandler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] get;
            // The setter takes the same bundle type through its own connector.
            [Register ("setAppData", "(Landroid/os/PersistableBundle;)V", "GetSetAppData_Landroid_os_PersistableBundle_Handler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] set;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestOptions']/method[@name='getAppLocale' and count(parameter)=0]"
        global::Java.Util.Locale? AppLocale {
            // The value is a java.util.Locale, not a .NET CultureInfo.
            [Register ("getAppLocale", "()Ljava/util/Locale;", "GetGetAppLocaleHandler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] get;
            [Register ("setAppLocale", "(Ljava/util/Locale;)V", "GetSetAppLocale_Ljava_util_Locale_Handler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] set;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestOptions']/method[@name='getCompatibility' and count(parameter)=0]"
        global::IO.Prisavio.Client.ClientCompatibility Compatibility {
            // Unlike the other properties, this type is declared without ?, so nullable analysis
            // treats the value as non-null.
            [Register ("getCompatibility", "()Lio/prisavio/client/ClientCompatibility;", "GetGetCompatibilityHandler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] get;
            [Register ("setCompatibility", "(Lio/prisavio/client/ClientCompatibility;)V", "GetSetCompatibility_Lio_prisavio_client_ClientCompatibility_Handler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] set;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestOptions']/method[@name='getPosData' and count(parameter)=0]"
        global::Android.OS.PersistableBundle? PosData {
            // PosData reads or replaces the whole bundle; InvokePosData and SetPosData below take
            // a single key and value instead.
            [Register ("getPosData", "()Landroid/os/PersistableBundle;", "GetGetPosDataHandler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] get;
            [Register ("setPosData", "(Landroid/os/PersistableBundle;)V", "GetSetPosData_Landroid_os_PersistableBundle_Handler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] set;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestOptions']/method[@name='getProcessingUpdates' and count(parameter)=0]"
        global::Java.Lang.Boolean? ProcessingUpdates {
            // A boxed java.lang.Boolean, so the value has three states: true, false or null.
            [Register ("getProcessingUpdates", "()Ljava/lang/Boolean;", "GetGetProcessingUpdatesHandler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] get;
            [Register ("setProcessingUpdates", "(Ljava/lang/Boolean;)V", "GetSetProcessingUpdates_Ljava_lang_Boolean_Handler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] set;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestOptions']/method[@name='getRequestId' and count(parameter)=0]"
        string? RequestId {
            // RequestId has only a getter, so C# callers cannot assign it and implementers supply
            // no setter.
            [Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] get;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestOptions']/method[@name='getResumedDeadline' and count(parameter)=0]"
        global::Java.Lang.Long? ResumedDeadline {
            // A boxed, nullable java.lang.Long, the same type that Builder.ResumedDeadline
            // accepts.
            [Register ("getResumedDeadline", "()Ljava/lang/Long;", "GetGetResumedDeadlineHandler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] get;
            [Register ("setResumedDeadline", "(Ljava/lang/Long;)V", "GetSetResumedDeadline_Ljava_lang_Long_Handler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] set;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestOptions']/method[@name='getSwitchBackTimeout' and count(parameter)=0]"
        global::Java.Lang.Long? SwitchBackTimeout {
            // Also a boxed Long; unlike Builder.SwitchBackTimeout, no TimeUnit is carried with it
            // here.
            [Register ("getSwitchBackTimeout", "()Ljava/lang/Long;", "GetGetSwitchBackTimeoutHandler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] get;
            [Register ("setSwitchBackTimeout", "(Ljava/lang/Long;)V", "GetSetSwitchBackTimeout_Ljava_lang_Long_Handler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] set;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestOptions']/method[@name='getToken' and count(parameter)=0]"
        string? Token {
            // A Java String maps to a C# string in both directions.
            [Register ("getToken", "()Ljava/lang/String;", "GetGetTokenHandler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] get;
            [Register ("setToken", "(Ljava/lang/String;)V", "GetSetToken_Ljava_lang_String_Handler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")] set;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestOptions']/method[@name='immutable' and count(parameter)=0]"
        [Register ("immutable", "()Z", "GetImmutableHandler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")]
        bool Immutable ();
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestOptions']/method[@name='posData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
        [Register ("posData", "(Ljava/lang/String;Ljava/lang/Object;)Lio/prisavio/client/RequestOptions;", "GetInvokePosData_Ljava_lang_String_Ljava_lang_Object_Handler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")]
        IO.Prisavio.Client.IRequestOptions InvokePosData (string key, global::Java.Lang.Object? value);
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestOptions']/method[@name='toOutput' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.OutputType'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.String']]"
        [Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler:IO.Prisavio.Client.IRequestOptionsInvoker, prisavio-client-xamarin")]
        [return: global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        global::Java.Lang.Object? ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer? p1, global::Java.Lang.Integer? p2, string tag);
        
        /// <summary>
        /// This is a default interface method, so implementers need not write it. It can be called
        /// through an IRequestOptions reference, but not through an implementing class unless that
        /// class declares its own.
        /// </summary>
        public IO.Prisavio.Client.IRequestOptions SetPosData ([global::System.Diagnostics.CodeAnalysis.NotNull] string key, [global::System.Diagnostics.CodeAnalysis.MaybeNull] global::Java.Lang.Object? value) {
            // Passes key and value straight to InvokePosData, which binds Java's posData(String,
            // Object), and returns whatever that call returns; a null value is passed on
            // unchanged.
            return InvokePosData (key, value);
        }
        
    }
    
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Logger']"
    [Register ("io/prisavio/client/Logger", "", "IO.Prisavio.Client.ILoggerInvoker")]
    public partial interface ILogger : global::Android.Runtime.IJavaObject, global::System.IDisposable {
        /// <summary>
        /// A call with only a message binds here rather than to a params overload, because C#
        /// prefers a candidate that applies without expanding params.
        /// </summary>
        public IO.Prisavio.Client.ILogger Log ([global::System.Diagnostics.CodeAnalysis.NotNull] string message) {
            // Invoke is called with no extra arguments, so its params parameter receives an empty
            // array.
            return Invoke (message);
        }
        
        /// <summary>
        /// This overload accepts arbitrary managed objects, whereas the bound overloads take
        /// Java.Lang.Object values.
        /// </summary>
        public IO.Prisavio.Client.ILogger Log ([global::System.Diagnostics.CodeAnalysis.NotNull] string message, params object? [] args) {
            // The managed arguments go through LogOptions.Args, and its result is passed to Invoke
            // as the args.
            return Invoke (message, LogOptions.Args (args));
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Logger']/method[@name='err' and count(parameter)=3 and parameter[1][@type='java.lang.Throwable'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object...']]"
        [Register ("err", "(Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)Lio/prisavio/client/Logger;", "GetErr_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_Handler:IO.Prisavio.Client.ILoggerInvoker, prisavio-client-xamarin")]
        IO.Prisavio.Client.ILogger Err (global::Java.Lang.Throwable? throwable, string message, params global::Java.Lang.Object? []? args);

        /// <summary>
        /// This default method accepts a null throwable and needs no extra arguments.
        /// </summary>
        public IO.Prisavio.Client.ILogger Err ([global::System.Diagnostics.CodeAnalysis.MaybeNull] global::Java.Lang.Throwable? throwable, [global::System.Diagnostics.CodeAnalysis.NotNull] string message) {
            // Forwards to Invoke(throwable, message), not to the bound Err method, with an empty
            // args array.
            return Invoke (throwable, message);
        }
        
        /// <summary>
        /// Same as the two-argument Err, but with managed arguments added.
        /// </summary>
        public IO.Prisavio.Client.ILogger Err ([global::System.Diagnostics.CodeAnalysis.MaybeNull] global::Java.Lang.Throwable? throwable, [global::System.Diagnostics.CodeAnalysis.NotNull] string message, params object? [] args) {
            // The arguments pass through LogOptions.Args before reaching Invoke, the same
            // conversion Log uses.
            return Invoke (throwable, message, LogOptions.Args (args));
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Logger']/method[@name='invoke' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
        [Register ("invoke", "(Ljava/lang/String;[Ljava/lang/Object;)Lio/prisavio/client/Logger;", "GetInvoke_Ljava_lang_String_arrayLjava_lang_Object_Handler:IO.Prisavio.Client.ILoggerInvoker, prisavio-client-xamarin")]
        IO.Prisavio.Client.ILogger Invoke (string message, params global::Java.Lang.Object? []? args);
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Logger']/method[@name='invoke' and count(parameter)=3 and parameter[1][@type='java.lang.Throwable'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object...']]"
        [Register ("invoke", "(Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)Lio/prisavio/client/Logger;", "GetInvoke_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_Handler:IO.Prisavio.Client.ILoggerInvoker, prisavio-client-xamarin")]
        IO.Prisavio.Client.ILogger Invoke (global::Java.Lang.Throwable? throwable, string message, params global::Java.Lang.Object? []? args);
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Logger']/method[@name='log' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
        [Register ("log", "(Ljava/lang/String;[Ljava/lang/Object;)Lio/prisavio/client/Logger;", "GetLog_Ljava_lang_String_arrayLjava_lang_Object_Handler:IO.Prisavio.Client.ILoggerInvoker, prisavio-client-xamarin")]
        IO.Prisavio.Client.ILogger Log (string message, params global::Java.Lang.Object? []? args);
        
        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Logger']/method[@name='withTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("withTag", "(Ljava/lang/String;)Lio/prisavio/client/Logger;", "GetWithTag_Ljava_lang_String_Handler:IO.Prisavio.Client.ILoggerInvoker, prisavio-client-xamarin")]
        IO.Prisavio.Client.ILogger WithTag (string? tag);
    }
}
