/*
 * Stand-in for the Windows Runtime metadata namespaces the phone's bridge code imports. The bridge
 * names no member of them; they only have to exist.
 */
namespace Windows.Foundation.Metadata
{
    internal static class MetadataStandIn
    {
    }
}

namespace System.Runtime.InteropServices.WindowsRuntime
{
    internal static class WindowsRuntimeStandIn
    {
    }
}

namespace Windows.Storage
{
    internal static class StorageStandIn
    {
    }
}

namespace Windows.Storage.Streams
{
    internal static class StreamsStandIn
    {
    }
}

namespace Windows.ApplicationModel
{
    internal static class ApplicationModelStandIn
    {
    }
}
