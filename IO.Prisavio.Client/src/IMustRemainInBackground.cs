/*
 * Binds a Java generic action type with parameter R that combines IProcessingAction, IAction and
 * the failure-handler interfaces and adds a single boolean getter. R is recorded only in the
 * JavaTypeParameters attribute, so on the managed side the interface is not generic.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Object = Java.Lang.Object;
using IDisposable = System.IDisposable;
using Integer = Java.Lang.Integer;
using Character = Java.Lang.Character;
using CharSequence = Java.Lang.ICharSequence;
using String = Java.Lang.String;
using Exception = Java.Lang.Exception;
using Void = Java.Lang.Void;

namespace IO.Prisavio.Client;

[global::Android.Runtime.Register("io/prisavio/client/MustRemainInBackground", "", "IO.Prisavio.Client.IMustRemainInBackgroundInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
public interface IMustRemainInBackground : global::IO.Prisavio.Client.IProcessingAction, global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {


	// EarlyResult maps to a primitive boolean (Z), so it is never null.
	bool EarlyResult {
		[global::Android.Runtime.Register ("getEarlyResult", "()Z", "GetGetEarlyResultHandler:IO.Prisavio.Client.IMustRemainInBackgroundInvoker, prisavio-client-xamarin")]
		get;
	}

}
