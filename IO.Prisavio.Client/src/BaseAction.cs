/*
 * Adapts Java-side action callbacks to typed .NET handlers. Each internal CallOn… entry point
 * invoked from Java forwards to its handler inside a try/catch that routes any exception to
 * OnError, so exceptions do not propagate back to the Java caller. Results arriving as
 * Java.Lang.Object are cast to T before they reach the typed OnSuccess, OnResult and OnFailure
 * overloads. Those overloads run delegates supplied at construction or, in subclasses built with
 * the delegate-free constructor, their overrides. Both constructors store up to five arguments by
 * position through Arg and only then call InitType with the Java class of A.
 */
using System;
using Android.Runtime;
using System.Diagnostics.CodeAnalysis;

namespace IO.Prisavio.Client {
	public class BaseAction<A,T> : ActionDelegate, IRequestHandler, IRequestHandlerOnRequest, ICallbackMethod, IJavaObject, IDisposable, IRequestHandlerOnRequestOptions
		where A : class
		where T : class, IJavaObject {
		/// <summary>
		/// Optional handler that receives the result and the failure together. It is read only by
		/// the protected OnResult overload, and it is internal, so code elsewhere in the assembly
		/// can see it.
		/// </summary>
		internal readonly Action<IRequest, T, IFailure>? onResult;
		readonly Action<IRequest, T>? onSuccess;
		readonly Action<IManager, IRequest, IFailure, T>? onFailure;

		// Constructor for subclass overriding methods
		protected BaseAction (int arity,
			Java.Lang.Object? arg1 = null, Java.Lang.Object? arg2 = null,
			Java.Lang.Object? arg3 = null, Java.Lang.Object? arg4 = null,
			Java.Lang.Object? arg5 = null) : base (arity)
		{
			// Arguments are stored by 1-based position, and null defaults are passed to Arg
			// unchanged.
			Arg (1, arg1);
			Arg (2, arg2);
			Arg (3, arg3);
			Arg (4, arg4);
			Arg (5, arg5);
			
			// InitType runs last, after every argument slot has been set.
			InitType();
		}
		
		protected BaseAction (int arity,
			Java.Lang.Object? arg1, Java.Lang.Object? arg2,
			Java.Lang.Object? arg3, Java.Lang.Object? arg4,
			Java.Lang.Object? arg5,
			Action<IRequest, T> onSuccess,
			Action<IManager, IRequest, IFailure, T>? onFailure = null,
			Action<IRequest, T, IFailure>? onResult = null) : base (arity)
		{
			// A null onSuccess is reported through OnError with the flag true, before any field is
			// assigned.
			if (onSuccess == null) {
				OnError ("OnSuccess cannot be null", true);
			}
			
			// The delegates are kept for the protected OnSuccess, OnFailure and OnResult
			// overloads. When a delegate is null, those overloads fall back to OnError or to the
			// base behaviour.
			this.onSuccess = onSuccess;
			this.onFailure = onFailure;
			this.onResult = onResult;
			
			Arg (1, arg1);
			Arg (2, arg2);
			Arg (3, arg3);
			Arg (4, arg4);
			Arg (5, arg5);
			
			InitType();
		}
		
		private void InitType()
		{
			// Java.Lang.Class.FromType maps the .NET type A to the Java class handed to the base
			// InitType.
			InitType (Java.Lang.Class.FromType (typeof (A)));
		}

		#region Override methods (invocation from Java)
		internal sealed override void CallOnRequest (IRequest request)
		{
			try { OnRequest (request); } catch (Exception e) { OnError (e); }
		}

		internal sealed override void CallOnRequestOptions (IRequest request, IRequestOptions options)
		{
			try { OnRequestOptions (request, options); } catch (Exception e) { OnError (e); }
		}

		internal sealed override void CallOnAbort (IRequest request, bool aborted, IFailure? failure)
		{
			try { OnAbort (request, aborted, failure); } catch (Exception e) { OnError (e); }
		}

		internal sealed override void CallOnProcessing (IRequest request, string update)
		{
			try { OnProcessing (request, update); } catch (Exception e) { OnError (e); }
		}

		internal sealed override void CallOnCallback (IRequest request, Java.Lang.Object data, IChunkedListChunk? chunk, int callbackId, IActionCallback callback)
		{
			try { OnCallback (request, data, chunk, callbackId, callback); } catch (Exception e) { OnError (e); }
		}

		internal sealed override void CallOnResult (IRequest request, Java.Lang.Object? result, IFailure? failure)
		{
			// The cast selects the overload that takes Java.Lang.Object, which converts the result
			// to T before the typed handler runs.
			try { ((ActionDelegate)this).OnResult (request, result, failure); } catch (Exception e) { OnError (e); }
		}

		internal sealed override void CallOnSuccess (IRequest request, Java.Lang.Object? result)
		{
			try { ((ActionDelegate)this).OnSuccess (request, result); } catch (Exception e) { OnError (e); }
		}

		internal sealed override void CallOnFailure (IManager manager, IRequest? request, IFailure failure)
		{
			// This reaches the public OnFailure override below, which has its own try/catch around
			// the typed call.
			try { OnFailure (manager, request, failure); } catch (Exception e) { OnError (e); }
		}

		internal sealed override void CallOnFinal (IManager manager, Java.Lang.Long? requestCode, IRequest? request, Java.Lang.Object? produced)
		{
			try { OnFinal (manager, requestCode, request, produced); } catch (Exception e) { OnError (e); }
		}

		internal sealed override void CallOnComplete (IManager manager, Java.Lang.Long? requestCode, IRequest? request, Java.Lang.Object? produced)
		{
			try { OnComplete (manager, requestCode, request, produced); } catch (Exception e) { OnError (e); }
		}

		public sealed override void OnSuccess (IRequest request, Java.Lang.Object? result)
		{
			// JavaCast<T> converts the raw Java result to T for the protected typed overload.
			OnSuccess (request, result.JavaCast<T> ());
		}

		public override void OnFailure (IManager manager, IRequest? request, IFailure failure)
		{
			try {
				// failure.Get is given the Java class of T and returns a value, which is cast to T
				// and passed as the typed fourth argument.
				OnFailure (manager, request, failure, (failure.Get (Java.Lang.Class.FromType (typeof (T)))).JavaCast<T> ());
			} catch (Exception e) { OnError (e); }
		}

		internal sealed override void OnResult (IRequest request, Java.Lang.Object? result, IFailure? failure)
		{
			OnResult (request, result.JavaCast<T> (), failure);
		}

		protected virtual void OnResult (IRequest request, T? result, IFailure? failure)
		{
			// The null-forgiving operator only silences nullability, so the delegate may still
			// receive a null result.
			onResult?.Invoke (request, result!, failure);
		}

		protected virtual void OnSuccess (IRequest request, T? result)
		{
			if (this.onSuccess != null) {
				this.onSuccess?.Invoke (request, result!);
			} else {
				// With no delegate and no subclass override, a success is reported through OnError
				// with the flag false.
				OnError ($"{this}: app must handle success: {request}", false);
			}
		}

		protected virtual void OnFailure (IManager manager, IRequest? request, IFailure failure, T? value)
		{
			if (this.onFailure != null) {
				this.onFailure?.Invoke (manager, request!, failure, value!);
			} else {
				// Without a failure delegate, handling falls back to the ActionDelegate base
				// implementation.
				base.OnFailure (manager, request, failure);
			}
		}
		#endregion
	}
}
