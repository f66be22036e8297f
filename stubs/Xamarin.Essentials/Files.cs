// Stand-in for the Xamarin.Essentials package (its served build throws on this platform): the app's folders under
// Platform.DataFolder, photos picked from Platform.GalleryFolder, and permissions that are always granted.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory => Folder("files");

        public static string CacheDirectory => Folder("cache");

        private static string Folder(string name) => Directory.CreateDirectory(Path.Combine(Platform.DataFolder, name)).FullName;
    }

    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
            FileName = Path.GetFileName(fullPath);
        }

        public string FullPath { get; }

        public string FileName { get; }

        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }

    public static class MediaPicker
    {
        private static readonly string[] photoExtensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".webp" };

        // The gallery's photos sorted by name go to the host's chooser, or the first is taken; none is a cancelled pick.
        public static async Task<FileResult> PickPhotoAsync()
        {
            var folder = Platform.GalleryFolder;
            var photos = folder == null || !Directory.Exists(folder)
                ? new string[0]
                : Directory.GetFiles(folder).Where(f => photoExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                    .OrderBy(Path.GetFileName, StringComparer.Ordinal).ToArray();
            if (photos.Length == 0)
                return null;
            var picked = Platform.GalleryChooser == null ? photos[0] : await Platform.GalleryChooser(photos);
            return picked == null ? null : new FileResult(picked);
        }
    }

    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Granted
    }

    public static class Permissions
    {
        /// <summary>
        /// This stub reports Granted without asking; Xamarin.Essentials reports the device's actual
        /// status, and its RequestAsync may prompt the user.
        /// </summary>
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
            Task.FromResult(PermissionStatus.Granted);

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() =>
            Task.FromResult(PermissionStatus.Granted);

        public abstract class BasePermission
        {
        }

        public class Camera : BasePermission
        {
        }

        public class LocationWhenInUse : BasePermission
        {
        }

        public class Microphone : BasePermission
        {
        }

        public class StorageWrite : BasePermission
        {
        }
    }
}
