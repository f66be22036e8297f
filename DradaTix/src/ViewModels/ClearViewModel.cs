/*
 * Reports how many megabytes the cache folder and the models folder under App.DataPath take up,
 * and offers a command that deletes the cache folder. The constructor measures both folders once.
 * ClearCache deletes the cache folder recursively and then re-measures only the cache. Sizes are
 * the summed lengths of every file found, including those in subfolders.
 */
using System;
using System.IO;
using System.Windows.Input;
using SkiaSharp;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class ClearViewModel : BaseViewModel
    {
        /// <summary>
        /// Starts as NaN, which compares unequal to every value, so the first measurement always
        /// passes the setter's equality check and notifies.
        /// </summary>
        private double cacheUsed = double.NaN;

        private double modelUsed = double.NaN;

        private ICommand clearCache;

        public double CacheUsed
        {
            get => cacheUsed;
            private set
            {
                if (cacheUsed == value)
                {
                    return;
                }
                cacheUsed = value;
                OnPropertyChanged(nameof(CacheUsed));
            }
        }

        public double ModelUsed
        {
            get => modelUsed;
            private set
            {
                if (modelUsed == value)
                {
                    return;
                }
                modelUsed = value;
                OnPropertyChanged(nameof(ModelUsed));
            }
        }

        public ICommand ClearCache
        {
            get => clearCache;
            private set
            {
                if (Equals(clearCache, value))
                {
                    return;
                }
                clearCache = value;
                OnPropertyChanged(nameof(ClearCache));
            }
        }

        public ClearViewModel()
        {
            GetCacheSize();
            GetModelSize();
            ClearCache = new Command(ClearCacheExecute);
        }

        private void ClearCacheExecute(object obj)
        {
            DirectoryInfo cacheDir = new DirectoryInfo(App.CachePath);
            if (cacheDir.Exists)
            {
                try
                {
                    // Errors such as a locked file are swallowed. Whatever could not be deleted is
                    // still counted by the re-measure below.
                    cacheDir.Delete(recursive: true);
                }
                catch (Exception)
                {
                    // ignored
                }
            }

            GetCacheSize();
        }

        private void GetCacheSize()
        {
            DirectoryInfo cacheDir = new DirectoryInfo(App.CachePath);
            // Bytes divided twice by 1024 give mebibytes. For example, 5,242,880 bytes shows as
            // 5.0.
            CacheUsed = (double)GetDirSize(cacheDir) / 1024 / 1024;
        }

        private void GetModelSize()
        {
            DirectoryInfo modelDir = new DirectoryInfo(Path.Combine(App.DataPath, "models"));
            ModelUsed = (double)GetDirSize(modelDir) / 1024 / 1024;
        }

        private long GetDirSize(DirectoryInfo dir)
        {
            // A folder that does not exist counts as 0 bytes.
            long len = 0;
            if (dir.Exists)
            {
                // AttributesToSkip of 0 overrides the default, which skips Hidden and System
                // files, so those are counted too. RecurseSubdirectories adds nested files.
                foreach (var file in dir.GetFiles("*", new EnumerationOptions
                {
                    RecurseSubdirectories = true,
                    ReturnSpecialDirectories = true,
                    AttributesToSkip = (FileAttributes)0
                }))
                {
                    len += file.Length;
                }
            }

            return len;
        }
    }
}
