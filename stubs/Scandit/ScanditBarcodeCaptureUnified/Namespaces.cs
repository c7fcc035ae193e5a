// Stand-in for the Scandit Data Capture SDK: barcode namespaces 002 names in using directives only (the
// platform-specific, non-Unified API). Each holds one internal type so the namespace exists.
namespace Scandit.DataCapture.Barcode.Data
{
    internal static class NamespaceMarker
    {
    }
}

namespace Scandit.DataCapture.Barcode.Capture
{
    internal static class NamespaceMarker
    {
    }
}

namespace Scandit.DataCapture.Barcode.Tracking.Capture
{
    internal static class NamespaceMarker
    {
    }
}

namespace Scandit.DataCapture.Barcode.Tracking.UI.Overlay
{
    internal static class NamespaceMarker
    {
    }
}
