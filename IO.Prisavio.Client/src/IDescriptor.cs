/*
 * Binds a Java descriptor object that exposes read-only app and SDK identification strings, an
 * origin Tier, two version checks and a conversion to a caller-chosen output type. Every member is
 * a Java call made through IDescriptorInvoker, and the interface keeps no managed state. It
 * extends IOutput, as do IFailure, IProcessed and IReadiness, which declare the same ToOutput
 * signature.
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

namespace IO.Prisavio.Client;

[global::Android.Runtime.Register("io/prisavio/client/Descriptor", "", "IO.Prisavio.Client.IDescriptorInvoker")]
public interface IDescriptor : IO.Prisavio.Client.IOutput, global::Android.Runtime.IJavaObject, global::System.IDisposable {

	/// <summary>
	/// String getters map a Java String (Ljava/lang/String;) to a managed string. A null Java
	/// reference comes back as null.
	/// </summary>
	string App {
		[global::Android.Runtime.Register ("getApp", "()Ljava/lang/String;", "GetGetAppHandler:IO.Prisavio.Client.IDescriptorInvoker, prisavio-client-xamarin")]
		get;
	}

	string AppId {
		[global::Android.Runtime.Register ("getAppId", "()Ljava/lang/String;", "GetGetAppIdHandler:IO.Prisavio.Client.IDescriptorInvoker, prisavio-client-xamarin")]
		get;
	}

	string AppName {
		[global::Android.Runtime.Register ("getAppName", "()Ljava/lang/String;", "GetGetAppNameHandler:IO.Prisavio.Client.IDescriptorInvoker, prisavio-client-xamarin")]
		get;
	}

	string AppPackage {
		[global::Android.Runtime.Register ("getAppPackage", "()Ljava/lang/String;", "GetGetAppPackageHandler:IO.Prisavio.Client.IDescriptorInvoker, prisavio-client-xamarin")]
		get;
	}

	string AppVersion {
		[global::Android.Runtime.Register ("getAppVersion", "()Ljava/lang/String;", "GetGetAppVersionHandler:IO.Prisavio.Client.IDescriptorInvoker, prisavio-client-xamarin")]
		get;
	}

	IO.Prisavio.Client.Tier Origin {
		[global::Android.Runtime.Register ("getOrigin", "()Lio/prisavio/client/Tier;", "GetGetOriginHandler:IO.Prisavio.Client.IDescriptorInvoker, prisavio-client-xamarin")]
		get;
	}

	string Sdk {
		[global::Android.Runtime.Register ("getSdk", "()Ljava/lang/String;", "GetGetSdkHandler:IO.Prisavio.Client.IDescriptorInvoker, prisavio-client-xamarin")]
		get;
	}

	string SdkName {
		[global::Android.Runtime.Register ("getSdkName", "()Ljava/lang/String;", "GetGetSdkNameHandler:IO.Prisavio.Client.IDescriptorInvoker, prisavio-client-xamarin")]
		get;
	}

	string SdkVersion {
		[global::Android.Runtime.Register ("getSdkVersion", "()Ljava/lang/String;", "GetGetSdkVersionHandler:IO.Prisavio.Client.IDescriptorInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// AppVersionAtLeast returns a boxed java.lang.Boolean (the signature ends in
	/// Ljava/lang/Boolean;), so its result can be null. SdkVersionAtLeast returns a primitive Z and
	/// is always true or false. For example, AppVersionAtLeast(2, 1, 0) gives a Java.Lang.Boolean
	/// that must be null-checked before calling BooleanValue().
	/// </summary>
	[global::Android.Runtime.Register ("appVersionAtLeast", "(III)Ljava/lang/Boolean;", "GetAppVersionAtLeast_IIIHandler:IO.Prisavio.Client.IDescriptorInvoker, prisavio-client-xamarin")]
	global::Java.Lang.Boolean AppVersionAtLeast (int major, int minor, int patch);

	[global::Android.Runtime.Register ("sdkVersionAtLeast", "(III)Z", "GetSdkVersionAtLeast_IIIHandler:IO.Prisavio.Client.IDescriptorInvoker, prisavio-client-xamarin")]
	bool SdkVersionAtLeast (int major, int minor, int patch);

	/// <summary>
	/// JavaTypeParameters records the Java generic T, which is erased here to Java.Lang.Object. The
	/// two Integer arguments are boxed and can be passed as null. The returned object has to be
	/// converted to the type the IOutputType produces.
	/// </summary>
	[global::Android.Runtime.Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler:IO.Prisavio.Client.IDescriptorInvoker, prisavio-client-xamarin")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2, string tag);
}
