// Stand-in for Xamarin.CommunityToolkit (not served here): the app's files import these namespaces but
// call nothing in them, so each holds only a marker that makes the import resolve.
namespace Xamarin.CommunityToolkit.Behaviors
{
    internal static class NamespaceMarker
    {
    }
}

namespace Xamarin.CommunityToolkit.Extensions
{
    internal static class NamespaceMarker
    {
    }
}

namespace Xamarin.CommunityToolkit.UI.Views
{
    internal static class NamespaceMarker
    {
    }
}

namespace Xamarin.CommunityToolkit.ObjectModel
{
    internal static class NamespaceMarker
    {
    }
}
