// Stand-in for the Xamarin.FFImageLoading.Forms package, which NuGet does not serve here: CachedImage is a plain
// Xamarin.Forms Image (Source, Aspect); the caching and loading options are kept as set, with no cache behind them.
using System;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class CachedImage : Image
    {
        public bool DownsampleToViewSize { get; set; }

        public bool FadeAnimationForCachedImages { get; set; }

        public ImageSource LoadingPlaceholder { get; set; }

        public TimeSpan? CacheDuration { get; set; }
    }
}
