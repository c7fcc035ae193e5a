/*
 * Describes the type of an IPrisavioKey with the same three members as IPaymentProcessor: an
 * Unknown flag, a Name() method and toString().
 */
namespace IO.Prisavio.Client;

/// <summary>
/// <para>Typed key instances. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/PrisavioKeyType
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/PrisavioKeyType", "", "IO.Prisavio.Client.IPrisavioKeyTypeInvoker")]
public interface IPrisavioKeyType : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	/// <summary>
	/// Unknown is read from getUnknown as a Java boolean (Z).
	/// </summary>
	bool Unknown {
		[global::Android.Runtime.Register ("getUnknown", "()Z", "GetGetUnknownHandler:IO.Prisavio.Client.IPrisavioKeyTypeInvoker, prisavio-client-xamarin")]
		get;
	}


	/// <summary>
	/// Bound to a Java method named exactly Name, with a capital N. The JNI lookup uses this
	/// string, so it cannot be changed to getName.
	/// </summary>
	[global::Android.Runtime.Register ("Name", "()Ljava/lang/String;", "GetNameHandler:IO.Prisavio.Client.IPrisavioKeyTypeInvoker, prisavio-client-xamarin")]
	string? Name ();


	[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:IO.Prisavio.Client.IPrisavioKeyTypeInvoker, prisavio-client-xamarin")]
	string? ToString ();

}
