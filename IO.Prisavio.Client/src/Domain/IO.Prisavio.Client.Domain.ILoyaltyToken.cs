// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='LoyaltyToken']"
namespace IO.Prisavio.Client.Domain;

/// <summary>
/// <para>A digitized loyalty card associated with a user. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/domain/LoyaltyToken
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/domain/LoyaltyToken", "", "IO.Prisavio.Client.Domain.ILoyaltyTokenInvoker")]
public interface ILoyaltyToken : global::IO.Prisavio.Client.Domain.ILoyaltyId, global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	/// <summary>
	/// Aid is read through getAid and is nullable. It adds to the members this interface inherits
	/// from ILoyaltyId.
	/// </summary>
	global::IO.Prisavio.Client.Domain.IAid? Aid {
		[global::Android.Runtime.Register ("getAid", "()Lio/prisavio/client/domain/Aid;", "GetGetAidHandler:IO.Prisavio.Client.Domain.ILoyaltyTokenInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// PartialPan is read through getPartialPan as a nullable string.
	/// </summary>
	string? PartialPan {
		[global::Android.Runtime.Register ("getPartialPan", "()Ljava/lang/String;", "GetGetPartialPanHandler:IO.Prisavio.Client.Domain.ILoyaltyTokenInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// Scheme maps to the Java type io.prisavio.client.domain.Scheme through getScheme.
	/// </summary>
	global::IO.Prisavio.Client.Domain.Scheme? Scheme {
		// The getter binds to getScheme, and the JNI return type is the Scheme class rather than
		// an interface.
		[global::Android.Runtime.Register ("getScheme", "()Lio/prisavio/client/domain/Scheme;", "GetGetSchemeHandler:IO.Prisavio.Client.Domain.ILoyaltyTokenInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// Token is read through getToken. It has the same Java name as the Token getters on ICardToken
	/// and IReceiptToken but uses its own connector on ILoyaltyTokenInvoker.
	/// </summary>
	string? Token {
		[global::Android.Runtime.Register ("getToken", "()Ljava/lang/String;", "GetGetTokenHandler:IO.Prisavio.Client.Domain.ILoyaltyTokenInvoker, prisavio-client-xamarin")]
		get;
	}


	/// <summary>
	/// Only the one-argument equals is bound here, whereas ICardToken also exposes an overload with
	/// a boolean flag.
	/// </summary>
	[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler:IO.Prisavio.Client.Domain.ILoyaltyTokenInvoker, prisavio-client-xamarin")]
	bool Equals (global::Java.Lang.Object? other);


	/// <summary>
	/// Bound to Java hashCode (a 32-bit int). It must stay consistent with equals: tokens that are
	/// equal must return the same value.
	/// </summary>
	[global::Android.Runtime.Register ("hashCode", "()I", "GetGetHashCodeHandler:IO.Prisavio.Client.Domain.ILoyaltyTokenInvoker, prisavio-client-xamarin")]
	int GetHashCode ();

}
