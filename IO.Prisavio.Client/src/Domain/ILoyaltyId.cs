using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// Identifies a loyalty card.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='LoyaltyId']"
	[Register ("io/prisavio/client/domain/LoyaltyId", "", "IO.Prisavio.Client.Domain.ILoyaltyIdInvoker")]
	public partial interface ILoyaltyId : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
