// Stand-in for the Xamarin.CommunityToolkit MediaElement, which NuGet does not serve here: a view
// that holds its media source but plays nothing. Play "opens" the current source and raises
// MediaOpened once per source; AutoPlay is kept but does not start anything; MediaEnded is never
// raised because nothing plays to an end.
using System;
using Xamarin.CommunityToolkit.Core;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views;

public class MediaElement : View
{
    public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(MediaSource),
        typeof(MediaElement), null, propertyChanged: (b, o, n) => ((MediaElement)b).opened = false);

    public static readonly BindableProperty AutoPlayProperty =
        BindableProperty.Create(nameof(AutoPlay), typeof(bool), typeof(MediaElement), true);

    public static readonly BindableProperty AspectProperty =
        BindableProperty.Create(nameof(Aspect), typeof(Aspect), typeof(MediaElement), Aspect.AspectFit);

    public static readonly BindableProperty ShowsPlaybackControlsProperty =
        BindableProperty.Create(nameof(ShowsPlaybackControls), typeof(bool), typeof(MediaElement), false);

    bool opened;

    public event EventHandler MediaOpened;

    public event EventHandler MediaEnded;

    public MediaSource Source
    {
        get => (MediaSource)GetValue(SourceProperty);
        set => SetValue(SourceProperty, value);
    }

    public bool AutoPlay
    {
        get => (bool)GetValue(AutoPlayProperty);
        set => SetValue(AutoPlayProperty, value);
    }

    public Aspect Aspect
    {
        get => (Aspect)GetValue(AspectProperty);
        set => SetValue(AspectProperty, value);
    }

    public bool ShowsPlaybackControls
    {
        get => (bool)GetValue(ShowsPlaybackControlsProperty);
        set => SetValue(ShowsPlaybackControlsProperty, value);
    }

    public void Play()
    {
        if (Source == null || opened)
            return;
        opened = true;
        MediaOpened?.Invoke(this, EventArgs.Empty);
    }

    public void Pause()
    {
    }
}
