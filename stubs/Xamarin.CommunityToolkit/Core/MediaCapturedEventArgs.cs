// Stand-in for the Xamarin.CommunityToolkit MediaCapturedEventArgs, which NuGet does not serve here.
// It lives in Xamarin.CommunityToolkit.Core because that is the only toolkit namespace the app's
// ScanningViewModel imports; a camera control raises it with the recorded video file.
using System;

namespace Xamarin.CommunityToolkit.Core;

public class MediaCapturedEventArgs : EventArgs
{
    public MediaCapturedEventArgs(MediaSource video)
    {
        Video = video;
    }

    public MediaSource Video { get; }
}
