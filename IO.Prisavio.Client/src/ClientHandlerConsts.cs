/*
 * Maps the same Java class as ClientHandler, but its Obsolete attribute has error set to true, so
 * any use of this type fails to compile. The private constructor also blocks instantiation and
 * subclassing.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	[global::System.Obsolete ("Use the 'ClientHandler' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("io/prisavio/client/ClientHandler", DoNotGenerateAcw=true)]
	public abstract partial class ClientHandlerConsts : ClientHandler {
		private ClientHandlerConsts () : base ()
		{
		}
	}
}
