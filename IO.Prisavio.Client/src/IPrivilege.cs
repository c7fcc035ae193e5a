/*
 * Binds a Java privilege type with a boolean Unknown flag and two string-returning methods.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;
using IDisposable = System.IDisposable;
using Integer = Java.Lang.Integer;
using Character = Java.Lang.Character;
using CharSequence = Java.Lang.ICharSequence;
using String = Java.Lang.String;
using Enum = Java.Lang.Enum;

namespace IO.Prisavio.Client;

[global::Android.Runtime.Register("io/prisavio/client/Privilege", "", "IO.Prisavio.Client.IPrivilegeInvoker")]
public interface IPrivilege : global::Android.Runtime.IJavaObject, global::System.IDisposable {

	bool Unknown {
		[global::Android.Runtime.Register ("getUnknown", "()Z", "GetGetUnknownHandler:IO.Prisavio.Client.IPrivilegeInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// Name is a method here, not a property. Its Register entry uses the Java name Name with a
	/// capital N, matching the connector GetNameHandler.
	/// </summary>
	[global::Android.Runtime.Register ("Name", "()Ljava/lang/String;", "GetNameHandler:IO.Prisavio.Client.IPrivilegeInvoker, prisavio-client-xamarin")]
	string Name ();

	/// <summary>
	/// ToString is bound to Java toString, so the text comes from the Java object through
	/// IPrivilegeInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:IO.Prisavio.Client.IPrivilegeInvoker, prisavio-client-xamarin")]
	string ToString ();
}
