/*
 * Caches remote media files in the app data folder. GetAndCachePath returns a local ms-appdata URI
 * when the file already exists. Otherwise it returns the original url while PushTask starts a
 * background Download, keyed by url in a shared dictionary. The entry is removed five seconds
 * after the file is written, so lookups during that time do not start a second download.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DradaTix.Utils
{
    public class NetworkMediaHelper
    {
        static ConcurrentDictionary<string, Task> DownloadTask = new ConcurrentDictionary<string, Task>();
        /// <summary>
        /// 若本地已存在 则获取，不存在返回原路径
        /// </summary>
        /// <param name="url"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetAndCachePath(string url, string filename = null)
        {
            var path = FileSystem.AppDataDirectory;
            // Without a filename the last path segment is used; for example, a url ending in
            // /img/logo.png is cached as logo.png.
            filename = filename ?? Path.GetFileName(url);
            if (File.Exists(Path.Combine(path, filename)))
            {
                return "ms-appdata:///local/" + filename;
            }
            else
            {
                PushTask(url, filename);
                return url;
            }
        }
        /// <summary>
        /// 任务入队
        /// </summary>
        /// <param name="url"></param>
        /// <param name="filename"></param>
        public static void PushTask(string url, string filename)
        {
            if (!DownloadTask.ContainsKey(url))
            {
                // Calling Download starts it at once; the Task.Run wrapper only awaits it on the
                // thread pool.
                var task = Download(url, filename);
                Task.Run(async () =>
                {
                    await task;
                });
                DownloadTask[url] = task;
            }
        }
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="url"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        private static async Task Download(string url, string filename)
        {
            // Redirects are turned off, so a 3xx reply counts as non-success and GetByteArrayAsync
            // throws. The url then stays in DownloadTask, and later calls do not queue it again.
            var handler = new HttpClientHandler
            {
                AllowAutoRedirect = false
            };
            using var client = new HttpClient(handler);
            var fileData = await client.GetByteArrayAsync(new Uri(url));
            File.WriteAllBytes(Path.Combine(FileSystem.AppDataDirectory, filename), fileData);
            await Task.Delay(5000);
            DownloadTask.Remove(url, out Task _);
        }
    }
}
