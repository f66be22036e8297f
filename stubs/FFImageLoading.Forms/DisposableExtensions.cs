// Stand-in for the Xamarin.FFImageLoading package (namespace FFImageLoading), which NuGet does not serve here: the
// TryDispose extension, which disposes an object and ignores a failure doing so.
using System;

namespace FFImageLoading
{
    public static class DisposableExtensions
    {
        public static void TryDispose(this IDisposable disposable)
        {
            try
            {
                disposable?.Dispose();
            }
            catch (Exception)
            {
            }
        }
    }
}
