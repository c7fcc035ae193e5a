/*
 * Binds the single-method Java interface onFailure(Manager, Request, Failure), which
 * IFailureHandler, IProcessingAction and IMustRemainInBackground all extend. Because it has only
 * one method, a small managed class can implement it and be handed to Java as a failure callback.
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

[Android.Runtime.Register("io/prisavio/client/FailureHandlerOnFailure", "", "IO.Prisavio.Client.IFailureHandlerOnFailureInvoker")]
public interface IFailureHandlerOnFailure : global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {

	/// <summary>
	/// The JNI signature ends in V, so Java expects no return value from this callback.
	/// </summary>
	[global::Android.Runtime.Register ("onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V", "GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler:IO.Prisavio.Client.IFailureHandlerOnFailureInvoker, prisavio-client-xamarin")]
	void OnFailure (IO.Prisavio.Client.IManager manager, IO.Prisavio.Client.IRequest request, IO.Prisavio.Client.IFailure failure);
}
