// Stand-in for the Scandit Data Capture SDK: namespaces 002 names in using directives only (the
// platform-specific, non-Unified API and the feedback namespace). Each holds one internal type so the
// namespace exists.
namespace Scandit.DataCapture.Core.UI
{
    internal static class NamespaceMarker
    {
    }
}

namespace Scandit.DataCapture.Core.UI.Viewfinder
{
    internal static class NamespaceMarker
    {
    }
}

namespace Scandit.DataCapture.Core.Capture
{
    internal static class NamespaceMarker
    {
    }
}

namespace Scandit.DataCapture.Core.Capture.View
{
    internal static class NamespaceMarker
    {
    }
}

namespace Scandit.DataCapture.Core.Capture.Feedback.Unified
{
    internal static class NamespaceMarker
    {
    }
}

namespace Scandit.DataCapture.Core.Data
{
    internal static class NamespaceMarker
    {
    }
}

namespace Scandit.DataCapture.Core.Source
{
    internal static class NamespaceMarker
    {
    }
}
