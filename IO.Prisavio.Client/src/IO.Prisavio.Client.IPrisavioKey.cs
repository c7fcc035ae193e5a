/*
 * Binds a Java key object. Read-only properties describe it: descriptor, expiry, name, public key
 * and type. Its methods encrypt data or return the key bytes. Each Register attribute gives the
 * Java name and JNI signature, and the connector on IPrisavioKeyInvoker carries calls across the
 * bridge.
 */
namespace IO.Prisavio.Client;

/// <summary>
/// <para>A Prisavio key provides encryption of Client information. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/PrisavioKey
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/PrisavioKey", "", "IO.Prisavio.Client.IPrisavioKeyInvoker")]
public interface IPrisavioKey : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	global::IO.Prisavio.Client.IDescriptor? Descriptor {
		[global::Android.Runtime.Register ("getDescriptor", "()Lio/prisavio/client/Descriptor;", "GetGetDescriptorHandler:IO.Prisavio.Client.IPrisavioKeyInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// Expires is read from getExpires as a 64-bit Java long (J).
	/// </summary>
	long Expires {
		[global::Android.Runtime.Register ("getExpires", "()J", "GetGetExpiresHandler:IO.Prisavio.Client.IPrisavioKeyInvoker, prisavio-client-xamarin")]
		get;
	}

	string? Name {
		[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:IO.Prisavio.Client.IPrisavioKeyInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// PublicKey is the JDK's java.security.PublicKey, read through getPublicKey and nullable.
	/// </summary>
	global::Java.Security.IPublicKey? PublicKey {
		[global::Android.Runtime.Register ("getPublicKey", "()Ljava/security/PublicKey;", "GetGetPublicKeyHandler:IO.Prisavio.Client.IPrisavioKeyInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// Type returns an IPrisavioKeyType, which reports through its Unknown flag whether the type is
	/// known.
	/// </summary>
	global::IO.Prisavio.Client.IPrisavioKeyType? Type {
		[global::Android.Runtime.Register ("getType", "()Lio/prisavio/client/PrisavioKeyType;", "GetGetTypeHandler:IO.Prisavio.Client.IPrisavioKeyInvoker, prisavio-client-xamarin")]
		get;
	}


	/// <summary>
	/// The three Encrypt overloads share the Java name encrypt and differ only in the argument
	/// type: [B, [C or [I, that is byte, 16-bit char or 32-bit int arrays. Each returns a byte
	/// array and has its own connector.
	/// </summary>
	[global::Android.Runtime.Register ("encrypt", "([B)[B", "GetEncrypt_arrayBHandler:IO.Prisavio.Client.IPrisavioKeyInvoker, prisavio-client-xamarin")]
	byte[]? Encrypt (byte[]? data);


	[global::Android.Runtime.Register ("encrypt", "([C)[B", "GetEncrypt_arrayCHandler:IO.Prisavio.Client.IPrisavioKeyInvoker, prisavio-client-xamarin")]
	byte[]? Encrypt (char[]? data);


	[global::Android.Runtime.Register ("encrypt", "([I)[B", "GetEncrypt_arrayIHandler:IO.Prisavio.Client.IPrisavioKeyInvoker, prisavio-client-xamarin")]
	byte[]? Encrypt (int[]? data);


	/// <summary>
	/// GetKey is bound as a method to Java getKey() and returns the key as a nullable byte array.
	/// </summary>
	[global::Android.Runtime.Register ("getKey", "()[B", "GetGetKeyHandler:IO.Prisavio.Client.IPrisavioKeyInvoker, prisavio-client-xamarin")]
	byte[]? GetKey ();

}
