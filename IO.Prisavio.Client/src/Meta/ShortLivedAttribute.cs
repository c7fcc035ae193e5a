/*
 * Exposes the Java ShortLived annotation as a parameterless marker attribute with no properties.
 */
namespace IO.Prisavio.Client.Meta {
    [global::Android.Runtime.Annotation ("io.prisavio.client.meta.ShortLived")]
    public class ShortLivedAttribute : global::System.Attribute {
        public ShortLivedAttribute () {
        }
    }
}
