using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Java.Util;
using IO.Prisavio.Client.Domain;

namespace IO.Prisavio.Client
{
    /// <summary>
    /// Represents the capabilities remotly available to the caller.
    /// </summary>
    [Register("io/prisavio/client/Capabilities", "", "IO.Prisavio.Client.ICapabilitiesInvoker")]
    public interface ICapabilities : IOutput, IJavaObject, IDisposable
    {

        /// <summary>
        /// Get the acquirer for this terminal.
        /// </summary>
		/// <returns>
		/// The acquirer of this terminal, or <c>null</c> if it is not bound to an acquirer.
		/// </returns>
        IAcquirer Acquirer {
            // Returns null when the terminal is not bound to an acquirer.
            [global::Android.Runtime.Register ("getAcquirer", "()Lio/prisavio/client/domain/Acquirer;", "GetGetAcquirerHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
		/// Returns whether the target device is authenticated with the terminal or not.
		/// </summary>
        /// <returns>
		/// Authenticated state indicator or null if authentication not supported.
		/// </returns>		
		Java.Lang.Boolean Authenticated {
            // A boxed Boolean rather than bool, so null can mean authentication is not supported.
            [global::Android.Runtime.Register ("getAuthenticated", "()Ljava/lang/Boolean;", "GetGetAuthenticatedHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
		/// The delay to keep between consecutive cancellation requests.
		/// </summary>
        /// <returns>
		/// The delay time for consequtive cancellation requests.
		/// </returns>
		long CancellationInterval {
            // J in the descriptor means a primitive long, so this value is never null.
            [global::Android.Runtime.Register ("getCancellationInterval", "()J", "GetGetCancellationIntervalHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
        /// Resolve the client's compatibility with this remote api.
        /// </summary>
        /// <returns>
        /// Compatibility indicator or null if client have no means of determining it.
        /// </returns>
        ClientCompatibility Compatibility {
            // Null when the client cannot determine its compatibility.
            [global::Android.Runtime.Register ("getCompatibility", "()Lio/prisavio/client/ClientCompatibility;", "GetGetCompatibilityHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
		/// The default scheme of the target device or null if the default scheme is not able to be determined.
		/// </summary>
        /// <returns>
		/// The default supported scheme
		/// </returns>
		IO.Prisavio.Client.Domain.Scheme DefaultScheme {
            // Null when the default scheme cannot be determined.
            [global::Android.Runtime.Register ("getDefaultScheme", "()Lio/prisavio/client/domain/Scheme;", "GetGetDefaultSchemeHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
		/// The target device's descriptor of itself.
		/// </summary>
        /// <returns>
		/// The target devices descriptor
		/// </returns>
		IDescriptor Descriptor {
            [global::Android.Runtime.Register ("getDescriptor", "()Lio/prisavio/client/Descriptor;", "GetGetDescriptorHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
		/// Returns whether the target device is locked or not.
		/// </summary>
        /// <returns>
		/// Locked device indicator null if lock system is not supported.
		/// </returns>
		Java.Lang.Boolean Locked {
            // A boxed Boolean, so null means the lock system is not supported.
            [global::Android.Runtime.Register ("getLocked", "()Ljava/lang/Boolean;", "GetGetLockedHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
        /// Get the payment service provider for this terminal.
        /// </summary>
		/// <returns>
		/// The payment service provider for this terminal, or <c>null</c> if it is not bound to one.
		/// </returns>
		IPaymentServiceProvider PaymentServiceProvider {
            // Returns null when the terminal is not bound to a payment service provider.
            [global::Android.Runtime.Register ("getPaymentServiceProvider", "()Lio/prisavio/client/domain/PaymentServiceProvider;", "GetGetPaymentServiceProviderHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
        /// Get this application's privileges.
        /// </summary>
		/// <returns>
		/// This application's privileges.
		/// </returns>	
		System.Collections.Generic.ICollection<IPrivilege> Privileges {
            // Java returns a Set, so the collection holds no duplicate privileges.
            [global::Android.Runtime.Register ("getPrivileges", "()Ljava/util/Set;", "GetGetPrivilegesHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
		/// The target device's readiness.
		/// </summary>
        /// <returns>
		/// The target devices readiness.
		/// </returns>		
		IReadiness Readiness {
            [global::Android.Runtime.Register ("getReadiness", "()Lio/prisavio/client/Readiness;", "GetGetReadinessHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
		/// Get the store for this terminal.
		/// </summary>
        /// <returns>
		/// The store that was bound to this terminal, or <c>null</c> if it is not bound to one.
		/// </returns>
		IStore Store {
            // Returns null when no store is bound to this terminal.
            [global::Android.Runtime.Register ("getStore", "()Lio/prisavio/client/domain/Store;", "GetGetStoreHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
		/// The target device's actions with their corresponding sufficient compatibility requirement.
		/// </summary>
        /// <returns>
		/// The target device's actions with their corresponding sufficient compatibility requirement.
		/// </returns>		
		System.Collections.Generic.IDictionary<Java.Lang.Class, ClientCompatibility> SupportedActions
        {
            // Keys are action handler classes; each value is the compatibility that is sufficient
            // for that action.
            [global::Android.Runtime.Register ("getSupportedActions", "()Ljava/util/Map;", "GetGetSupportedActionsHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] 
			get;
        }

		/// <summary>
		/// The target device's supported application aid's.
		/// </summary>
        /// <returns>
		/// The target devices supported application aid's
		/// </returns>
		System.Collections.Generic.IDictionary<string, IAid> SupportedApplicationIds {
            // Keyed by the aid string, the same value that Get(string) takes.
            [global::Android.Runtime.Register ("getSupportedApplicationIds", "()Ljava/util/Map;", "GetGetSupportedApplicationIdsHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
		/// The target device's supported currencies.
		/// </summary>
        /// <returns>
		/// The target devices supported currencies
		/// </returns>		
		System.Collections.Generic.ICollection<Java.Util.Currency> SupportedCurrencies {
            // Backed by a Java Set, so each currency appears at most once.
            [global::Android.Runtime.Register ("getSupportedCurrencies", "()Ljava/util/Set;", "GetGetSupportedCurrenciesHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
		/// The target device's supported locales.
		/// </summary>
        /// <returns>
		/// The target devices supported locales.
		/// </returns>		
		System.Collections.Generic.ICollection<Java.Util.Locale> SupportedLocales {
            [global::Android.Runtime.Register ("getSupportedLocales", "()Ljava/util/Set;", "GetGetSupportedLocalesHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
		/// The target device's supported schemes.
		/// </summary>
        /// <returns>
		/// The target devices supported schemes
		/// </returns>		
		System.Collections.Generic.ICollection<IO.Prisavio.Client.Domain.Scheme> SupportedSchemes {
                       // Backed by a Java Set, so each scheme appears at most once.
                       [global::Android.Runtime.Register ("getSupportedSchemes", "()Ljava/util/Set;", "GetGetSupportedSchemesHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
        /// Get the target device target.
        /// </summary>
		/// <returns>
		/// The target device target.
		/// </returns>	
		PrisavioTarget Target {
            [global::Android.Runtime.Register ("getTarget", "()Lio/prisavio/client/domain/PrisavioTarget;", "GetGetTargetHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")] get;
        }

        /// <summary>
        /// Get the identifier of the terminal.
        /// </summary>
		/// <returns>
		/// The terminal id
		/// </returns>	
		string TerminalId {
            // The descriptor returns java.lang.String, so this may be null.
            [Android.Runtime.Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")]
            get;
        }

        /// <summary>
        /// Determine whether this application has a provided priviledge.
		/// </summary>
        /// <returns>
		/// true if this application is priviledged, false otherwise.
		/// </returns>
        /// <param name="privilege">
		/// The privilege to check.
		/// </param>
        [Android.Runtime.Register ("contains", "(Lio/prisavio/client/Privilege;)Z", "GetContains_Lio_prisavio_client_Privilege_Handler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")]
        bool Contains(IPrivilege privilege);

 	    /// <summary>
        /// Determine whether the api action represented by a handler class is supported.
		/// </summary>
        /// <returns>
		/// Compatibility indicator.
		/// </returns>
        /// <param name="action">
		/// Action handler class.
		/// </param>
        [Android.Runtime.Register ("contains", "(Ljava/lang/Class;)Z", "GetContains_Ljava_lang_Class_Handler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")]
        bool Contains(Java.Lang.Class action);

 	    /// <summary>
        /// Get the supported scheme with given code.
		/// </summary>
        /// <returns>
        /// The supported scheme or null if the code is not indicating supported scheme.
		/// </returns>
        /// <param name="p0">
		/// The code indicating the supported scheme.
		/// </param>
        [Android.Runtime.Register ("get", "(Ljava/lang/Integer;)Lio/prisavio/client/domain/Scheme;", "GetGet_Ljava_lang_Integer_Handler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")]
        IO.Prisavio.Client.Domain.Scheme Get(Java.Lang.Integer p0);
 	    /// <summary>
        /// Get the supported aid by aid or null if the aid is not indicating supported AID.
		/// </summary>
        /// <returns>
        /// The supported aid or null if the aid is not indicating supported AID.
		/// </returns>
        /// <param name="aid">
		/// The value indicating the supported aid.
		/// </param>
        [Android.Runtime.Register ("get", "(Ljava/lang/String;)Lio/prisavio/client/domain/Aid;", "GetGet_Ljava_lang_String_Handler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")]
        IO.Prisavio.Client.Domain.IAid Get(string aid);

 	    /// <summary>
        /// Determine whether this instance is immutable.
		/// </summary>
        /// <returns>
        /// <c>true</c> if this instance is immutable; otherwise, <c>false</c>.
		/// </returns>
        [Android.Runtime.Register ("immutable", "()Z", "GetImmutableHandler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")]
        bool Immutable();

 	    /// <summary>
        /// Build a new output of given type.
		/// </summary>
        /// <returns>
        /// The output.
		/// </returns>
        /// <param name="type">
        /// Type.
		/// </param>
        /// <param name="p1">
        /// Offset.
		/// </param>
        /// <param name="p2">
        /// Length.
		/// </param>
        /// <param name="tag">
        /// Tag.
		/// </param>
        [global::Android.Runtime.Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler:IO.Prisavio.Client.ICapabilitiesInvoker, prisavio-client-xamarin")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]

        Java.Lang.Object ToOutput(IOutputType type, Java.Lang.Integer p1, Java.Lang.Integer p2, string tag);
    }
}
