// Stand-in for the Xamarin.CommunityToolkit TouchEffect, which NuGet does not serve here: attached
// properties only. A host that handles a tap reads GetCommand/GetCommandParameter and executes the
// command; NativeAnimation and PressedScale are kept but nothing is animated.
using System.Windows.Input;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Effects;

/// <summary>
/// Unlike the toolkit's TouchEffect, which is a RoutingEffect that adds itself to a view when these
/// properties are set, this is a plain static class. Setting Command attaches no effect, so a tap
/// runs nothing unless some host reads the properties.
/// </summary>
public static class TouchEffect
{
    public static readonly BindableProperty CommandProperty =
        BindableProperty.CreateAttached("Command", typeof(ICommand), typeof(TouchEffect), null);

    public static readonly BindableProperty CommandParameterProperty =
        BindableProperty.CreateAttached("CommandParameter", typeof(object), typeof(TouchEffect), null);

    public static readonly BindableProperty NativeAnimationProperty =
        BindableProperty.CreateAttached("NativeAnimation", typeof(bool), typeof(TouchEffect), false);

    public static readonly BindableProperty PressedScaleProperty =
        BindableProperty.CreateAttached("PressedScale", typeof(double), typeof(TouchEffect), 1.0);

    public static ICommand GetCommand(BindableObject view) => (ICommand)view.GetValue(CommandProperty);

    public static void SetCommand(BindableObject view, ICommand value) => view.SetValue(CommandProperty, value);

    public static object GetCommandParameter(BindableObject view) => view.GetValue(CommandParameterProperty);

    public static void SetCommandParameter(BindableObject view, object value) => view.SetValue(CommandParameterProperty, value);

    public static bool GetNativeAnimation(BindableObject view) => (bool)view.GetValue(NativeAnimationProperty);

    public static void SetNativeAnimation(BindableObject view, bool value) => view.SetValue(NativeAnimationProperty, value);

    public static double GetPressedScale(BindableObject view) => (double)view.GetValue(PressedScaleProperty);

    public static void SetPressedScale(BindableObject view, double value) => view.SetValue(PressedScaleProperty, value);
}
