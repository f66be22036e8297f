// Stand-in for the Xamarin.CommunityToolkit XCT initialiser, which NuGet does not serve here:
// there is no platform renderer to register, so Init has nothing to do.
namespace Xamarin.CommunityToolkit.Helpers;

public static class XCT
{
    public static void Init()
    {
    }
}
