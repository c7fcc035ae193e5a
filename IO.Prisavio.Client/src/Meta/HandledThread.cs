using Android.Runtime;

namespace IO.Prisavio.Client.Meta
{
    /// <summary>
    ///     Specifies that a callback method is being called by a handler thread that is expected to return its result to the Soft•POS API.
    /// </summary>
    /// <remarks>
    ///     <para>
    ///         If this annotation is present then the value of the method is expected to have some impact on the Soft•POS workflow.
    ///     </para>
    /// </remarks>
    // Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='HandledThread']"
    [global::Android.Runtime.Annotation ("io.prisavio.client.meta.HandledThread")]
    public class HandledThreadAttribute : global::System.Attribute
    {
        /// <summary>
        /// A marker with no members. Its presence alone means the method's return value feeds back
        /// into the Soft•POS workflow.
        /// </summary>
        public HandledThreadAttribute () : base ()
        {
        }
    }
}
