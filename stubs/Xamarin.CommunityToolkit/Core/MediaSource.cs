// Stand-in for the Xamarin.CommunityToolkit media sources, which NuGet does not serve here: a file
// path or a URI that MediaElement is given and a camera reports as its captured video.
using System;

namespace Xamarin.CommunityToolkit.Core;

public abstract class MediaSource
{
    public static implicit operator MediaSource(string source) =>
        Uri.TryCreate(source, UriKind.Absolute, out var uri) && !uri.IsFile
            ? new UriMediaSource { Uri = uri }
            : new FileMediaSource { File = source };
}

public class FileMediaSource : MediaSource
{
    public string File { get; set; }
}

public class UriMediaSource : MediaSource
{
    public Uri Uri { get; set; }
}
