/*
 * Runs a queue of downloads stored in the database one at a time. DownloadManager takes the first
 * queued entry and hands it to a DownloadTask. When the task finishes or fails, it updates the
 * database and re-enters Start through the IsDownloading setter to take the next entry.
 * DownloadTask fetches the entry's zip archive into the cache folder while reporting Progress,
 * unpacks it under the data path, marks the matching user project as downloaded and shows a toast
 * for the outcome. Both classes raise PropertyChanged through a weak event manager, so bound views
 * can follow Downloads, CurrentTask and Progress.
 */
using I18NPortable;
using ICSharpCode.SharpZipLib.Zip;
using DradaTix.Data;
using DradaTix.Data.Models;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Utils;
using static DradaTix.Utils.Api;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DradaTix.Services
{
    // Raises PropertyChanged itself through the weak event manager.
    [PropertyChanged.DoNotNotify]
    public class DownloadManager : INotifyPropertyChanged
    {
        /// <summary>
        /// Subfolder under App.DataPath that archives are unpacked into, with one folder per Fpid.
        /// </summary>
        internal const string defaultCatalog = "models";
        private static DownloadManager instance = null;

        public static DownloadManager Instance
        {
            // The private constructor stores itself in instance, so only the first read builds a
            // manager and subscribes to TokenChanged; later reads reuse that manager.
            get => instance ?? new DownloadManager();
        }

        private bool isDownloading;

        public bool IsDownloading
        {
            get => isDownloading;
            set
            {
                isDownloading = value;
                weakEventManager.HandleEvent(this, new PropertyChangedEventArgs(nameof(IsDownloading)), nameof(PropertyChanged));
                // Every assignment calls Start. Setting true inside Start re-enters it, but the
                // IsDownloading check there makes that call only refresh Downloads. Setting false
                // after a task ends makes it pick up the next queued entry, so the queue drains
                // without an explicit loop.
                Start();
            }
        }

        /// <summary>
        /// Source of the token given to the running DownloadTask; it is replaced on each new task
        /// and cancelled through Cancel.
        /// </summary>
        CancellationTokenSource cancellationTokenSource;

        IEnumerable<Download> downloads;
        public IEnumerable<Download> Downloads
        {
            get => downloads;
            private set
            {
                downloads = value;
                weakEventManager.HandleEvent(this, new PropertyChangedEventArgs(nameof(Downloads)), nameof(PropertyChanged));
            }
        }

        DownloadTask currentTask;

        public DownloadTask CurrentTask
        {
            get => currentTask;
            set
            {
                currentTask = value;
                weakEventManager.HandleEvent(this, new PropertyChangedEventArgs(nameof(CurrentTask)), nameof(PropertyChanged));
            }
        }

        readonly DradaTix.Utils.WeakEventManager weakEventManager = new DradaTix.Utils.WeakEventManager();

        DownloadManager()
        {
            instance = this;
            // Any token change calls Start, which only begins work if nothing is downloading.
            User.Instance.TokenChanged += OnUserChanged;
            Downloads = DatabaseContext.GetAllDownloads();
        }

        void OnUserChanged(object sender, EventArgs args)
        {
            Start();
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                lock (this)
                {
                    // Removing first keeps a delegate from being registered twice when the same
                    // handler is added again.
                    weakEventManager.RemoveEventHandler<PropertyChangedEventHandler>(value, nameof(PropertyChanged));
                    weakEventManager.AddEventHandler<PropertyChangedEventHandler>(value, nameof(PropertyChanged));
                }
            }
            remove
            {
                lock (this)
                {
                    weakEventManager.RemoveEventHandler<PropertyChangedEventHandler>(value, nameof(PropertyChanged));
                }
            }
        }

        public async void Start()
        {
            // Refreshed on every call, including the re-entrant one from the IsDownloading setter,
            // so the list reflects completed and reordered entries.
            Downloads = DatabaseContext.GetAllDownloads();
            if (IsDownloading == false)
            {
                var download = DatabaseContext.GetFirstDownload();
                if (download == null)
                {
                    return;
                }
                IsDownloading = true;

                // Cancels any earlier task's token before a new source replaces it.
                Cancel();
                cancellationTokenSource = new CancellationTokenSource();
                CurrentTask = new DownloadTask(download.FpMd5);
                if (await CurrentTask.Start(cancellationTokenSource.Token))
                {
                    // Only a download whose unzip also succeeded is completed in the database.
                    DatabaseContext.CompleteDownload(download.FpMd5);
                }
                else if (cancellationTokenSource.Token.IsCancellationRequested == false)
                {
                    // A failure that was not a cancellation moves the entry to the back of the
                    // queue: with orders 1, 2 and 3, the failed entry gets 4, so GetFirstDownload
                    // returns another one. A cancelled entry keeps its Order. The delay spaces out
                    // the next attempt, since setting IsDownloading to false below starts it at
                    // once.
                    download.Order = DatabaseContext.GetAllDownloads().Select(d => d.Order).Max() + 1;
                    _ = DatabaseContext.Instance.SaveChanges();
                    await Task.Delay(5000);
                }
                // CurrentTask must be cleared before IsDownloading: that setter starts the next
                // download, which assigns a new CurrentTask synchronously before its first await
                // and would otherwise be wiped.
                CurrentTask = null;
                IsDownloading = false;
            }
        }

        internal void Cancel()
        {
            cancellationTokenSource?.Cancel();
        }

    }

    // Raises PropertyChanged itself through the weak event manager.
    [PropertyChanged.DoNotNotify]
    public class DownloadTask : INotifyPropertyChanged
    {
        readonly DradaTix.Utils.WeakEventManager weakEventManager = new DradaTix.Utils.WeakEventManager();

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                lock (this)
                {
                    weakEventManager.RemoveEventHandler<PropertyChangedEventHandler>(value, nameof(PropertyChanged));
                    weakEventManager.AddEventHandler<PropertyChangedEventHandler>(value, nameof(PropertyChanged));
                }
            }
            remove
            {
                lock (this)
                {
                    weakEventManager.RemoveEventHandler<PropertyChangedEventHandler>(value, nameof(PropertyChanged));
                }
            }
        }

        private Project project;
        private double progress;

        public double Progress
        {
            get => progress;
            set
            {
                progress = value;
                weakEventManager.HandleEvent(this, new PropertyChangedEventArgs(nameof(Progress)), nameof(PropertyChanged));
            }
        }


        /// <summary>
        /// Holds the md5 passed to the constructor; it selects the download URL, the cached zip
        /// name, the target folder and the matching project.
        /// </summary>
        public string Fpid { get; set; }


        public DownloadTask(string fpmd5)
        {
            Fpid = fpmd5;
        }

        /// <summary>
        /// Returns true only when both download and unzip succeed. It returns false on
        /// cancellation, download failure or unzip failure, and only the cancellation case shows no
        /// toast.
        /// </summary>
        public async Task<bool> Start(CancellationToken token)
        {
            Progress = 0;

            string url = Ter.DownUserZipFiles(Fpid);

            var downloader = new HttpDownloader();
            HttpDownloader.DownloadProgressChangedHandler onProgressChanged = (sender, e) =>
            {
                Progress = e.Progress;
            };
            downloader.DownloadProgressChanged += onProgressChanged;

            // 下载
            string filePath = System.IO.Path.Combine(App.CachePath, $"{this.Fpid}.zip");
            using Stream outputStream = new FileStream(filePath, FileMode.Create);
            // The token lets DownloadManager.Cancel stop the transfer. A false result covers both
            // failure and cancellation, which are told apart below by the token.
            bool sucess = await downloader.DownloadAsync(new Uri(url), outputStream, token, Fpid);
            // Closed explicitly, ahead of the using declaration's end of scope, so the zip file is
            // no longer held open when UnZipAsync reads and then deletes it.
            outputStream.Dispose();
            downloader.DownloadProgressChanged -= onProgressChanged;
            downloader.Dispose();
            bool unzipSucess;
            if (sucess)
            {
                // Forces progress to full, whatever value was last reported.
                Progress = 1;
                App.Logger.Info(Fpid + "下载成功");
                // 解压
                var target = System.IO.Path.Combine(App.DataPath, DownloadManager.defaultCatalog, Fpid);
                // Unpacks into DataPath/models/Fpid; UnZipAsync deletes the zip in either outcome.
                unzipSucess = await UnZipAsync(filePath, target);
                if (unzipSucess == true)
                {
                    // 更改作品状态
                    var prjInfo = User.Instance.Projects.FirstOrDefault(d => d.FpMD5 == Fpid);
                    // The status only changes when the user's project list already contains this
                    // md5.
                    if (prjInfo != null)
                    {
                        prjInfo.Status = ProjectStatus.Downloaded;
                    }
                }
            }
            else
            {
                // A cancelled download returns quietly; only other failures log and show a toast.
                if (token.IsCancellationRequested)
                {
                    return false;
                }
                App.Logger.Info(Fpid + "：任务已取消，不解压文件");
                DependencyService.Get<IToast>().Show("HomeMsg2".Translate(), true);
                return false;
            }

            // 解压成功
            if (unzipSucess)
            {
                App.Logger.Info(Fpid + "：解压成功");
                DependencyService.Get<IToast>().Show("HomeMsg3".Translate(), true);
                return true;
            }
            else
            {
                App.Logger.Info(Fpid + "：解压失败");
                DependencyService.Get<IToast>().Show("HomeMsg4".Translate(), true);
                return false;
            }
        }

        /// <summary>
        /// Extracts into a fresh GUID-named cache folder on a worker thread, then moves each file
        /// into targetPath, replacing files of the same name. Files already in targetPath that are
        /// not in the archive stay in place. Any exception yields false. The zip is deleted in
        /// every case, and a failed delete is only logged.
        /// </summary>
        async Task<bool> UnZipAsync(string zipPath, string targetPath)
        {
            FastZip fastZip = new FastZip();
            var cachePath = System.IO.Path.Combine(App.CachePath, Guid.NewGuid().ToString());
            try
            {
                await Task.Run(() =>
                {
                    // A null file filter extracts every entry.
                    fastZip.ExtractZip(zipPath, cachePath, null);
                });
                // move file to target path
                if (Directory.Exists(targetPath) == false)
                {
                    Directory.CreateDirectory(targetPath);
                }
                // Directory.GetFiles is not recursive, so only files at the top of the extracted
                // folder are moved.
                foreach (var path in Directory.GetFiles(cachePath))
                {
                    FileInfo fileInfo = new FileInfo(path);
                    string destPath = System.IO.Path.Combine(targetPath, fileInfo.Name);
                    if (File.Exists(destPath))
                    {
                        // File.Move throws when the destination exists, hence the delete first.
                        File.Delete(destPath);
                    }
                    File.Move(path, destPath);
                }
                return true;
            }
            catch (Exception e)
            {
                App.Logger.Error(e, "解压失败");
                return false;
            }
            finally
            {
                try { File.Delete(zipPath); } catch (Exception e) { App.Logger.Error(e, "压缩包删除失败"); }
            }
        }
    }
}
