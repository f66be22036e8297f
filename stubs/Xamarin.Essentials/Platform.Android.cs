// Stand-in for the Xamarin.Essentials package: the Android build's Platform.AppContext, the application context the
// Android head hands to Android SDK calls (DradaTix.Droid's push receiver). Here it is a plain Context of the Android stand-in.
namespace Xamarin.Essentials
{
    public static partial class Platform
    {
        public static Android.Content.Context AppContext { get; } = new Android.Content.Context();
    }
}
