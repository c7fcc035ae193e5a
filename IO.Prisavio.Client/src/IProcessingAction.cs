/*
 * Binds a Java generic action type with parameter R that extends IAction and the failure-handler
 * interfaces and adds one boolean getter. IMustRemainInBackground extends it, so any
 * implementation of that type must also provide ProcessingUpdates.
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

[global::Android.Runtime.Register("io/prisavio/client/ProcessingAction", "", "IO.Prisavio.Client.IProcessingActionInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
public interface IProcessingAction : global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {


	// ProcessingUpdates is a primitive boolean (Z) read through IProcessingActionInvoker.
	bool ProcessingUpdates {
		[global::Android.Runtime.Register ("getProcessingUpdates", "()Z", "GetGetProcessingUpdatesHandler:IO.Prisavio.Client.IProcessingActionInvoker, prisavio-client-xamarin")]
		get;
	}

}
