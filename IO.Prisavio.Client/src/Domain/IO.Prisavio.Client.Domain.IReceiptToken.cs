// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='ReceiptToken']"
namespace IO.Prisavio.Client.Domain;

/// <summary>
/// <para>A token to a digital receipt associated with a digital wallet. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/domain/ReceiptToken
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/domain/ReceiptToken", "", "IO.Prisavio.Client.Domain.IReceiptTokenInvoker")]
public interface IReceiptToken : global::IO.Prisavio.Client.Domain.IReceiptId, global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	/// <summary>
	/// Scheme is read through getScheme and returns the Scheme class. It adds to the members this
	/// interface inherits from IReceiptId and can be null.
	/// </summary>
	global::IO.Prisavio.Client.Domain.Scheme? Scheme {
		[global::Android.Runtime.Register ("getScheme", "()Lio/prisavio/client/domain/Scheme;", "GetGetSchemeHandler:IO.Prisavio.Client.Domain.IReceiptTokenInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// Token is read through getToken as a nullable string. Its connector is on
	/// IReceiptTokenInvoker, not on the other token types' Invokers.
	/// </summary>
	string? Token {
		[global::Android.Runtime.Register ("getToken", "()Ljava/lang/String;", "GetGetTokenHandler:IO.Prisavio.Client.Domain.IReceiptTokenInvoker, prisavio-client-xamarin")]
		get;
	}


	/// <summary>
	/// Bound to Java equals(Object). Like ILoyaltyToken, this interface exposes no overload with a
	/// boolean flag.
	/// </summary>
	[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler:IO.Prisavio.Client.Domain.IReceiptTokenInvoker, prisavio-client-xamarin")]
	bool Equals (global::Java.Lang.Object? other);


	/// <summary>
	/// Bound to Java hashCode. It must agree with equals: receipt tokens that are equal must return
	/// the same int.
	/// </summary>
	[global::Android.Runtime.Register ("hashCode", "()I", "GetGetHashCodeHandler:IO.Prisavio.Client.Domain.IReceiptTokenInvoker, prisavio-client-xamarin")]
	int GetHashCode ();

}
