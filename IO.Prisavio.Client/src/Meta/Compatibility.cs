using Android.Runtime;

namespace IO.Prisavio.Client.Meta
{
    /// <summary>
    ///     Defines the compatibility of a method in respect to versions supported.
    /// </summary>
    /// <remarks>
    ///     <para>
    ///         This is mainly intended to inform the client the compatibilities of
    ///         specific methods when compiled for a specific soft•pos version.
    ///     </para>
    /// </remarks>
    // Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='Compatibility']"
    [global::Android.Runtime.Annotation ("io.prisavio.client.meta.Compatibility")]
    public class CompatibilityAttribute : global::System.Attribute
    {

        /// <summary>
        /// Bound to the Java annotation element "note"; free text about a method's compatibility.
        /// </summary>
        [Register ("note")]
        public string Note { get; set; }

        /// <summary>
        /// Bound to the Java annotation element "version", kept as a string with no format checked
        /// here.
        /// </summary>
        [Register ("version")]
        public string Version { get; set; }

        public CompatibilityAttribute () : base ()
        {
        }
    }
}
