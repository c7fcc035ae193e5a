/*
 * Declares an obsolete alias of Request; any reference to it is a compile error.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {
	[global::Android.Runtime.Register ("io/prisavio/client/Request", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Request' type. This type will be removed in a future release.", true)]
	public abstract class RequestConsts : global::IO.Prisavio.Client.Request {
		/// <summary>
		/// Private, so no code outside this class can derive from it.
		/// </summary>
		RequestConsts ()
		{
		}
	}
}
