/*
 * Derives from RequestHandler only to stay available by name; Obsolete with error set makes any
 * use fail to compile, and the private constructor blocks creating or subclassing it.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestHandler']"
	[global::Android.Runtime.Register ("io/prisavio/client/RequestHandler", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'RequestHandler' type. This type will be removed in a future release.", true)]
	public abstract class RequestHandlerConsts : RequestHandler {

		private RequestHandlerConsts() {}
	}
}
