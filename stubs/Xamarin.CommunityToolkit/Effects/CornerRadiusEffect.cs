// Stand-in for the Xamarin.CommunityToolkit CornerRadiusEffect, which NuGet does not serve here:
// the attached CornerRadius is kept on the view; nothing is drawn.
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Effects;

public static class CornerRadiusEffect
{
    public static readonly BindableProperty CornerRadiusProperty =
        BindableProperty.CreateAttached("CornerRadius", typeof(CornerRadius), typeof(CornerRadiusEffect), default(CornerRadius));

    public static CornerRadius GetCornerRadius(BindableObject view) => (CornerRadius)view.GetValue(CornerRadiusProperty);

    public static void SetCornerRadius(BindableObject view, CornerRadius value) => view.SetValue(CornerRadiusProperty, value);
}
