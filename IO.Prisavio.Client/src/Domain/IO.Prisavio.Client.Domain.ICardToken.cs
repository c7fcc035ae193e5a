// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='CardToken']"
namespace IO.Prisavio.Client.Domain;

/// <summary>
/// <para>A digitized card associated with a user. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/domain/CardToken
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/domain/CardToken", "", "IO.Prisavio.Client.Domain.ICardTokenInvoker")]
public interface ICardToken : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	/// <summary>
	/// Provider is read through the Java getter getProvider and can be null. Its Id and Name come
	/// from IPaymentServiceProvider.
	/// </summary>
	global::IO.Prisavio.Client.Domain.IPaymentServiceProvider? Provider {
		[global::Android.Runtime.Register ("getProvider", "()Lio/prisavio/client/domain/PaymentServiceProvider;", "GetGetProviderHandler:IO.Prisavio.Client.Domain.ICardTokenInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// Token is read through getToken and arrives as a nullable .NET string.
	/// </summary>
	string? Token {
		[global::Android.Runtime.Register ("getToken", "()Ljava/lang/String;", "GetGetTokenHandler:IO.Prisavio.Client.Domain.ICardTokenInvoker, prisavio-client-xamarin")]
		get;
	}


	/// <summary>
	/// Equals and GetHashCode are bound to Java equals and hashCode. The Java contract requires
	/// tokens that are equal to return the same hash code, so a change to one must be matched in
	/// the other.
	/// </summary>
	[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler:IO.Prisavio.Client.Domain.ICardTokenInvoker, prisavio-client-xamarin")]
	bool Equals (global::Java.Lang.Object? other);


	/// <summary>
	/// This overload adds a Java boolean (Z) as a second argument. JNI tells it apart from the
	/// one-argument equals only by that extra parameter in the signature.
	/// </summary>
	[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;Z)Z", "GetEquals_Ljava_lang_Object_ZHandler:IO.Prisavio.Client.Domain.ICardTokenInvoker, prisavio-client-xamarin")]
	bool Equals (global::Java.Lang.Object? other, bool ignoreCase);


	[global::Android.Runtime.Register ("hashCode", "()I", "GetGetHashCodeHandler:IO.Prisavio.Client.Domain.ICardTokenInvoker, prisavio-client-xamarin")]
	int GetHashCode ();

}
