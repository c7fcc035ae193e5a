/*
 * Sealed Callback for ICapabilities results that hands its capabilities-and-failure delegate to
 * the base and labels each instance by identity hash.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace IO.Prisavio.Client {
	public sealed class ConnectCallback : Callback<ICapabilities> {
		public ConnectCallback (System.Action<ICapabilities, IFailure> callback) : base (callback)
		{
		}

		public override string ToString ()
		{
			return "XamarinConnectCallback[" + RuntimeHelpers.GetHashCode (this) + "]";
		}
	}
}
