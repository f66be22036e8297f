// Stand-in for the Xam.Plugin.Media package, which NuGet does not serve here: a device stand-in whose gallery is the
// folder the host sets in CrossMedia.GalleryFolder. PickVideoAsync picks the newest video file there (latest write
// time, then the last name in ordinal order) and hands back a copy of it in a temporary folder, as the app may delete
// the file it picked; no folder or no video gives null, as a cancelled pick does.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static string GalleryFolder { get; set; }

        public static MediaImplementation Current { get; } = new MediaImplementation();
    }

    public class MediaImplementation
    {
        static readonly string[] VideoExtensions =
            { ".mp4", ".m4v", ".mov", ".3gp", ".mkv", ".webm", ".avi", ".flv", ".wmv", ".mpg", ".mpeg", ".ts", ".mtv" };

        public Task<MediaFile> PickVideoAsync() => Task.Run(() =>
        {
            var folder = CrossMedia.GalleryFolder;
            if (folder == null || !Directory.Exists(folder))
                return null;
            var newest = new DirectoryInfo(folder).EnumerateFiles()
                .Where(f => VideoExtensions.Contains(f.Extension.ToLowerInvariant()))
                .OrderByDescending(f => f.LastWriteTimeUtc)
                .ThenByDescending(f => f.Name, StringComparer.Ordinal)
                .FirstOrDefault();
            if (newest == null)
                return null;
            var copy = Path.Combine(Path.GetTempPath(), "Plugin.Media", Guid.NewGuid().ToString("N"), newest.Name);
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            newest.CopyTo(copy);
            return new MediaFile(copy);
        });
    }
}

namespace Plugin.Media.Abstractions
{
    public class MediaFile
    {
        public MediaFile(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}
