// Stand-in for the Xamarin.CommunityToolkit TextSwitcher, which NuGet does not serve here: a Label
// that shows its text at once (no switch animation).
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views;

public class TextSwitcher : Label
{
}
